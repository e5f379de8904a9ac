/*
 * S7_1500 holds zero, so default(Mode) is S7_1500; smart_200 holds one.
 */
namespace ObdeTec.Device.PLC.Siemens.S7
{
    public enum Mode
    {
        S7_1500, //1500(默认)
        smart_200, //200
    }
}
