/*
 * Defines two protocol-buffer messages in the BTSCS namespace: a request that carries DevType,
 * DevID, UnitID, Type, ThermostatID, FloorID, Guid and OtherDevType plus two repeated lists
 * (ChlMaps and OtherMaps), and a response that adds a Result code and drops Guid. A built message
 * cannot be changed through its API. Its nested Builder shares a read-only instance, copies it on
 * the first change in PrepareBuilder, and freezes it again in BuildPartial. Parsing goes from the
 * static ParseFrom overloads into Builder.MergeFrom, which maps wire tags or field names to
 * fields; BuildParsed then rejects a message that lacks a required field. Output goes through
 * WriteTo, which first fills the size memo kept by CalcSerializedSize.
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
  public sealed partial class ProtocSetTempMap : pb::GeneratedMessage<ProtocSetTempMap, ProtocSetTempMap.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// The constructor is private, so instances come only from defaultInstance or from a Builder.
    /// That is what lets a built message be shared without being copied.
    /// </summary>
    private ProtocSetTempMap() { }
    /// <summary>
    /// This is the shared empty message. MakeReadOnly freezes its two lists so no caller can append
    /// to them. Builder() and Clear() start from this instance, and MergeFrom compares against it
    /// by reference to skip merging an empty message.
    /// </summary>
    private static readonly ProtocSetTempMap defaultInstance = new ProtocSetTempMap().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal, alphabetical order because MergeFrom binary-searches this
    /// array, so inserting a name out of order would break lookups by name. WriteTo also indexes
    /// into it by position; for example, field_names[2] is "DevType".
    /// </summary>
    private static readonly string[] _protocSetTempMapFieldNames = new string[] { "ChlMaps", "DevID", "DevType", "FloorID", "Guid", "OtherDevType", "OtherMaps", "ThermostatID", "Type", "UnitID" };
    /// <summary>
    /// The tags run parallel to the names array. Each tag is the field number shifted left three
    /// bits plus the wire type, so "ChlMaps" (field 7, length-delimited type 2) gives 7*8+2 = 58
    /// and "DevID" (field 2, varint type 0) gives 16. Both arrays must be edited together.
    /// </summary>
    private static readonly uint[] _protocSetTempMapFieldTags = new uint[] { 58, 16, 8, 48, 74, 80, 66, 40, 32, 24 };
    public static ProtocSetTempMap DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSetTempMap DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetTempMap ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The schema lives in static members of BTSCS.Proto.ProtocSetTempMap, a separate class that
    /// has the same simple name but sits in the BTSCS.Proto namespace.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSetTempMap.internal__static_BTSCS_ProtocSetTempMap__Descriptor; }
    }
    
    /// <summary>
    /// The reflection accessor table comes from the same holder class, so reflective reads and
    /// writes use the field layout that the holder defines.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetTempMap, ProtocSetTempMap.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetTempMap.internal__static_BTSCS_ProtocSetTempMap__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// This enum holds a single constant, CLS_CMD = 217, and nothing in this class reads it.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 217,
      }

    }
    #endregion
    
    /// <summary>
    /// Presence is decided by hasDevType, not by the value. A DevType explicitly set to 0 is still
    /// written and still satisfies IsInitialized, while an unset DevType also reads as 0.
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
    /// The explicit 0 here is the same as the default that the other int fields get implicitly.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int TypeFieldNumber = 4;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int ThermostatIDFieldNumber = 5;
    private bool hasThermostatID;
    private int thermostatID_;
    public bool HasThermostatID {
      get { return hasThermostatID; }
    }
    public int ThermostatID {
      get { return thermostatID_; }
    }
    
    public const int FloorIDFieldNumber = 6;
    private bool hasFloorID;
    private int floorID_;
    public bool HasFloorID {
      get { return hasFloorID; }
    }
    public int FloorID {
      get { return floorID_; }
    }
    
    /// <summary>
    /// Repeated fields have no presence flag; they are present whenever Count &gt; 0. After
    /// MakeReadOnly, the PopsicleList throws on any attempt to change it.
    /// </summary>
    public const int ChlMapsFieldNumber = 7;
    private pbc::PopsicleList<global::StartChlInfo> chlMaps_ = new pbc::PopsicleList<global::StartChlInfo>();
    /// <summary>
    /// The list is handed out directly rather than copied. On a built message it is frozen, so
    /// callers can only read it.
    /// </summary>
    public scg::IList<global::StartChlInfo> ChlMapsList {
      get { return chlMaps_; }
    }
    public int ChlMapsCount {
      get { return chlMaps_.Count; }
    }
    /// <summary>
    /// An index outside 0..ChlMapsCount-1 fails in the list's indexer.
    /// </summary>
    public global::StartChlInfo GetChlMaps(int index) {
      return chlMaps_[index];
    }
    
    public const int OtherMapsFieldNumber = 8;
    private pbc::PopsicleList<global::BTSCS.OtherDevMap> otherMaps_ = new pbc::PopsicleList<global::BTSCS.OtherDevMap>();
    public scg::IList<global::BTSCS.OtherDevMap> OtherMapsList {
      get { return otherMaps_; }
    }
    public int OtherMapsCount {
      get { return otherMaps_.Count; }
    }
    public global::BTSCS.OtherDevMap GetOtherMaps(int index) {
      return otherMaps_[index];
    }
    
    public const int GuidFieldNumber = 9;
    private bool hasGuid;
    /// <summary>
    /// Guid starts as ByteString.Empty, so reading Guid while HasGuid is false yields an empty byte
    /// string rather than null.
    /// </summary>
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int OtherDevTypeFieldNumber = 10;
    private bool hasOtherDevType;
    private int otherDevType_;
    public bool HasOtherDevType {
      get { return hasOtherDevType; }
    }
    public int OtherDevType {
      get { return otherDevType_; }
    }
    
    /// <summary>
    /// DevType, DevID, Type, ThermostatID and FloorID must be present, while UnitID, Guid and
    /// OtherDevType may be absent. Every element of both lists must also report IsInitialized, so
    /// one incomplete StartChlInfo fails the whole message. An empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasType) return false;
        if (!hasThermostatID) return false;
        if (!hasFloorID) return false;
        foreach (global::StartChlInfo element in ChlMapsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::BTSCS.OtherDevMap element in OtherMapsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are emitted in field-number order 1 to 10, not in the alphabetical order of the names
    /// array, which is why each call picks its name by a fixed index. CalcSerializedSize runs first
    /// so the memoized size is in place before any bytes are written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocSetTempMapFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[9], UnitID);
      }
      if (hasType) {
        output.WriteInt32(4, field_names[8], Type);
      }
      if (hasThermostatID) {
        output.WriteInt32(5, field_names[7], ThermostatID);
      }
      if (hasFloorID) {
        output.WriteInt32(6, field_names[3], FloorID);
      }
      // A list is written only when it is non-empty. Each element goes out under tag 58, with a
      // length prefix and then its own encoding.
      if (chlMaps_.Count > 0) {
        output.WriteMessageArray(7, field_names[0], chlMaps_);
      }
      if (otherMaps_.Count > 0) {
        output.WriteMessageArray(8, field_names[6], otherMaps_);
      }
      if (hasGuid) {
        output.WriteBytes(9, field_names[4], Guid);
      }
      if (hasOtherDevType) {
        output.WriteInt32(10, field_names[5], OtherDevType);
      }
      // Unknown fields collected while parsing are written after the known ones, so data this
      // schema does not name survives a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The value -1 means "not computed yet". Real sizes are never negative, so this sentinel
    /// cannot clash with a computed value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when one exists; otherwise it computes the size and caches it
    /// through CalcSerializedSize.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up tag plus value size for each present field, then adds the unknown fields and stores
    /// the total. Example: DevType = 5 alone costs one tag byte plus one varint byte, 2 bytes.
    /// DevType = -1 costs 1 + 10 = 11, because a negative int32 is sign-extended to a ten-byte
    /// varint.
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
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Type);
      }
      if (hasThermostatID) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, ThermostatID);
      }
      if (hasFloorID) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, FloorID);
      }
      // Each element adds its tag, its length prefix and its own serialized size. An empty list
      // adds nothing.
      foreach (global::StartChlInfo element in ChlMapsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      foreach (global::BTSCS.OtherDevMap element in OtherMapsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(9, Guid);
      }
      if (hasOtherDevType) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, OtherDevType);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload creates a fresh Builder, merges the input into it and finishes with
    /// BuildParsed. BuildParsed throws when IsInitialized is false, so input missing any required
    /// field is rejected rather than returned half-filled.
    /// </summary>
    public static ProtocSetTempMap ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetTempMap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetTempMap ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetTempMap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetTempMap ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetTempMap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix before the message body, so several messages can
    /// follow one another in a single stream.
    /// </summary>
    public static ProtocSetTempMap ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetTempMap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetTempMap ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetTempMap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists and returns the same instance. Scalar fields have no setters on the
    /// message itself, so after this call the message cannot be changed. This method is called for
    /// the static default and by BuildPartial.
    /// </summary>
    private ProtocSetTempMap MakeReadOnly() {
      chlMaps_.MakeReadOnly();
      otherMaps_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the empty default. CreateBuilder(prototype) and ToBuilder()
    /// start from an existing message and defer any copy until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetTempMap prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetTempMap, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// The new builder shares the frozen default instance. Setting resultIsReadOnly tells
      /// PrepareBuilder to copy before any write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message without copying it. Used by CreateBuilder(prototype), ToBuilder
      /// and Clone.
      /// </summary>
      internal Builder(ProtocSetTempMap cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result points at an instance that must not be changed: the default instance, a
      /// prototype, or a message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocSetTempMap result;
      
      /// <summary>
      /// Implements copy-on-write: on the first change it swaps in a fresh instance and merges the
      /// old one into it. The flag is cleared before MergeFrom, because MergeFrom calls
      /// PrepareBuilder itself; with the flag still set that call would copy again and recurse
      /// without end. Every setter, adder and clearer calls this method first.
      /// </summary>
      private ProtocSetTempMap PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetTempMap original = result;
          result = new ProtocSetTempMap();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Checks the required fields of the current result without forcing a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message under construction through PrepareBuilder, so it
      /// always gets a writable instance.
      /// </summary>
      protected override ProtocSetTempMap MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all values by pointing back at the shared default. Nothing is allocated until the
      /// next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone at no cost. A writable one must be merged
      /// into a fresh builder; otherwise the two builders would edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSetTempMap.Descriptor; }
      }
      
      public override ProtocSetTempMap DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetTempMap.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current result and returns that same instance; a later write on this builder
      /// therefore copies first, leaving the returned message unchanged. This method does not check
      /// required fields; BuildParsed does.
      /// </summary>
      public override ProtocSetTempMap BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the typed merge below. Any other message type goes to the
      /// base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetTempMap) {
          return MergeFrom((ProtocSetTempMap) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A scalar that is present in other overwrites the builder's value, and an absent one leaves
      /// it alone. List entries from other are appended after the existing ones. Example: the
      /// builder has DevID 3 and one ChlMaps entry, and other has DevID 7 and two entries; the
      /// result is DevID 7 and three entries. The shared default has nothing set, so merging it is
      /// skipped.
      /// </summary>
      public override Builder MergeFrom(ProtocSetTempMap other) {
        if (other == global::BTSCS.ProtocSetTempMap.DefaultInstance) return this;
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
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasThermostatID) {
          ThermostatID = other.ThermostatID;
        }
        if (other.HasFloorID) {
          FloorID = other.FloorID;
        }
        if (other.chlMaps_.Count != 0) {
          result.chlMaps_.Add(other.chlMaps_);
        }
        if (other.otherMaps_.Count != 0) {
          result.otherMaps_.Add(other.otherMaps_);
        }
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasOtherDevType) {
          OtherDevType = other.OtherDevType;
        }
        // Unknown fields from other are combined with this builder's own unknown fields.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Without a registry, no extensions are recognised, so unrecognised tags end up as unknown
      /// fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports the end. Binary input supplies numeric tags directly.
      /// Input that names its fields arrives as tag 0 plus a field name, which is converted to a
      /// tag through the sorted names array. Unrecognised names and tags are kept in an
      /// UnknownFieldSet builder that is created lazily from the current unknown fields and stored
      /// back on every normal exit.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Example: the name "FloorID" sits at index 3, and _protocSetTempMapFieldTags[3] is 48,
          // so the field then takes case 48 exactly like binary FloorID.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSetTempMapFieldNames, field_name, global::System.StringComparer.Ordinal);
            // BinarySearch returns a negative value when the name is absent. Because the
            // comparison is ordinal, names match only with exact case.
            if(field_ordinal >= 0)
              tag = _protocSetTempMapFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unrecognised named field is read into unknownFields, and continue skips the
              // switch for it.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a field name is not a valid tag, so the merge aborts with an
              // exception. Fields already read remain in result.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was embedded as a group and its end has been
              // reached. Unknown fields are saved before returning so they are not lost on this
              // exit.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Tags that match no case are preserved in unknownFields rather than dropped.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 writes through the ref and returns whether it read a value, and that
            // result becomes the presence flag. If a field appears twice on the wire, the last
            // value wins.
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
            result.hasType = input.ReadInt32(ref result.type_);
            break;
          }
          case 40: {
            result.hasThermostatID = input.ReadInt32(ref result.thermostatID_);
            break;
          }
          case 48: {
            result.hasFloorID = input.ReadInt32(ref result.floorID_);
            break;
          }
          case 58: {
            // Elements are parsed with StartChlInfo.DefaultInstance as the prototype and appended
            // to the list. The list is never cleared here, so parsing into a builder that already
            // holds entries adds to them.
            input.ReadMessageArray(tag, field_name, result.chlMaps_, global::StartChlInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 66: {
            input.ReadMessageArray(tag, field_name, result.otherMaps_, global::BTSCS.OtherDevMap.DefaultInstance, extensionRegistry);
            break;
          }
          case 74: {
            // The bytes read replace any earlier Guid; they are not concatenated.
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 80: {
            result.hasOtherDevType = input.ReadInt32(ref result.otherDevType_);
            break;
          }
          }
        }
      
        // This is reached when the input ends without an end-group tag. Any collected unknown
        // fields are stored before returning.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result directly without PrepareBuilder, so reading never triggers a
      /// copy.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Each setter returns the builder so that calls can be chained.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value. A cleared field reads 0, is left out of
      /// WriteTo and the size, and counts as missing in IsInitialized.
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
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasThermostatID {
        get { return result.hasThermostatID; }
      }
      public int ThermostatID {
        get { return result.ThermostatID; }
        set { SetThermostatID(value); }
      }
      public Builder SetThermostatID(int value) {
        PrepareBuilder();
        result.hasThermostatID = true;
        result.thermostatID_ = value;
        return this;
      }
      public Builder ClearThermostatID() {
        PrepareBuilder();
        result.hasThermostatID = false;
        result.thermostatID_ = 0;
        return this;
      }
      
      public bool HasFloorID {
        get { return result.hasFloorID; }
      }
      public int FloorID {
        get { return result.FloorID; }
        set { SetFloorID(value); }
      }
      public Builder SetFloorID(int value) {
        PrepareBuilder();
        result.hasFloorID = true;
        result.floorID_ = value;
        return this;
      }
      public Builder ClearFloorID() {
        PrepareBuilder();
        result.hasFloorID = false;
        result.floorID_ = 0;
        return this;
      }
      
      /// <summary>
      /// Unlike the count and index getters, this one calls PrepareBuilder, so the caller gets the
      /// builder's own writable list. A reference kept across BuildPartial points at the list that
      /// was frozen with the built message.
      /// </summary>
      public pbc::IPopsicleList<global::StartChlInfo> ChlMapsList {
        get { return PrepareBuilder().chlMaps_; }
      }
      public int ChlMapsCount {
        get { return result.ChlMapsCount; }
      }
      public global::StartChlInfo GetChlMaps(int index) {
        return result.GetChlMaps(index);
      }
      /// <summary>
      /// Replaces an existing entry; the index must be below ChlMapsCount. A null value is rejected
      /// by ThrowIfNull before anything changes.
      /// </summary>
      public Builder SetChlMaps(int index, global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMaps_[index] = value;
        return this;
      }
      /// <summary>
      /// The element builder is built at once, so the list stores a finished element. Later changes
      /// to builderForValue do not reach this message.
      /// </summary>
      public Builder SetChlMaps(int index, global::StartChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMaps_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChlMaps(global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMaps_.Add(value);
        return this;
      }
      /// <summary>
      /// This overload adds one element taken from builderForValue.Build(). As with SetChlMaps, the
      /// element is fixed at the moment of the call.
      /// </summary>
      public Builder AddChlMaps(global::StartChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMaps_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all the values in their enumeration order after the existing entries.
      /// </summary>
      public Builder AddRangeChlMaps(scg::IEnumerable<global::StartChlInfo> values) {
        PrepareBuilder();
        result.chlMaps_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list. Because repeated fields have no flag, this is what makes ChlMaps absent
      /// again.
      /// </summary>
      public Builder ClearChlMaps() {
        PrepareBuilder();
        result.chlMaps_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same contract as ChlMapsList: the list returned here belongs to the builder and is
      /// writable until the next build.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.OtherDevMap> OtherMapsList {
        get { return PrepareBuilder().otherMaps_; }
      }
      public int OtherMapsCount {
        get { return result.OtherMapsCount; }
      }
      public global::BTSCS.OtherDevMap GetOtherMaps(int index) {
        return result.GetOtherMaps(index);
      }
      /// <summary>
      /// Replaces one OtherDevMap entry in place; the index must be within the current count.
      /// </summary>
      public Builder SetOtherMaps(int index, global::BTSCS.OtherDevMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.otherMaps_[index] = value;
        return this;
      }
      public Builder SetOtherMaps(int index, global::BTSCS.OtherDevMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.otherMaps_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddOtherMaps(global::BTSCS.OtherDevMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.otherMaps_.Add(value);
        return this;
      }
      public Builder AddOtherMaps(global::BTSCS.OtherDevMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.otherMaps_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values to the end of the list.
      /// </summary>
      public Builder AddRangeOtherMaps(scg::IEnumerable<global::BTSCS.OtherDevMap> values) {
        PrepareBuilder();
        result.otherMaps_.Add(values);
        return this;
      }
      public Builder ClearOtherMaps() {
        PrepareBuilder();
        result.otherMaps_.Clear();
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
      /// A null ByteString is rejected. Any ByteString value, including an empty one, sets HasGuid.
      /// </summary>
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Restores ByteString.Empty and clears the flag, so Guid is omitted from the output again.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasOtherDevType {
        get { return result.hasOtherDevType; }
      }
      public int OtherDevType {
        get { return result.OtherDevType; }
        set { SetOtherDevType(value); }
      }
      /// <summary>
      /// OtherDevType is optional; setting it only adds field 10 to the output.
      /// </summary>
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
    /// Reads the holder's Descriptor only for the side effect. Touching that class runs its static
    /// initialization, so the schema behind Descriptor and InternalFieldAccessors exists before
    /// this type is used. The ReferenceEquals result is ignored.
    /// </summary>
    static ProtocSetTempMap() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetTempMap.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocSetTempMapResp : pb::GeneratedMessage<ProtocSetTempMapResp, ProtocSetTempMapResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// The response mirrors the request but numbers its fields differently: Result takes number 4,
    /// which moves Type to 5, ThermostatID to 6, FloorID to 7, ChlMaps to 8 and OtherMaps to 9. It
    /// also has no Guid. Request bytes fed to this parser would therefore land in different fields;
    /// for example, tag 32 is Type there but Result here.
    /// </summary>
    private ProtocSetTempMapResp() { }
    private static readonly ProtocSetTempMapResp defaultInstance = new ProtocSetTempMapResp().MakeReadOnly();
    /// <summary>
    /// These names are sorted for the binary search in MergeFrom. "Result" falls between
    /// "OtherMaps" and "ThermostatID" in ordinal order.
    /// </summary>
    private static readonly string[] _protocSetTempMapRespFieldNames = new string[] { "ChlMaps", "DevID", "DevType", "FloorID", "OtherDevType", "OtherMaps", "Result", "ThermostatID", "Type", "UnitID" };
    /// <summary>
    /// Example: "Result" at index 6 maps to 32 (field 4, varint, 4*8+0), and "ChlMaps" maps to 66
    /// (field 8, length-delimited, 8*8+2).
    /// </summary>
    private static readonly uint[] _protocSetTempMapRespFieldTags = new uint[] { 66, 16, 8, 56, 80, 74, 32, 48, 40, 24 };
    public static ProtocSetTempMapResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSetTempMapResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetTempMapResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // The response schema is read from the same holder class as the request's.
      get { return global::BTSCS.Proto.ProtocSetTempMap.internal__static_BTSCS_ProtocSetTempMapResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetTempMapResp, ProtocSetTempMapResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetTempMap.internal__static_BTSCS_ProtocSetTempMapResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// This enum holds a single constant, CLS_CMD = 32985, and nothing in this class reads it.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 32985,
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
    /// Result is required. As with the other ints, presence is tracked by hasResult, so an explicit
    /// 0 still counts.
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
    
    public const int TypeFieldNumber = 5;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int ThermostatIDFieldNumber = 6;
    private bool hasThermostatID;
    /// <summary>
    /// The explicit 0 matches the implicit default. ThermostatID is optional in this message.
    /// </summary>
    private int thermostatID_ = 0;
    public bool HasThermostatID {
      get { return hasThermostatID; }
    }
    public int ThermostatID {
      get { return thermostatID_; }
    }
    
    public const int FloorIDFieldNumber = 7;
    private bool hasFloorID;
    private int floorID_ = 0;
    public bool HasFloorID {
      get { return hasFloorID; }
    }
    public int FloorID {
      get { return floorID_; }
    }
    
    /// <summary>
    /// This list is carried under field 8 here, not field 7 as in the request.
    /// </summary>
    public const int ChlMapsFieldNumber = 8;
    private pbc::PopsicleList<global::StartChlInfo> chlMaps_ = new pbc::PopsicleList<global::StartChlInfo>();
    public scg::IList<global::StartChlInfo> ChlMapsList {
      get { return chlMaps_; }
    }
    public int ChlMapsCount {
      get { return chlMaps_.Count; }
    }
    public global::StartChlInfo GetChlMaps(int index) {
      return chlMaps_[index];
    }
    
    public const int OtherMapsFieldNumber = 9;
    private pbc::PopsicleList<global::BTSCS.OtherDevMap> otherMaps_ = new pbc::PopsicleList<global::BTSCS.OtherDevMap>();
    public scg::IList<global::BTSCS.OtherDevMap> OtherMapsList {
      get { return otherMaps_; }
    }
    public int OtherMapsCount {
      get { return otherMaps_.Count; }
    }
    public global::BTSCS.OtherDevMap GetOtherMaps(int index) {
      return otherMaps_[index];
    }
    
    public const int OtherDevTypeFieldNumber = 10;
    private bool hasOtherDevType;
    private int otherDevType_;
    public bool HasOtherDevType {
      get { return hasOtherDevType; }
    }
    public int OtherDevType {
      get { return otherDevType_; }
    }
    
    /// <summary>
    /// DevType, DevID, Result and Type must be present. ThermostatID and FloorID, which the request
    /// requires, are optional here, as are UnitID and OtherDevType. Nested list elements are
    /// checked in the same way as in the request.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasType) return false;
        foreach (global::StartChlInfo element in ChlMapsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::BTSCS.OtherDevMap element in OtherMapsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. The indices refer to this class's own sorted
    /// array; for example, field_names[6] is "Result" and field_names[4] is "OtherDevType".
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocSetTempMapRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[9], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[6], Result);
      }
      if (hasType) {
        output.WriteInt32(5, field_names[8], Type);
      }
      if (hasThermostatID) {
        output.WriteInt32(6, field_names[7], ThermostatID);
      }
      if (hasFloorID) {
        output.WriteInt32(7, field_names[3], FloorID);
      }
      if (chlMaps_.Count > 0) {
        output.WriteMessageArray(8, field_names[0], chlMaps_);
      }
      if (otherMaps_.Count > 0) {
        output.WriteMessageArray(9, field_names[5], otherMaps_);
      }
      if (hasOtherDevType) {
        output.WriteInt32(10, field_names[4], OtherDevType);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The same -1 sentinel marks the size as not yet computed.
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
    /// Example: a response with only DevType = 1 and Result = 1 set sizes to 2 + 2 = 4 bytes, plus
    /// any unknown fields. The total is stored so that later calls return at once.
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
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Type);
      }
      if (hasThermostatID) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, ThermostatID);
      }
      if (hasFloorID) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, FloorID);
      }
      foreach (global::StartChlInfo element in ChlMapsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      foreach (global::BTSCS.OtherDevMap element in OtherMapsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, element);
      }
      if (hasOtherDevType) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, OtherDevType);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parsing works as for the request: merge into a fresh builder, then BuildParsed rejects input
    /// without DevType, DevID, Result or Type.
    /// </summary>
    public static ProtocSetTempMapResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetTempMapResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetTempMapResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetTempMapResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetTempMapResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetTempMapResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form expects a length prefix before each response.
    /// </summary>
    public static ProtocSetTempMapResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetTempMapResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetTempMapResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetTempMapResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists, which leaves the message unchangeable through its API. Used for the
    /// default instance and by BuildPartial.
    /// </summary>
    private ProtocSetTempMapResp MakeReadOnly() {
      chlMaps_.MakeReadOnly();
      otherMaps_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetTempMapResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetTempMapResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// The builder starts by sharing the frozen default and copies it on the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocSetTempMapResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Same meaning as in the request builder: true while result must not be written in place.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocSetTempMapResp result;
      
      /// <summary>
      /// The flag is cleared before MergeFrom for the same reason as in the request builder,
      /// because the merge calls back into this method. When the original is the default instance,
      /// the merge returns at once and the copy is simply an empty instance.
      /// </summary>
      private ProtocSetTempMapResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetTempMapResp original = result;
          result = new ProtocSetTempMapResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSetTempMapResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default without allocating anything.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result, but copies a writable one so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSetTempMapResp.Descriptor; }
      }
      
      public override ProtocSetTempMapResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetTempMapResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result without checking required fields. A later write on this builder
      /// copies first.
      /// </summary>
      public override ProtocSetTempMapResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetTempMapResp) {
          return MergeFrom((ProtocSetTempMapResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Same merge rules as the request: present scalars, including Result, overwrite; list
      /// entries are appended; unknown fields are combined.
      /// </summary>
      public override Builder MergeFrom(ProtocSetTempMapResp other) {
        if (other == global::BTSCS.ProtocSetTempMapResp.DefaultInstance) return this;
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
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasThermostatID) {
          ThermostatID = other.ThermostatID;
        }
        if (other.HasFloorID) {
          FloorID = other.FloorID;
        }
        if (other.chlMaps_.Count != 0) {
          result.chlMaps_.Add(other.chlMaps_);
        }
        if (other.otherMaps_.Count != 0) {
          result.otherMaps_.Add(other.otherMaps_);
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
      /// Example: a field named "Type" is found at index 8, and the parallel tag there is 40, so it
      /// is handled by case 40. The same name maps to 32 in the request.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSetTempMapRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSetTempMapRespFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name aborts with an exception, and values already read stay in
            // result.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early, after any unknown fields have been
              // saved.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Unrecognised tags are kept, so they are written out again by WriteTo.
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
            // A second Result on the wire replaces the first, since only the last read is kept.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 40: {
            result.hasType = input.ReadInt32(ref result.type_);
            break;
          }
          case 48: {
            result.hasThermostatID = input.ReadInt32(ref result.thermostatID_);
            break;
          }
          case 56: {
            result.hasFloorID = input.ReadInt32(ref result.floorID_);
            break;
          }
          // Elements are appended, never replaced, so repeated parsing into one builder
          // accumulates entries.
          case 66: {
            input.ReadMessageArray(tag, field_name, result.chlMaps_, global::StartChlInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 74: {
            input.ReadMessageArray(tag, field_name, result.otherMaps_, global::BTSCS.OtherDevMap.DefaultInstance, extensionRegistry);
            break;
          }
          case 80: {
            result.hasOtherDevType = input.ReadInt32(ref result.otherDevType_);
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
      
      /// <summary>
      /// The Result accessors follow the same pattern as the other ints: the getter reads without
      /// copying, and the setter copies first through PrepareBuilder.
      /// </summary>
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
      /// <summary>
      /// After ClearResult, IsInitialized is false until Result is set again, so BuildParsed would
      /// reject the message.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasThermostatID {
        get { return result.hasThermostatID; }
      }
      public int ThermostatID {
        get { return result.ThermostatID; }
        set { SetThermostatID(value); }
      }
      public Builder SetThermostatID(int value) {
        PrepareBuilder();
        result.hasThermostatID = true;
        result.thermostatID_ = value;
        return this;
      }
      public Builder ClearThermostatID() {
        PrepareBuilder();
        result.hasThermostatID = false;
        result.thermostatID_ = 0;
        return this;
      }
      
      public bool HasFloorID {
        get { return result.hasFloorID; }
      }
      public int FloorID {
        get { return result.FloorID; }
        set { SetFloorID(value); }
      }
      public Builder SetFloorID(int value) {
        PrepareBuilder();
        result.hasFloorID = true;
        result.floorID_ = value;
        return this;
      }
      public Builder ClearFloorID() {
        PrepareBuilder();
        result.hasFloorID = false;
        result.floorID_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the builder's writable list after PrepareBuilder; the count and index getters
      /// below read without copying.
      /// </summary>
      public pbc::IPopsicleList<global::StartChlInfo> ChlMapsList {
        get { return PrepareBuilder().chlMaps_; }
      }
      public int ChlMapsCount {
        get { return result.ChlMapsCount; }
      }
      public global::StartChlInfo GetChlMaps(int index) {
        return result.GetChlMaps(index);
      }
      public Builder SetChlMaps(int index, global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMaps_[index] = value;
        return this;
      }
      /// <summary>
      /// The element builder is built at call time, and only that result is stored.
      /// </summary>
      public Builder SetChlMaps(int index, global::StartChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMaps_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChlMaps(global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMaps_.Add(value);
        return this;
      }
      public Builder AddChlMaps(global::StartChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMaps_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeChlMaps(scg::IEnumerable<global::StartChlInfo> values) {
        PrepareBuilder();
        result.chlMaps_.Add(values);
        return this;
      }
      public Builder ClearChlMaps() {
        PrepareBuilder();
        result.chlMaps_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same contract as ChlMapsList, for the OtherDevMap entries.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.OtherDevMap> OtherMapsList {
        get { return PrepareBuilder().otherMaps_; }
      }
      public int OtherMapsCount {
        get { return result.OtherMapsCount; }
      }
      public global::BTSCS.OtherDevMap GetOtherMaps(int index) {
        return result.GetOtherMaps(index);
      }
      public Builder SetOtherMaps(int index, global::BTSCS.OtherDevMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.otherMaps_[index] = value;
        return this;
      }
      public Builder SetOtherMaps(int index, global::BTSCS.OtherDevMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.otherMaps_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddOtherMaps(global::BTSCS.OtherDevMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.otherMaps_.Add(value);
        return this;
      }
      /// <summary>
      /// Adds the built element; later changes to builderForValue are not seen here.
      /// </summary>
      public Builder AddOtherMaps(global::BTSCS.OtherDevMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.otherMaps_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeOtherMaps(scg::IEnumerable<global::BTSCS.OtherDevMap> values) {
        PrepareBuilder();
        result.otherMaps_.Add(values);
        return this;
      }
      public Builder ClearOtherMaps() {
        PrepareBuilder();
        result.otherMaps_.Clear();
        return this;
      }
      
      public bool HasOtherDevType {
        get { return result.hasOtherDevType; }
      }
      public int OtherDevType {
        get { return result.OtherDevType; }
        set { SetOtherDevType(value); }
      }
      /// <summary>
      /// OtherDevType stays field 10 in both messages and is optional in both.
      /// </summary>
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
    /// Touches the shared holder's Descriptor so its static initialization runs before this
    /// response type is used; the comparison result itself is unused.
    /// </summary>
    static ProtocSetTempMapResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetTempMap.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
