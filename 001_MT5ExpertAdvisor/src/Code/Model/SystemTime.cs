/*
 * Eight 16-bit date and time fields at fixed two-byte offsets, making the struct exactly 16 bytes;
 * DayOfWeek sits between Month and Day.
 */
using System.Runtime.InteropServices;

namespace MT5ExpertAdvisor.Code.Model
{
    [StructLayout(LayoutKind.Explicit)]
    public struct SystemTime
    {
        [FieldOffset(0)] public short Year;
        [FieldOffset(2)] public short Month;
        [FieldOffset(4)] public short DayOfWeek;
        [FieldOffset(6)] public short Day;
        [FieldOffset(8)] public short Hour;
        [FieldOffset(10)] public short Minute;
        [FieldOffset(12)] public short Second;
        [FieldOffset(14)] public short Milliseconds;
    };
}
