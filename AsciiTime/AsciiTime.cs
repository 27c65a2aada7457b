/*
 * Writes unsigned values as ASCII decimal digits into a byte buffer from right to left, and fills
 * a SysClock date-time from Unix time through SysClock.
 */
using System;
using SysClock;

namespace AsciiTime
{
    public sealed class AsciiTime
    {
        internal static unsafe void WriteDecimalDigits(void* staticLink, byte* buff, uint size, uint valu, int rIdx)
        {
            // A zero value writes no digits; for example, valu 407 with rIdx 5 puts '7', '0', '4'
            // at 5, 4, 3.
            if (valu > 0)
            {
                do
                {
                    // A negative rIdx casts to a huge uint, so it also throws.
                    if ((uint) rIdx > size)
                        throw new Exception(Traps.mangle((uint) rIdx, size, 0U, "Index bounds error: % not in [% .. %]"));
                    buff[rIdx] = checked((byte) (valu % 10U + 48U));
                    valu /= 10U;
                    rIdx = checked(rIdx - 1);
                } while (valu > 0U);
            }
        }

        public static unsafe void TimeToStructTime(uint time, SysClock.DateTime* structTime)
        {
            SysClock.SysClock.DateTimeFromUnixTime(time, structTime);
        }

        static AsciiTime()
        {
        }
    }
}
