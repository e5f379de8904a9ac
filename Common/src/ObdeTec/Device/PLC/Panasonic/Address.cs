/*
 * Parses and holds a PLC address given as text such as "D100" or "X10F". The text is split into a
 * zone letter, a decimal number and, for R, X and Y, a trailing hex digit. Text input and the
 * typed constructors both pass through Prase. Prase checks the text, normalizes it with zero
 * padding and fills AddressZone, NumberBcd, NumberHex and NumberAscii. It assigns nothing until
 * every check has passed, so rejected text throws and leaves the previous state as it was.
 */
using System;
using System.Linq;

namespace ObdeTec.Device.PLC.Panasonic
{
    /// <summary>
    /// 松下锐跃系列PLC的地址类
    /// </summary>
    public class Address : IAddress
    {
        /// <summary>
        /// 地址
        /// </summary>
            private string addressAsxii;

            /// <summary>
            /// The getter returns the normalized text that Prase stored, not the assigned value:
            /// setting "D5" reads back as "D00005".
            /// </summary>
            public string AddressAscii {
                get {
                    return addressAsxii;
                }

                set {
                    // The value is not stored directly; Prase writes the backing field only after
                    // the text has passed its checks.
                    Prase(value);
                }
            }

            /// <summary>
            /// Null until an address has been parsed. BaseMewtocol switches on this value to pick a
            /// command family, and a null zone ends in its unsupported-address exception.
            /// </summary>
            public AddressZone? AddressZone {
                get;
                set;
            }

            /// <summary>
            /// For D this is the whole number. For R, X and Y it is the decimal text between the
            /// zone letter and the last character, so "X10F" gives 10.
            /// </summary>
            public UInt16? NumberBcd {
                get;
                set;
            }

            /// <summary>
            /// Set only for R, X and Y, from the last character read as hex ("R12A" gives 10).
            /// Parsing a D address does not touch it.
            /// </summary>
            public byte? NumberHex {
                get;
                set;
            }

            /// <summary>
            /// The normalized number text without the zone letter: five digits for D, at least four
            /// characters for R, X and Y.
            /// </summary>
            public string NumberAscii {
                get;
                private set;
            }

            /// <summary>
            /// Leaves every property null; AddressAscii must be set before the instance is used for
            /// a read or write.
            /// </summary>
            public Address() {
            }

            /// <summary>
            /// Goes through Prase, so it throws on the same input the AddressAscii setter rejects.
            /// </summary>
            public Address(string address) {
                Prase(address);

            }

            /// <summary>
            /// Accepts zone D only; R, X and Y need the three-argument constructor, which also
            /// takes the hex digit.
            /// </summary>
            public Address(AddressZone zone, UInt16 number) {
                if (zone != ObdeTec.Device.PLC.Panasonic.AddressZone.D) {
                    throw new Exception(
                        string.Format(
                            Common.Resource.Resource2.AddrTypeForbidUseCurConstruct,
                            zone,
                            "Address(AddressZone zone,ushort numberBcd, byte numberHex)"
                        )
                    );
                }
                // Example: number 12 formats as "00012"; D05 pads to five digits, and 65535 still
                // fits in five.
                NumberAscii = number.ToString("D05");
                // This assignment runs the setter, so Prase re-parses "D00012" and stores the same
                // fields; the assignments below repeat those values.
                AddressAscii = zone.ToString()[0] + NumberAscii;
                this.AddressZone = zone;
                NumberBcd = number;
            }

            /// <summary>
            /// Accepts R, X and Y only; zone D throws here.
            /// </summary>
            public Address(AddressZone zone, UInt16 numberBcd, byte numberHex) {
                if (zone != ObdeTec.Device.PLC.Panasonic.AddressZone.R
                    && zone != ObdeTec.Device.PLC.Panasonic.AddressZone.X
                    && zone != ObdeTec.Device.PLC.Panasonic.AddressZone.Y) {
                    throw new Exception(
                        string.Format(
                            Common.Resource.Resource2.AddrTypeForbidUseCurConstruct,
                            zone,
                            "Address(AddressZone zone,ushort numberBcd)"
                        )
                    );
                }
                // Example: numberBcd 12 and numberHex 10 give "012" + "A" = "012A". One hex digit
                // results only for numberHex 0 to 15, and three decimal digits only for numberBcd
                // up to 999.
                NumberAscii = numberBcd.ToString("D03") + numberHex.ToString("X01");
                // The setter re-parses "R012A" through CoilAddressPrase, which splits off the last
                // character again as the hex digit.
                AddressAscii = zone.ToString()[0] + NumberAscii;
                this.AddressZone = zone;
                NumberBcd = numberBcd;
                NumberHex = numberHex;
            }

