/*
 * Defines three Protocol Buffers message types, each with a nested Builder. The first holds a
 * device type, a device id and an optional unit id. The second adds a result code and a repeated
 * list of entries. Each entry holds two integers and a version string. A Builder edits a private
 * copy of its message until a build call hands that copy out and marks it read-only, so built
 * messages are never changed afterwards. Parsing always runs through a fresh builder's stream
 * MergeFrom followed by BuildParsed, and WriteTo emits set fields in field-number order followed
 * by preserved unknown fields. Descriptors and accessor tables come from a separate holder class,
 * BTSCS.Proto.ProtocZaldemexVerEx, whose static initialization each message's static constructor
 * triggers.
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
  public sealed partial class ProtocZaldemexVerEx : pb::GeneratedMessage<ProtocZaldemexVerEx, ProtocZaldemexVerEx.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// The constructor is private, so instances come only from the static default, from builders,
    /// or from the ParseFrom methods.
    /// </summary>
    private ProtocZaldemexVerEx() { }
    /// <summary>
    /// The shared empty instance has every has-flag false. New builders start from it, and
    /// MergeFrom compares against it by reference to skip merging an empty message.
    /// </summary>
    private static readonly ProtocZaldemexVerEx defaultInstance = new ProtocZaldemexVerEx().MakeReadOnly();
    /// <summary>
    /// These names are kept in ordinal sort order so MergeFrom can binary-search them. Array order
    /// therefore differs from field-number order, which is why WriteTo picks DevType as
    /// field_names[1] and DevID as field_names[0].
    /// </summary>
    private static readonly string[] _protocZaldemexVerExFieldNames = new string[] { "DevID", "DevType", "UnitID" };
    /// <summary>
    /// Each tag lines up by index with the name array and equals the field number shifted left
    /// three bits, OR'd with wire type 0 for varint. For example, DevID is field 2, so its tag is
    /// 2&lt;&lt;3|0 = 16.
    /// </summary>
    private static readonly uint[] _protocZaldemexVerExFieldTags = new uint[] { 16, 8, 24 };
    public static ProtocZaldemexVerEx DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocZaldemexVerEx DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocZaldemexVerEx ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// This resolves to a static field of the holder class BTSCS.Proto.ProtocZaldemexVerEx, which
    /// is a different type from this message class despite sharing its simple name.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocZaldemexVerEx.internal__static_BTSCS_ProtocZaldemexVerEx__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocZaldemexVerEx, ProtocZaldemexVerEx.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocZaldemexVerEx.internal__static_BTSCS_ProtocZaldemexVerEx__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 232,
      }

    }
    #endregion
    
    /// <summary>
    /// Presence is tracked by hasDevType rather than by the value. A DevType explicitly set to 0 is
    /// therefore written and counts as present, while a DevType that was never set is omitted.
    /// </summary>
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
    /// <summary>
    /// UnitID is the only field of this message that IsInitialized does not require. When absent it
    /// reads as 0 and is not written.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    /// <summary>
    /// DevType and DevID are required. Without either one, the library's Build and BuildParsed
    /// reject the message, so a parsed request always carries both.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Calling CalcSerializedSize first fills the size cache, so the size is already known if this
    /// message is later written as a length-prefixed element. Only fields whose has-flag is set are
    /// written, in ascending field number, and unknown fields kept from parsing go last so they
    /// survive a round trip.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocZaldemexVerExFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[2], UnitID);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The value -1 marks the size as not yet computed, since any real size is zero or more. The
    /// cache is never reset, so the size stays valid only while the message is not changed after it
    /// is built.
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
    /// Each present field adds its tag byte plus a varint of its value. For example, DevType=3 and
    /// DevID=300 give 1+1 and 1+2 bytes, because 300 needs two 7-bit groups, for 5 bytes in total
    /// plus unknown fields. A negative int32 is sign-extended to a 10-byte varint, so it costs 11
    /// bytes.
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload builds a fresh builder, merges the whole input into it, and calls
    /// BuildParsed. BuildParsed raises an InvalidProtocolBufferException instead of returning a
    /// message that lacks a required field.
    /// </summary>
    public static ProtocZaldemexVerEx ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocZaldemexVerEx ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocZaldemexVerEx ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocZaldemexVerEx ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocZaldemexVerEx ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocZaldemexVerEx ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a varint length first and then only that many bytes. This lets
    /// several messages be read one after another from the same stream.
    /// </summary>
    public static ProtocZaldemexVerEx ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocZaldemexVerEx ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocZaldemexVerEx ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocZaldemexVerEx ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only scalar fields exist here, so there is nothing to freeze and the instance is returned as
    /// is.
    /// </summary>
    private ProtocZaldemexVerEx MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// ToBuilder starts a builder that shares this instance. The instance is copied only when the
    /// builder first changes something.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocZaldemexVerEx prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocZaldemexVerEx, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// The builder starts out pointing at the shared default and marked read-only, so nothing is
      /// allocated until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocZaldemexVerEx cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is true while result is shared, whether it is the default, a prototype, or a
      /// message this builder already handed out. Result must never be written in that state.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocZaldemexVerEx result;
      
      /// <summary>
      /// This is copy-on-write. The flag is cleared before MergeFrom(original) because MergeFrom
      /// calls PrepareBuilder itself; if the flag were still true, that call would copy again and
      /// recurse without end.
      /// </summary>
      private ProtocZaldemexVerEx PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocZaldemexVerEx original = result;
          result = new ProtocZaldemexVerEx();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class may write into the instance it receives here, so a private copy is forced
      /// first.
      /// </summary>
      protected override ProtocZaldemexVerEx MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clear points back at the shared default without touching the old result, so messages
      /// already built from this builder keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private one is copied field by field into a
      /// new builder so the two builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocZaldemexVerEx.Descriptor; }
      }
      
      public override ProtocZaldemexVerEx DefaultInstanceForType {
        get { return global::BTSCS.ProtocZaldemexVerEx.DefaultInstance; }
      }
      
      /// <summary>
      /// No required-field check is done here. Setting the flag means this builder's next setter
      /// makes a new copy instead of changing the returned message, and a second call with no
      /// changes in between returns the same instance.
      /// </summary>
      public override ProtocZaldemexVerEx BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this exact type takes the typed, field-by-field merge. Any other message goes
      /// to the base class merge, which works through descriptors.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocZaldemexVerEx) {
          return MergeFrom((ProtocZaldemexVerEx) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields present in other overwrite this builder, and absent ones leave current values
      /// alone. For example, with DevType=1 and DevID=5 here, merging other holding only DevID=9
      /// gives DevType=1, DevID=9.
      /// </summary>
      public override Builder MergeFrom(ProtocZaldemexVerEx other) {
        if (other == global::BTSCS.ProtocZaldemexVerEx.DefaultInstance) return this;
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
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Fields are read until ReadTag reports end of input or an end-group tag appears. A field
      /// repeated in the input ends up with its last value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a name means the input identifies fields by name. The name is
          // mapped to its numeric tag by binary search, and unknown names are kept as unknown
          // fields and then skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocZaldemexVerExFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocZaldemexVerExFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // The unknown-field builder is created only when first needed and is seeded with
                // the existing unknown fields, so earlier ones are not lost.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field key, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group inside an enclosing
              // message. Reading stops here so the caller can continue after it.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is kept as an unknown field rather than misread. This includes a
              // known field number with an unexpected wire type, such as tag 10, which is field 1
              // as length-delimited.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // ReadInt32 writes straight into the instance field, and its return value becomes the
          // has-flag. Writing directly is possible because PrepareBuilder already made result
          // private.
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
          }
        }
      
        // On normal end of input, the gathered unknown fields are committed to the builder.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// The builder getters read result without PrepareBuilder, so reading never forces a copy.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// PrepareBuilder runs before the write so a shared or already built instance is never
      /// changed. Returning this allows calls to be chained.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing drops the has-flag as well as the value. The field is then omitted on write, and
      /// because DevType is required, IsInitialized becomes false.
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
      
    }
    /// <summary>
    /// Reading the holder's Descriptor forces that class's static initialization, so descriptors
    /// and accessor tables exist before any instance is used. The comparison result itself is
    /// discarded.
    /// </summary>
    static ProtocZaldemexVerEx() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocZaldemexVerEx.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocZaldemexVerExResp : pb::GeneratedMessage<ProtocZaldemexVerExResp, ProtocZaldemexVerExResp.Builder>, global::BTSCS.ProtoRespInterface {
    private ProtocZaldemexVerExResp() { }
    private static readonly ProtocZaldemexVerExResp defaultInstance = new ProtocZaldemexVerExResp().MakeReadOnly();
    /// <summary>
    /// The five names are sorted ordinally for binary search. ZaldemexVer's tag 42 is 5&lt;&lt;3|2,
    /// where wire type 2 means each list element travels as a length-prefixed embedded message.
    /// </summary>
    private static readonly string[] _protocZaldemexVerExRespFieldNames = new string[] { "DevID", "DevType", "Result", "UnitID", "ZaldemexVer" };
    private static readonly uint[] _protocZaldemexVerExRespFieldTags = new uint[] { 16, 8, 32, 24, 42 };
    public static ProtocZaldemexVerExResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocZaldemexVerExResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocZaldemexVerExResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocZaldemexVerEx.internal__static_BTSCS_ProtocZaldemexVerExResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocZaldemexVerExResp, ProtocZaldemexVerExResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocZaldemexVerEx.internal__static_BTSCS_ProtocZaldemexVerExResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 33000,
      }

    }
    #endregion
    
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
    
    /// <summary>
    /// Result is field 4 with tag 4&lt;&lt;3|0 = 32, and IsInitialized requires it alongside
    /// DevType and DevID.
    /// </summary>
    public const int ResultFieldNumber = 4;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int ZaldemexVerFieldNumber = 5;
    /// <summary>
    /// The repeated field has no has-flag, so presence simply means Count &gt; 0. The list can be
    /// changed until MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<global::BTSCS.ProZaldemexInfo> zaldemexVer_ = new pbc::PopsicleList<global::BTSCS.ProZaldemexInfo>();
    /// <summary>
    /// The list itself is returned, not a copy. On a built message it rejects changes because
    /// MakeReadOnly has frozen it.
    /// </summary>
    public scg::IList<global::BTSCS.ProZaldemexInfo> ZaldemexVerList {
      get { return zaldemexVer_; }
    }
    public int ZaldemexVerCount {
      get { return zaldemexVer_.Count; }
    }
    public global::BTSCS.ProZaldemexInfo GetZaldemexVer(int index) {
      return zaldemexVer_[index];
    }
    
    /// <summary>
    /// Validation also descends into the list. A single entry lacking Ver makes the whole response
    /// uninitialized, and an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        foreach (global::BTSCS.ProZaldemexInfo element in ZaldemexVerList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// The list is written only when it is non-empty, one tag-42 record per element in list order,
    /// after the four scalar fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocZaldemexVerExRespFieldNames;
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
      if (zaldemexVer_.Count > 0) {
        output.WriteMessageArray(5, field_names[4], zaldemexVer_);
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
    /// Each entry adds a tag byte, a varint length and its own body. For example, an entry with
    /// ZaldemexID=1, ZaldemexType=2 and Ver "1.2" has a 9-byte body and costs 1+1+9 = 11 bytes
    /// here.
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
      foreach (global::BTSCS.ProZaldemexInfo element in ZaldemexVerList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocZaldemexVerExResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocZaldemexVerExResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocZaldemexVerExResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocZaldemexVerExResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocZaldemexVerExResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocZaldemexVerExResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocZaldemexVerExResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocZaldemexVerExResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocZaldemexVerExResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocZaldemexVerExResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing the list matters here because a built response is shared by builders created with
    /// ToBuilder or Clone and must not change under them.
    /// </summary>
    private ProtocZaldemexVerExResp MakeReadOnly() {
      zaldemexVer_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocZaldemexVerExResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocZaldemexVerExResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocZaldemexVerExResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocZaldemexVerExResp result;
      
      /// <summary>
      /// The new instance starts with its own empty list. MergeFrom then appends the original's
      /// entries, so the copy never writes into the frozen list.
      /// </summary>
      private ProtocZaldemexVerExResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocZaldemexVerExResp original = result;
          result = new ProtocZaldemexVerExResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocZaldemexVerExResp MessageBeingBuilt {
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
        get { return global::BTSCS.ProtocZaldemexVerExResp.Descriptor; }
      }
      
      public override ProtocZaldemexVerExResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocZaldemexVerExResp.DefaultInstance; }
      }
      
      public override ProtocZaldemexVerExResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocZaldemexVerExResp) {
          return MergeFrom((ProtocZaldemexVerExResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars overwrite as in the request, but the list is concatenated, not replaced. A builder
      /// holding 2 entries that merges a response with 3 ends up with 5, in that order.
      /// </summary>
      public override Builder MergeFrom(ProtocZaldemexVerExResp other) {
        if (other == global::BTSCS.ProtocZaldemexVerExResp.DefaultInstance) return this;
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
        if (other.zaldemexVer_.Count != 0) {
          result.zaldemexVer_.Add(other.zaldemexVer_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Parsing follows the same steps as the request, with two more cases for Result and for list
      /// entries.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocZaldemexVerExRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocZaldemexVerExRespFieldTags[field_ordinal];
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
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          // Each occurrence of tag 42 parses one embedded entry, using the entry type's default
          // instance as prototype, and appends it. Entries therefore keep their order of arrival.
          case 42: {
            input.ReadMessageArray(tag, field_name, result.zaldemexVer_, global::BTSCS.ProZaldemexInfo.DefaultInstance, extensionRegistry);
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
      
      /// <summary>
      /// The builder's list getter calls PrepareBuilder, so it returns the private copy's editable
      /// list. Even a read through this property forces the copy, and edits made through the
      /// returned list change result directly.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.ProZaldemexInfo> ZaldemexVerList {
        get { return PrepareBuilder().zaldemexVer_; }
      }
      /// <summary>
      /// Count and indexed reads go to result without copying, unlike ZaldemexVerList above.
      /// </summary>
      public int ZaldemexVerCount {
        get { return result.ZaldemexVerCount; }
      }
      public global::BTSCS.ProZaldemexInfo GetZaldemexVer(int index) {
        return result.GetZaldemexVer(index);
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call does not trigger a copy. The
      /// index must lie within 0..Count-1 because this replaces an existing entry.
      /// </summary>
      public Builder SetZaldemexVer(int index, global::BTSCS.ProZaldemexInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.zaldemexVer_[index] = value;
        return this;
      }
      /// <summary>
      /// The entry builder is built at this moment and its snapshot is stored. Because that
      /// builder's BuildPartial marks its result read-only, later changes to it do not reach the
      /// stored entry.
      /// </summary>
      public Builder SetZaldemexVer(int index, global::BTSCS.ProZaldemexInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.zaldemexVer_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The entry is appended after the existing ones, and null is rejected first.
      /// </summary>
      public Builder AddZaldemexVer(global::BTSCS.ProZaldemexInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.zaldemexVer_.Add(value);
        return this;
      }
      public Builder AddZaldemexVer(global::BTSCS.ProZaldemexInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.zaldemexVer_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// The given entries are appended in enumeration order after the existing ones.
      /// </summary>
      public Builder AddRangeZaldemexVer(scg::IEnumerable<global::BTSCS.ProZaldemexInfo> values) {
        PrepareBuilder();
        result.zaldemexVer_.Add(values);
        return this;
      }
      /// <summary>
      /// Emptying the list means field 5 is omitted on the next write, and the list no longer
      /// affects IsInitialized.
      /// </summary>
      public Builder ClearZaldemexVer() {
        PrepareBuilder();
        result.zaldemexVer_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// This touches the same holder class as the other two messages, so using any of the three
    /// types first initializes all of their descriptors.
    /// </summary>
    static ProtocZaldemexVerExResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocZaldemexVerEx.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProZaldemexInfo : pb::GeneratedMessage<ProZaldemexInfo, ProZaldemexInfo.Builder> {
    private ProZaldemexInfo() { }
    private static readonly ProZaldemexInfo defaultInstance = new ProZaldemexInfo().MakeReadOnly();
    /// <summary>
    /// "Ver" sorts before both Zaldemex names, so it sits at index 0 although it is field 3. Its
    /// tag 26 is 3&lt;&lt;3|2, a length-prefixed string.
    /// </summary>
    private static readonly string[] _proZaldemexInfoFieldNames = new string[] { "Ver", "ZaldemexID", "ZaldemexType" };
    private static readonly uint[] _proZaldemexInfoFieldTags = new uint[] { 26, 8, 16 };
    public static ProZaldemexInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProZaldemexInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProZaldemexInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocZaldemexVerEx.internal__static_BTSCS_ProZaldemexInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProZaldemexInfo, ProZaldemexInfo.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocZaldemexVerEx.internal__static_BTSCS_ProZaldemexInfo__FieldAccessorTable; }
    }
    
    public const int ZaldemexIDFieldNumber = 1;
    private bool hasZaldemexID;
    private int zaldemexID_;
    public bool HasZaldemexID {
      get { return hasZaldemexID; }
    }
    public int ZaldemexID {
      get { return zaldemexID_; }
    }
    
    public const int ZaldemexTypeFieldNumber = 2;
    private bool hasZaldemexType;
    private int zaldemexType_;
    public bool HasZaldemexType {
      get { return hasZaldemexType; }
    }
    public int ZaldemexType {
      get { return zaldemexType_; }
    }
    
    /// <summary>
    /// HasVer separates a version explicitly set to any string from one never set. Only the flag
    /// decides whether the field is written or counts as present.
    /// </summary>
    public const int VerFieldNumber = 3;
    private bool hasVer;
    private string ver_ = "";
    public bool HasVer {
      get { return hasVer; }
    }
    public string Ver {
      get { return ver_; }
    }
    
    /// <summary>
    /// All three fields are required, so an entry built or parsed without Ver is rejected, and so
    /// is any response containing such an entry.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasZaldemexID) return false;
        if (!hasZaldemexType) return false;
        if (!hasVer) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Ver is written as a length-prefixed UTF-8 string after the two varint fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _proZaldemexInfoFieldNames;
      if (hasZaldemexID) {
        output.WriteInt32(1, field_names[1], ZaldemexID);
      }
      if (hasZaldemexType) {
        output.WriteInt32(2, field_names[2], ZaldemexType);
      }
      if (hasVer) {
        output.WriteString(3, field_names[0], Ver);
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
    /// A string costs its tag, a varint length and its UTF-8 bytes, so Ver "1.2" gives 1+1+3 = 5.
    /// With ZaldemexID=1 and ZaldemexType=2 adding 2 bytes each, the total is 9.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasZaldemexID) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ZaldemexID);
      }
      if (hasZaldemexType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ZaldemexType);
      }
      if (hasVer) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Ver);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProZaldemexInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProZaldemexInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProZaldemexInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProZaldemexInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProZaldemexInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProZaldemexInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProZaldemexInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProZaldemexInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProZaldemexInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProZaldemexInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Strings cannot be changed in place, so an entry has nothing to freeze.
    /// </summary>
    private ProZaldemexInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProZaldemexInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProZaldemexInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProZaldemexInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProZaldemexInfo result;
      
      private ProZaldemexInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          ProZaldemexInfo original = result;
          result = new ProZaldemexInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProZaldemexInfo MessageBeingBuilt {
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
        get { return global::BTSCS.ProZaldemexInfo.Descriptor; }
      }
      
      public override ProZaldemexInfo DefaultInstanceForType {
        get { return global::BTSCS.ProZaldemexInfo.DefaultInstance; }
      }
      
      public override ProZaldemexInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProZaldemexInfo) {
          return MergeFrom((ProZaldemexInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present fields of other overwrite, and Ver is replaced whole, not joined to the existing
      /// value.
      /// </summary>
      public override Builder MergeFrom(ProZaldemexInfo other) {
        if (other == global::BTSCS.ProZaldemexInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasZaldemexID) {
          ZaldemexID = other.ZaldemexID;
        }
        if (other.HasZaldemexType) {
          ZaldemexType = other.ZaldemexType;
        }
        if (other.HasVer) {
          Ver = other.Ver;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Parsing follows the same steps as the two messages above, with a string case for Ver.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_proZaldemexInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _proZaldemexInfoFieldTags[field_ordinal];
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
            result.hasZaldemexID = input.ReadInt32(ref result.zaldemexID_);
            break;
          }
          case 16: {
            result.hasZaldemexType = input.ReadInt32(ref result.zaldemexType_);
            break;
          }
          // ReadString reads the length prefix and decodes that many bytes into ver_, and its
          // return value sets hasVer.
          case 26: {
            result.hasVer = input.ReadString(ref result.ver_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasZaldemexID {
        get { return result.hasZaldemexID; }
      }
      public int ZaldemexID {
        get { return result.ZaldemexID; }
        set { SetZaldemexID(value); }
      }
      public Builder SetZaldemexID(int value) {
        PrepareBuilder();
        result.hasZaldemexID = true;
        result.zaldemexID_ = value;
        return this;
      }
      public Builder ClearZaldemexID() {
        PrepareBuilder();
        result.hasZaldemexID = false;
        result.zaldemexID_ = 0;
        return this;
      }
      
      public bool HasZaldemexType {
        get { return result.hasZaldemexType; }
      }
      public int ZaldemexType {
        get { return result.ZaldemexType; }
        set { SetZaldemexType(value); }
      }
      public Builder SetZaldemexType(int value) {
        PrepareBuilder();
        result.hasZaldemexType = true;
        result.zaldemexType_ = value;
        return this;
      }
      public Builder ClearZaldemexType() {
        PrepareBuilder();
        result.hasZaldemexType = false;
        result.zaldemexType_ = 0;
        return this;
      }
      
      public bool HasVer {
        get { return result.hasVer; }
      }
      public string Ver {
        get { return result.Ver; }
        set { SetVer(value); }
      }
      /// <summary>
      /// Null is rejected before any copy is made. Every non-null string, including an empty one,
      /// sets HasVer.
      /// </summary>
      public Builder SetVer(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVer = true;
        result.ver_ = value;
        return this;
      }
      /// <summary>
      /// Clearing drops the flag and restores the field's initial value, so the entry fails
      /// IsInitialized until Ver is set again.
      /// </summary>
      public Builder ClearVer() {
        PrepareBuilder();
        result.hasVer = false;
        result.ver_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// This forces the shared holder class's static initialization, as the other two static
    /// constructors do.
    /// </summary>
    static ProZaldemexInfo() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocZaldemexVerEx.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
