/*
 * A BinaryReader over a FileStream whose Seek accepts a 64-bit offset and reaches large targets in
 * forward steps of at most Int32.MaxValue.
 */
using System;
using System.Text;
using System.IO;

namespace Common
{
    public class MyBinaryReader : BinaryReader
    {
        public MyBinaryReader(FileStream fileStream):base (fileStream)
        {

        }

        public MyBinaryReader(FileStream fileStream, Encoding encoding) : base(fileStream, encoding)
        {

        }

        public long Seek(long offset64, SeekOrigin origin)
        {
            if (offset64 < Int32.MaxValue)
            {
                return this.BaseStream.Seek((int)offset64, origin);
            }

            long newPos = this.BaseStream.Seek(0, origin);
            long current = 0;
            int stepWise = 0;
            // Seeks to the origin once, then moves relative to the current position. For example,
            // an offset of 5,000,000,000 takes steps of 2147483647, 2147483647 and 705032706.
            // Negative or smaller offsets use the direct path above.
            while (current < offset64)
            {
                if ((current + Int32.MaxValue) > offset64)
                {
                    stepWise = (int)(offset64 - current);
                }
                else
                {
                    stepWise = Int32.MaxValue;
                }
                current = current + stepWise;
                newPos = this.BaseStream.Seek(stepWise, SeekOrigin.Current);
            }
                return newPos;
        }
    }
}
