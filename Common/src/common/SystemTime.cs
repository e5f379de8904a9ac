/*
 * Converts an eight-field date-time struct to and from a 16-byte binary form and a "yyyy-MM-dd
 * HH:mm:ss" text form. Encode appends the fields in declaration order, and Decode must read them
 * back in that same order. ToString and ToSysTime mirror each other, but the text form leaves out
 * day of week and milliseconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common
{
    public class SystemTime
    {
        /// <summary>
        /// With Pack = 1, the eight UInt16 fields take exactly 16 bytes with no padding, which
        /// matches Decode's fixed return value.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct SYSTEMTIME
        {
            public UInt16 wYear;
            public UInt16 wMonth;
            public UInt16 wDayOfWeek;
            public UInt16 wDay;
            public UInt16 wHour;
            public UInt16 wMinute;
            public UInt16 wSecond;
            public UInt16 wMilliseconds;
        };
        /// <summary>
        /// Each field adds two bytes in the machine's byte order, as BitConverter gives them, so
        /// each call appends 16 bytes.
        /// </summary>
        public static void Encode(List<byte> data, SYSTEMTIME time)
        {
            data.AddRange(BitConverter.GetBytes(time.wYear));
            data.AddRange(BitConverter.GetBytes(time.wMonth));
            data.AddRange(BitConverter.GetBytes(time.wDayOfWeek));
            data.AddRange(BitConverter.GetBytes(time.wDay));
            data.AddRange(BitConverter.GetBytes(time.wHour));
            data.AddRange(BitConverter.GetBytes(time.wMinute));
            data.AddRange(BitConverter.GetBytes(time.wSecond));
            data.AddRange(BitConverter.GetBytes(time.wMilliseconds));
        }
        /// <summary>
        /// Returns the 16 bytes it used rather than the new position, so callers add the result to
        /// iPos themselves. BitConverter throws if fewer than 16 bytes remain after iPos.
        /// </summary>
        public static int  Decode(byte[] data,int iPos,ref SYSTEMTIME time)
        {
            time.wYear = BitConverter.ToUInt16(data, iPos); iPos += 2;
            time.wMonth = BitConverter.ToUInt16(data, iPos); iPos += 2;
            time.wDayOfWeek = BitConverter.ToUInt16(data, iPos); iPos += 2;
            time.wDay = BitConverter.ToUInt16(data, iPos); iPos += 2;
            time.wHour = BitConverter.ToUInt16(data, iPos); iPos += 2;
            time.wMinute = BitConverter.ToUInt16(data, iPos); iPos += 2;
            time.wSecond = BitConverter.ToUInt16(data, iPos); iPos += 2;
            time.wMilliseconds = BitConverter.ToUInt16(data, iPos);
            return 16;
        }

        public static string ToString(SYSTEMTIME time)
        {
            return string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", time.wYear, time.wMonth, time.wDay,
                time.wHour, time.wMinute, time.wSecond);
        }

        /// <summary>
        /// Any missing or unparsable part stays 0. A string with only a date leaves the hour,
        /// minute and second at 0. A double space makes sa[1] empty, so the whole time part stays
        /// 0.
        /// </summary>
        public static SYSTEMTIME ToSysTime(string str)
        {
            SYSTEMTIME time = new SYSTEMTIME();
            string[] sa = str.Split(' ');
            if (sa.Count() > 0)
            {
                string[] ssa = sa[0].Split('-');
                if (ssa.Count() > 0)
                    UInt16.TryParse(ssa[0], out time.wYear);
                if (ssa.Count() > 1)
                    UInt16.TryParse(ssa[1], out time.wMonth);
                if (ssa.Count() > 2)
                    UInt16.TryParse(ssa[2], out time.wDay);
            }
            if (sa.Count() > 1)
            {
                string[] timeHms = sa[1].Split(':');
                if (timeHms.Count() > 0)
                    UInt16.TryParse(timeHms[0], out time.wHour);
                if (timeHms.Count() > 1)
                    UInt16.TryParse(timeHms[1], out time.wMinute);
                if (timeHms.Count() > 2)
                    UInt16.TryParse(timeHms[2], out time.wSecond);
            }
            return time;
        }
    }
}
