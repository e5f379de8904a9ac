/*
 * Holds one parameter name and its type and reads or writes it as a 36-byte record: an Int32 type
 * followed by a 32-byte name padded with zeros.
 */
namespace TALVABEX
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;

    public class ParamName
    {
        public string strName;
        public int nType;
        public ParamName()
        {
            strName = "";
            nType = 0;
        }
        /// <summary>
        /// Writes an Int32 type followed by the name padded to 32 bytes. A name longer than 32
        /// bytes once encoded is cut to 32 bytes. Returns the number of bytes written.
        /// </summary>
        public uint Encode(BinaryWriter binStream, ref string strError)
        {
            UInt32 nPosStart = (UInt32)binStream.BaseStream.Position;
            binStream.Write(nType);
            uint posTemp = (uint)binStream.BaseStream.Position;
            char[] strNameTemp = new char[strName.Length];
            strNameTemp = strName.ToArray();
            // Length is measured in bytes written, so a non-ASCII name uses more of the 32 bytes
            // than its char count.
            binStream.Write(strNameTemp, 0, strNameTemp.Length);
            int nLen32 = (int)((uint)binStream.BaseStream.Position - posTemp);
            if (nLen32 > 32)
            {
                // Truncating the stream also drops anything already written after this point.
                binStream.BaseStream.SetLength(posTemp + 32);
            }

            int nAddSpace = 32 - nLen32;
            if (nAddSpace > 0)
            {

                // Padding counts chars, which matches the byte count only while '\0' encodes to
                // one byte, as it does in UTF-8.
                char[] cNameTemp = new char[nAddSpace];
                for (int i = 0; i < cNameTemp.Length; i++)
                {
                    cNameTemp[i] = '\0';
                }
                binStream.Write(cNameTemp, 0, cNameTemp.Length);
            }

            return (UInt32)binStream.BaseStream.Position - nPosStart;
        }

        public int Decode(System.IO.BinaryReader binStream, ref string strError)
        {
            UInt32 nPosStart = (UInt32)binStream.BaseStream.Position;
            nType = binStream.ReadInt32();
            byte[] nTemp = new byte[32];
            nTemp = binStream.ReadBytes(32);
            strName = System.Text.Encoding.UTF8.GetString(nTemp);
            // For example, "Volt" written as 4 bytes plus 28 zeros reads back as "Volt", and the
            // method returns 36.
            strName = strName.Trim("\0".ToCharArray());
            return (int)(binStream.BaseStream.Position - nPosStart);
        }

    }

}
