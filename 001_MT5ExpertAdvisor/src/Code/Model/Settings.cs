/*
 * Widget settings persisted as JSON; new instances have IsSeparateWindow false.
 */
namespace MT5ExpertAdvisor.Code.Model
{
    public class Settings
    {
        public bool IsSeparateWindow { get; set; }
    }
}
