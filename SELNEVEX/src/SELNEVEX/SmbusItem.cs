/*
 * Holds a record of twenty-five optional scalar, text and byte fields plus one repeated list of
 * BitItem messages, and reads and writes it in the Protocol Buffers wire format. SmbusItem objects
 * are read-only. All edits go through the nested Builder, which keeps a shared read-only message
 * until the first change and then copies it into a private one in PrepareBuilder. Parsing runs
 * from ParseFrom into Builder.MergeFrom(ICodedInputStream), which dispatches on each wire tag into
 * the private fields of the builder's result; BuildPartial then freezes that result. Writing reads
 * SerializedSize first, so the size is computed and cached, then WriteTo emits only the fields
 * that are present, followed by any unknown fields kept from parsing.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  #region Messages
  /// <summary>
  /// Read-only message in which every scalar field pairs a value with a has-flag. A field
  /// explicitly set to 0 or "" is therefore still reported as present and written, while an unset
  /// field keeps its default and is skipped on output. Instances come only from the private
  /// constructor, used by the Builder and for defaultInstance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SmbusItem : pb::GeneratedMessage<SmbusItem, SmbusItem.Builder> {
    private SmbusItem() { }
    /// <summary>
    /// Single shared empty message returned by DefaultInstance. MakeReadOnly freezes its BitData
    /// list so no caller can add items to it. Builders start from it, and MergeFrom(SmbusItem)
    /// compares against it by reference to skip merging entirely.
    /// </summary>
    private static readonly SmbusItem defaultInstance = new SmbusItem().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order because MergeFrom looks them up with Array.BinarySearch and
    /// StringComparer.Ordinal. Each name sits at the same index as its wire tag in
    /// _smbusItemFieldTags. WriteTo indexes this array by sorted position, not by field number; for
    /// example field 1, InterfaceID, is field_names[9]. A new field must go in at its sorted
    /// position in both arrays, and every field_names index in WriteTo must shift to match.
    /// </summary>
    private static readonly string[] _smbusItemFieldNames = new string[] { "AdjacentInterval", "BitData", "ChipAddress", "ChipAddressLen", "ChipComment", "ChipName", "ChipType", "CommFrequency", "CtrlJump", "InterfaceID", "Producer", "ReadInterval", "ReadLen", "ReadMode", "ReadNum", "ReadWrite", "RegisterAddress", "RegisterComment", "RegisterLength", "RegisterName", "SendIndex", "SignalType", "WriteData", "WriteInterval", "WriteMode", "WriteNum" };
    /// <summary>
    /// Each wire tag is the field number times 8 plus the wire type: 0 for varints, and 2 for
    /// strings, bytes and nested messages. For example InterfaceID is field 1, so 1*8+0 = 8;
    /// ChipName is field 4, so 4*8+2 = 34; BitData is field 15, so 15*8+2 = 122. These values must
    /// equal the case labels in MergeFrom.
    /// </summary>
    private static readonly uint[] _smbusItemFieldTags = new uint[] { 200, 122, 48, 56, 74, 34, 42, 24, 208, 8, 66, 152, 144, 128, 136, 104, 88, 114, 96, 82, 192, 16, 186, 176, 160, 168 };
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Once CalcSerializedSize stores a
    /// number here, every later read of SerializedSize returns that same number without recounting.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Returns the same object on every call, so reference comparison with it is meaningful.
    /// </summary>
    public static SmbusItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Gives library code that holds only an instance a way to reach the shared empty message.
    /// </summary>
    public override SmbusItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Lets the generic base class hand back the concrete SmbusItem type.
    /// </summary>
    protected override SmbusItem ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor is kept in GarravexBase. The static constructor below ensures GarravexBase is
    /// initialized before this property can return it.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.GarravexBase.internal__static_SELNEVEX_SmbusItem__Descriptor; }
    }
    
    /// <summary>
    /// The library's reflection-based operations, such as merging from an IMessage that is not an
    /// SmbusItem, reach each field's accessors through this table.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SmbusItem, SmbusItem.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.GarravexBase.internal__static_SELNEVEX_SmbusItem__FieldAccessorTable; }
    }
    
    /// <summary>
    /// This is wire field number 1. hasInterfaceID records whether a value was set or parsed, since
    /// interfaceID_ alone cannot tell an unset field from an explicit 0. The same number, flag and
    /// value triple repeats for every non-list field below.
    /// </summary>
    public const int InterfaceIDFieldNumber = 1;
    private bool hasInterfaceID;
    private uint interfaceID_;
    public bool HasInterfaceID {
      get { return hasInterfaceID; }
    }
    [global::System.CLSCompliant(false)]
    public uint InterfaceID {
      get { return interfaceID_; }
    }
    
    public const int SignalTypeFieldNumber = 2;
    private bool hasSignalType;
    private uint signalType_;
    public bool HasSignalType {
      get { return hasSignalType; }
    }
    [global::System.CLSCompliant(false)]
    public uint SignalType {
      get { return signalType_; }
    }
    
    public const int CommFrequencyFieldNumber = 3;
    private bool hasCommFrequency;
    private uint commFrequency_;
    public bool HasCommFrequency {
      get { return hasCommFrequency; }
    }
    [global::System.CLSCompliant(false)]
    public uint CommFrequency {
      get { return commFrequency_; }
    }
    
    public const int ChipNameFieldNumber = 4;
    private bool hasChipName;
    /// <summary>
    /// String fields start as "" rather than null, so a getter on an unset field returns "", not
    /// null. The Builder setters reject null to keep that rule.
    /// </summary>
    private string chipName_ = "";
    public bool HasChipName {
      get { return hasChipName; }
    }
    public string ChipName {
      get { return chipName_; }
    }
    
    public const int ChipTypeFieldNumber = 5;
    private bool hasChipType;
    private string chipType_ = "";
    public bool HasChipType {
      get { return hasChipType; }
    }
    public string ChipType {
      get { return chipType_; }
    }
    
    public const int ChipAddressFieldNumber = 6;
    private bool hasChipAddress;
    private uint chipAddress_;
    public bool HasChipAddress {
      get { return hasChipAddress; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChipAddress {
      get { return chipAddress_; }
    }
    
    public const int ChipAddressLenFieldNumber = 7;
    private bool hasChipAddressLen;
    private uint chipAddressLen_;
    public bool HasChipAddressLen {
      get { return hasChipAddressLen; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChipAddressLen {
      get { return chipAddressLen_; }
    }
    
    public const int ProducerFieldNumber = 8;
    private bool hasProducer;
    private string producer_ = "";
    public bool HasProducer {
      get { return hasProducer; }
    }
    public string Producer {
      get { return producer_; }
    }
    
    public const int ChipCommentFieldNumber = 9;
    private bool hasChipComment;
    private string chipComment_ = "";
    public bool HasChipComment {
      get { return hasChipComment; }
    }
    public string ChipComment {
      get { return chipComment_; }
    }
    
    public const int RegisterNameFieldNumber = 10;
    private bool hasRegisterName;
    private string registerName_ = "";
    public bool HasRegisterName {
      get { return hasRegisterName; }
    }
    public string RegisterName {
      get { return registerName_; }
    }
    
    public const int RegisterAddressFieldNumber = 11;
    private bool hasRegisterAddress;
    private uint registerAddress_;
    public bool HasRegisterAddress {
      get { return hasRegisterAddress; }
    }
    [global::System.CLSCompliant(false)]
    public uint RegisterAddress {
      get { return registerAddress_; }
    }
    
    public const int RegisterLengthFieldNumber = 12;
    private bool hasRegisterLength;
    private uint registerLength_;
    public bool HasRegisterLength {
      get { return hasRegisterLength; }
    }
    [global::System.CLSCompliant(false)]
    public uint RegisterLength {
      get { return registerLength_; }
    }
    
    public const int ReadWriteFieldNumber = 13;
    private bool hasReadWrite;
    private uint readWrite_;
    public bool HasReadWrite {
      get { return hasReadWrite; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReadWrite {
      get { return readWrite_; }
    }
    
    public const int RegisterCommentFieldNumber = 14;
    private bool hasRegisterComment;
    private string registerComment_ = "";
    public bool HasRegisterComment {
      get { return hasRegisterComment; }
    }
    public string RegisterComment {
      get { return registerComment_; }
    }
    
    public const int BitDataFieldNumber = 15;
    /// <summary>
    /// A repeated field has no has-flag; an empty list means absent. The list is frozen by
    /// MakeReadOnly when the message is finished. Only the Builder's private copy ever adds to it.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.BitItem> bitData_ = new pbc::PopsicleList<global::SELNEVEX.BitItem>();
    public scg::IList<global::SELNEVEX.BitItem> BitDataList {
      get { return bitData_; }
    }
    public int BitDataCount {
      get { return bitData_.Count; }
    }
    /// <summary>
    /// Reads straight from the list, so an index below 0, or at or past BitDataCount, throws from
    /// the list indexer.
    /// </summary>
    public global::SELNEVEX.BitItem GetBitData(int index) {
      return bitData_[index];
    }
    
    public const int ReadModeFieldNumber = 16;
    private bool hasReadMode;
    private uint readMode_;
    public bool HasReadMode {
      get { return hasReadMode; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReadMode {
      get { return readMode_; }
    }
    
    public const int ReadNumFieldNumber = 17;
    private bool hasReadNum;
    private uint readNum_;
    public bool HasReadNum {
      get { return hasReadNum; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReadNum {
      get { return readNum_; }
    }
    
    public const int ReadLenFieldNumber = 18;
    private bool hasReadLen;
    private uint readLen_;
    public bool HasReadLen {
      get { return hasReadLen; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReadLen {
      get { return readLen_; }
    }
    
    public const int ReadIntervalFieldNumber = 19;
    private bool hasReadInterval;
    private uint readInterval_;
    public bool HasReadInterval {
      get { return hasReadInterval; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReadInterval {
      get { return readInterval_; }
    }
    
    public const int WriteModeFieldNumber = 20;
    private bool hasWriteMode;
    private uint writeMode_;
    public bool HasWriteMode {
      get { return hasWriteMode; }
    }
    [global::System.CLSCompliant(false)]
    public uint WriteMode {
      get { return writeMode_; }
    }
    
    public const int WriteNumFieldNumber = 21;
    private bool hasWriteNum;
    private uint writeNum_;
    public bool HasWriteNum {
      get { return hasWriteNum; }
    }
    [global::System.CLSCompliant(false)]
    public uint WriteNum {
      get { return writeNum_; }
    }
    
    public const int WriteIntervalFieldNumber = 22;
    private bool hasWriteInterval;
    private uint writeInterval_;
    public bool HasWriteInterval {
      get { return hasWriteInterval; }
    }
    [global::System.CLSCompliant(false)]
    public uint WriteInterval {
      get { return writeInterval_; }
    }
    
    public const int WriteDataFieldNumber = 23;
    private bool hasWriteData;
    /// <summary>
    /// Defaults to ByteString.Empty rather than null. It is written only when hasWriteData is set.
    /// An explicitly set empty byte string still costs three bytes on the wire: two for tag 186 and
    /// one for the length 0.
    /// </summary>
    private pb::ByteString writeData_ = pb::ByteString.Empty;
    public bool HasWriteData {
      get { return hasWriteData; }
    }
    public pb::ByteString WriteData {
      get { return writeData_; }
    }
    
    public const int SendIndexFieldNumber = 24;
    private bool hasSendIndex;
    private uint sendIndex_;
    public bool HasSendIndex {
      get { return hasSendIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint SendIndex {
      get { return sendIndex_; }
    }
    
    public const int AdjacentIntervalFieldNumber = 25;
    private bool hasAdjacentInterval;
    private uint adjacentInterval_;
    public bool HasAdjacentInterval {
      get { return hasAdjacentInterval; }
    }
    [global::System.CLSCompliant(false)]
    public uint AdjacentInterval {
      get { return adjacentInterval_; }
    }
    
    public const int CtrlJumpFieldNumber = 26;
    private bool hasCtrlJump;
    private uint ctrlJump_;
    public bool HasCtrlJump {
      get { return hasCtrlJump; }
    }
    [global::System.CLSCompliant(false)]
    public uint CtrlJump {
      get { return ctrlJump_; }
    }
    
    /// <summary>
    /// No field is required, so this is constant true. Build and BuildParsed therefore never reject
    /// a message for missing fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits fields in ascending field-number order, each guarded by its has-flag, so unset scalars
    /// add no bytes. The BitData list is written only when it has elements. The name argument taken
    /// from field_names is for output streams that record field names as well as numbers. Unknown
    /// fields collected during parsing are written last, so data under unrecognised field numbers
    /// survives a read-then-write round trip.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the total size before any field is
      // written.
      int size = SerializedSize;
      string[] field_names = _smbusItemFieldNames;
      if (hasInterfaceID) {
        output.WriteUInt32(1, field_names[9], InterfaceID);
      }
      if (hasSignalType) {
        output.WriteUInt32(2, field_names[21], SignalType);
      }
      if (hasCommFrequency) {
        output.WriteUInt32(3, field_names[7], CommFrequency);
      }
      if (hasChipName) {
        output.WriteString(4, field_names[5], ChipName);
      }
      if (hasChipType) {
        output.WriteString(5, field_names[6], ChipType);
      }
      if (hasChipAddress) {
        output.WriteUInt32(6, field_names[2], ChipAddress);
      }
      if (hasChipAddressLen) {
        output.WriteUInt32(7, field_names[3], ChipAddressLen);
      }
      if (hasProducer) {
        output.WriteString(8, field_names[10], Producer);
      }
      if (hasChipComment) {
        output.WriteString(9, field_names[4], ChipComment);
      }
      if (hasRegisterName) {
        output.WriteString(10, field_names[19], RegisterName);
      }
      if (hasRegisterAddress) {
        output.WriteUInt32(11, field_names[16], RegisterAddress);
      }
      if (hasRegisterLength) {
        output.WriteUInt32(12, field_names[18], RegisterLength);
      }
      if (hasReadWrite) {
        output.WriteUInt32(13, field_names[15], ReadWrite);
      }
      if (hasRegisterComment) {
        output.WriteString(14, field_names[17], RegisterComment);
      }
      // A zero-length list writes nothing. This matches CalcSerializedSize, whose loop over
      // BitDataList adds nothing when there are no elements.
      if (bitData_.Count > 0) {
        output.WriteMessageArray(15, field_names[1], bitData_);
      }
      if (hasReadMode) {
        output.WriteUInt32(16, field_names[13], ReadMode);
      }
      if (hasReadNum) {
        output.WriteUInt32(17, field_names[14], ReadNum);
      }
      if (hasReadLen) {
        output.WriteUInt32(18, field_names[12], ReadLen);
      }
      if (hasReadInterval) {
        output.WriteUInt32(19, field_names[11], ReadInterval);
      }
      if (hasWriteMode) {
        output.WriteUInt32(20, field_names[24], WriteMode);
      }
      if (hasWriteNum) {
        output.WriteUInt32(21, field_names[25], WriteNum);
      }
      if (hasWriteInterval) {
        output.WriteUInt32(22, field_names[23], WriteInterval);
      }
      if (hasWriteData) {
        output.WriteBytes(23, field_names[22], WriteData);
      }
      if (hasSendIndex) {
        output.WriteUInt32(24, field_names[20], SendIndex);
      }
      if (hasAdjacentInterval) {
        output.WriteUInt32(25, field_names[0], AdjacentInterval);
      }
      if (hasCtrlJump) {
        output.WriteUInt32(26, field_names[8], CtrlJump);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Returns the cached size when there is one, and otherwise computes it. CalcSerializedSize
    /// repeats the -1 check, so both paths give the same number.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds the encoded length of each present field, which is its tag bytes plus its value bytes.
    /// For example, InterfaceID = 300 costs one byte for tag 8 plus two varint bytes for 300, so 3.
    /// ChipName = "abc" costs tag 34, one length byte and three UTF-8 bytes, so 5. Fields 16 to 26
    /// have tags of 128 or more and need two tag bytes, so ReadMode = 5 costs 3.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasInterfaceID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, InterfaceID);
      }
      if (hasSignalType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, SignalType);
      }
      if (hasCommFrequency) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, CommFrequency);
      }
      if (hasChipName) {
        size += pb::CodedOutputStream.ComputeStringSize(4, ChipName);
      }
      if (hasChipType) {
        size += pb::CodedOutputStream.ComputeStringSize(5, ChipType);
      }
      if (hasChipAddress) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, ChipAddress);
      }
      if (hasChipAddressLen) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, ChipAddressLen);
      }
      if (hasProducer) {
        size += pb::CodedOutputStream.ComputeStringSize(8, Producer);
      }
      if (hasChipComment) {
        size += pb::CodedOutputStream.ComputeStringSize(9, ChipComment);
      }
      if (hasRegisterName) {
        size += pb::CodedOutputStream.ComputeStringSize(10, RegisterName);
      }
      if (hasRegisterAddress) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, RegisterAddress);
      }
      if (hasRegisterLength) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, RegisterLength);
      }
      if (hasReadWrite) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, ReadWrite);
      }
      if (hasRegisterComment) {
        size += pb::CodedOutputStream.ComputeStringSize(14, RegisterComment);
      }
      // Each BitItem adds its tag, a length prefix and its own serialized size.
      foreach (global::SELNEVEX.BitItem element in BitDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(15, element);
      }
      if (hasReadMode) {
        size += pb::CodedOutputStream.ComputeUInt32Size(16, ReadMode);
      }
      if (hasReadNum) {
        size += pb::CodedOutputStream.ComputeUInt32Size(17, ReadNum);
      }
      if (hasReadLen) {
        size += pb::CodedOutputStream.ComputeUInt32Size(18, ReadLen);
      }
      if (hasReadInterval) {
        size += pb::CodedOutputStream.ComputeUInt32Size(19, ReadInterval);
      }
      if (hasWriteMode) {
        size += pb::CodedOutputStream.ComputeUInt32Size(20, WriteMode);
      }
      if (hasWriteNum) {
        size += pb::CodedOutputStream.ComputeUInt32Size(21, WriteNum);
      }
      if (hasWriteInterval) {
        size += pb::CodedOutputStream.ComputeUInt32Size(22, WriteInterval);
      }
      if (hasWriteData) {
        size += pb::CodedOutputStream.ComputeBytesSize(23, WriteData);
      }
      if (hasSendIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(24, SendIndex);
      }
      if (hasAdjacentInterval) {
        size += pb::CodedOutputStream.ComputeUInt32Size(25, AdjacentInterval);
      }
      if (hasCtrlJump) {
        size += pb::CodedOutputStream.ComputeUInt32Size(26, CtrlJump);
      }
      // Unknown fields kept from parsing are counted, so the total matches exactly what WriteTo
      // emits.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload creates a fresh Builder, merges the given bytes, stream or coded
    /// stream into it, and calls BuildParsed to get the finished message. Malformed input surfaces
    /// as an exception from the merge step. The overloads taking extensionRegistry pass it down to
    /// the merge.
    /// </summary>
    public static SmbusItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SmbusItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SmbusItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static SmbusItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static SmbusItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SmbusItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants first read a varint length prefix and then parse only that many
    /// bytes. This lets several messages be read back to back from one stream.
    /// </summary>
    public static SmbusItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static SmbusItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static SmbusItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static SmbusItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the BitData list against further changes. The message has no setters for its scalar
    /// fields, so the list is the only part that needs freezing. Returns this so the call can be
    /// chained from the field initializer and from BuildPartial.
    /// </summary>
    private SmbusItem MakeReadOnly() {
      bitData_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from DefaultInstance. CreateBuilder(prototype) and ToBuilder start
    /// from an existing message and share it until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SmbusItem prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Reading GarravexBase.Descriptor forces that class's static initialization. That
    /// initialization sets the descriptor and accessor-table fields that Descriptor and
    /// InternalFieldAccessors return; the comparison result itself is discarded.
    /// </summary>
    static SmbusItem() {
      object.ReferenceEquals(global::SELNEVEX.GarravexBase.Descriptor, null);
    }
    
    /// <summary>
    /// Mutable companion that edits a private SmbusItem. resultIsReadOnly says whether result is
    /// still a shared instance: DefaultInstance, a prototype, or a message already handed out by
    /// BuildPartial. While it is true, every mutator first calls PrepareBuilder to copy result, so
    /// messages seen elsewhere never change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<SmbusItem, Builder> {
      private bool resultIsReadOnly;
      private SmbusItem result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(SmbusItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// This is the copy-on-write step. On the first change it allocates a new SmbusItem with a
      /// fresh, writable BitData list, clears the flag, and merges the old shared instance into the
      /// copy. The flag must be cleared before MergeFrom because MergeFrom calls PrepareBuilder
      /// itself; with the flag already false, that inner call returns at once instead of recursing.
      /// When the shared instance is DefaultInstance, the merge returns immediately and the copy
      /// stays empty.
      /// </summary>
      private SmbusItem PrepareBuilder() {
        if (resultIsReadOnly) {
          SmbusItem original = result;
          result = new SmbusItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The library reaches the message under construction through this property, so any such
      /// access also triggers the copy.
      /// </summary>
      protected override SmbusItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared DefaultInstance instead of clearing fields one by one. The next
      /// mutation then makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, because neither may change it in place.
      /// A writable result must be copied by merging, otherwise two builders would edit the same
      /// object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.SmbusItem.Descriptor; }
      }
      
      public override SmbusItem DefaultInstanceForType {
        get { return global::SELNEVEX.SmbusItem.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the current result read-only, freezes its list and returns it without copying. Later
      /// edits on this builder go through PrepareBuilder and copy it first, so the returned message
      /// stays unchanged. Calling this twice with no edits in between returns the same instance.
      /// </summary>
      public override SmbusItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages that are not SmbusItem go to the library's generic merge, which uses the field
      /// accessor table.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is SmbusItem) {
          return MergeFrom((SmbusItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A scalar, string or byte field from other overwrites this builder's value only where other
      /// has that field set; fields unset in other leave existing values alone. BitData is
      /// appended, not replaced, so merging a message with 2 items into a builder holding 3 gives
      /// 5. The reference check skips all work, including the copy, when other is the shared empty
      /// instance.
      /// </summary>
      public override Builder MergeFrom(SmbusItem other) {
        if (other == global::SELNEVEX.SmbusItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasInterfaceID) {
          InterfaceID = other.InterfaceID;
        }
        if (other.HasSignalType) {
          SignalType = other.SignalType;
        }
        if (other.HasCommFrequency) {
          CommFrequency = other.CommFrequency;
        }
        if (other.HasChipName) {
          ChipName = other.ChipName;
        }
        if (other.HasChipType) {
          ChipType = other.ChipType;
        }
        if (other.HasChipAddress) {
          ChipAddress = other.ChipAddress;
        }
        if (other.HasChipAddressLen) {
          ChipAddressLen = other.ChipAddressLen;
        }
        if (other.HasProducer) {
          Producer = other.Producer;
        }
        if (other.HasChipComment) {
          ChipComment = other.ChipComment;
        }
        if (other.HasRegisterName) {
          RegisterName = other.RegisterName;
        }
        if (other.HasRegisterAddress) {
          RegisterAddress = other.RegisterAddress;
        }
        if (other.HasRegisterLength) {
          RegisterLength = other.RegisterLength;
        }
        if (other.HasReadWrite) {
          ReadWrite = other.ReadWrite;
        }
        if (other.HasRegisterComment) {
          RegisterComment = other.RegisterComment;
        }
        // Appends directly to result.bitData_. The PrepareBuilder call above makes sure result is
        // the writable copy at this point.
        if (other.bitData_.Count != 0) {
          result.bitData_.Add(other.bitData_);
        }
        if (other.HasReadMode) {
          ReadMode = other.ReadMode;
        }
        if (other.HasReadNum) {
          ReadNum = other.ReadNum;
        }
        if (other.HasReadLen) {
          ReadLen = other.ReadLen;
        }
        if (other.HasReadInterval) {
          ReadInterval = other.ReadInterval;
        }
        if (other.HasWriteMode) {
          WriteMode = other.WriteMode;
        }
        if (other.HasWriteNum) {
          WriteNum = other.WriteNum;
        }
        if (other.HasWriteInterval) {
          WriteInterval = other.WriteInterval;
        }
        if (other.HasWriteData) {
          WriteData = other.WriteData;
        }
        if (other.HasSendIndex) {
          SendIndex = other.SendIndex;
        }
        if (other.HasAdjacentInterval) {
          AdjacentInterval = other.AdjacentInterval;
        }
        if (other.HasCtrlJump) {
          CtrlJump = other.CtrlJump;
        }
        // Unknown fields from other are merged into this builder's set, so they are emitted on the
        // next write.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Parses with the empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag reports the end of input or an end-group tag is met.
      /// Each recognised tag stores its value straight into result's private field and sets the
      /// has-flag from the read call's return value. A scalar tag seen twice overwrites, so the
      /// last value wins, while BitData appends. Unknown tags are kept in an unknown field set
      /// rather than dropped. This includes a known field number with an unexpected wire type, for
      /// example InterfaceID sent as tag 10 instead of 8.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created lazily and seeded from the existing UnknownFields. Earlier unknown fields
        // therefore survive, and input with no unknown data allocates nothing.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 together with a field name comes from inputs that identify fields by name. The
          // name is mapped to its wire tag through the parallel arrays; for example "ChipName" is
          // found at index 5 and becomes tag 34.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_smbusItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _smbusItemFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unrecognised name is kept as an unknown field, and the loop continues without
              // reaching the switch.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name is not a legal tag, so parsing stops with an exception. Fields
              // already read stay stored in result.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside an
              // outer message. The unknown fields gathered so far are saved before returning.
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
              result.hasInterfaceID = input.ReadUInt32(ref result.interfaceID_);
              break;
            }
            case 16: {
              result.hasSignalType = input.ReadUInt32(ref result.signalType_);
              break;
            }
            case 24: {
              result.hasCommFrequency = input.ReadUInt32(ref result.commFrequency_);
              break;
            }
            case 34: {
              result.hasChipName = input.ReadString(ref result.chipName_);
              break;
            }
            case 42: {
              result.hasChipType = input.ReadString(ref result.chipType_);
              break;
            }
            case 48: {
              result.hasChipAddress = input.ReadUInt32(ref result.chipAddress_);
              break;
            }
            case 56: {
              result.hasChipAddressLen = input.ReadUInt32(ref result.chipAddressLen_);
              break;
            }
            case 66: {
              result.hasProducer = input.ReadString(ref result.producer_);
              break;
            }
            case 74: {
              result.hasChipComment = input.ReadString(ref result.chipComment_);
              break;
            }
            case 82: {
              result.hasRegisterName = input.ReadString(ref result.registerName_);
              break;
            }
            case 88: {
              result.hasRegisterAddress = input.ReadUInt32(ref result.registerAddress_);
              break;
            }
            case 96: {
              result.hasRegisterLength = input.ReadUInt32(ref result.registerLength_);
              break;
            }
            case 104: {
              result.hasReadWrite = input.ReadUInt32(ref result.readWrite_);
              break;
            }
            case 114: {
              result.hasRegisterComment = input.ReadString(ref result.registerComment_);
              break;
            }
            case 122: {
              // Parses BitItem messages, using BitItem.DefaultInstance as the starting point, and
              // appends them to result's list after any entries already there.
              input.ReadMessageArray<global::SELNEVEX.BitItem>(tag, field_name, result.bitData_, global::SELNEVEX.BitItem.DefaultInstance, extensionRegistry);
              break;
            }
            case 128: {
              result.hasReadMode = input.ReadUInt32(ref result.readMode_);
              break;
            }
            case 136: {
              result.hasReadNum = input.ReadUInt32(ref result.readNum_);
              break;
            }
            case 144: {
              result.hasReadLen = input.ReadUInt32(ref result.readLen_);
              break;
            }
            case 152: {
              result.hasReadInterval = input.ReadUInt32(ref result.readInterval_);
              break;
            }
            case 160: {
              result.hasWriteMode = input.ReadUInt32(ref result.writeMode_);
              break;
            }
            case 168: {
              result.hasWriteNum = input.ReadUInt32(ref result.writeNum_);
              break;
            }
            case 176: {
              result.hasWriteInterval = input.ReadUInt32(ref result.writeInterval_);
              break;
            }
            case 186: {
              result.hasWriteData = input.ReadBytes(ref result.writeData_);
              break;
            }
            case 192: {
              result.hasSendIndex = input.ReadUInt32(ref result.sendIndex_);
              break;
            }
            case 200: {
              result.hasAdjacentInterval = input.ReadUInt32(ref result.adjacentInterval_);
              break;
            }
            case 208: {
              result.hasCtrlJump = input.ReadUInt32(ref result.ctrlJump_);
              break;
            }
          }
        }
        
        // Stores the collected unknown fields once, after the whole input has been read.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      /// <summary>
      /// The Builder's getters read result directly without calling PrepareBuilder, so inspecting a
      /// field never forces a copy.
      /// </summary>
      public bool HasInterfaceID {
        get { return result.hasInterfaceID; }
      }
      [global::System.CLSCompliant(false)]
      public uint InterfaceID {
        get { return result.InterfaceID; }
        set { SetInterfaceID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetInterfaceID(uint value) {
        PrepareBuilder();
        result.hasInterfaceID = true;
        result.interfaceID_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value to the default. The field is then skipped on
      /// output and reads back as 0, exactly like a field that was never set.
      /// </summary>
      public Builder ClearInterfaceID() {
        PrepareBuilder();
        result.hasInterfaceID = false;
        result.interfaceID_ = 0;
        return this;
      }
      
      public bool HasSignalType {
        get { return result.hasSignalType; }
      }
      [global::System.CLSCompliant(false)]
      public uint SignalType {
        get { return result.SignalType; }
        set { SetSignalType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSignalType(uint value) {
        PrepareBuilder();
        result.hasSignalType = true;
        result.signalType_ = value;
        return this;
      }
      public Builder ClearSignalType() {
        PrepareBuilder();
        result.hasSignalType = false;
        result.signalType_ = 0;
        return this;
      }
      
      public bool HasCommFrequency {
        get { return result.hasCommFrequency; }
      }
      [global::System.CLSCompliant(false)]
      public uint CommFrequency {
        get { return result.CommFrequency; }
        set { SetCommFrequency(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCommFrequency(uint value) {
        PrepareBuilder();
        result.hasCommFrequency = true;
        result.commFrequency_ = value;
        return this;
      }
      public Builder ClearCommFrequency() {
        PrepareBuilder();
        result.hasCommFrequency = false;
        result.commFrequency_ = 0;
        return this;
      }
      
      public bool HasChipName {
        get { return result.hasChipName; }
      }
      public string ChipName {
        get { return result.ChipName; }
        set { SetChipName(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves both the builder and
      /// any shared message unchanged. An empty string is accepted and, because the flag is set, is
      /// still written.
      /// </summary>
      public Builder SetChipName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChipName = true;
        result.chipName_ = value;
        return this;
      }
      public Builder ClearChipName() {
        PrepareBuilder();
        result.hasChipName = false;
        result.chipName_ = "";
        return this;
      }
      
      public bool HasChipType {
        get { return result.hasChipType; }
      }
      public string ChipType {
        get { return result.ChipType; }
        set { SetChipType(value); }
      }
      public Builder SetChipType(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChipType = true;
        result.chipType_ = value;
        return this;
      }
      public Builder ClearChipType() {
        PrepareBuilder();
        result.hasChipType = false;
        result.chipType_ = "";
        return this;
      }
      
      public bool HasChipAddress {
        get { return result.hasChipAddress; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChipAddress {
        get { return result.ChipAddress; }
        set { SetChipAddress(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChipAddress(uint value) {
        PrepareBuilder();
        result.hasChipAddress = true;
        result.chipAddress_ = value;
        return this;
      }
      public Builder ClearChipAddress() {
        PrepareBuilder();
        result.hasChipAddress = false;
        result.chipAddress_ = 0;
        return this;
      }
      
      public bool HasChipAddressLen {
        get { return result.hasChipAddressLen; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChipAddressLen {
        get { return result.ChipAddressLen; }
        set { SetChipAddressLen(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChipAddressLen(uint value) {
        PrepareBuilder();
        result.hasChipAddressLen = true;
        result.chipAddressLen_ = value;
        return this;
      }
      public Builder ClearChipAddressLen() {
        PrepareBuilder();
        result.hasChipAddressLen = false;
        result.chipAddressLen_ = 0;
        return this;
      }
      
      public bool HasProducer {
        get { return result.hasProducer; }
      }
      public string Producer {
        get { return result.Producer; }
        set { SetProducer(value); }
      }
      public Builder SetProducer(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasProducer = true;
        result.producer_ = value;
        return this;
      }
      public Builder ClearProducer() {
        PrepareBuilder();
        result.hasProducer = false;
        result.producer_ = "";
        return this;
      }
      
      public bool HasChipComment {
        get { return result.hasChipComment; }
      }
      public string ChipComment {
        get { return result.ChipComment; }
        set { SetChipComment(value); }
      }
      public Builder SetChipComment(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChipComment = true;
        result.chipComment_ = value;
        return this;
      }
      public Builder ClearChipComment() {
        PrepareBuilder();
        result.hasChipComment = false;
        result.chipComment_ = "";
        return this;
      }
      
      public bool HasRegisterName {
        get { return result.hasRegisterName; }
      }
      public string RegisterName {
        get { return result.RegisterName; }
        set { SetRegisterName(value); }
      }
      public Builder SetRegisterName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRegisterName = true;
        result.registerName_ = value;
        return this;
      }
      public Builder ClearRegisterName() {
        PrepareBuilder();
        result.hasRegisterName = false;
        result.registerName_ = "";
        return this;
      }
      
      public bool HasRegisterAddress {
        get { return result.hasRegisterAddress; }
      }
      [global::System.CLSCompliant(false)]
      public uint RegisterAddress {
        get { return result.RegisterAddress; }
        set { SetRegisterAddress(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRegisterAddress(uint value) {
        PrepareBuilder();
        result.hasRegisterAddress = true;
        result.registerAddress_ = value;
        return this;
      }
      public Builder ClearRegisterAddress() {
        PrepareBuilder();
        result.hasRegisterAddress = false;
        result.registerAddress_ = 0;
        return this;
      }
      
      public bool HasRegisterLength {
        get { return result.hasRegisterLength; }
      }
      [global::System.CLSCompliant(false)]
      public uint RegisterLength {
        get { return result.RegisterLength; }
        set { SetRegisterLength(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRegisterLength(uint value) {
        PrepareBuilder();
        result.hasRegisterLength = true;
        result.registerLength_ = value;
        return this;
      }
      public Builder ClearRegisterLength() {
        PrepareBuilder();
        result.hasRegisterLength = false;
        result.registerLength_ = 0;
        return this;
      }
      
      public bool HasReadWrite {
        get { return result.hasReadWrite; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReadWrite {
        get { return result.ReadWrite; }
        set { SetReadWrite(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReadWrite(uint value) {
        PrepareBuilder();
        result.hasReadWrite = true;
        result.readWrite_ = value;
        return this;
      }
      public Builder ClearReadWrite() {
        PrepareBuilder();
        result.hasReadWrite = false;
        result.readWrite_ = 0;
        return this;
      }
      
      public bool HasRegisterComment {
        get { return result.hasRegisterComment; }
      }
      public string RegisterComment {
        get { return result.RegisterComment; }
        set { SetRegisterComment(value); }
      }
      public Builder SetRegisterComment(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRegisterComment = true;
        result.registerComment_ = value;
        return this;
      }
      public Builder ClearRegisterComment() {
        PrepareBuilder();
        result.hasRegisterComment = false;
        result.registerComment_ = "";
        return this;
      }
      
      /// <summary>
      /// Unlike the other getters, this one calls PrepareBuilder, because the caller may edit the
      /// returned list. Merely reading it therefore copies a shared message.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.BitItem> BitDataList {
        get { return PrepareBuilder().bitData_; }
      }
      /// <summary>
      /// Reads from result without preparing it, so counting items does not force a copy.
      /// </summary>
      public int BitDataCount {
        get { return result.BitDataCount; }
      }
      public global::SELNEVEX.BitItem GetBitData(int index) {
        return result.GetBitData(index);
      }
      /// <summary>
      /// Replaces the entry at index in place. An index outside 0 to BitDataCount-1 throws from the
      /// list indexer, but only after the copy has already been made.
      /// </summary>
      public Builder SetBitData(int index, global::SELNEVEX.BitItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.bitData_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the item from builderForValue at call time and stores the built message in the
      /// list.
      /// </summary>
      public Builder SetBitData(int index, global::SELNEVEX.BitItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.bitData_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A null item is rejected before any copy is made, so the list never holds null entries
      /// added through this method.
      /// </summary>
      public Builder AddBitData(global::SELNEVEX.BitItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.bitData_.Add(value);
        return this;
      }
      public Builder AddBitData(global::SELNEVEX.BitItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.bitData_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each element of values, in order, to the private list.
      /// </summary>
      public Builder AddRangeBitData(scg::IEnumerable<global::SELNEVEX.BitItem> values) {
        PrepareBuilder();
        result.bitData_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list of the private copy. The shared message it was copied from keeps its
      /// items.
      /// </summary>
      public Builder ClearBitData() {
        PrepareBuilder();
        result.bitData_.Clear();
        return this;
      }
      
      public bool HasReadMode {
        get { return result.hasReadMode; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReadMode {
        get { return result.ReadMode; }
        set { SetReadMode(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReadMode(uint value) {
        PrepareBuilder();
        result.hasReadMode = true;
        result.readMode_ = value;
        return this;
      }
      public Builder ClearReadMode() {
        PrepareBuilder();
        result.hasReadMode = false;
        result.readMode_ = 0;
        return this;
      }
      
      public bool HasReadNum {
        get { return result.hasReadNum; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReadNum {
        get { return result.ReadNum; }
        set { SetReadNum(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReadNum(uint value) {
        PrepareBuilder();
        result.hasReadNum = true;
        result.readNum_ = value;
        return this;
      }
      public Builder ClearReadNum() {
        PrepareBuilder();
        result.hasReadNum = false;
        result.readNum_ = 0;
        return this;
      }
      
      public bool HasReadLen {
        get { return result.hasReadLen; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReadLen {
        get { return result.ReadLen; }
        set { SetReadLen(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReadLen(uint value) {
        PrepareBuilder();
        result.hasReadLen = true;
        result.readLen_ = value;
        return this;
      }
      public Builder ClearReadLen() {
        PrepareBuilder();
        result.hasReadLen = false;
        result.readLen_ = 0;
        return this;
      }
      
      public bool HasReadInterval {
        get { return result.hasReadInterval; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReadInterval {
        get { return result.ReadInterval; }
        set { SetReadInterval(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReadInterval(uint value) {
        PrepareBuilder();
        result.hasReadInterval = true;
        result.readInterval_ = value;
        return this;
      }
      public Builder ClearReadInterval() {
        PrepareBuilder();
        result.hasReadInterval = false;
        result.readInterval_ = 0;
        return this;
      }
      
      public bool HasWriteMode {
        get { return result.hasWriteMode; }
      }
      [global::System.CLSCompliant(false)]
      public uint WriteMode {
        get { return result.WriteMode; }
        set { SetWriteMode(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetWriteMode(uint value) {
        PrepareBuilder();
        result.hasWriteMode = true;
        result.writeMode_ = value;
        return this;
      }
      public Builder ClearWriteMode() {
        PrepareBuilder();
        result.hasWriteMode = false;
        result.writeMode_ = 0;
        return this;
      }
      
      public bool HasWriteNum {
        get { return result.hasWriteNum; }
      }
      [global::System.CLSCompliant(false)]
      public uint WriteNum {
        get { return result.WriteNum; }
        set { SetWriteNum(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetWriteNum(uint value) {
        PrepareBuilder();
        result.hasWriteNum = true;
        result.writeNum_ = value;
        return this;
      }
      public Builder ClearWriteNum() {
        PrepareBuilder();
        result.hasWriteNum = false;
        result.writeNum_ = 0;
        return this;
      }
      
      public bool HasWriteInterval {
        get { return result.hasWriteInterval; }
      }
      [global::System.CLSCompliant(false)]
      public uint WriteInterval {
        get { return result.WriteInterval; }
        set { SetWriteInterval(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetWriteInterval(uint value) {
        PrepareBuilder();
        result.hasWriteInterval = true;
        result.writeInterval_ = value;
        return this;
      }
      public Builder ClearWriteInterval() {
        PrepareBuilder();
        result.hasWriteInterval = false;
        result.writeInterval_ = 0;
        return this;
      }
      
      public bool HasWriteData {
        get { return result.hasWriteData; }
      }
      public pb::ByteString WriteData {
        get { return result.WriteData; }
        set { SetWriteData(value); }
      }
      /// <summary>
      /// Follows the same rules as the string setters: null throws before any copy, while
      /// ByteString.Empty is accepted and marks the field present.
      /// </summary>
      public Builder SetWriteData(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWriteData = true;
        result.writeData_ = value;
        return this;
      }
      /// <summary>
      /// Resets to ByteString.Empty, not null, matching the field's initial value so the getter
      /// never returns null.
      /// </summary>
      public Builder ClearWriteData() {
        PrepareBuilder();
        result.hasWriteData = false;
        result.writeData_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasSendIndex {
        get { return result.hasSendIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint SendIndex {
        get { return result.SendIndex; }
        set { SetSendIndex(value); }
      }
      /// <summary>
      /// SendIndex is field 24, so its tag is 24*8 = 192 and a value of 200 costs two tag bytes
      /// plus two varint bytes, 4 in all.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetSendIndex(uint value) {
        PrepareBuilder();
        result.hasSendIndex = true;
        result.sendIndex_ = value;
        return this;
      }
      public Builder ClearSendIndex() {
        PrepareBuilder();
        result.hasSendIndex = false;
        result.sendIndex_ = 0;
        return this;
      }
      
      public bool HasAdjacentInterval {
        get { return result.hasAdjacentInterval; }
      }
      [global::System.CLSCompliant(false)]
      public uint AdjacentInterval {
        get { return result.AdjacentInterval; }
        set { SetAdjacentInterval(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAdjacentInterval(uint value) {
        PrepareBuilder();
        result.hasAdjacentInterval = true;
        result.adjacentInterval_ = value;
        return this;
      }
      public Builder ClearAdjacentInterval() {
        PrepareBuilder();
        result.hasAdjacentInterval = false;
        result.adjacentInterval_ = 0;
        return this;
      }
      
      public bool HasCtrlJump {
        get { return result.hasCtrlJump; }
      }
      [global::System.CLSCompliant(false)]
      public uint CtrlJump {
        get { return result.CtrlJump; }
        set { SetCtrlJump(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCtrlJump(uint value) {
        // Field 26 has the highest number in this message. Its tag, 208 (26*8), needs two varint
        // bytes, so a CtrlJump of 1 costs 3 bytes in CalcSerializedSize.
        PrepareBuilder();
        result.hasCtrlJump = true;
        result.ctrlJump_ = value;
        return this;
      }
      /// <summary>
      /// After this call HasCtrlJump is false and WriteTo emits nothing for field 26, though any
      /// copy made by PrepareBuilder remains in place.
      /// </summary>
      public Builder ClearCtrlJump() {
        PrepareBuilder();
        result.hasCtrlJump = false;
        result.ctrlJump_ = 0;
        return this;
      }
    }
  }
  
  #endregion

}
