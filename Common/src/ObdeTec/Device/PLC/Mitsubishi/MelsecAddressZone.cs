/*
 * Maps each device-area name to a distinct one-byte code between 144 and 204; the byte base type
 * keeps every value within one byte.
 */
namespace ObdeTec.Device.PLC.Mitsubishi
{
    public enum MelsecAddressZone : byte
    {
        B = 160,
        CC = 195,
        CN = 197,
        CS = 196,
        D = 168,
        F = 147,
        L = 146,
        M = 144,
        R = 175,
        S = 152,
        SC = 198,
        SN = 200,
        SS = 199,
        TC = 192,
        TN = 194,
        TS = 193,
        V = 148,
        W = 180,
        X = 156,
        Y = 157,
        Z = 204,
        ZR = 176
    }
}
