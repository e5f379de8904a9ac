/*
 * Plain S7 address record implementing IAddress; callers set every property and nothing is
 * validated.
 */
namespace ObdeTec.Device.PLC.Siemens.S7
{
    public class Address : IAddress
    {
        public string AddressAscii { get; set; }
        public AddressZone AddressZone { get; set; }
        public int AddressIndex { get; set; }
        public ushort DBBlock { get; set; }
        public int AddressLength { get; set; }
    }
}
