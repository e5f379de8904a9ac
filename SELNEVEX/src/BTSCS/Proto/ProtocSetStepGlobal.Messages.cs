/*
 * Defines two protocol-buffer message types over the same device fields. The request carries a
 * device type, a device ID, an optional unit ID, a list of StartChlInfo entries, a byte buffer and
 * a Guid byte string. The response drops the buffer and adds a required Result code. Each message
 * stays read-only once built, and values go in only through its nested Builder, which copies a
 * shared message on the first change and freezes it again on build. Writing caches the total size,
 * then emits fields in number order. Parsing reads tags in a loop, sends known ones to fields and
 * keeps the rest as unknown fields.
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
  public sealed partial class ProtocSetStepGlobal : pb::GeneratedMessage<ProtocSetStepGlobal, ProtocSetStepGlobal.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// The constructor is private, so instances come only from the static default and from Builder.
    /// This is what lets a built message stay unchanged.
    /// </summary>
    private ProtocSetStepGlobal() { }
    /// <summary>
    /// The shared empty message. MakeReadOnly freezes its list so that every new builder can point
    /// at it until its first change.
    /// </summary>
    private static readonly ProtocSetStepGlobal defaultInstance = new ProtocSetStepGlobal().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order, not field-number order, because the parser looks
    /// them up with Array.BinarySearch, and reordering would break that lookup. WriteTo indexes
    /// this array by position, so DevType is index 1 and DevID is index 0.
    /// </summary>
    private static readonly string[] _protocSetStepGlobalFieldNames = new string[] { "DevID", "DevType", "Guid", "StartChlInfo", "StepBuf", "UnitID" };
    /// <summary>
    /// Tags match the names array by position. Each tag is the field number shifted left three
    /// bits, plus the wire type. DevID at index 0 is 2&lt;&lt;3|0 = 16, and StartChlInfo at index 3
    /// is 4&lt;&lt;3|2 = 34 (length-delimited). The two arrays must be changed together.
    /// </summary>
    private static readonly uint[] _protocSetStepGlobalFieldTags = new uint[] { 16, 8, 50, 34, 42, 24 };
    public static ProtocSetStepGlobal DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSetStepGlobal DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetStepGlobal ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor comes from the holder class BTSCS.Proto.ProtocSetStepGlobal, which also
    /// supplies the response type's descriptor further down.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSetStepGlobal.internal__static_BTSCS_ProtocSetStepGlobal__Descriptor; }
    }
    
    /// <summary>
    /// The base message class uses this accessor table, from the same holder, to reach fields by
    /// descriptor instead of through the typed properties.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetStepGlobal, ProtocSetStepGlobal.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetStepGlobal.internal__static_BTSCS_ProtocSetStepGlobal__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 240,
      }

    }
    #endregion
    
    /// <summary>
    /// Each scalar field has a number constant, a has-flag and a backing value. The flag, not the
    /// value, decides whether the field is written. A DevType set to 0 is still sent; an unset one
    /// is not.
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
    /// UnitID is the only scalar here that IsInitialized does not require. When it is absent, reads
    /// return 0.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int StartChlInfoFieldNumber = 4;
    /// <summary>
    /// The repeated field has no has-flag; an empty list means absent. A PopsicleList is used so
    /// that MakeReadOnly can freeze it after build, while a builder can still append to it until
    /// then.
    /// </summary>
    private pbc::PopsicleList<global::StartChlInfo> startChlInfo_ = new pbc::PopsicleList<global::StartChlInfo>();
    /// <summary>
    /// Returns the list itself, not a copy. On a built message the list is frozen, so changes made
    /// through this view are rejected.
    /// </summary>
    public scg::IList<global::StartChlInfo> StartChlInfoList {
      get { return startChlInfo_; }
    }
    public int StartChlInfoCount {
      get { return startChlInfo_.Count; }
    }
    /// <summary>
    /// The index goes straight to the list, so any index outside 0 to Count-1 throws from the list.
    /// </summary>
    public global::StartChlInfo GetStartChlInfo(int index) {
      return startChlInfo_[index];
    }
    
    public const int StepBufFieldNumber = 5;
    private bool hasStepBuf;
    /// <summary>
    /// Starts as ByteString.Empty, so the getter returns a non-null value even while HasStepBuf is
    /// false.
    /// </summary>
    private pb::ByteString stepBuf_ = pb::ByteString.Empty;
    public bool HasStepBuf {
      get { return hasStepBuf; }
    }
    public pb::ByteString StepBuf {
      get { return stepBuf_; }
    }
    
    public const int GuidFieldNumber = 6;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    /// <summary>
    /// DevType, DevID, StepBuf and Guid must all be present. UnitID may be missing and the list may
    /// be empty, but every element in the list must itself be initialized. The builder's Build and
    /// BuildParsed rely on this check before handing out a message.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasStepBuf) return false;
        if (!hasGuid) return false;
        foreach (global::StartChlInfo element in StartChlInfoList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called first for its side effect: it fills memoizedSerializedSize. Size queries made
      // during or after writing then reuse the cached total instead of walking the fields again.
      CalcSerializedSize();
      string[] field_names = _protocSetStepGlobalFieldNames;
      // Fields go out in ascending field number, 1 to 6. Each one passes its number and its name
      // taken from the sorted names array, so the indices are not in order: DevType uses
      // field_names[1] and DevID uses field_names[0].
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[5], UnitID);
      }
      // Written only when the list has entries. Each element is emitted as its own
      // length-delimited record under field number 4.
      if (startChlInfo_.Count > 0) {
        output.WriteMessageArray(4, field_names[3], startChlInfo_);
      }
      if (hasStepBuf) {
        output.WriteBytes(5, field_names[4], StepBuf);
      }
      if (hasGuid) {
        output.WriteBytes(6, field_names[2], Guid);
      }
      // Unknown fields captured during parsing are written last, so fields this type does not
      // define survive a parse-then-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks a size not yet computed; any real size is 0 or more. Once the message is frozen its
    /// fields cannot change, so the cached value stays valid.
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
    /// Sums each present field's encoded length: tag bytes plus payload. DevType 1 alone costs 2
    /// bytes, one tag byte and one varint byte. A 3-byte Guid costs 1 tag byte + 1 length byte + 3
    /// data bytes = 5. A negative int32 takes a ten-byte varint.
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
      // Each element adds its tag, its length prefix and its own serialized size. An empty list
      // adds nothing.
      foreach (global::StartChlInfo element in StartChlInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasStepBuf) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, StepBuf);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(6, Guid);
      }
      // Unknown fields count toward the total, matching what WriteTo emits at the end.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload takes the same path: a fresh builder merges the input, then
    /// BuildParsed returns the read-only message. The overloads that take an ExtensionRegistry pass
    /// it down to nested parsing.
    /// </summary>
    public static ProtocSetStepGlobal ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetStepGlobal ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetStepGlobal ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetStepGlobal ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetStepGlobal ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetStepGlobal ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants expect a varint length prefix before the message bytes. This lets
    /// several messages be read one after another from a single stream.
    /// </summary>
    public static ProtocSetStepGlobal ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetStepGlobal ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetStepGlobal ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetStepGlobal ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the list needs freezing, because the message exposes no setters for its scalar fields.
    /// Returning this lets the static initializer and BuildPartial chain the call.
    /// </summary>
    private ProtocSetStepGlobal MakeReadOnly() {
      startChlInfo_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the empty default. CreateBuilder(prototype) and ToBuilder start
    /// from an existing message, which is not copied until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetStepGlobal prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetStepGlobal, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new builder shares the default instance and marks it read-only. Nothing is allocated
      /// until a setter, a merge or a list access calls PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocSetStepGlobal cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result points at a message that may be shared: the default, a prototype, or one
      /// already returned by BuildPartial. While it is true, every path that changes the message
      /// must go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocSetStepGlobal result;
      
      /// <summary>
      /// The copy-on-write step. On the first change it swaps the shared message for a fresh one
      /// and merges the old values into it. Later changes then edit that copy in place and return
      /// it directly.
      /// </summary>
      private ProtocSetStepGlobal PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetStepGlobal original = result;
          result = new ProtocSetStepGlobal();
          // The flag must be cleared before the MergeFrom below. That MergeFrom calls
          // PrepareBuilder again, and with the flag still set it would recurse.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSetStepGlobal MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default rather than clearing each field. The next
      /// change copies again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can safely be shared by both builders. A result still under
      /// construction is copied by merging, so the two builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSetStepGlobal.Descriptor; }
      }
      
      public override ProtocSetStepGlobal DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetStepGlobal.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking required fields. After this call the builder stays
      /// usable: its next change copies first, so the returned message is not altered. Calling
      /// again with no changes in between returns the same instance.
      /// </summary>
      public override ProtocSetStepGlobal BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this same type takes the typed path below. Any other message goes to the base
      /// class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetStepGlobal) {
          return MergeFrom((ProtocSetStepGlobal) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The reference check against the default instance skips the work, because merging an empty
      /// message changes nothing. Otherwise present scalars overwrite, the list appends and unknown
      /// fields merge. Example: a builder holding DevType 3 and one entry, merged with DevType 5
      /// and two entries, ends with DevType 5 and three entries.
      /// </summary>
      public override Builder MergeFrom(ProtocSetStepGlobal other) {
        if (other == global::BTSCS.ProtocSetStepGlobal.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          // Assigning through the property runs SetDevType, so the has-flag is set along with the
          // value.
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.startChlInfo_.Count != 0) {
          // Appends the other message's entries after the existing ones; it does not replace them.
          result.startChlInfo_.Add(other.startChlInfo_);
        }
        if (other.HasStepBuf) {
          StepBuf = other.StepBuf;
        }
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Because it merges into the
      /// current result, values already set stay unless the input overwrites them, and list entries
      /// are appended.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears. It is seeded from the unknown fields
        // already held, so earlier unknown data is kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from input that identifies fields by name. The name
          // is mapped to its numeric tag through the sorted names array; for example, "Guid" is
          // found at index 2 and becomes tag 50.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSetStepGlobalFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSetStepGlobalFieldTags[field_ordinal];
            else {
              // A name not in the array is stored as an unknown field, and continue skips the
              // switch for this entry.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The default branch sits before the numbered cases. C# allows this, and an exact case
          // still takes precedence over default whatever its position.
          switch (tag) {
            case 0: {
              // A zero tag that has no name is invalid, and parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group. Collected
              // unknown fields are stored before returning early.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is kept as an unknown field instead of being dropped. This includes
              // a known field number arriving with an unexpected wire type: field 1 as
              // length-delimited gives tag 10, which matches no case.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 fills the field through ref and returns whether a value was read, which
            // becomes the has-flag. If the same field appears twice, the later value overwrites
            // the earlier one.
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
            // Appends each parsed StartChlInfo to the list. The default instance serves as the
            // template for the element type.
            input.ReadMessageArray(tag, field_name, result.startChlInfo_, global::StartChlInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 42: {
            // Fills the byte field and sets the has-flag. A repeated occurrence of tag 42 replaces
            // the earlier bytes.
            result.hasStepBuf = input.ReadBytes(ref result.stepBuf_);
            break;
          }
          case 50: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          }
        }
      
        // Stores the unknown fields collected in the loop when the input ends normally. Without
        // this step they would not reach the message.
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
      /// Each setter first calls PrepareBuilder, so the write lands in the builder's own copy and
      /// never in a shared or built message. It returns the builder so calls can be chained.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value. With the flag false, WriteTo skips DevType and
      /// IsInitialized reports false, because the field is required.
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
      /// Calls PrepareBuilder, so the caller gets the builder's own mutable list, and edits to it
      /// go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::StartChlInfo> StartChlInfoList {
        get { return PrepareBuilder().startChlInfo_; }
      }
      public int StartChlInfoCount {
        // Reads the current result without copying it, so counting never triggers a copy.
        get { return result.StartChlInfoCount; }
      }
      public global::StartChlInfo GetStartChlInfo(int index) {
        return result.GetStartChlInfo(index);
      }
      /// <summary>
      /// Replaces an entry that already exists. The index must be within the current list, so this
      /// cannot grow it.
      /// </summary>
      public Builder SetStartChlInfo(int index, global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startChlInfo_[index] = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the passed builder at this point and stores the message it returns.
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
      /// Appends each element of values in enumeration order after the existing entries.
      /// </summary>
      public Builder AddRangeStartChlInfo(scg::IEnumerable<global::StartChlInfo> values) {
        PrepareBuilder();
        result.startChlInfo_.Add(values);
        return this;
      }
      public Builder ClearStartChlInfo() {
        PrepareBuilder();
        result.startChlInfo_.Clear();
        return this;
      }
      
      public bool HasStepBuf {
        get { return result.hasStepBuf; }
      }
      public pb::ByteString StepBuf {
        get { return result.StepBuf; }
        set { SetStepBuf(value); }
      }
      /// <summary>
      /// A null value is refused. An empty ByteString is accepted and still counts as present, so
      /// HasStepBuf becomes true.
      /// </summary>
      public Builder SetStepBuf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStepBuf = true;
        result.stepBuf_ = value;
        return this;
      }
      /// <summary>
      /// Restores ByteString.Empty and clears the flag. WriteTo then skips the field, and
      /// IsInitialized fails because StepBuf is required.
      /// </summary>
      public Builder ClearStepBuf() {
        PrepareBuilder();
        result.hasStepBuf = false;
        result.stepBuf_ = pb::ByteString.Empty;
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
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the holder's Descriptor makes the holder's descriptor setup run before this type is
    /// used. The result of the comparison is discarded.
    /// </summary>
    static ProtocSetStepGlobal() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetStepGlobal.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocSetStepGlobalResp : pb::GeneratedMessage<ProtocSetStepGlobalResp, ProtocSetStepGlobalResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Same lifecycle as the request type: built only through its Builder or the static default,
    /// and frozen once built.
    /// </summary>
    private ProtocSetStepGlobalResp() { }
    private static readonly ProtocSetStepGlobalResp defaultInstance = new ProtocSetStepGlobalResp().MakeReadOnly();
    /// <summary>
    /// Also kept in ordinal sorted order for the BinarySearch in the parser. Here Result sits at
    /// index 3 and StartChlInfo at index 4.
    /// </summary>
    private static readonly string[] _protocSetStepGlobalRespFieldNames = new string[] { "DevID", "DevType", "Guid", "Result", "StartChlInfo", "UnitID" };
    /// <summary>
    /// Result is 4&lt;&lt;3|0 = 32, a varint. StartChlInfo moves to field 5, giving 5&lt;&lt;3|2 =
    /// 42. The request type uses tag 42 for StepBuf, so the two types' tables must not be mixed up.
    /// </summary>
    private static readonly uint[] _protocSetStepGlobalRespFieldTags = new uint[] { 16, 8, 50, 32, 42, 24 };
    public static ProtocSetStepGlobalResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSetStepGlobalResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetStepGlobalResp ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Taken from the same holder class that describes the request type.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSetStepGlobal.internal__static_BTSCS_ProtocSetStepGlobalResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetStepGlobalResp, ProtocSetStepGlobalResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetStepGlobal.internal__static_BTSCS_ProtocSetStepGlobalResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 33008,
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
    /// Result is field 4 on the wire and is required by IsInitialized. It reads 0 when absent.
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
    
    /// <summary>
    /// StartChlInfo is field 5 in this type, unlike field 4 in the request type. It has no
    /// has-flag; an empty list means absent.
    /// </summary>
    public const int StartChlInfoFieldNumber = 5;
    private pbc::PopsicleList<global::StartChlInfo> startChlInfo_ = new pbc::PopsicleList<global::StartChlInfo>();
    public scg::IList<global::StartChlInfo> StartChlInfoList {
      get { return startChlInfo_; }
    }
    public int StartChlInfoCount {
      get { return startChlInfo_.Count; }
    }
    public global::StartChlInfo GetStartChlInfo(int index) {
      return startChlInfo_[index];
    }
    
    public const int GuidFieldNumber = 6;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    /// <summary>
    /// DevType, DevID, Result and Guid must be present. UnitID and the list are optional, but every
    /// listed element must be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasGuid) return false;
        foreach (global::StartChlInfo element in StartChlInfoList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache first, so size reads during or after writing reuse it.
      CalcSerializedSize();
      string[] field_names = _protocSetStepGlobalRespFieldNames;
      // Fields are written in number order 1 to 6, with each name taken from its sorted-array
      // slot: DevType 1, DevID 0, UnitID 5, Result 3, StartChlInfo 4, Guid 2.
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[5], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[3], Result);
      }
      if (startChlInfo_.Count > 0) {
        output.WriteMessageArray(5, field_names[4], startChlInfo_);
      }
      if (hasGuid) {
        output.WriteBytes(6, field_names[2], Guid);
      }
      // Unknown fields from parsing are written last, so they survive a round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed; the value stays valid once the message is frozen.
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
    /// Same summing as in the request type, with Result in place of StepBuf. A Result of -1 costs
    /// 11 bytes: one tag byte for 32 and a ten-byte varint. A Result of 0 costs 2 bytes.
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
      foreach (global::StartChlInfo element in StartChlInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(6, Guid);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every overload goes through a fresh builder, then BuildParsed, just as in the request type.
    /// </summary>
    public static ProtocSetStepGlobalResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetStepGlobalResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetStepGlobalResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetStepGlobalResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetStepGlobalResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetStepGlobalResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length prefix before the message, so consecutive messages can be read from
    /// one stream.
    /// </summary>
    public static ProtocSetStepGlobalResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetStepGlobalResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetStepGlobalResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetStepGlobalResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list; the scalars have no public setters to guard.
    /// </summary>
    private ProtocSetStepGlobalResp MakeReadOnly() {
      startChlInfo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetStepGlobalResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetStepGlobalResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts out sharing the default instance; the first change copies it through
      /// PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocSetStepGlobalResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared with the default, a prototype or an already built message.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocSetStepGlobalResp result;
      
      /// <summary>
      /// The copy-on-write step. The flag is cleared before MergeFrom, so the PrepareBuilder call
      /// inside MergeFrom returns at once instead of recursing.
      /// </summary>
      private ProtocSetStepGlobalResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetStepGlobalResp original = result;
          result = new ProtocSetStepGlobalResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSetStepGlobalResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result is shared with the clone; an unfrozen one is copied by merging, so the two
      /// builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSetStepGlobalResp.Descriptor; }
      }
      
      public override ProtocSetStepGlobalResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetStepGlobalResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the result without checking required fields. A later change on this
      /// builder copies first, leaving the returned message untouched.
      /// </summary>
      public override ProtocSetStepGlobalResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetStepGlobalResp) {
          return MergeFrom((ProtocSetStepGlobalResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// An empty default is skipped by reference. Present scalars, including Result, overwrite;
      /// list entries append; unknown fields merge.
      /// </summary>
      public override Builder MergeFrom(ProtocSetStepGlobalResp other) {
        if (other == global::BTSCS.ProtocSetStepGlobalResp.DefaultInstance) return this;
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
        if (other.startChlInfo_.Count != 0) {
          result.startChlInfo_.Add(other.startChlInfo_);
        }
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as in the request type, merging into the current result until the input ends
      /// or an end-group tag appears.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A named field is looked up in the sorted array; for example, "Result" is found at
          // index 3 and becomes tag 32. Unknown names are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSetStepGlobalRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSetStepGlobalRespFieldTags[field_ordinal];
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
            // Tags matching no field, or a known number with an unexpected wire type, are kept as
            // unknown fields. An end-group tag returns early.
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
            // ReadInt32 stores the value and reports whether it was read, which becomes hasResult.
            // A later occurrence of the same field wins.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 42: {
            // Tag 42 here means StartChlInfo entries, each appended to the list.
            input.ReadMessageArray(tag, field_name, result.startChlInfo_, global::StartChlInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 50: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          }
        }
      
        // Stores the collected unknown fields once the input is exhausted.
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
      /// Copies the shared message first, then sets both the value and the flag, so a Result of 0
      /// still counts as present.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// With the flag cleared, IsInitialized fails until Result is set again, because it is
      /// required.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      /// <summary>
      /// PrepareBuilder runs first, so the list returned here is the builder's own copy and can be
      /// edited directly.
      /// </summary>
      public pbc::IPopsicleList<global::StartChlInfo> StartChlInfoList {
        get { return PrepareBuilder().startChlInfo_; }
      }
      public int StartChlInfoCount {
        get { return result.StartChlInfoCount; }
      }
      public global::StartChlInfo GetStartChlInfo(int index) {
        return result.GetStartChlInfo(index);
      }
      /// <summary>
      /// Replaces an existing entry at a valid index and cannot extend the list.
      /// </summary>
      public Builder SetStartChlInfo(int index, global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startChlInfo_[index] = value;
        return this;
      }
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
      /// Appends every element of values after the current entries.
      /// </summary>
      public Builder AddRangeStartChlInfo(scg::IEnumerable<global::StartChlInfo> values) {
        PrepareBuilder();
        result.startChlInfo_.Add(values);
        return this;
      }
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
      /// <summary>
      /// A null value is refused; an empty ByteString counts as present.
      /// </summary>
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Reads the holder's Descriptor so the shared descriptor setup runs before this type is used;
    /// the comparison result is discarded.
    /// </summary>
    static ProtocSetStepGlobalResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetStepGlobal.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
