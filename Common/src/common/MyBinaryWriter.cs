/*
 * A BinaryWriter whose Seek accepts a 64-bit offset, splitting offsets of Int32.MaxValue or more
 * into stepwise relative calls to BinaryWriter.Seek(int, SeekOrigin).
 */
using System;
using System.Text;
using System.IO;

namespace Common
{
    public class MyBinaryWriter : BinaryWriter
    {
        public MyBinaryWriter(FileStream fileStream) : base(fileStream)
        {

        }

        public MyBinaryWriter(Stream output, Encoding encoding) : base(output, encoding)
        {

        }

        public MyBinaryWriter(Stream output, Encoding encoding, bool leaveOpen) : base(output, encoding, leaveOpen)
        {

        }


        public long Seek(long offset64, SeekOrigin origin)
        {
            if ( offset64 < Int32.MaxValue)
            {
                // Below Int32.MaxValue the cast to int loses nothing, so one base seek is enough.
                // Negative offsets also take this path.
                return base.Seek((int)offset64, origin);
            }

            // Each loop step moves at most Int32.MaxValue bytes from the current position, and the
            // last step covers the remainder, so current ends exactly at offset64.
            long newPos = base.Seek(0, origin);
            long current = 0;
            int stepWise = 0;
            while( current < offset64)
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
                newPos = base.Seek(stepWise, SeekOrigin.Current);
            }
            return newPos;
        }
    }
}
