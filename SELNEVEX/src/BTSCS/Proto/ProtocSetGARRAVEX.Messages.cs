/*
 * Read-only protocol-buffer messages, each paired with a nested Builder that owns a writable copy
 * until it builds: a request carrying device identity, a Guid, counts, five repeated lists of
 * nested records and a packet index; a reply carrying a result code; and a small three-field item
 * record. Messages come either from Builder setters or from the static ParseFrom overloads, which
 * run bytes through a fresh Builder's MergeFrom and then BuildParsed. Every Builder uses the same
 * copy-on-write scheme: result starts as a shared read-only instance, PrepareBuilder copies it
 * into a fresh message before the first change, and BuildPartial hands that instance out and marks
 * it read-only again. Output goes through CalcSerializedSize, which memoizes the byte count, and
 * WriteTo, which writes only fields whose presence flag is set, in field-number order, followed by
 * any unknown fields kept from parsing.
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
  public sealed partial class JoinItem : pb::GeneratedMessage<JoinItem, JoinItem.Builder> {
    private JoinItem() { }
    /// <summary>
    /// The shared empty instance. New builders start from it, and MergeFrom compares against it by
    /// reference to skip merges that have nothing to copy.
    /// </summary>
    private static readonly JoinItem defaultInstance = new JoinItem().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sort order so the parser can BinarySearch them. Each index
    /// lines up with the tag at the same index in _joinItemFieldTags; for example "JoinChar" at
    /// index 0 maps to 18.
    /// </summary>
    private static readonly string[] _joinItemFieldNames = new string[] { "JoinChar", "JoinType", "SignalGlo" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: JoinType is
    /// 1&lt;&lt;3|0 = 8, JoinChar is 2&lt;&lt;3|2 = 18 (length-delimited) and SignalGlo is
    /// 3&lt;&lt;3|0 = 24. These values are the case labels in MergeFrom.
    /// </summary>
    private static readonly uint[] _joinItemFieldTags = new uint[] { 18, 8, 24 };
    public static JoinItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override JoinItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override JoinItem ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // The descriptor is read from the holder type BTSCS.Proto.ProtocSetGARRAVEX, which is a
      // different type from the BTSCS.ProtocSetGARRAVEX message further down even though the names
      // match.
      get { return global::BTSCS.Proto.ProtocSetGARRAVEX.internal__static_BTSCS_JoinItem__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<JoinItem, JoinItem.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetGARRAVEX.internal__static_BTSCS_JoinItem__FieldAccessorTable; }
    }
    
    public const int JoinTypeFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value because 0 is both the default and a legal value.
    /// Only this flag decides whether the field is written or merged.
    /// </summary>
    private bool hasJoinType;
    private uint joinType_;
    public bool HasJoinType {
      get { return hasJoinType; }
    }
    [global::System.CLSCompliant(false)]
    public uint JoinType {
      get { return joinType_; }
    }
    
    public const int JoinCharFieldNumber = 2;
    private bool hasJoinChar;
    /// <summary>
    /// The field starts as an empty string, so JoinChar is never null even when the field is
    /// absent. Use HasJoinChar to tell the two cases apart.
    /// </summary>
    private string joinChar_ = "";
    public bool HasJoinChar {
      get { return hasJoinChar; }
    }
    public string JoinChar {
      get { return joinChar_; }
    }
    
    public const int SignalGloFieldNumber = 3;
    private bool hasSignalGlo;
    private uint signalGlo_;
    public bool HasSignalGlo {
      get { return hasSignalGlo; }
    }
    [global::System.CLSCompliant(false)]
    public uint SignalGlo {
      get { return signalGlo_; }
    }
    
    /// <summary>
    /// No field of this message is required, so every instance counts as initialized, including
    /// DefaultInstance.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The size is computed and memoized before anything is written. The field_names indexes are
    /// positions in the sorted name table, not field numbers, which is why JoinType, field 1, uses
    /// field_names[1] and JoinChar, field 2, uses field_names[0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _joinItemFieldNames;
      if (hasJoinType) {
        output.WriteUInt32(1, field_names[1], JoinType);
      }
      if (hasJoinChar) {
        output.WriteString(2, field_names[0], JoinChar);
      }
      if (hasSignalGlo) {
        output.WriteUInt32(3, field_names[2], SignalGlo);
      }
      // Fields this class did not recognize while parsing are written back after the known ones,
      // so a parse-then-write round trip keeps them.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Once set, the size is cached for the
    /// instance's life. This holds because builders copy to a new instance instead of writing into
    /// one that BuildPartial has marked read-only.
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
    /// Each present field adds the size of its tag and its value. For example, JoinType = 5 costs 1
    /// tag byte plus 1 varint byte = 2, and a three-character ASCII JoinChar costs 1 tag + 1 length
    /// + 3 bytes = 5, giving 7 before unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasJoinType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, JoinType);
      }
      if (hasJoinChar) {
        size += pb::CodedOutputStream.ComputeStringSize(2, JoinChar);
      }
      if (hasSignalGlo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, SignalGlo);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload creates a new Builder, merges the input into it and returns what
    /// BuildParsed produces from that builder.
    /// </summary>
    public static JoinItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static JoinItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static JoinItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static JoinItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static JoinItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static JoinItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first and consume only that many bytes. This lets
    /// several messages be read one after another from the same stream.
    /// </summary>
    public static JoinItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static JoinItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static JoinItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static JoinItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// JoinItem has no repeated fields to freeze, so making it read-only needs no work. The
    /// builder's resultIsReadOnly flag does all the guarding.
    /// </summary>
    private JoinItem MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the empty default. CreateBuilder(prototype) and ToBuilder start
    /// from an existing message, which is copied only when the builder first changes something.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(JoinItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<JoinItem, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// The builder starts by sharing DefaultInstance marked read-only, so the first setter copies
      /// it instead of altering the shared default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// This wraps an existing message without copying it. Because resultIsReadOnly is true,
      /// PrepareBuilder copies before any change, and the source message stays as it was.
      /// </summary>
      internal Builder(JoinItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When true, result may be shared with a built message or with DefaultInstance and must not
      /// be written. PrepareBuilder clears the flag by moving to a private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private JoinItem result;
      
      /// <summary>
      /// Every mutator calls this first. It swaps in a fresh JoinItem and clears the flag before
      /// MergeFrom, so the PrepareBuilder call inside MergeFrom returns at once instead of copying
      /// again. It then merges the old contents in. When the old contents are DefaultInstance,
      /// MergeFrom returns early and the fresh instance stays empty.
      /// </summary>
      private JoinItem PrepareBuilder() {
        if (resultIsReadOnly) {
          JoinItem original = result;
          result = new JoinItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override JoinItem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resetting points result back at the shared default instead of clearing fields, which needs
      /// no allocation. The next change copies again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one has to be copied into
      /// the clone, otherwise both builders would write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.JoinItem.Descriptor; }
      }
      
      public override JoinItem DefaultInstanceForType {
        get { return global::BTSCS.JoinItem.DefaultInstance; }
      }
      
      /// <summary>
      /// The builder's own instance is returned rather than a copy. Raising resultIsReadOnly makes
      /// the next change on this builder copy first, so the returned message is not altered later.
      /// Calling this twice with no change in between returns the same instance.
      /// </summary>
      public override JoinItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is JoinItem) {
          return MergeFrom((JoinItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The reference check against DefaultInstance skips the copy step when there is nothing to
      /// merge. Only fields set in other overwrite values here. For example, merging {JoinType=2}
      /// into {JoinType=1, SignalGlo=9} gives {JoinType=2, SignalGlo=9}.
      /// </summary>
      public override Builder MergeFrom(JoinItem other) {
        if (other == global::BTSCS.JoinItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasJoinType) {
          // Assigning through the property goes through SetJoinType, which also raises the
          // presence flag on this builder's copy.
          JoinType = other.JoinType;
        }
        if (other.HasJoinChar) {
          JoinChar = other.JoinChar;
        }
        if (other.HasSignalGlo) {
          SignalGlo = other.SignalGlo;
        }
        // Unknown fields from other are combined with those already held instead of replacing
        // them.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Without a registry the empty one is used, so no extensions are recognized and extension
        // data ends up among the unknown fields.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tags are read until the stream ends or an end-group tag appears. Each recognized tag
      /// stores straight into result's field and sets the presence flag from the reader's return
      /// value. When the same field appears twice, the later value wins; a second tag 8 overwrites
      /// the first JoinType.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some readers report a field by name with tag 0. The name is mapped back to its numeric
          // tag so that both forms reach the same switch; for example "SignalGlo" is found at
          // index 2 and gives tag 24.
          if(tag == 0 && field_name != null) {
            // BinarySearch only works because _joinItemFieldNames is sorted with ordinal
            // comparison. A name added out of order would not be found.
            int field_ordinal = global::System.Array.BinarySearch(_joinItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _joinItemFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name that is not in the table is kept as an unknown field instead of failing.
              // The continue then skips the switch for that entry.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid field tag, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of this message when it was nested as a group.
              // Returning here leaves the rest of the stream to the caller, after storing any
              // unknown fields gathered so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder is created only when first needed. It is seeded with the
              // fields this message already holds, so earlier unknown fields are not lost.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // Cases placed after the default label are still matched by value, because the order of
          // cases in a C# switch does not affect which one runs.
          case 8: {
            result.hasJoinType = input.ReadUInt32(ref result.joinType_);
            break;
          }
          case 18: {
            result.hasJoinChar = input.ReadString(ref result.joinChar_);
            break;
          }
          case 24: {
            result.hasSignalGlo = input.ReadUInt32(ref result.signalGlo_);
            break;
          }
          }
        }
      
        // On the normal end-of-stream exit, the unknown fields gathered during the loop are stored
        // once, here.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasJoinType {
        get { return result.hasJoinType; }
      }
      [global::System.CLSCompliant(false)]
      public uint JoinType {
        get { return result.JoinType; }
        set { SetJoinType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetJoinType(uint value) {
        // Copying first means the flag and value below are written into this builder's private
        // instance, never into a built or shared message.
        PrepareBuilder();
        result.hasJoinType = true;
        result.joinType_ = value;
        return this;
      }
      /// <summary>
      /// Both the value and the presence flag are reset, so the field is dropped from output
      /// instead of being written as 0.
      /// </summary>
      public Builder ClearJoinType() {
        PrepareBuilder();
        result.hasJoinType = false;
        result.joinType_ = 0;
        return this;
      }
      
      public bool HasJoinChar {
        get { return result.hasJoinChar; }
      }
      public string JoinChar {
        get { return result.JoinChar; }
        set { SetJoinChar(value); }
      }
      public Builder SetJoinChar(string value) {
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder exactly
        // as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasJoinChar = true;
        result.joinChar_ = value;
        return this;
      }
      public Builder ClearJoinChar() {
        PrepareBuilder();
        result.hasJoinChar = false;
        // The empty-string reset keeps JoinChar non-null, while the cleared flag keeps the field
        // out of the output.
        result.joinChar_ = "";
        return this;
      }
      
      public bool HasSignalGlo {
        get { return result.hasSignalGlo; }
      }
      [global::System.CLSCompliant(false)]
      public uint SignalGlo {
        get { return result.SignalGlo; }
        set { SetSignalGlo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSignalGlo(uint value) {
        // Like every setter here, it returns the builder so calls can be chained.
        PrepareBuilder();
        result.hasSignalGlo = true;
        result.signalGlo_ = value;
        return this;
      }
      public Builder ClearSignalGlo() {
        PrepareBuilder();
        result.hasSignalGlo = false;
        result.signalGlo_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the holder's Descriptor forces that holder's static setup to run before JoinItem is
    /// used. The comparison result is discarded; only the access matters.
    /// </summary>
    static JoinItem() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetGARRAVEX.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocSetGARRAVEX : pb::GeneratedMessage<ProtocSetGARRAVEX, ProtocSetGARRAVEX.Builder>, global::BTSCS.ProtoInterface {
    private ProtocSetGARRAVEX() { }
    /// <summary>
    /// The default instance is made read-only at creation, which also freezes its five repeated
    /// lists so nothing can be added to the shared default.
    /// </summary>
    private static readonly ProtocSetGARRAVEX defaultInstance = new ProtocSetGARRAVEX().MakeReadOnly();
    /// <summary>
    /// Sorted names with their tags at matching indexes. For example, "PackIndex" at index 9 maps
    /// to 128 (16&lt;&lt;3, varint), and "StartChlInfo" at index 14 maps to 34 (4&lt;&lt;3|2, a
    /// length-delimited nested message).
    /// </summary>
    private static readonly string[] _protocSetGARRAVEXFieldNames = new string[] { "CanGarravexCount", "CanID", "CustomVarGroup", "DevID", "DevType", "EndFlag", "GARRAVEX485Data", "GARRAVEXData", "Guid", "PackIndex", "Rs485GarravexCount", "SignalCount", "SmbusData", "SmbusPath", "StartChlInfo", "UnitID" };
    /// <summary>
    /// The repeated message fields use wire type 2, so their tags are 34, 98, 106, 114 and 122. The
    /// scalar fields use wire type 0, except Guid (42) and SmbusPath (90), which are
    /// length-delimited.
    /// </summary>
    private static readonly uint[] _protocSetGARRAVEXFieldTags = new uint[] { 72, 56, 122, 16, 8, 48, 106, 98, 42, 128, 80, 64, 114, 90, 34, 24 };
    public static ProtocSetGARRAVEX DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSetGARRAVEX DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetGARRAVEX ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSetGARRAVEX.internal__static_BTSCS_ProtocSetDbc__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetGARRAVEX, ProtocSetGARRAVEX.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetGARRAVEX.internal__static_BTSCS_ProtocSetDbc__FieldAccessorTable; }
    }
    
    public const int DevTypeFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so a DevType of 0 that was explicitly set still
    /// counts as present for IsInitialized and is written.
    /// </summary>
    private bool hasDevType;
    private int devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    public int DevType {
      get { return devType_; }
    }
    
    public const int DevIDFieldNumber = 2;
    private bool hasDevID;
    private int devID_;
    public bool HasDevID {
      get { return hasDevID; }
    }
    public int DevID {
      get { return devID_; }
    }
    
    public const int UnitIDFieldNumber = 3;
    private bool hasUnitID;
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int StartChlInfoFieldNumber = 4;
    /// <summary>
    /// A PopsicleList stays writable while a builder owns this instance and becomes read-only after
    /// MakeReadOnly. The list is created empty with the instance, so it is never null.
    /// </summary>
    private pbc::PopsicleList<global::StartChlInfo> startChlInfo_ = new pbc::PopsicleList<global::StartChlInfo>();
    /// <summary>
    /// The live list is exposed as an IList. On a built message it is frozen, so elements have to
    /// be added through the Builder.
    /// </summary>
    public scg::IList<global::StartChlInfo> StartChlInfoList {
      get { return startChlInfo_; }
    }
    public int StartChlInfoCount {
      get { return startChlInfo_.Count; }
    }
    public global::StartChlInfo GetStartChlInfo(int index) {
      return startChlInfo_[index];
    }
    
    public const int GuidFieldNumber = 5;
    private bool hasGuid;
    /// <summary>
    /// The field starts as ByteString.Empty, so Guid is never null. HasGuid is what tells whether a
    /// value was actually set.
    /// </summary>
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int EndFlagFieldNumber = 6;
    private bool hasEndFlag;
    private int endFlag_;
    public bool HasEndFlag {
      get { return hasEndFlag; }
    }
    public int EndFlag {
      get { return endFlag_; }
    }
    
    public const int CanIDFieldNumber = 7;
    private bool hasCanID;
    private uint canID_;
    public bool HasCanID {
      get { return hasCanID; }
    }
    [global::System.CLSCompliant(false)]
    public uint CanID {
      get { return canID_; }
    }
    
    public const int SignalCountFieldNumber = 8;
    private bool hasSignalCount;
    private uint signalCount_;
    public bool HasSignalCount {
      get { return hasSignalCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint SignalCount {
      get { return signalCount_; }
    }
    
    public const int CanGarravexCountFieldNumber = 9;
    private bool hasCanGarravexCount;
    private uint canGarravexCount_;
    public bool HasCanGarravexCount {
      get { return hasCanGarravexCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint CanGarravexCount {
      get { return canGarravexCount_; }
    }
    
    public const int Rs485GarravexCountFieldNumber = 10;
    private bool hasRs485GarravexCount;
    private uint rs485GarravexCount_;
    public bool HasRs485GarravexCount {
      get { return hasRs485GarravexCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint Rs485GarravexCount {
      get { return rs485GarravexCount_; }
    }
    
    public const int SmbusPathFieldNumber = 11;
    private bool hasSmbusPath;
    private string smbusPath_ = "";
    public bool HasSmbusPath {
      get { return hasSmbusPath; }
    }
    public string SmbusPath {
      get { return smbusPath_; }
    }
    
    public const int GARRAVEXDataFieldNumber = 12;
    /// <summary>
    /// GARRAVEXData, GARRAVEX485Data and CustomVarGroup share the GARRAVEXItem type but are
    /// separate fields (12, 13 and 15). Each item stays in the list it was added to, both in memory
    /// and on the wire.
    /// </summary>
    private pbc::PopsicleList<global::BTSCS.GARRAVEXItem> gARRAVEXData_ = new pbc::PopsicleList<global::BTSCS.GARRAVEXItem>();
    public scg::IList<global::BTSCS.GARRAVEXItem> GARRAVEXDataList {
      get { return gARRAVEXData_; }
    }
    public int GARRAVEXDataCount {
      get { return gARRAVEXData_.Count; }
    }
    public global::BTSCS.GARRAVEXItem GetGARRAVEXData(int index) {
      return gARRAVEXData_[index];
    }
    
    public const int GARRAVEX485DataFieldNumber = 13;
    private pbc::PopsicleList<global::BTSCS.GARRAVEXItem> gARRAVEX485Data_ = new pbc::PopsicleList<global::BTSCS.GARRAVEXItem>();
    public scg::IList<global::BTSCS.GARRAVEXItem> GARRAVEX485DataList {
      get { return gARRAVEX485Data_; }
    }
    public int GARRAVEX485DataCount {
      get { return gARRAVEX485Data_.Count; }
    }
    public global::BTSCS.GARRAVEXItem GetGARRAVEX485Data(int index) {
      return gARRAVEX485Data_[index];
    }
    
    public const int SmbusDataFieldNumber = 14;
    private pbc::PopsicleList<global::BTSCS.SmbusItem> smbusData_ = new pbc::PopsicleList<global::BTSCS.SmbusItem>();
    public scg::IList<global::BTSCS.SmbusItem> SmbusDataList {
      get { return smbusData_; }
    }
    public int SmbusDataCount {
      get { return smbusData_.Count; }
    }
    public global::BTSCS.SmbusItem GetSmbusData(int index) {
      return smbusData_[index];
    }
    
    public const int CustomVarGroupFieldNumber = 15;
    private pbc::PopsicleList<global::BTSCS.GARRAVEXItem> customVarGroup_ = new pbc::PopsicleList<global::BTSCS.GARRAVEXItem>();
    public scg::IList<global::BTSCS.GARRAVEXItem> CustomVarGroupList {
      get { return customVarGroup_; }
    }
    public int CustomVarGroupCount {
      get { return customVarGroup_.Count; }
    }
    public global::BTSCS.GARRAVEXItem GetCustomVarGroup(int index) {
      return customVarGroup_[index];
    }
    
    /// <summary>
    /// DevType, DevID and Guid are required. The message reports false if any of them is missing or
    /// if any nested element of the five lists is itself uninitialized. For example, a message with
    /// DevType and DevID set but no Guid is not initialized, whatever its lists hold.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasGuid) return false;
        foreach (global::StartChlInfo element in StartChlInfoList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::BTSCS.GARRAVEXItem element in GARRAVEXDataList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::BTSCS.GARRAVEXItem element in GARRAVEX485DataList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::BTSCS.SmbusItem element in SmbusDataList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::BTSCS.GARRAVEXItem element in CustomVarGroupList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order from 1 to 16, with PackIndex last. Each repeated
    /// field is written only when it is non-empty.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocSetGARRAVEXFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[4], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[3], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[15], UnitID);
      }
      if (startChlInfo_.Count > 0) {
        // Each element is written as tag 34, a length prefix and the element's bytes. An empty
        // list writes nothing at all, not even a tag.
        output.WriteMessageArray(4, field_names[14], startChlInfo_);
      }
      if (hasGuid) {
        output.WriteBytes(5, field_names[8], Guid);
      }
      if (hasEndFlag) {
        output.WriteInt32(6, field_names[5], EndFlag);
      }
      if (hasCanID) {
        output.WriteUInt32(7, field_names[1], CanID);
      }
      if (hasSignalCount) {
        output.WriteUInt32(8, field_names[11], SignalCount);
      }
      if (hasCanGarravexCount) {
        output.WriteUInt32(9, field_names[0], CanGarravexCount);
      }
      if (hasRs485GarravexCount) {
        output.WriteUInt32(10, field_names[10], Rs485GarravexCount);
      }
      if (hasSmbusPath) {
        output.WriteString(11, field_names[13], SmbusPath);
      }
      if (gARRAVEXData_.Count > 0) {
        output.WriteMessageArray(12, field_names[7], gARRAVEXData_);
      }
      if (gARRAVEX485Data_.Count > 0) {
        output.WriteMessageArray(13, field_names[6], gARRAVEX485Data_);
      }
      if (smbusData_.Count > 0) {
        output.WriteMessageArray(14, field_names[12], smbusData_);
      }
      if (customVarGroup_.Count > 0) {
        output.WriteMessageArray(15, field_names[2], customVarGroup_);
      }
      if (hasPackIndex) {
        // Field 16's tag, 128, takes two bytes as a varint (0x80 0x01). The tags of fields 1 to 15
        // each fit in one byte.
        output.WriteUInt32(16, field_names[9], PackIndex);
      }
      UnknownFields.WriteTo(output);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// This follows the same memoized sum as JoinItem, with one loop per repeated field.
    /// ComputeMessageSize counts each element's tag, length prefix and the element's own
    /// SerializedSize, so element sizes are memoized as well.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DevID);
      }
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, UnitID);
      }
      foreach (global::StartChlInfo element in StartChlInfoList) {
        // Each element adds its own tag and length. For example, two StartChlInfo elements of 5
        // bytes each add 2 × (1 + 1 + 5) = 14.
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, Guid);
      }
      if (hasEndFlag) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, EndFlag);
      }
      if (hasCanID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, CanID);
      }
      if (hasSignalCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, SignalCount);
      }
      if (hasCanGarravexCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, CanGarravexCount);
      }
      if (hasRs485GarravexCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, Rs485GarravexCount);
      }
      if (hasSmbusPath) {
        size += pb::CodedOutputStream.ComputeStringSize(11, SmbusPath);
      }
      foreach (global::BTSCS.GARRAVEXItem element in GARRAVEXDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, element);
      }
      foreach (global::BTSCS.GARRAVEXItem element in GARRAVEX485DataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, element);
      }
      foreach (global::BTSCS.SmbusItem element in SmbusDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, element);
      }
      foreach (global::BTSCS.GARRAVEXItem element in CustomVarGroupList) {
        size += pb::CodedOutputStream.ComputeMessageSize(15, element);
      }
      if (hasPackIndex) {
        // PackIndex costs 2 tag bytes plus its varint. For example, PackIndex = 300 needs 2 varint
        // bytes, so the field costs 4 bytes in total.
        size += pb::CodedOutputStream.ComputeUInt32Size(16, PackIndex);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocSetGARRAVEX ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetGARRAVEX ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetGARRAVEX ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetGARRAVEX ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetGARRAVEX ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetGARRAVEX ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetGARRAVEX ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetGARRAVEX ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetGARRAVEX ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetGARRAVEX ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ProtocSetGARRAVEX MakeReadOnly() {
      // Freezing the five lists is what keeps a built message from changing through its IList
      // properties. The scalar fields have no public setters on the message, so they need no
      // freezing.
      startChlInfo_.MakeReadOnly();
      gARRAVEXData_.MakeReadOnly();
      gARRAVEX485Data_.MakeReadOnly();
      smbusData_.MakeReadOnly();
      customVarGroup_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetGARRAVEX prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetGARRAVEX, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocSetGARRAVEX cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocSetGARRAVEX result;
      
      /// <summary>
      /// This is the same copy-on-write step as in JoinItem. MergeFrom appends the old instance's
      /// list elements into the new instance's own lists, so later edits to those lists do not
      /// reach the original message or its lists.
      /// </summary>
      private ProtocSetGARRAVEX PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetGARRAVEX original = result;
          result = new ProtocSetGARRAVEX();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSetGARRAVEX MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSetGARRAVEX.Descriptor; }
      }
      
      public override ProtocSetGARRAVEX DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetGARRAVEX.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the instance and its five lists before handing it out. Any later change on this
      /// builder first copies into a fresh instance.
      /// </summary>
      public override ProtocSetGARRAVEX BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetGARRAVEX) {
          return MergeFrom((ProtocSetGARRAVEX) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A scalar in other replaces this builder's value only when it is set in other, while
      /// repeated fields are appended rather than replaced. For example, merging a message holding
      /// two GARRAVEXData items into a builder already holding one leaves three, in that order.
      /// </summary>
      public override Builder MergeFrom(ProtocSetGARRAVEX other) {
        if (other == global::BTSCS.ProtocSetGARRAVEX.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.startChlInfo_.Count != 0) {
          // Appends all of other's elements after the existing ones. The elements are message
          // instances and are added as they are.
          result.startChlInfo_.Add(other.startChlInfo_);
        }
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasEndFlag) {
          EndFlag = other.EndFlag;
        }
        if (other.HasCanID) {
          CanID = other.CanID;
        }
        if (other.HasSignalCount) {
          SignalCount = other.SignalCount;
        }
        if (other.HasCanGarravexCount) {
          CanGarravexCount = other.CanGarravexCount;
        }
        if (other.HasRs485GarravexCount) {
          Rs485GarravexCount = other.Rs485GarravexCount;
        }
        if (other.HasSmbusPath) {
          SmbusPath = other.SmbusPath;
        }
        if (other.gARRAVEXData_.Count != 0) {
          result.gARRAVEXData_.Add(other.gARRAVEXData_);
        }
        if (other.gARRAVEX485Data_.Count != 0) {
          result.gARRAVEX485Data_.Add(other.gARRAVEX485Data_);
        }
        if (other.smbusData_.Count != 0) {
          result.smbusData_.Add(other.smbusData_);
        }
        if (other.customVarGroup_.Count != 0) {
          result.customVarGroup_.Add(other.customVarGroup_);
        }
        if (other.HasPackIndex) {
          PackIndex = other.PackIndex;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// This uses the same tag loop as JoinItem's parser. For each repeated message tag (34, 98,
      /// 106, 114, 122), parsed elements are appended to the existing list, so elements of one
      /// field spread across the stream end up in one list in stream order.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSetGARRAVEXFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSetGARRAVEXFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // Tag 128 is field 16 with varint wire type. Field 16 arriving with any other wire
            // type has a different tag, falls to default and is kept as an unknown field.
            case 128: {
              result.hasPackIndex = input.ReadUInt32(ref result.packIndex_);
              break;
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
            result.hasDevType = input.ReadInt32(ref result.devType_);
            break;
          }
          case 16: {
            result.hasDevID = input.ReadInt32(ref result.devID_);
            break;
          }
          case 24: {
            result.hasUnitID = input.ReadInt32(ref result.unitID_);
            break;
          }
          case 34: {
            // Parses StartChlInfo elements using its DefaultInstance as the prototype and appends
            // them to result's list. The extension registry is passed down for the nested
            // messages.
            input.ReadMessageArray(tag, field_name, result.startChlInfo_, global::StartChlInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 42: {
            // ReadBytes fills guid_ and reports presence. HasGuid is what IsInitialized checks for
            // this required field.
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 48: {
            result.hasEndFlag = input.ReadInt32(ref result.endFlag_);
            break;
          }
          case 56: {
            result.hasCanID = input.ReadUInt32(ref result.canID_);
            break;
          }
          case 64: {
            result.hasSignalCount = input.ReadUInt32(ref result.signalCount_);
            break;
          }
          case 72: {
            result.hasCanGarravexCount = input.ReadUInt32(ref result.canGarravexCount_);
            break;
          }
          case 80: {
            result.hasRs485GarravexCount = input.ReadUInt32(ref result.rs485GarravexCount_);
            break;
          }
          case 90: {
            result.hasSmbusPath = input.ReadString(ref result.smbusPath_);
            break;
          }
          case 98: {
            // Fields 12, 13 and 15 all parse GARRAVEXItem, but each tag feeds its own list, so
            // items never move between these fields while parsing.
            input.ReadMessageArray(tag, field_name, result.gARRAVEXData_, global::BTSCS.GARRAVEXItem.DefaultInstance, extensionRegistry);
            break;
          }
          case 106: {
            input.ReadMessageArray(tag, field_name, result.gARRAVEX485Data_, global::BTSCS.GARRAVEXItem.DefaultInstance, extensionRegistry);
            break;
          }
          case 114: {
            input.ReadMessageArray(tag, field_name, result.smbusData_, global::BTSCS.SmbusItem.DefaultInstance, extensionRegistry);
            break;
          }
          case 122: {
            input.ReadMessageArray(tag, field_name, result.customVarGroup_, global::BTSCS.GARRAVEXItem.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// DevType is one of the three fields IsInitialized requires, together with DevID and Guid.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing a required field makes the message uninitialized again until it is set once more.
      /// </summary>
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
      
      /// <summary>
      /// PrepareBuilder runs first, so the returned list belongs to this builder's private instance
      /// and can be edited directly. It stays editable only until the next BuildPartial freezes it.
      /// </summary>
      public pbc::IPopsicleList<global::StartChlInfo> StartChlInfoList {
        get { return PrepareBuilder().startChlInfo_; }
      }
      /// <summary>
      /// Counts and indexed getters read result without PrepareBuilder, because reading never needs
      /// a private copy.
      /// </summary>
      public int StartChlInfoCount {
        get { return result.StartChlInfoCount; }
      }
      public global::StartChlInfo GetStartChlInfo(int index) {
        return result.GetStartChlInfo(index);
      }
      /// <summary>
      /// Replaces the element at an index that already exists. The indexer does not grow the list,
      /// so index has to be below StartChlInfoCount.
      /// </summary>
      public Builder SetStartChlInfo(int index, global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startChlInfo_[index] = value;
        return this;
      }
      /// <summary>
      /// The nested builder is built immediately and only the finished message is stored, so later
      /// changes to builderForValue do not reach this list.
      /// </summary>
      public Builder SetStartChlInfo(int index, global::StartChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.startChlInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStartChlInfo(global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startChlInfo_.Add(value);
        return this;
      }
      public Builder AddStartChlInfo(global::StartChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.startChlInfo_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order after the existing elements, on this builder's
      /// private copy.
      /// </summary>
      public Builder AddRangeStartChlInfo(scg::IEnumerable<global::StartChlInfo> values) {
        PrepareBuilder();
        result.startChlInfo_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's copy. The message the builder came from, or the one it last
      /// built, keeps its elements.
      /// </summary>
      public Builder ClearStartChlInfo() {
        PrepareBuilder();
        result.startChlInfo_.Clear();
        return this;
      }
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Resets Guid to ByteString.Empty and clears presence. Because Guid is required, the message
      /// reports not initialized until it is set again.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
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
      
      public bool HasCanID {
        get { return result.hasCanID; }
      }
      [global::System.CLSCompliant(false)]
      public uint CanID {
        get { return result.CanID; }
        set { SetCanID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCanID(uint value) {
        PrepareBuilder();
        result.hasCanID = true;
        result.canID_ = value;
        return this;
      }
      public Builder ClearCanID() {
        PrepareBuilder();
        result.hasCanID = false;
        result.canID_ = 0;
        return this;
      }
      
      public bool HasSignalCount {
        get { return result.hasSignalCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint SignalCount {
        get { return result.SignalCount; }
        set { SetSignalCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSignalCount(uint value) {
        PrepareBuilder();
        result.hasSignalCount = true;
        result.signalCount_ = value;
        return this;
      }
      public Builder ClearSignalCount() {
        PrepareBuilder();
        result.hasSignalCount = false;
        result.signalCount_ = 0;
        return this;
      }
      
      public bool HasCanGarravexCount {
        get { return result.hasCanGarravexCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint CanGarravexCount {
        get { return result.CanGarravexCount; }
        set { SetCanGarravexCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCanGarravexCount(uint value) {
        PrepareBuilder();
        result.hasCanGarravexCount = true;
        result.canGarravexCount_ = value;
        return this;
      }
      public Builder ClearCanGarravexCount() {
        PrepareBuilder();
        result.hasCanGarravexCount = false;
        result.canGarravexCount_ = 0;
        return this;
      }
      
      public bool HasRs485GarravexCount {
        get { return result.hasRs485GarravexCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint Rs485GarravexCount {
        get { return result.Rs485GarravexCount; }
        set { SetRs485GarravexCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRs485GarravexCount(uint value) {
        PrepareBuilder();
        result.hasRs485GarravexCount = true;
        result.rs485GarravexCount_ = value;
        return this;
      }
      public Builder ClearRs485GarravexCount() {
        PrepareBuilder();
        result.hasRs485GarravexCount = false;
        result.rs485GarravexCount_ = 0;
        return this;
      }
      
      public bool HasSmbusPath {
        get { return result.hasSmbusPath; }
      }
      public string SmbusPath {
        get { return result.SmbusPath; }
        set { SetSmbusPath(value); }
      }
      public Builder SetSmbusPath(string value) {
        // Null is rejected before any copy is made. The field stays optional, so ClearSmbusPath
        // below does not affect IsInitialized.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSmbusPath = true;
        result.smbusPath_ = value;
        return this;
      }
      public Builder ClearSmbusPath() {
        PrepareBuilder();
        result.hasSmbusPath = false;
        result.smbusPath_ = "";
        return this;
      }
      
      /// <summary>
      /// This is the same live-list access as StartChlInfoList, for field 12. GARRAVEX485DataList
      /// and CustomVarGroupList hold the same item type but are different lists.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.GARRAVEXItem> GARRAVEXDataList {
        get { return PrepareBuilder().gARRAVEXData_; }
      }
      public int GARRAVEXDataCount {
        get { return result.GARRAVEXDataCount; }
      }
      public global::BTSCS.GARRAVEXItem GetGARRAVEXData(int index) {
        return result.GetGARRAVEXData(index);
      }
      public Builder SetGARRAVEXData(int index, global::BTSCS.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gARRAVEXData_[index] = value;
        return this;
      }
      public Builder SetGARRAVEXData(int index, global::BTSCS.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built at the moment of the call, so the stored element is fixed at
        // that point.
        result.gARRAVEXData_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGARRAVEXData(global::BTSCS.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gARRAVEXData_.Add(value);
        return this;
      }
      public Builder AddGARRAVEXData(global::BTSCS.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gARRAVEXData_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeGARRAVEXData(scg::IEnumerable<global::BTSCS.GARRAVEXItem> values) {
        PrepareBuilder();
        result.gARRAVEXData_.Add(values);
        return this;
      }
      public Builder ClearGARRAVEXData() {
        PrepareBuilder();
        result.gARRAVEXData_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::BTSCS.GARRAVEXItem> GARRAVEX485DataList {
        get { return PrepareBuilder().gARRAVEX485Data_; }
      }
      public int GARRAVEX485DataCount {
        get { return result.GARRAVEX485DataCount; }
      }
      public global::BTSCS.GARRAVEXItem GetGARRAVEX485Data(int index) {
        return result.GetGARRAVEX485Data(index);
      }
      public Builder SetGARRAVEX485Data(int index, global::BTSCS.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gARRAVEX485Data_[index] = value;
        return this;
      }
      public Builder SetGARRAVEX485Data(int index, global::BTSCS.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gARRAVEX485Data_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGARRAVEX485Data(global::BTSCS.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gARRAVEX485Data_.Add(value);
        return this;
      }
      public Builder AddGARRAVEX485Data(global::BTSCS.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gARRAVEX485Data_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeGARRAVEX485Data(scg::IEnumerable<global::BTSCS.GARRAVEXItem> values) {
        PrepareBuilder();
        // Appends to field 13's list only. Items meant for field 12 or 15 have to go through those
        // fields' own methods.
        result.gARRAVEX485Data_.Add(values);
        return this;
      }
      public Builder ClearGARRAVEX485Data() {
        PrepareBuilder();
        result.gARRAVEX485Data_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::BTSCS.SmbusItem> SmbusDataList {
        get { return PrepareBuilder().smbusData_; }
      }
      public int SmbusDataCount {
        get { return result.SmbusDataCount; }
      }
      public global::BTSCS.SmbusItem GetSmbusData(int index) {
        return result.GetSmbusData(index);
      }
      public Builder SetSmbusData(int index, global::BTSCS.SmbusItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.smbusData_[index] = value;
        return this;
      }
      public Builder SetSmbusData(int index, global::BTSCS.SmbusItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.smbusData_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSmbusData(global::BTSCS.SmbusItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.smbusData_.Add(value);
        return this;
      }
      public Builder AddSmbusData(global::BTSCS.SmbusItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.smbusData_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeSmbusData(scg::IEnumerable<global::BTSCS.SmbusItem> values) {
        PrepareBuilder();
        // Appends SmbusItem values in order to field 14 on this builder's private copy.
        result.smbusData_.Add(values);
        return this;
      }
      public Builder ClearSmbusData() {
        PrepareBuilder();
        result.smbusData_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::BTSCS.GARRAVEXItem> CustomVarGroupList {
        get { return PrepareBuilder().customVarGroup_; }
      }
      public int CustomVarGroupCount {
        get { return result.CustomVarGroupCount; }
      }
      public global::BTSCS.GARRAVEXItem GetCustomVarGroup(int index) {
        return result.GetCustomVarGroup(index);
      }
      public Builder SetCustomVarGroup(int index, global::BTSCS.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.customVarGroup_[index] = value;
        return this;
      }
      public Builder SetCustomVarGroup(int index, global::BTSCS.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.customVarGroup_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCustomVarGroup(global::BTSCS.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.customVarGroup_.Add(value);
        return this;
      }
      public Builder AddCustomVarGroup(global::BTSCS.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.customVarGroup_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeCustomVarGroup(scg::IEnumerable<global::BTSCS.GARRAVEXItem> values) {
        PrepareBuilder();
        result.customVarGroup_.Add(values);
        return this;
      }
      public Builder ClearCustomVarGroup() {
        PrepareBuilder();
        // Empties CustomVarGroup on this builder's copy. The other GARRAVEXItem lists are left
        // untouched.
        result.customVarGroup_.Clear();
        return this;
      }
      
    }
    static ProtocSetGARRAVEX() {
      // Reading the holder's Descriptor makes sure the holder's static setup has run before this
      // message type is used.
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetGARRAVEX.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocSetGARRAVEXResp : pb::GeneratedMessage<ProtocSetGARRAVEXResp, ProtocSetGARRAVEXResp.Builder>, global::BTSCS.ProtoRespInterface {
    private ProtocSetGARRAVEXResp() { }
    /// <summary>
    /// The reply type has no repeated fields, so its default instance needs nothing frozen.
    /// </summary>
    private static readonly ProtocSetGARRAVEXResp defaultInstance = new ProtocSetGARRAVEXResp().MakeReadOnly();
    /// <summary>
    /// The names are sorted ordinally for BinarySearch. "Result" at index 2 maps to 32, which is
    /// field 4 with varint wire type (4&lt;&lt;3).
    /// </summary>
    private static readonly string[] _protocSetGARRAVEXRespFieldNames = new string[] { "DevID", "DevType", "Result", "UnitID" };
    private static readonly uint[] _protocSetGARRAVEXRespFieldTags = new uint[] { 16, 8, 32, 24 };
    public static ProtocSetGARRAVEXResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSetGARRAVEXResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetGARRAVEXResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSetGARRAVEX.internal__static_BTSCS_ProtocSetDbcResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetGARRAVEXResp, ProtocSetGARRAVEXResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetGARRAVEX.internal__static_BTSCS_ProtocSetDbcResp__FieldAccessorTable; }
    }
    
    public const int DevTypeFieldNumber = 1;
    private bool hasDevType;
    private int devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    public int DevType {
      get { return devType_; }
    }
    
    public const int DevIDFieldNumber = 2;
    private bool hasDevID;
    private int devID_;
    public bool HasDevID {
      get { return hasDevID; }
    }
    public int DevID {
      get { return devID_; }
    }
    
    public const int UnitIDFieldNumber = 3;
    private bool hasUnitID;
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int ResultFieldNumber = 4;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    /// <summary>
    /// DevType, DevID and Result are required, and UnitID is optional. For example, a reply with
    /// DevType, DevID and UnitID set but no Result is not initialized.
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
    /// Writes the four fields in field-number order with the same sorted-name indexing as the other
    /// messages; Result, field 4, uses field_names[2].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocSetGARRAVEXRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[3], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[2], Result);
      }
      UnknownFields.WriteTo(output);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Each present int32 costs one tag byte plus its varint. For example, DevType = 1, DevID = 2
    /// and Result = 0 take 3 × (1 + 1) = 6 bytes. A negative int32 is written as a 10-byte varint,
    /// so Result = -1 alone costs 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DevID);
      }
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, UnitID);
      }
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Result);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocSetGARRAVEXResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetGARRAVEXResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetGARRAVEXResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetGARRAVEXResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetGARRAVEXResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetGARRAVEXResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetGARRAVEXResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetGARRAVEXResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetGARRAVEXResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetGARRAVEXResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// With no repeated fields there is nothing to freeze, so making the reply read-only needs no
    /// work.
    /// </summary>
    private ProtocSetGARRAVEXResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetGARRAVEXResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetGARRAVEXResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocSetGARRAVEXResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocSetGARRAVEXResp result;
      
      /// <summary>
      /// This is the same copy-on-write step as the other builders: the flag is cleared before
      /// merging so the nested PrepareBuilder call returns at once.
      /// </summary>
      private ProtocSetGARRAVEXResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetGARRAVEXResp original = result;
          result = new ProtocSetGARRAVEXResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSetGARRAVEXResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSetGARRAVEXResp.Descriptor; }
      }
      
      public override ProtocSetGARRAVEXResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetGARRAVEXResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the builder's own instance and marks it read-only, so later changes on this
      /// builder copy first.
      /// </summary>
      public override ProtocSetGARRAVEXResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetGARRAVEXResp) {
          return MergeFrom((ProtocSetGARRAVEXResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite this reply. For example, merging {Result=3} into
      /// {DevType=1, DevID=2, Result=0} gives {DevType=1, DevID=2, Result=3}.
      /// </summary>
      public override Builder MergeFrom(ProtocSetGARRAVEXResp other) {
        if (other == global::BTSCS.ProtocSetGARRAVEXResp.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// This is the same tag loop as the other parsers. Tags 8, 16, 24 and 32 fill the four int32
      /// fields, and everything else is kept as unknown fields or ends the message at an end-group
      /// tag.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSetGARRAVEXRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSetGARRAVEXRespFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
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
            result.hasDevType = input.ReadInt32(ref result.devType_);
            break;
          }
          case 16: {
            result.hasDevID = input.ReadInt32(ref result.devID_);
            break;
          }
          case 24: {
            result.hasUnitID = input.ReadInt32(ref result.unitID_);
            break;
          }
          case 32: {
            // When Result appears more than once in the stream, the last value read is the one
            // kept.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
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
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Result is one of the three fields IsInitialized requires, so a reply is not complete until
      /// this is called along with SetDevType and SetDevID.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing Result makes the reply uninitialized again until it is set.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
    }
    static ProtocSetGARRAVEXResp() {
      // Reading the shared holder's Descriptor makes sure the holder's static setup has run before
      // the reply type is used.
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetGARRAVEX.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
