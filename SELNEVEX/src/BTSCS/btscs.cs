/*
 * Declares two message contracts that share size, device type, device ID, unit ID and stream
 * writing; the response contract adds an integer Result.
 */
namespace BTSCS
{
    public interface ProtoInterface
    {
        int SerializedSize { get; }
        int DevType { get; }
        int DevID { get; }
        int UnitID { get; }

        void WriteTo(System.IO.Stream output);
    }

    public interface ProtoRespInterface
    {
        int SerializedSize { get; }
        int DevType { get; }
        int DevID { get; }
        int UnitID { get; }
        int Result { get; }
        void WriteTo(System.IO.Stream output);

    }
}
