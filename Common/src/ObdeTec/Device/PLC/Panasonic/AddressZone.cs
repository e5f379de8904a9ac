/*
 * Lists four memory areas, numbered zero to three in declaration order.
 */
namespace ObdeTec.Device.PLC.Panasonic
{
    public enum AddressZone
    {
        R,
        X,
        Y,
        D
    }
}