            /// <summary>
            /// Returns null for an instance built with the parameterless constructor and never
            /// assigned an address.
            /// </summary>
            public override string ToString() {
                return AddressAscii;
            }

            /// <summary>
            /// Dispatches on the first character, which must be an uppercase R, X, Y or D;
            /// lowercase letters reach the default branch and throw. A null argument throws at the
            /// Length check.
            /// </summary>
            private void Prase(string address) {
                // Two characters is the shortest text accepted here, as in "D5". Coil addresses
                // need three, because CoilAddressPrase fails on an empty decimal part.
                if (address.Length < 2) {
                    throw new Exception(
                        string.Format(
                            Common.Resource.Resource1.AddrLenTooShort,
                            address
                        )
                    );
                }
                switch (address[0]) {
                    case 'R':
                    case 'X':
                    case 'Y':
                        CoilAddressPrase(address);
                        break;
                    case 'D':
                        UInt16 x;
                        // Accepts 0 to 65535. Larger or non-numeric text throws before any field
                        // is assigned.
                        if (!UInt16.TryParse(address.Substring(1), out x)) {
                            throw new Exception(
                               string.Format(
                                   Common.Resource.Resource1.AddrUnableAnalysis,
                                   address
                               )
                           );
                        }
                        // Pads only up to five characters, so longer input such as "D000123" keeps
                        // all six digits.
                        NumberAscii = address.Substring(1).PadLeft(5, '0');
                        // The backing field is written directly, because going through the setter
                        // would call Prase again.
                        this.addressAsxii = address[0] + NumberAscii;
                        this.AddressZone = ObdeTec.Device.PLC.Panasonic.AddressZone.D;
                        NumberBcd = x;
                        break;
                    default:
                        throw new Exception(
                                string.Format(
                                    Common.Resource.Resource1.NotSupportAddrTypeAnalys,
                                    address
                                )
                            );
                }
            }

            /// <summary>
            /// Splits the text after the zone letter into a decimal part (all but the last
            /// character) and a hex part (the last character). For example, "Y10F" gives NumberBcd
            /// 10 and NumberHex 15.
            /// </summary>
            private void CoilAddressPrase(string address) {
                UInt16 numberBcd;
                byte numberHex;
                AddressZone zone;
                // For a two-character address such as "R1" the decimal part is empty, so TryParse
                // fails and this throws.
                if (!UInt16.TryParse(address.Substring(1, address.Length - 2), out numberBcd)) {
                    throw new Exception(
                                   string.Format(
                                       Common.Resource.Resource1.AddrUnableAnalysis,
                                       address
                                   )
                               );
                }
                // The last character is parsed on its own with HexNumber, so 0-9 and A-F in either
                // case are accepted.
                if (!byte.TryParse(address.Last().ToString(), System.Globalization.NumberStyles.HexNumber, null, out numberHex)) {
                    throw new Exception(
                                   string.Format(
                                       Common.Resource.Resource1.AddrUnableAnalysis,
                                       address
                                   )
                               );
                }
                // Prase routes only R, X and Y here, so the default branch is reached only by a
                // direct call with another leading letter.
                switch (address[0]) {
                    case 'R':
                        zone = ObdeTec.Device.PLC.Panasonic.AddressZone.R;
                        break;
                    case 'X':
                        zone = ObdeTec.Device.PLC.Panasonic.AddressZone.X;
                        break;
                    case 'Y':
                        zone = ObdeTec.Device.PLC.Panasonic.AddressZone.Y;
                        break;
                    default:
                        throw new Exception(
                                   string.Format(
                                       Common.Resource.Resource1.AddrUnableAnalysis,
                                       address
                                   )
                               );
                }
                // Pads to four characters: "X10" becomes "0010" and the address becomes "X0010".
                // The numbers come from the text before padding.
                NumberAscii = address.Substring(1).PadLeft(4, '0');
                this.addressAsxii = address[0] + NumberAscii;
                this.AddressZone = zone;
                NumberBcd = numberBcd;
                NumberHex = numberHex;
            }
    }
}
