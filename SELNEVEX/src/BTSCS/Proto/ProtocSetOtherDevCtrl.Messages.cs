/*
 * Defines two message types in protocol-buffer wire format. The request carries a device type and
 * ID, an optional unit ID, a target device type, a control type and a repeated list of other
 * device IDs. The response carries the device type, ID, optional unit ID, a result code and the
 * target device type. A built message does not change; each one is made through its nested
 * Builder, which copies its working message before the first write. Parsing goes from the static
 * ParseFrom overloads into Builder.MergeFrom, which dispatches on wire tags and keeps fields it
 * does not know. Serializing writes the set fields in field-number order and caches the byte size.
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
  public sealed partial class ProtocSetOtherDevCtrl : pb::GeneratedMessage<ProtocSetOtherDevCtrl, ProtocSetOtherDevCtrl.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from defaultInstance or from a Builder's working copy.
    /// </summary>
    private ProtocSetOtherDevCtrl() { }
    /// <summary>
    /// Frozen message with no field set and an empty list. Builders start out pointing at it, and
    /// MergeFrom checks for it by reference to skip merging.
    /// </summary>
    private static readonly ProtocSetOtherDevCtrl defaultInstance = new ProtocSetOtherDevCtrl().MakeReadOnly();
    /// <summary>
    /// Must stay sorted in ordinal order, because MergeFrom binary-searches it by name. Entry i
    /// pairs with _protocSetOtherDevCtrlFieldTags[i].
    /// </summary>
    private static readonly string[] _protocSetOtherDevCtrlFieldNames = new string[] { "CtrlType", "DevID", "DevType", "OtherDevIDs", "OtherDevType", "UnitID" };
    /// <summary>
    /// Each tag is the field number times eight plus wire type 0 (varint). For example, OtherDevIDs
    /// is field 6, giving 48, and DevType is field 1, giving 8. A new field must be inserted at its
    /// sorted name position in both arrays.
    /// </summary>
    private static readonly uint[] _protocSetOtherDevCtrlFieldTags = new uint[] { 40, 16, 8, 48, 32, 24 };
    public static ProtocSetOtherDevCtrl DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSetOtherDevCtrl DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetOtherDevCtrl ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // The descriptor lives on the BTSCS.Proto.ProtocSetOtherDevCtrl holder class, not on this
      // message.
      get { return global::BTSCS.Proto.ProtocSetOtherDevCtrl.internal__static_BTSCS_ProtocSetOtherDevCtrl__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetOtherDevCtrl, ProtocSetOtherDevCtrl.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetOtherDevCtrl.internal__static_BTSCS_ProtocSetOtherDevCtrl__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 239,
      }

    }
    #endregion
    
    /// <summary>
    /// Each scalar field keeps a separate presence flag, so a field explicitly set to 0 differs
    /// from an unset one. WriteTo and CalcSerializedSize skip any field whose flag is false.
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
    /// Starts at 0 like the other fields, and is optional: IsInitialized does not check hasUnitID.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int OtherDevTypeFieldNumber = 4;
    private bool hasOtherDevType;
    private int otherDevType_;
    public bool HasOtherDevType {
      get { return hasOtherDevType; }
    }
    public int OtherDevType {
      get { return otherDevType_; }
    }
    
    public const int CtrlTypeFieldNumber = 5;
    private bool hasCtrlType;
    private int ctrlType_;
    public bool HasCtrlType {
      get { return hasCtrlType; }
    }
    public int CtrlType {
      get { return ctrlType_; }
    }
    
    public const int OtherDevIDsFieldNumber = 6;
    /// <summary>
    /// A list that MakeReadOnly can freeze. Before that, the Builder adds to it directly.
    /// </summary>
    private pbc::PopsicleList<int> otherDevIDs_ = new pbc::PopsicleList<int>();
    public scg::IList<int> OtherDevIDsList {
      // Wraps the list in a read-only view, so callers of a built message cannot change its
      // contents through it.
      get { return pbc::Lists.AsReadOnly(otherDevIDs_); }
    }
    public int OtherDevIDsCount {
      get { return otherDevIDs_.Count; }
    }
    public int GetOtherDevIDs(int index) {
      return otherDevIDs_[index];
    }
    
    /// <summary>
    /// Four fields are required: DevType, DevID, OtherDevType and CtrlType. UnitID and the list may
    /// be absent. For example, a message with only DevType, DevID and OtherDevType set reports
    /// false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasOtherDevType) return false;
        if (!hasCtrlType) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes the size first so the cache is filled before any bytes are written. Later
      // SerializedSize reads then return the stored value.
      CalcSerializedSize();
      // Names are picked by their sorted index, not by field number. For example, field 1 writes
      // with field_names[2], which is "DevType", and field 5 with field_names[0], which is
      // "CtrlType".
      string[] field_names = _protocSetOtherDevCtrlFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[5], UnitID);
      }
      if (hasOtherDevType) {
        output.WriteInt32(4, field_names[4], OtherDevType);
      }
      if (hasCtrlType) {
        output.WriteInt32(5, field_names[0], CtrlType);
      }
      // An empty list writes nothing. CalcSerializedSize counts one tag byte per element for this
      // field.
      if (otherDevIDs_.Count > 0) {
        output.WriteInt32Array(6, field_names[3], otherDevIDs_);
      }
      // Fields kept from parsing that this type does not recognize are written after the known
      // ones, so they survive a parse and re-write.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means "not computed yet", because no real size is negative.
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
    /// Each set scalar adds its tag byte plus its varint length. For example, DevType = 5 adds 1 +
    /// 1 = 2 bytes, while a negative value takes 10 value bytes under protobuf varint rules.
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
      if (hasOtherDevType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, OtherDevType);
      }
      if (hasCtrlType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, CtrlType);
      }
      {
        int dataSize = 0;
        // Sums only the value bytes, without tags. For example, elements {1, 300} give 1 + 2 = 3
        // bytes.
        foreach (int element in OtherDevIDsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Tag 48 fits in one varint byte, so each element adds one tag byte. The list {1, 300}
        // therefore totals 3 + 2 = 5 bytes.
        size += 1 * otherDevIDs_.Count;
      }
      size += UnknownFields.SerializedSize;
      // The cache is kept from here on; nothing else in this class resets it.
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocSetOtherDevCtrl ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload follows the same path: a fresh builder, a merge of the input, then
      // BuildParsed, which applies the IsInitialized check.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetOtherDevCtrl ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetOtherDevCtrl ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetOtherDevCtrl ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetOtherDevCtrl ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetOtherDevCtrl ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix from the stream, then merges exactly that many bytes as one
    /// message.
    /// </summary>
    public static ProtocSetOtherDevCtrl ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetOtherDevCtrl ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetOtherDevCtrl ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetOtherDevCtrl ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the repeated list so further writes to it are refused. Builder.BuildPartial calls
    /// this when it hands over its working message.
    /// </summary>
    private ProtocSetOtherDevCtrl MakeReadOnly() {
      otherDevIDs_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder points at this message without copying; the copy happens only on its first
    /// write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetOtherDevCtrl prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetOtherDevCtrl, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default and marks it read-only, so the first setter call makes a
      /// private copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Wraps an existing message. resultIsReadOnly stays true because the message may be shared
      /// with its owner.
      /// </summary>
      internal Builder(ProtocSetOtherDevCtrl cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True whenever result may be shared with a built message or the default. Every write path
      /// must then pass through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocSetOtherDevCtrl result;
      
      /// <summary>
      /// Copy on write. If result is shared, it is swapped for a fresh message and the old contents
      /// are merged in, and the private copy is returned. Otherwise it returns the existing working
      /// message.
      /// </summary>
      private ProtocSetOtherDevCtrl PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetOtherDevCtrl original = result;
          result = new ProtocSetOtherDevCtrl();
          // The flag is cleared before MergeFrom, because MergeFrom calls PrepareBuilder again;
          // with the flag already false, that call returns at once instead of recursing.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads the current working message without copying it, so checking does not make a private
      /// copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSetOtherDevCtrl MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops every change by pointing back at the shared default. Nothing is copied until the
      /// next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared, since both builders copy before writing. A private
      /// working message is merged into a new builder instead, so the clone does not share it.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSetOtherDevCtrl.Descriptor; }
      }
      
      public override ProtocSetOtherDevCtrl DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetOtherDevCtrl.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check required fields. It freezes the working message and returns it, and the
      /// next write on this builder copies it again, so the returned message does not change.
      /// </summary>
      public override ProtocSetOtherDevCtrl BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Another message type falls back to the base class merge. A message of this type goes to
      /// the typed overload.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetOtherDevCtrl) {
          return MergeFrom((ProtocSetOtherDevCtrl) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ProtocSetOtherDevCtrl other) {
        // Skips the default instance by reference, which has nothing to merge and would otherwise
        // force a needless copy.
        if (other == global::BTSCS.ProtocSetOtherDevCtrl.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          // Goes through the property setters, so the presence flag is set along with the value.
          // Only fields set in other overwrite fields here.
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasOtherDevType) {
          OtherDevType = other.OtherDevType;
        }
        if (other.HasCtrlType) {
          CtrlType = other.CtrlType;
        }
        // List entries are appended, not replaced. For example, {1} merged with {4} gives {1, 4},
        // while a set DevType in other overwrites this one.
        if (other.otherDevIDs_.Count != 0) {
          result.otherDevIDs_.Add(other.otherDevIDs_);
        }
        // Fields this type does not recognize are combined from both messages.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag appears, storing known fields
      /// straight into the working message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only on the first field this type does not recognize, seeded with any fields
        // already held.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name. The name is mapped
          // to its numeric tag through the two parallel arrays.
          if(tag == 0 && field_name != null) {
            // BinarySearch is only correct because _protocSetOtherDevCtrlFieldNames is sorted
            // ordinally. For example, "UnitID" finds index 5, which gives tag 24.
            int field_ordinal = global::System.Array.BinarySearch(_protocSetOtherDevCtrlFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSetOtherDevCtrlFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A field name that is not listed is kept as a field this type does not recognize,
              // and the loop moves on to the next tag.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group. It commits any
              // collected fields the type does not recognize and returns without reading further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other numeric tag this type does not recognize is kept, so it is written back
              // out by WriteTo.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 stores the value into the field through ref, and the presence flag takes
            // its return value.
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
            result.hasOtherDevType = input.ReadInt32(ref result.otherDevType_);
            break;
          }
          case 40: {
            result.hasCtrlType = input.ReadInt32(ref result.ctrlType_);
            break;
          }
          // Accepts field 6 both as single varints (tag 48) and as one length-delimited block (tag
          // 50, wire type 2). Either way the values are appended to the list, never replacing it.
          case 48: case 50: {
            input.ReadInt32Array(tag, field_name, result.otherDevIDs_);
            break;
          }
          }
        }
      
        // Fields this type does not recognize are committed only when some were seen, so an input
        // without them leaves UnknownFields unchanged.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder reads go straight to result without PrepareBuilder, so inspecting a builder does
      /// not copy.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// PrepareBuilder runs before the write so a shared message is never changed. Returns the
      /// builder so calls can be chained.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag so the field is neither written nor counted, and resets the value to 0 so
      /// the getter reads 0.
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
      /// <summary>
      /// Same as ClearDevType: DevID is dropped from output, and IsInitialized fails until it is
      /// set again.
      /// </summary>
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
      /// <summary>
      /// Clearing UnitID leaves IsInitialized unaffected, because the field is optional.
      /// </summary>
      public Builder ClearUnitID() {
        PrepareBuilder();
        result.hasUnitID = false;
        result.unitID_ = 0;
        return this;
      }
      
      public bool HasOtherDevType {
        get { return result.hasOtherDevType; }
      }
      public int OtherDevType {
        get { return result.OtherDevType; }
        set { SetOtherDevType(value); }
      }
      public Builder SetOtherDevType(int value) {
        PrepareBuilder();
        result.hasOtherDevType = true;
        result.otherDevType_ = value;
        return this;
      }
      public Builder ClearOtherDevType() {
        PrepareBuilder();
        result.hasOtherDevType = false;
        result.otherDevType_ = 0;
        return this;
      }
      
      public bool HasCtrlType {
        get { return result.hasCtrlType; }
      }
      public int CtrlType {
        get { return result.CtrlType; }
        set { SetCtrlType(value); }
      }
      public Builder SetCtrlType(int value) {
        PrepareBuilder();
        result.hasCtrlType = true;
        result.ctrlType_ = value;
        return this;
      }
      /// <summary>
      /// CtrlType is required, so clearing it makes IsInitialized false until it is set again.
      /// </summary>
      public Builder ClearCtrlType() {
        PrepareBuilder();
        result.hasCtrlType = false;
        result.ctrlType_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the live list of the private working copy, so edits made through it change this
      /// builder directly.
      /// </summary>
      public pbc::IPopsicleList<int> OtherDevIDsList {
        get { return PrepareBuilder().otherDevIDs_; }
      }
      public int OtherDevIDsCount {
        get { return result.OtherDevIDsCount; }
      }
      public int GetOtherDevIDs(int index) {
        return result.GetOtherDevIDs(index);
      }
      /// <summary>
      /// Replaces one existing entry in place; the index must already exist in the list.
      /// </summary>
      public Builder SetOtherDevIDs(int index, int value) {
        PrepareBuilder();
        result.otherDevIDs_[index] = value;
        return this;
      }
      public Builder AddOtherDevIDs(int value) {
        PrepareBuilder();
        result.otherDevIDs_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every value in enumeration order after the existing entries.
      /// </summary>
      public Builder AddRangeOtherDevIDs(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.otherDevIDs_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list of the private copy, so field 6 is no longer written.
      /// </summary>
      public Builder ClearOtherDevIDs() {
        PrepareBuilder();
        result.otherDevIDs_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading the holder's Descriptor forces that class to initialize before this type is used.
    /// The comparison result is thrown away.
    /// </summary>
    static ProtocSetOtherDevCtrl() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetOtherDevCtrl.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocSetOtherDevCtrlResp : pb::GeneratedMessage<ProtocSetOtherDevCtrlResp, ProtocSetOtherDevCtrlResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Private, so instances come only from defaultInstance or from a Builder.
    /// </summary>
    private ProtocSetOtherDevCtrlResp() { }
    private static readonly ProtocSetOtherDevCtrlResp defaultInstance = new ProtocSetOtherDevCtrlResp().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for BinarySearch in MergeFrom and paired by index with the tags. For
    /// example, "Result" at index 3 maps to 32, which is field 4.
    /// </summary>
    private static readonly string[] _protocSetOtherDevCtrlRespFieldNames = new string[] { "DevID", "DevType", "OtherDevType", "Result", "UnitID" };
    /// <summary>
    /// Field number times eight plus wire type 0. For example, OtherDevType is field 5 here, giving
    /// 40, unlike field 4 in the request.
    /// </summary>
    private static readonly uint[] _protocSetOtherDevCtrlRespFieldTags = new uint[] { 16, 8, 40, 32, 24 };
    public static ProtocSetOtherDevCtrlResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSetOtherDevCtrlResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetOtherDevCtrlResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // The response descriptor is also held on the request's holder class,
      // BTSCS.Proto.ProtocSetOtherDevCtrl.
      get { return global::BTSCS.Proto.ProtocSetOtherDevCtrl.internal__static_BTSCS_ProtocSetOtherDevCtrlResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetOtherDevCtrlResp, ProtocSetOtherDevCtrlResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetOtherDevCtrl.internal__static_BTSCS_ProtocSetOtherDevCtrlResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 33007,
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
    /// Result is field 4 and required. As with the other scalars, its presence flag separates an
    /// explicit 0 from an unset value.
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
    
    public const int OtherDevTypeFieldNumber = 5;
    private bool hasOtherDevType;
    private int otherDevType_;
    public bool HasOtherDevType {
      get { return hasOtherDevType; }
    }
    public int OtherDevType {
      get { return otherDevType_; }
    }
    
    /// <summary>
    /// Only UnitID may be absent. A response lacking Result reports false, and BuildParsed rejects
    /// it.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasOtherDevType) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Names are again indexed by sorted position. For example, Result writes with field_names[3]
    /// and OtherDevType with field_names[2].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocSetOtherDevCtrlRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[4], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[3], Result);
      }
      if (hasOtherDevType) {
        output.WriteInt32(5, field_names[2], OtherDevType);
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
    /// Has no repeated field, so the size is just the set scalars plus fields this type does not
    /// recognize. For example, DevType 1, DevID 2, Result 0 and OtherDevType 3 give 4 × 2 = 8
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
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Result);
      }
      if (hasOtherDevType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, OtherDevType);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocSetOtherDevCtrlResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetOtherDevCtrlResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetOtherDevCtrlResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetOtherDevCtrlResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetOtherDevCtrlResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetOtherDevCtrlResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetOtherDevCtrlResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetOtherDevCtrlResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetOtherDevCtrlResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetOtherDevCtrlResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is no list to freeze, so the message is simply returned as it is.
    /// </summary>
    private ProtocSetOtherDevCtrlResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetOtherDevCtrlResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetOtherDevCtrlResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocSetOtherDevCtrlResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocSetOtherDevCtrlResp result;
      
      /// <summary>
      /// Copy on write, as in the request builder. The flag is cleared before MergeFrom so its
      /// inner PrepareBuilder call does not recurse.
      /// </summary>
      private ProtocSetOtherDevCtrlResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetOtherDevCtrlResp original = result;
          result = new ProtocSetOtherDevCtrlResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSetOtherDevCtrlResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          // A shared read-only result is handed to the new builder, since each builder copies
          // before its first write.
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSetOtherDevCtrlResp.Descriptor; }
      }
      
      public override ProtocSetOtherDevCtrlResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetOtherDevCtrlResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Skips the required-field check. It marks the working message shared, so this builder
      /// copies it again before the next write.
      /// </summary>
      public override ProtocSetOtherDevCtrlResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetOtherDevCtrlResp) {
          return MergeFrom((ProtocSetOtherDevCtrlResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ProtocSetOtherDevCtrlResp other) {
        // Merging the default instance changes nothing, so it returns before any copy is made.
        if (other == global::BTSCS.ProtocSetOtherDevCtrlResp.DefaultInstance) return this;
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
        // Result is copied only when set in other, so a set Result here is kept when other lacks
        // one.
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.HasOtherDevType) {
          OtherDevType = other.OtherDevType;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as the request parser, but with no repeated field. Tags 48 and 50 therefore land
      /// in the default branch as fields this type does not recognize.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A name-keyed field is resolved against _protocSetOtherDevCtrlRespFieldNames. For
          // example, "OtherDevType" gives tag 40.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSetOtherDevCtrlRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSetOtherDevCtrlRespFieldTags[field_ordinal];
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
              // Stops at an end-group tag and returns, after committing any fields this type does
              // not recognize.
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
            // The value goes straight into result_, with the presence flag taken from the return
            // value of ReadInt32.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 40: {
            result.hasOtherDevType = input.ReadInt32(ref result.otherDevType_);
            break;
          }
          }
        }
      
        // Fields this type does not recognize are committed only when some were read.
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
      
      /// <summary>
      /// Reads result without copying it.
      /// </summary>
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Copies a shared message first, then sets both the value and its presence flag.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets Result to unset and 0; IsInitialized then reports false until Result is set again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasOtherDevType {
        get { return result.hasOtherDevType; }
      }
      public int OtherDevType {
        get { return result.OtherDevType; }
        set { SetOtherDevType(value); }
      }
      public Builder SetOtherDevType(int value) {
        PrepareBuilder();
        result.hasOtherDevType = true;
        result.otherDevType_ = value;
        return this;
      }
      public Builder ClearOtherDevType() {
        PrepareBuilder();
        result.hasOtherDevType = false;
        result.otherDevType_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the shared holder's Descriptor makes sure descriptor setup has run before this type
    /// is used.
    /// </summary>
    static ProtocSetOtherDevCtrlResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetOtherDevCtrl.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
