/*
 * Holds one device address both as text padded to six digits and as four bytes parsed from that
 * text, both set in the constructor; later changes to AddressAscii do not update AddressBinary.
 */
using System;
using System.Text;

namespace ObdeTec.Device.PLC.Mitsubishi.MelsecMC
{
    public class Address : IAddress
    {
        public Address(MelsecAddressZone addressZone, AddressLength addressLength, string asciiType, AddressScale addressScale, string address)
        {
            // Shorter addresses get leading zeros, so "1A" becomes "00001A"; longer ones are kept
            // unchanged.
            if (address.Length < 6)
                this.AddressAscii = address.PadLeft(6, '0');
            else
                this.AddressAscii = address;
            this.AddressZone = addressZone;
            this.AddressLength = addressLength;
            this.AsciiType = asciiType;
            this.AddressScale = addressScale;
            // Parses in the base AddressScale gives, which must be 2, 8, 10 or 16, so hex "1A"
            // gives 26 and, on little-endian hardware, bytes 1A 00 00 00.
            this.AddressBinary = BitConverter.GetBytes(Convert.ToUInt32(address, (int)this.AddressScale));
        }

        public string AddressAscii { get; set; }

        public AddressScale AddressScale { get; set; }

        public byte[] AddressBinary { get; private set; }

        public MelsecAddressZone AddressZone { get; set; }

        public AddressLength AddressLength { get; set; }

        public string AsciiType { get; set; }
    }
}
