/*
 * Pipe subclass that passes its name to the base and whose handler ignores every message.
 */
using System.Threading.Tasks;

namespace MT5ExpertAdvisor.Code
{
    public class InlineBrowserPipe : AbstractPipe
    {
        public InlineBrowserPipe(string name)
            : base(name)
        {
        }

        protected override async Task HandleMessage(string message)
        {
        }
    }
}
