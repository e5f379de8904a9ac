// The packet number field the 011 CmdStart82 callers set (number after the highest: a guess).
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
namespace BTSCS {

  public sealed partial class ProtocSetGARRAVEX : pb::GeneratedMessage<ProtocSetGARRAVEX, ProtocSetGARRAVEX.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Field 16 is tagged 128 on the wire, which is field number 16 shifted left three bits with
    /// varint wire type 0. That tag is the one the stream parser in the main part of this class
    /// matches to fill packIndex_.
    /// </summary>
    public const int PackIndexFieldNumber = 16;
    /// <summary>
    /// This flag, not the value, decides whether field 16 is written and merged. A stored 0 is
    /// written when the flag is set.
    /// </summary>
    private bool hasPackIndex;
    private uint packIndex_;
    public bool HasPackIndex {
      get { return hasPackIndex; }
    }
    public uint PackIndex {
      get { return packIndex_; }
    }

    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetGARRAVEX, Builder> {
      public bool HasPackIndex {
        get { return result.hasPackIndex; }
      }
      public uint PackIndex {
        get { return result.PackIndex; }
        set { SetPackIndex(value); }
      }
      public Builder SetPackIndex(uint value) {
        PrepareBuilder();
        // Raising the presence flag together with the value makes WriteTo and CalcSerializedSize
        // include field 16.
        result.hasPackIndex = true;
        result.packIndex_ = value;
        return this;
      }
      public Builder ClearPackIndex() {
        PrepareBuilder();
        // Clearing drops the presence flag as well as the value, so field 16 is omitted from
        // output and skipped by MergeFrom.
        result.hasPackIndex = false;
        result.packIndex_ = 0;
        return this;
      }
    }
  }

}

#endregion Designer generated code
