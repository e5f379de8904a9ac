/*
 * Carries one PLC address as text and bytes, together with its zone and a flag marking a bit
 * address.
 */
using ObdeTec.Device.PLC.Communal;

namespace ObdeTec.Device.PLC.Omron.HostLink
{
    public class Address : IAddress
    {
        public string AddressAscii { get; set; }
        public byte[] AddressBytes { get; set; }
        public AddressZone AddressZone { get; set; }
        public bool IsBit { get; set; }
    }
}
