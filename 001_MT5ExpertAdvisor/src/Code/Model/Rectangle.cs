/*
 * Four int edges laid out in declared order with default packing, for native interop.
 */
using System.Runtime.InteropServices;

namespace MT5ExpertAdvisor.Code.Model
{
    [StructLayout(LayoutKind.Sequential, Pack = 0)]
    public struct Rectangle
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
