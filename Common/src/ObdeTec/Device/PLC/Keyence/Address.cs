/*
 * Carries a Keyence PLC address as one ASCII string behind the IAddress interface.
 */
namespace ObdeTec.Device.PLC.Keyence
{
    public class Address : IAddress
    {
        public string AddressAscii { get; set; }
    }
}
