/*
 * Defines two immutable protocol-buffer message types, a request carrying device, addressing and
 * checksum integers plus a repeated list of target device IDs, and a response carrying the same
 * header fields plus a Result code. Each message is only ever filled through its nested Builder,
 * which edits a private message instance in place and copies it first whenever that instance has
 * already been handed out as read-only. Serialization runs WriteTo after CalcSerializedSize has
 * cached the byte count, and parsing runs ParseFrom into Builder.MergeFrom(stream) and then
 * BuildParsed. Both types read their descriptor and field accessor table from a separate static
 * holder class, and each type's static constructor touches that holder before the type is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocDeleteSelectVirtualDevID : pb::GeneratedMessage<ProtocDeleteSelectVirtualDevID, ProtocDeleteSelectVirtualDevID.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// The constructor is private, so outside code gets instances only through DefaultInstance, the
    /// parse methods or a Builder.
    /// </summary>
    private ProtocDeleteSelectVirtualDevID() { }
    /// <summary>
    /// The shared empty message. MakeReadOnly freezes its tag list, so no caller can change this
    /// singleton, and Builder.MergeFrom tests for it by reference to skip merging nothing.
    /// </summary>
    private static readonly ProtocDeleteSelectVirtualDevID defaultInstance = new ProtocDeleteSelectVirtualDevID().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order rather than field-number order, because MergeFrom finds
    /// a name with Array.BinarySearch. WriteTo picks each name by its index here; for example,
    /// StartFlag is index 9. Adding a field means inserting it at its sorted place and renumbering
    /// every index used in WriteTo.
    /// </summary>
    private static readonly string[] _protocDeleteSelectVirtualDevIDFieldNames = new string[] { "CheckSum", "CmdEx", "CmdID", "DecodeCheckSum", "DevCount", "DevID", "DevType", "EndFlag", "NPort", "StartFlag", "StrIP", "SubDevID", "TagDeviceID", "UnitID", "WMsgLen" };
    /// <summary>
    /// A parallel array: entry i is the wire tag of name i, computed as field number shifted left
    /// by 3 and OR'd with the wire type. CheckSum is field 8 and a varint (8&lt;&lt;3|0 = 64), and
    /// StrIP is field 11 and length-delimited (11&lt;&lt;3|2 = 90).
    /// </summary>
    private static readonly uint[] _protocDeleteSelectVirtualDevIDFieldTags = new uint[] { 64, 104, 56, 80, 112, 24, 16, 72, 96, 8, 90, 32, 120, 40, 48 };
    public static ProtocDeleteSelectVirtualDevID DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocDeleteSelectVirtualDevID DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocDeleteSelectVirtualDevID ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor lives on the static holder class rather than on this type.
    /// Builder.DescriptorForType returns this same object.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocDeleteSelectVirtualDevID.internal__static_BTSCS_ProtocDeleteSelectVirtualDevID__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocDeleteSelectVirtualDevID, ProtocDeleteSelectVirtualDevID.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocDeleteSelectVirtualDevID.internal__static_BTSCS_ProtocDeleteSelectVirtualDevID__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// A one-member enum nested in Types. Nothing else in this file reads it.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 208,
      }

    }
    #endregion
    
    public const int StartFlagFieldNumber = 1;
    /// <summary>
    /// Every scalar field uses this pattern: a has-flag that records whether the field was set or
    /// parsed, and a backing value. The getter returns the value even when the flag is false, so 0
    /// can mean either unset or an explicit 0, and only HasStartFlag tells the two apart.
    /// </summary>
    private bool hasStartFlag;
    private int startFlag_ = 0;
    public bool HasStartFlag {
      get { return hasStartFlag; }
    }
    public int StartFlag {
      get { return startFlag_; }
    }
    
    public const int DevTypeFieldNumber = 2;
    private bool hasDevType;
    private int devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    public int DevType {
      get { return devType_; }
    }
    
    public const int DevIDFieldNumber = 3;
    private bool hasDevID;
    private int devID_ = 0;
    public bool HasDevID {
      get { return hasDevID; }
    }
    public int DevID {
      get { return devID_; }
    }
    
    public const int SubDevIDFieldNumber = 4;
    private bool hasSubDevID;
    private int subDevID_ = 0;
    public bool HasSubDevID {
      get { return hasSubDevID; }
    }
    public int SubDevID {
      get { return subDevID_; }
    }
    
    public const int UnitIDFieldNumber = 5;
    private bool hasUnitID;
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int WMsgLenFieldNumber = 6;
    private bool hasWMsgLen;
    private int wMsgLen_ = 0;
    public bool HasWMsgLen {
      get { return hasWMsgLen; }
    }
    public int WMsgLen {
      get { return wMsgLen_; }
    }
    
    public const int CmdIDFieldNumber = 7;
    private bool hasCmdID;
    private int cmdID_ = 0;
    public bool HasCmdID {
      get { return hasCmdID; }
    }
    public int CmdID {
      get { return cmdID_; }
    }
    
    public const int CheckSumFieldNumber = 8;
    private bool hasCheckSum;
    private int checkSum_ = 0;
    public bool HasCheckSum {
      get { return hasCheckSum; }
    }
    public int CheckSum {
      get { return checkSum_; }
    }
    
    public const int EndFlagFieldNumber = 9;
    private bool hasEndFlag;
    private int endFlag_ = 0;
    public bool HasEndFlag {
      get { return hasEndFlag; }
    }
    public int EndFlag {
      get { return endFlag_; }
    }
    
    public const int DecodeCheckSumFieldNumber = 10;
    private bool hasDecodeCheckSum;
    private int decodeCheckSum_ = 0;
    public bool HasDecodeCheckSum {
      get { return hasDecodeCheckSum; }
    }
    public int DecodeCheckSum {
      get { return decodeCheckSum_; }
    }
    
    public const int StrIPFieldNumber = 11;
    private bool hasStrIP;
    /// <summary>
    /// Starts as an empty string rather than null, so StrIP never returns null on an unset message.
    /// Builder.ClearStrIP restores this same empty value.
    /// </summary>
    private string strIP_ = "";
    public bool HasStrIP {
      get { return hasStrIP; }
    }
    public string StrIP {
      get { return strIP_; }
    }
    
    public const int NPortFieldNumber = 12;
    private bool hasNPort;
    private int nPort_ = 0;
    public bool HasNPort {
      get { return hasNPort; }
    }
    public int NPort {
      get { return nPort_; }
    }
    
    public const int CmdExFieldNumber = 13;
    private bool hasCmdEx;
    private int cmdEx_ = 0;
    public bool HasCmdEx {
      get { return hasCmdEx; }
    }
    public int CmdEx {
      get { return cmdEx_; }
    }
    
    public const int DevCountFieldNumber = 14;
    private bool hasDevCount;
    /// <summary>
    /// DevCount is one of the two fields that IsInitialized requires; the other is DevType.
    /// </summary>
    private int devCount_;
    public bool HasDevCount {
      get { return hasDevCount; }
    }
    public int DevCount {
      get { return devCount_; }
    }
    
    public const int TagDeviceIDFieldNumber = 15;
    /// <summary>
    /// The repeated field has no has-flag. An empty list means absent, so WriteTo and
    /// Builder.MergeFrom both test its Count instead.
    /// </summary>
    private pbc::PopsicleList<int> tagDeviceID_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Wraps the list in a read-only view, so callers of the built message cannot add to it.
    /// Changes go through the Builder's TagDeviceIDList or AddTagDeviceID.
    /// </summary>
    public scg::IList<int> TagDeviceIDList {
      get { return pbc::Lists.AsReadOnly(tagDeviceID_); }
    }
    public int TagDeviceIDCount {
      get { return tagDeviceID_.Count; }
    }
    /// <summary>
    /// Uses the list indexer directly, so an index outside 0..TagDeviceIDCount-1 throws instead of
    /// returning a default.
    /// </summary>
    public int GetTagDeviceID(int index) {
      return tagDeviceID_[index];
    }
    
    /// <summary>
    /// Only DevType and DevCount are required. A message missing either reports false even if every
    /// other field, including the tag list, is set; the remaining fields are optional.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevCount) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in ascending field number, and only those whose has-flag is set, followed by
    /// the preserved unknown fields. CalcSerializedSize runs first so the byte count is cached in
    /// memoizedSerializedSize before any output is produced.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocDeleteSelectVirtualDevIDFieldNames;
      if (hasStartFlag) {
        // The field_names index must match the sorted name array; here 9 is "StartFlag". A wrong
        // index would only attach the wrong name in name-aware output formats, because binary
        // output uses the field number.
        output.WriteInt32(1, field_names[9], StartFlag);
      }
      if (hasDevType) {
        output.WriteInt32(2, field_names[6], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(3, field_names[5], DevID);
      }
      if (hasSubDevID) {
        output.WriteInt32(4, field_names[11], SubDevID);
      }
      if (hasUnitID) {
        output.WriteInt32(5, field_names[13], UnitID);
      }
      if (hasWMsgLen) {
        output.WriteInt32(6, field_names[14], WMsgLen);
      }
      if (hasCmdID) {
        output.WriteInt32(7, field_names[2], CmdID);
      }
      if (hasCheckSum) {
        output.WriteInt32(8, field_names[0], CheckSum);
      }
      if (hasEndFlag) {
        output.WriteInt32(9, field_names[7], EndFlag);
      }
      if (hasDecodeCheckSum) {
        output.WriteInt32(10, field_names[3], DecodeCheckSum);
      }
      if (hasStrIP) {
        output.WriteString(11, field_names[10], StrIP);
      }
      if (hasNPort) {
        output.WriteInt32(12, field_names[8], NPort);
      }
      if (hasCmdEx) {
        output.WriteInt32(13, field_names[1], CmdEx);
      }
      if (hasDevCount) {
        output.WriteInt32(14, field_names[4], DevCount);
      }
      // An empty list writes nothing. A non-empty list goes out with WriteInt32Array under field
      // 15. The one-tag-byte-per-element count in CalcSerializedSize matches an unpacked layout
      // with one tag before each value.
      if (tagDeviceID_.Count > 0) {
        output.WriteInt32Array(15, field_names[12], tagDeviceID_);
      }
      // Unknown fields kept from parsing are re-emitted after the known ones, so a round trip
      // through this type keeps fields it does not recognize.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks "not computed yet". Once set, the size is reused on every call. This is only right
    /// because a built message's fields no longer change.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when there is one, and otherwise computes and caches it through
    /// CalcSerializedSize.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the encoded length of every set field, counting the tag and value bytes each one
    /// needs. For example, StartFlag = 1 costs 1 tag byte plus 1 value byte, giving 2. A negative
    /// int32 is sign-extended and costs 10 value bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasStartFlag) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, StartFlag);
      }
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, DevID);
      }
      if (hasSubDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, SubDevID);
      }
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, UnitID);
      }
      if (hasWMsgLen) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, WMsgLen);
      }
      if (hasCmdID) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, CmdID);
      }
      if (hasCheckSum) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, CheckSum);
      }
      if (hasEndFlag) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, EndFlag);
      }
      if (hasDecodeCheckSum) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, DecodeCheckSum);
      }
      if (hasStrIP) {
        // A string costs its tag byte, a length prefix and its UTF-8 bytes. An 8-character ASCII
        // value costs 1 + 1 + 8 = 10 bytes.
        size += pb::CodedOutputStream.ComputeStringSize(11, StrIP);
      }
      if (hasNPort) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, NPort);
      }
      if (hasCmdEx) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, CmdEx);
      }
      if (hasDevCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, DevCount);
      }
      {
        // The list's size is counted separately from the scalars: first the sum of the bare varint
        // lengths, then one tag byte per element. For [5, 300] that is 1 + 2 = 3 data bytes plus 2
        // tag bytes, giving 5. An empty list adds 0.
        int dataSize = 0;
        foreach (int element in TagDeviceIDList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Tag 120 is below 128, so each element's tag fits in exactly one varint byte. That is why
        // the multiplier here is 1.
        size += 1 * tagDeviceID_.Count;
      }
      // Unknown fields are counted too, so this total matches exactly the bytes WriteTo produces.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload creates a fresh Builder, merges the input into it, and finishes
    /// with BuildParsed. The cast is needed because the base MergeFrom overloads return the generic
    /// builder type.
    /// </summary>
    public static ProtocDeleteSelectVirtualDevID ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevID ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevID ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevID ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevID ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevID ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one message that is preceded by its own length, so several messages can follow one
    /// another on the same stream. The non-delimited overloads instead treat the whole input as a
    /// single message.
    /// </summary>
    public static ProtocDeleteSelectVirtualDevID ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevID ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevID ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevID ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the tag list so the list itself rejects further changes. Builder.BuildPartial calls
    /// this before handing the message out, and the static default instance is created through it.
    /// </summary>
    private ProtocDeleteSelectVirtualDevID MakeReadOnly() {
      tagDeviceID_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// A new builder starts out pointing at DefaultInstance and copies nothing until its first
    /// change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Starts a builder from this message without copying it. The copy is made later by
    /// PrepareBuilder, and only if the builder is changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocDeleteSelectVirtualDevID prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocDeleteSelectVirtualDevID, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Shares the default instance instead of allocating. resultIsReadOnly = true makes the first
      /// setter copy it first, so the singleton is never changed.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares an existing message, whether built or default, under the same copy-on-first-write
      /// rule. Clone and ToBuilder use it so that no copy is made until one is needed.
      /// </summary>
      internal Builder(ProtocDeleteSelectVirtualDevID cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Together these two fields are the builder's whole state. When resultIsReadOnly is true,
      /// result may be shared with other builders or handed to callers, and writing to it directly
      /// would change their data.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocDeleteSelectVirtualDevID result;
      
      /// <summary>
      /// Copy-on-write: if result is shared, it is swapped for a fresh private instance and the old
      /// content is merged back in. Every setter and both MergeFrom overloads call this before
      /// touching result.
      /// </summary>
      private ProtocDeleteSelectVirtualDevID PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocDeleteSelectVirtualDevID original = result;
          result = new ProtocDeleteSelectVirtualDevID();
          // The flag is cleared before MergeFrom runs. MergeFrom calls PrepareBuilder again, and
          // with the flag still true that call would copy once more and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through this property, so any access from the base
      /// class also triggers the copy.
      /// </summary>
      protected override ProtocDeleteSelectVirtualDevID MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default instance rather than clearing fields one by
      /// one, so it allocates nothing and earlier built messages are untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private one must be copied through
      /// MergeFrom, or the two builders would change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocDeleteSelectVirtualDevID.Descriptor; }
      }
      
      public override ProtocDeleteSelectVirtualDevID DefaultInstanceForType {
        get { return global::BTSCS.ProtocDeleteSelectVirtualDevID.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result without checking the required fields. Marking it read-only makes the next
      /// setter on this builder copy it, so the message returned here stays unchanged.
      /// </summary>
      public override ProtocDeleteSelectVirtualDevID BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Takes the typed fast path when the message is this type, and otherwise falls back to the
      /// library's descriptor-based merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocDeleteSelectVirtualDevID) {
          return MergeFrom((ProtocDeleteSelectVirtualDevID) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields that are set in other overwrite those in this builder, and fields that are unset in
      /// other are left as they are. If the builder has StartFlag = 5 and other has StartFlag = 7
      /// and no DevID, the result is StartFlag = 7 with the builder's DevID kept.
      /// </summary>
      public override Builder MergeFrom(ProtocDeleteSelectVirtualDevID other) {
        // A reference check against the empty singleton. Merging it would change nothing, so the
        // copy in PrepareBuilder is skipped as well.
        if (other == global::BTSCS.ProtocDeleteSelectVirtualDevID.DefaultInstance) return this;
        PrepareBuilder();
        // Assigns through the builder properties, so each value goes through its Set method and
        // sets its has-flag as well.
        if (other.HasStartFlag) {
          StartFlag = other.StartFlag;
        }
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasSubDevID) {
          SubDevID = other.SubDevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasWMsgLen) {
          WMsgLen = other.WMsgLen;
        }
        if (other.HasCmdID) {
          CmdID = other.CmdID;
        }
        if (other.HasCheckSum) {
          CheckSum = other.CheckSum;
        }
        if (other.HasEndFlag) {
          EndFlag = other.EndFlag;
        }
        if (other.HasDecodeCheckSum) {
          DecodeCheckSum = other.DecodeCheckSum;
        }
        if (other.HasStrIP) {
          StrIP = other.StrIP;
        }
        if (other.HasNPort) {
          NPort = other.NPort;
        }
        if (other.HasCmdEx) {
          CmdEx = other.CmdEx;
        }
        if (other.HasDevCount) {
          DevCount = other.DevCount;
        }
        // The list is appended to, not replaced. A builder holding [1, 2] merged with other
        // holding [3] ends with [1, 2, 3]. To replace the list, call ClearTagDeviceID first.
        if (other.tagDeviceID_.Count != 0) {
          result.tagDeviceID_.Add(other.tagDeviceID_);
        }
        // Unknown fields from other are merged into this builder's set, so they are carried into
        // the built message as well.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag and value pairs until ReadTag returns false at the end of input, or until an
      /// end-group tag is met. Each known tag stores its value straight into result, which
      /// PrepareBuilder made private beforehand.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unrecognized field appears, seeded with any unknown fields
        // already present, and stored back into UnknownFields at the end.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag together with a field name comes from a name-keyed input. The name is
          // mapped to its numeric tag so the switch below can handle both kinds of input the same
          // way.
          if(tag == 0 && field_name != null) {
            // Ordinal binary search, which works only while the name array stays sorted. A
            // negative result means the name is not a field of this message.
            int field_ordinal = global::System.Array.BinarySearch(_protocDeleteSelectVirtualDevIDFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocDeleteSelectVirtualDevIDFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unrecognized name is kept as an unknown field, and the loop skips the switch,
              // because tag 0 would otherwise throw there.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The default branch stands before the numbered cases; C# matches cases by value, not by
          // position. Each numbered case is field number << 3 plus the wire type.
          switch (tag) {
            // A zero tag left over at this point has no name to resolve, so the input cannot be
            // valid protobuf.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group. Unknown fields
              // collected so far are saved before the early return.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other unrecognized tag is preserved rather than dropped, so WriteTo can emit
              // it again.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 writes straight into the backing field and returns whether it read a
            // value. That result becomes the has-flag, so a field repeated in the input keeps the
            // last value read.
            result.hasStartFlag = input.ReadInt32(ref result.startFlag_);
            break;
          }
          case 16: {
            result.hasDevType = input.ReadInt32(ref result.devType_);
            break;
          }
          case 24: {
            result.hasDevID = input.ReadInt32(ref result.devID_);
            break;
          }
          case 32: {
            result.hasSubDevID = input.ReadInt32(ref result.subDevID_);
            break;
          }
          case 40: {
            result.hasUnitID = input.ReadInt32(ref result.unitID_);
            break;
          }
          case 48: {
            result.hasWMsgLen = input.ReadInt32(ref result.wMsgLen_);
            break;
          }
          case 56: {
            result.hasCmdID = input.ReadInt32(ref result.cmdID_);
            break;
          }
          case 64: {
            result.hasCheckSum = input.ReadInt32(ref result.checkSum_);
            break;
          }
          case 72: {
            result.hasEndFlag = input.ReadInt32(ref result.endFlag_);
            break;
          }
          case 80: {
            result.hasDecodeCheckSum = input.ReadInt32(ref result.decodeCheckSum_);
            break;
          }
          case 90: {
            // Tag 90 is field 11 with wire type 2, which is length-delimited.
            result.hasStrIP = input.ReadString(ref result.strIP_);
            break;
          }
          case 96: {
            result.hasNPort = input.ReadInt32(ref result.nPort_);
            break;
          }
          case 104: {
            result.hasCmdEx = input.ReadInt32(ref result.cmdEx_);
            break;
          }
          case 112: {
            result.hasDevCount = input.ReadInt32(ref result.devCount_);
            break;
          }
          // Field 15 is accepted under both 120 (wire type 0, one tag per element) and 122 (wire
          // type 2, values in one length-prefixed block). The tag is passed on so ReadInt32Array
          // can read whichever form arrived, appending to anything already in the list.
          case 120: case 122: {
            input.ReadInt32Array(tag, field_name, result.tagDeviceID_);
            break;
          }
          }
        }
      
        // Publishes the unknown fields once, after the loop. If there were none, the existing set
        // is left unchanged.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasStartFlag {
        get { return result.hasStartFlag; }
      }
      public int StartFlag {
        get { return result.StartFlag; }
        set { SetStartFlag(value); }
      }
      /// <summary>
      /// Each Set method calls PrepareBuilder before writing, so a shared or already built message
      /// is never changed, and returns the builder so calls can be chained.
      /// </summary>
      public Builder SetStartFlag(int value) {
        PrepareBuilder();
        result.hasStartFlag = true;
        result.startFlag_ = value;
        return this;
      }
      /// <summary>
      /// Each Clear method resets both the has-flag and the value, so the field is left out of
      /// WriteTo and its getter returns 0 again.
      /// </summary>
      public Builder ClearStartFlag() {
        PrepareBuilder();
        result.hasStartFlag = false;
        result.startFlag_ = 0;
        return this;
      }
      
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      public Builder ClearDevType() {
        PrepareBuilder();
        result.hasDevType = false;
        result.devType_ = 0;
        return this;
      }
      
      public bool HasDevID {
        get { return result.hasDevID; }
      }
      public int DevID {
        get { return result.DevID; }
        set { SetDevID(value); }
      }
      public Builder SetDevID(int value) {
        PrepareBuilder();
        result.hasDevID = true;
        result.devID_ = value;
        return this;
      }
      public Builder ClearDevID() {
        PrepareBuilder();
        result.hasDevID = false;
        result.devID_ = 0;
        return this;
      }
      
      public bool HasSubDevID {
        get { return result.hasSubDevID; }
      }
      public int SubDevID {
        get { return result.SubDevID; }
        set { SetSubDevID(value); }
      }
      public Builder SetSubDevID(int value) {
        PrepareBuilder();
        result.hasSubDevID = true;
        result.subDevID_ = value;
        return this;
      }
      public Builder ClearSubDevID() {
        PrepareBuilder();
        result.hasSubDevID = false;
        result.subDevID_ = 0;
        return this;
      }
      
      public bool HasUnitID {
        get { return result.hasUnitID; }
      }
      public int UnitID {
        get { return result.UnitID; }
        set { SetUnitID(value); }
      }
      public Builder SetUnitID(int value) {
        PrepareBuilder();
        result.hasUnitID = true;
        result.unitID_ = value;
        return this;
      }
      public Builder ClearUnitID() {
        PrepareBuilder();
        result.hasUnitID = false;
        result.unitID_ = 0;
        return this;
      }
      
      public bool HasWMsgLen {
        get { return result.hasWMsgLen; }
      }
      public int WMsgLen {
        get { return result.WMsgLen; }
        set { SetWMsgLen(value); }
      }
      public Builder SetWMsgLen(int value) {
        PrepareBuilder();
        result.hasWMsgLen = true;
        result.wMsgLen_ = value;
        return this;
      }
      public Builder ClearWMsgLen() {
        PrepareBuilder();
        result.hasWMsgLen = false;
        result.wMsgLen_ = 0;
        return this;
      }
      
      public bool HasCmdID {
        get { return result.hasCmdID; }
      }
      public int CmdID {
        get { return result.CmdID; }
        set { SetCmdID(value); }
      }
      public Builder SetCmdID(int value) {
        PrepareBuilder();
        result.hasCmdID = true;
        result.cmdID_ = value;
        return this;
      }
      public Builder ClearCmdID() {
        PrepareBuilder();
        result.hasCmdID = false;
        result.cmdID_ = 0;
        return this;
      }
      
      public bool HasCheckSum {
        get { return result.hasCheckSum; }
      }
      public int CheckSum {
        get { return result.CheckSum; }
        set { SetCheckSum(value); }
      }
      public Builder SetCheckSum(int value) {
        PrepareBuilder();
        result.hasCheckSum = true;
        result.checkSum_ = value;
        return this;
      }
      public Builder ClearCheckSum() {
        PrepareBuilder();
        result.hasCheckSum = false;
        result.checkSum_ = 0;
        return this;
      }
      
      public bool HasEndFlag {
        get { return result.hasEndFlag; }
      }
      public int EndFlag {
        get { return result.EndFlag; }
        set { SetEndFlag(value); }
      }
      public Builder SetEndFlag(int value) {
        PrepareBuilder();
        result.hasEndFlag = true;
        result.endFlag_ = value;
        return this;
      }
      public Builder ClearEndFlag() {
        PrepareBuilder();
        result.hasEndFlag = false;
        result.endFlag_ = 0;
        return this;
      }
      
      public bool HasDecodeCheckSum {
        get { return result.hasDecodeCheckSum; }
      }
      public int DecodeCheckSum {
        get { return result.DecodeCheckSum; }
        set { SetDecodeCheckSum(value); }
      }
      public Builder SetDecodeCheckSum(int value) {
        PrepareBuilder();
        result.hasDecodeCheckSum = true;
        result.decodeCheckSum_ = value;
        return this;
      }
      public Builder ClearDecodeCheckSum() {
        PrepareBuilder();
        result.hasDecodeCheckSum = false;
        result.decodeCheckSum_ = 0;
        return this;
      }
      
      public bool HasStrIP {
        get { return result.hasStrIP; }
      }
      public string StrIP {
        get { return result.StrIP; }
        set { SetStrIP(value); }
      }
      /// <summary>
      /// Checks for null before PrepareBuilder, so a rejected call leaves the builder exactly as it
      /// was and does not trigger a copy.
      /// </summary>
      public Builder SetStrIP(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStrIP = true;
        result.strIP_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty-string default rather than null, matching the field's initial value.
      /// </summary>
      public Builder ClearStrIP() {
        PrepareBuilder();
        result.hasStrIP = false;
        result.strIP_ = "";
        return this;
      }
      
      public bool HasNPort {
        get { return result.hasNPort; }
      }
      public int NPort {
        get { return result.NPort; }
        set { SetNPort(value); }
      }
      public Builder SetNPort(int value) {
        PrepareBuilder();
        result.hasNPort = true;
        result.nPort_ = value;
        return this;
      }
      public Builder ClearNPort() {
        PrepareBuilder();
        result.hasNPort = false;
        result.nPort_ = 0;
        return this;
      }
      
      public bool HasCmdEx {
        get { return result.hasCmdEx; }
      }
      public int CmdEx {
        get { return result.CmdEx; }
        set { SetCmdEx(value); }
      }
      public Builder SetCmdEx(int value) {
        PrepareBuilder();
        result.hasCmdEx = true;
        result.cmdEx_ = value;
        return this;
      }
      public Builder ClearCmdEx() {
        PrepareBuilder();
        result.hasCmdEx = false;
        result.cmdEx_ = 0;
        return this;
      }
      
      public bool HasDevCount {
        get { return result.hasDevCount; }
      }
      public int DevCount {
        get { return result.DevCount; }
        set { SetDevCount(value); }
      }
      public Builder SetDevCount(int value) {
        PrepareBuilder();
        result.hasDevCount = true;
        result.devCount_ = value;
        return this;
      }
      public Builder ClearDevCount() {
        PrepareBuilder();
        result.hasDevCount = false;
        result.devCount_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's own mutable list after making result private. Changes made through
      /// it therefore go straight into the message being built, and BuildPartial later freezes
      /// them.
      /// </summary>
      public pbc::IPopsicleList<int> TagDeviceIDList {
        get { return PrepareBuilder().tagDeviceID_; }
      }
      public int TagDeviceIDCount {
        get { return result.TagDeviceIDCount; }
      }
      public int GetTagDeviceID(int index) {
        return result.GetTagDeviceID(index);
      }
      /// <summary>
      /// Replaces an existing element. The index must already exist, because the list indexer does
      /// not grow the list.
      /// </summary>
      public Builder SetTagDeviceID(int index, int value) {
        PrepareBuilder();
        result.tagDeviceID_[index] = value;
        return this;
      }
      /// <summary>
      /// Appends a single value. Duplicates are allowed, and order is kept when the list is written
      /// out.
      /// </summary>
      public Builder AddTagDeviceID(int value) {
        PrepareBuilder();
        result.tagDeviceID_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value from the sequence in order after the current contents.
      /// </summary>
      public Builder AddRangeTagDeviceID(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.tagDeviceID_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list, so WriteTo leaves field 15 out, because it writes the list only when
      /// Count is above 0.
      /// </summary>
      public Builder ClearTagDeviceID() {
        PrepareBuilder();
        result.tagDeviceID_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading the holder's Descriptor forces that holder class to initialize before this type is
    /// used. The ReferenceEquals result is discarded; the call is made only for the property read.
    /// </summary>
    static ProtocDeleteSelectVirtualDevID() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocDeleteSelectVirtualDevID.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocDeleteSelectVirtualDevIDResp : pb::GeneratedMessage<ProtocDeleteSelectVirtualDevIDResp, ProtocDeleteSelectVirtualDevIDResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// The same private-constructor pattern as the request type. Instances come only from
    /// DefaultInstance, the parse methods or a Builder.
    /// </summary>
    private ProtocDeleteSelectVirtualDevIDResp() { }
    /// <summary>
    /// This type has no repeated field, so MakeReadOnly has nothing to freeze here, and the
    /// singleton is immutable only because no public setter exists.
    /// </summary>
    private static readonly ProtocDeleteSelectVirtualDevIDResp defaultInstance = new ProtocDeleteSelectVirtualDevIDResp().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the BinarySearch in MergeFrom. The set differs from the request's: it
    /// has Result and lacks DevCount and TagDeviceID, so every index differs, for example StartFlag
    /// is 9 but DevType is 5.
    /// </summary>
    private static readonly string[] _protocDeleteSelectVirtualDevIDRespFieldNames = new string[] { "CheckSum", "CmdEx", "CmdID", "DecodeCheckSum", "DevID", "DevType", "EndFlag", "NPort", "Result", "StartFlag", "StrIP", "SubDevID", "UnitID", "WMsgLen" };
    /// <summary>
    /// Parallel to the name array. CmdEx is tag 112 (field 14) here but 104 (field 13) in the
    /// request, because Result takes field 13, so the two types' field numbers cannot be mixed.
    /// </summary>
    private static readonly uint[] _protocDeleteSelectVirtualDevIDRespFieldTags = new uint[] { 64, 112, 56, 80, 24, 16, 72, 96, 104, 8, 90, 32, 40, 48 };
    public static ProtocDeleteSelectVirtualDevIDResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocDeleteSelectVirtualDevIDResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocDeleteSelectVirtualDevIDResp ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Read from the same static holder class as the request's descriptor, under a separate member.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocDeleteSelectVirtualDevID.internal__static_BTSCS_ProtocDeleteSelectVirtualDevIDResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocDeleteSelectVirtualDevIDResp, ProtocDeleteSelectVirtualDevIDResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocDeleteSelectVirtualDevID.internal__static_BTSCS_ProtocDeleteSelectVirtualDevIDResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// A one-member enum with a different value from the request's ClsCmd. Nothing in this file
      /// reads it.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 32976,
      }

    }
    #endregion
    
    public const int StartFlagFieldNumber = 1;
    private bool hasStartFlag;
    private int startFlag_ = 0;
    public bool HasStartFlag {
      get { return hasStartFlag; }
    }
    public int StartFlag {
      get { return startFlag_; }
    }
    
    public const int DevTypeFieldNumber = 2;
    private bool hasDevType;
    private int devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    public int DevType {
      get { return devType_; }
    }
    
    public const int DevIDFieldNumber = 3;
    private bool hasDevID;
    private int devID_;
    public bool HasDevID {
      get { return hasDevID; }
    }
    public int DevID {
      get { return devID_; }
    }
    
    public const int SubDevIDFieldNumber = 4;
    private bool hasSubDevID;
    private int subDevID_ = 0;
    public bool HasSubDevID {
      get { return hasSubDevID; }
    }
    public int SubDevID {
      get { return subDevID_; }
    }
    
    public const int UnitIDFieldNumber = 5;
    private bool hasUnitID;
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int WMsgLenFieldNumber = 6;
    private bool hasWMsgLen;
    private int wMsgLen_ = 0;
    public bool HasWMsgLen {
      get { return hasWMsgLen; }
    }
    public int WMsgLen {
      get { return wMsgLen_; }
    }
    
    public const int CmdIDFieldNumber = 7;
    private bool hasCmdID;
    private int cmdID_ = 0;
    public bool HasCmdID {
      get { return hasCmdID; }
    }
    public int CmdID {
      get { return cmdID_; }
    }
    
    public const int CheckSumFieldNumber = 8;
    private bool hasCheckSum;
    private int checkSum_ = 0;
    public bool HasCheckSum {
      get { return hasCheckSum; }
    }
    public int CheckSum {
      get { return checkSum_; }
    }
    
    public const int EndFlagFieldNumber = 9;
    private bool hasEndFlag;
    private int endFlag_ = 0;
    public bool HasEndFlag {
      get { return hasEndFlag; }
    }
    public int EndFlag {
      get { return endFlag_; }
    }
    
    public const int DecodeCheckSumFieldNumber = 10;
    private bool hasDecodeCheckSum;
    private int decodeCheckSum_ = 0;
    public bool HasDecodeCheckSum {
      get { return hasDecodeCheckSum; }
    }
    public int DecodeCheckSum {
      get { return decodeCheckSum_; }
    }
    
    public const int StrIPFieldNumber = 11;
    private bool hasStrIP;
    private string strIP_ = "";
    public bool HasStrIP {
      get { return hasStrIP; }
    }
    public string StrIP {
      get { return strIP_; }
    }
    
    public const int NPortFieldNumber = 12;
    private bool hasNPort;
    private int nPort_ = 0;
    public bool HasNPort {
      get { return hasNPort; }
    }
    public int NPort {
      get { return nPort_; }
    }
    
    /// <summary>
    /// Result is field 13 and is required by IsInitialized. As with the other ints, an unset Result
    /// still reads as 0.
    /// </summary>
    public const int ResultFieldNumber = 13;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    /// <summary>
    /// Field 14 in this type. Code that copies CmdEx between request and response must go through
    /// the properties, not the field numbers.
    /// </summary>
    public const int CmdExFieldNumber = 14;
    private bool hasCmdEx;
    private int cmdEx_ = 0;
    public bool HasCmdEx {
      get { return hasCmdEx; }
    }
    public int CmdEx {
      get { return cmdEx_; }
    }
    
    /// <summary>
    /// Requires DevType, DevID and Result. The request instead requires DevType and DevCount, and
    /// does not require DevID.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The same ordered, has-flag-gated writing as the request, without a repeated field. Result at
    /// 13 is written before CmdEx at 14, keeping ascending field order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocDeleteSelectVirtualDevIDRespFieldNames;
      if (hasStartFlag) {
        output.WriteInt32(1, field_names[9], StartFlag);
      }
      if (hasDevType) {
        output.WriteInt32(2, field_names[5], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(3, field_names[4], DevID);
      }
      if (hasSubDevID) {
        output.WriteInt32(4, field_names[11], SubDevID);
      }
      if (hasUnitID) {
        output.WriteInt32(5, field_names[12], UnitID);
      }
      if (hasWMsgLen) {
        output.WriteInt32(6, field_names[13], WMsgLen);
      }
      if (hasCmdID) {
        output.WriteInt32(7, field_names[2], CmdID);
      }
      if (hasCheckSum) {
        output.WriteInt32(8, field_names[0], CheckSum);
      }
      if (hasEndFlag) {
        output.WriteInt32(9, field_names[6], EndFlag);
      }
      if (hasDecodeCheckSum) {
        output.WriteInt32(10, field_names[3], DecodeCheckSum);
      }
      if (hasStrIP) {
        output.WriteString(11, field_names[10], StrIP);
      }
      if (hasNPort) {
        output.WriteInt32(12, field_names[7], NPort);
      }
      // field_names[8] is "Result" in this type's sorted name array.
      if (hasResult) {
        output.WriteInt32(13, field_names[8], Result);
      }
      if (hasCmdEx) {
        output.WriteInt32(14, field_names[1], CmdEx);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The same -1 sentinel cache as the request.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The same per-field sum as the request, with no list block. A response with only DevType = 1,
    /// DevID = 2 and Result = 0 comes to 2 + 2 + 2 = 6 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasStartFlag) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, StartFlag);
      }
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, DevID);
      }
      if (hasSubDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, SubDevID);
      }
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, UnitID);
      }
      if (hasWMsgLen) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, WMsgLen);
      }
      if (hasCmdID) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, CmdID);
      }
      if (hasCheckSum) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, CheckSum);
      }
      if (hasEndFlag) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, EndFlag);
      }
      if (hasDecodeCheckSum) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, DecodeCheckSum);
      }
      if (hasStrIP) {
        size += pb::CodedOutputStream.ComputeStringSize(11, StrIP);
      }
      if (hasNPort) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, NPort);
      }
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, Result);
      }
      if (hasCmdEx) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, CmdEx);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// The same builder path as the request's parse overloads: merge into a fresh Builder, then
    /// BuildParsed.
    /// </summary>
    public static ProtocDeleteSelectVirtualDevIDResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevIDResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevIDResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevIDResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevIDResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevIDResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevIDResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevIDResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevIDResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocDeleteSelectVirtualDevIDResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Does nothing but return this, since only a repeated field would need freezing.
    /// </summary>
    private ProtocDeleteSelectVirtualDevIDResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocDeleteSelectVirtualDevIDResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocDeleteSelectVirtualDevIDResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default instance under copy-on-first-write, as the request builder
      /// does.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocDeleteSelectVirtualDevIDResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocDeleteSelectVirtualDevIDResp result;
      
      /// <summary>
      /// The same copy-on-write step as the request builder. The flag is cleared before MergeFrom
      /// so the nested PrepareBuilder call does not recurse.
      /// </summary>
      private ProtocDeleteSelectVirtualDevIDResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocDeleteSelectVirtualDevIDResp original = result;
          result = new ProtocDeleteSelectVirtualDevIDResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocDeleteSelectVirtualDevIDResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance rather than clearing each field.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result and copies a private one, so two builders never change the same
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocDeleteSelectVirtualDevIDResp.Descriptor; }
      }
      
      public override ProtocDeleteSelectVirtualDevIDResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocDeleteSelectVirtualDevIDResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only and returns it without checking the required fields, so further
      /// setters on this builder copy it first.
      /// </summary>
      public override ProtocDeleteSelectVirtualDevIDResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocDeleteSelectVirtualDevIDResp) {
          return MergeFrom((ProtocDeleteSelectVirtualDevIDResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields that are set in other. This type has no list, so nothing is
      /// appended.
      /// </summary>
      public override Builder MergeFrom(ProtocDeleteSelectVirtualDevIDResp other) {
        if (other == global::BTSCS.ProtocDeleteSelectVirtualDevIDResp.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStartFlag) {
          StartFlag = other.StartFlag;
        }
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasSubDevID) {
          SubDevID = other.SubDevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasWMsgLen) {
          WMsgLen = other.WMsgLen;
        }
        if (other.HasCmdID) {
          CmdID = other.CmdID;
        }
        if (other.HasCheckSum) {
          CheckSum = other.CheckSum;
        }
        if (other.HasEndFlag) {
          EndFlag = other.EndFlag;
        }
        if (other.HasDecodeCheckSum) {
          DecodeCheckSum = other.DecodeCheckSum;
        }
        if (other.HasStrIP) {
          StrIP = other.StrIP;
        }
        if (other.HasNPort) {
          NPort = other.NPort;
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasCmdEx) {
          CmdEx = other.CmdEx;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads the same way as the request's stream merge. Only the tag to field mapping differs:
      /// 104 goes to Result and 112 to CmdEx.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Maps a bare field name to its numeric tag through this type's sorted name and tag
          // arrays.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocDeleteSelectVirtualDevIDRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocDeleteSelectVirtualDevIDRespFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 with no name throws, an end-group tag returns early, and any other unrecognized
          // tag is stored as an unknown field.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            result.hasStartFlag = input.ReadInt32(ref result.startFlag_);
            break;
          }
          case 16: {
            result.hasDevType = input.ReadInt32(ref result.devType_);
            break;
          }
          case 24: {
            result.hasDevID = input.ReadInt32(ref result.devID_);
            break;
          }
          case 32: {
            result.hasSubDevID = input.ReadInt32(ref result.subDevID_);
            break;
          }
          case 40: {
            result.hasUnitID = input.ReadInt32(ref result.unitID_);
            break;
          }
          case 48: {
            result.hasWMsgLen = input.ReadInt32(ref result.wMsgLen_);
            break;
          }
          case 56: {
            result.hasCmdID = input.ReadInt32(ref result.cmdID_);
            break;
          }
          case 64: {
            result.hasCheckSum = input.ReadInt32(ref result.checkSum_);
            break;
          }
          case 72: {
            result.hasEndFlag = input.ReadInt32(ref result.endFlag_);
            break;
          }
          case 80: {
            result.hasDecodeCheckSum = input.ReadInt32(ref result.decodeCheckSum_);
            break;
          }
          case 90: {
            result.hasStrIP = input.ReadString(ref result.strIP_);
            break;
          }
          case 96: {
            result.hasNPort = input.ReadInt32(ref result.nPort_);
            break;
          }
          // In this type 104 is Result, not CmdEx. Bytes from a request would put the request's
          // CmdEx into Result here.
          case 104: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          // 112 is CmdEx (field 14) in this type, while in the request 112 is DevCount.
          case 112: {
            result.hasCmdEx = input.ReadInt32(ref result.cmdEx_);
            break;
          }
          }
        }
      
        // Publishes the unknown fields collected during the read, if any were found.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasStartFlag {
        get { return result.hasStartFlag; }
      }
      public int StartFlag {
        get { return result.StartFlag; }
        set { SetStartFlag(value); }
      }
      public Builder SetStartFlag(int value) {
        PrepareBuilder();
        result.hasStartFlag = true;
        result.startFlag_ = value;
        return this;
      }
      public Builder ClearStartFlag() {
        PrepareBuilder();
        result.hasStartFlag = false;
        result.startFlag_ = 0;
        return this;
      }
      
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      public Builder ClearDevType() {
        PrepareBuilder();
        result.hasDevType = false;
        result.devType_ = 0;
        return this;
      }
      
      public bool HasDevID {
        get { return result.hasDevID; }
      }
      public int DevID {
        get { return result.DevID; }
        set { SetDevID(value); }
      }
      public Builder SetDevID(int value) {
        PrepareBuilder();
        result.hasDevID = true;
        result.devID_ = value;
        return this;
      }
      public Builder ClearDevID() {
        PrepareBuilder();
        result.hasDevID = false;
        result.devID_ = 0;
        return this;
      }
      
      public bool HasSubDevID {
        get { return result.hasSubDevID; }
      }
      public int SubDevID {
        get { return result.SubDevID; }
        set { SetSubDevID(value); }
      }
      public Builder SetSubDevID(int value) {
        PrepareBuilder();
        result.hasSubDevID = true;
        result.subDevID_ = value;
        return this;
      }
      public Builder ClearSubDevID() {
        PrepareBuilder();
        result.hasSubDevID = false;
        result.subDevID_ = 0;
        return this;
      }
      
      public bool HasUnitID {
        get { return result.hasUnitID; }
      }
      public int UnitID {
        get { return result.UnitID; }
        set { SetUnitID(value); }
      }
      public Builder SetUnitID(int value) {
        PrepareBuilder();
        result.hasUnitID = true;
        result.unitID_ = value;
        return this;
      }
      public Builder ClearUnitID() {
        PrepareBuilder();
        result.hasUnitID = false;
        result.unitID_ = 0;
        return this;
      }
      
      public bool HasWMsgLen {
        get { return result.hasWMsgLen; }
      }
      public int WMsgLen {
        get { return result.WMsgLen; }
        set { SetWMsgLen(value); }
      }
      public Builder SetWMsgLen(int value) {
        PrepareBuilder();
        result.hasWMsgLen = true;
        result.wMsgLen_ = value;
        return this;
      }
      public Builder ClearWMsgLen() {
        PrepareBuilder();
        result.hasWMsgLen = false;
        result.wMsgLen_ = 0;
        return this;
      }
      
      public bool HasCmdID {
        get { return result.hasCmdID; }
      }
      public int CmdID {
        get { return result.CmdID; }
        set { SetCmdID(value); }
      }
      public Builder SetCmdID(int value) {
        PrepareBuilder();
        result.hasCmdID = true;
        result.cmdID_ = value;
        return this;
      }
      public Builder ClearCmdID() {
        PrepareBuilder();
        result.hasCmdID = false;
        result.cmdID_ = 0;
        return this;
      }
      
      public bool HasCheckSum {
        get { return result.hasCheckSum; }
      }
      public int CheckSum {
        get { return result.CheckSum; }
        set { SetCheckSum(value); }
      }
      public Builder SetCheckSum(int value) {
        PrepareBuilder();
        result.hasCheckSum = true;
        result.checkSum_ = value;
        return this;
      }
      public Builder ClearCheckSum() {
        PrepareBuilder();
        result.hasCheckSum = false;
        result.checkSum_ = 0;
        return this;
      }
      
      public bool HasEndFlag {
        get { return result.hasEndFlag; }
      }
      public int EndFlag {
        get { return result.EndFlag; }
        set { SetEndFlag(value); }
      }
      public Builder SetEndFlag(int value) {
        PrepareBuilder();
        result.hasEndFlag = true;
        result.endFlag_ = value;
        return this;
      }
      public Builder ClearEndFlag() {
        PrepareBuilder();
        result.hasEndFlag = false;
        result.endFlag_ = 0;
        return this;
      }
      
      public bool HasDecodeCheckSum {
        get { return result.hasDecodeCheckSum; }
      }
      public int DecodeCheckSum {
        get { return result.DecodeCheckSum; }
        set { SetDecodeCheckSum(value); }
      }
      public Builder SetDecodeCheckSum(int value) {
        PrepareBuilder();
        result.hasDecodeCheckSum = true;
        result.decodeCheckSum_ = value;
        return this;
      }
      public Builder ClearDecodeCheckSum() {
        PrepareBuilder();
        result.hasDecodeCheckSum = false;
        result.decodeCheckSum_ = 0;
        return this;
      }
      
      public bool HasStrIP {
        get { return result.hasStrIP; }
      }
      public string StrIP {
        get { return result.StrIP; }
        set { SetStrIP(value); }
      }
      /// <summary>
      /// Rejects null before copying, so a failed call leaves the builder unchanged. ClearStrIP
      /// below resets the value to an empty string.
      /// </summary>
      public Builder SetStrIP(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStrIP = true;
        result.strIP_ = value;
        return this;
      }
      public Builder ClearStrIP() {
        PrepareBuilder();
        result.hasStrIP = false;
        result.strIP_ = "";
        return this;
      }
      
      public bool HasNPort {
        get { return result.hasNPort; }
      }
      public int NPort {
        get { return result.NPort; }
        set { SetNPort(value); }
      }
      public Builder SetNPort(int value) {
        PrepareBuilder();
        result.hasNPort = true;
        result.nPort_ = value;
        return this;
      }
      public Builder ClearNPort() {
        PrepareBuilder();
        result.hasNPort = false;
        result.nPort_ = 0;
        return this;
      }
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Sets one of the three fields the response requires. Until it is set, IsInitialized stays
      /// false even if DevType and DevID are present.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasCmdEx {
        get { return result.hasCmdEx; }
      }
      public int CmdEx {
        get { return result.CmdEx; }
        set { SetCmdEx(value); }
      }
      public Builder SetCmdEx(int value) {
        PrepareBuilder();
        result.hasCmdEx = true;
        result.cmdEx_ = value;
        return this;
      }
      public Builder ClearCmdEx() {
        PrepareBuilder();
        result.hasCmdEx = false;
        result.cmdEx_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reads the holder's Descriptor so that class initializes before this type is used. The
    /// comparison result is discarded.
    /// </summary>
    static ProtocDeleteSelectVirtualDevIDResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocDeleteSelectVirtualDevID.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
