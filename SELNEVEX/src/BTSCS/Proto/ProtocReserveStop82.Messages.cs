/*
 * Defines a request message and its reply for a reserve-stop exchange. Each is an immutable
 * protocol-buffer message paired with a mutable Builder. Callers fill a Builder through its
 * setters and then build. The Builder shares one message instance until the first change, then
 * copies it, so later builder calls do not alter a message already built. Writing emits each set
 * field in field-number order, then any preserved unknown fields, and caches the computed byte
 * size. Parsing goes the other way: the static ParseFrom overloads feed input into a new Builder,
 * whose MergeFrom loop maps wire tags, or field names, onto fields and keeps anything unrecognised
 * as unknown fields.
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
  public sealed partial class ProtocReserveStop82 : pb::GeneratedMessage<ProtocReserveStop82, ProtocReserveStop82.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from this class and its Builder; callers always obtain
    /// messages through a Builder or a ParseFrom overload.
    /// </summary>
    private ProtocReserveStop82() { }
    /// <summary>
    /// Shared empty instance, frozen at type initialisation. Every new Builder starts from it, and
    /// MergeFrom returns at once when handed it, because it carries no set fields.
    /// </summary>
    private static readonly ProtocReserveStop82 defaultInstance = new ProtocReserveStop82().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal (alphabetical) order because MergeFrom binary-searches it by field name.
    /// WriteTo indexes into it by that sorted position, not by field number, so DevType (field 1)
    /// is index 1 and DevID (field 2) is index 0.
    /// </summary>
    private static readonly string[] _protocReserveStop82FieldNames = new string[] { "DevID", "DevType", "Guid", "ReserveStopBuf", "ReserveStopBufLen", "ReserveStopOpType", "UnitChl", "UnitCount", "UnitID" };
    /// <summary>
    /// Parallel to the name array: each entry is the wire tag for that name, field number times
    /// eight plus wire type. DevID is field 2, varint: 2*8+0 = 16. Guid is field 4,
    /// length-delimited: 4*8+2 = 34. UnitChl is field 6: 6*8+2 = 50.
    /// </summary>
    private static readonly uint[] _protocReserveStop82FieldTags = new uint[] { 16, 8, 34, 74, 64, 56, 50, 40, 24 };
    public static ProtocReserveStop82 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocReserveStop82 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocReserveStop82 ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reads the descriptor from the holder class BTSCS.Proto.ProtocReserveStop82. That class
    /// shares this message's simple name but is a different type in a different namespace.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocReserveStop82.internal__static_BTSCS_ProtocReserveStop82__Descriptor; }
    }
    
    /// <summary>
    /// Accessor table the reflection-based base class uses to reach fields by descriptor instead of
    /// through the typed properties below.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocReserveStop82, ProtocReserveStop82.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocReserveStop82.internal__static_BTSCS_ProtocReserveStop82__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Single-member enum holding the command value for the request; the reply type declares its
      /// own, different value.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 210,
      }

    }
    #endregion
    
    /// <summary>
    /// Each scalar field has a FieldNumber constant, a has-flag and a backing value. The getter
    /// returns the backing value even when the flag is false, which is 0 for ints, so only the
    /// has-flag tells an explicit zero apart from an unset field.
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
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int GuidFieldNumber = 4;
    private bool hasGuid;
    /// <summary>
    /// Byte fields start as ByteString.Empty, so an unset Guid reads as zero-length bytes rather
    /// than null.
    /// </summary>
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int UnitCountFieldNumber = 5;
    private bool hasUnitCount;
    private int unitCount_;
    public bool HasUnitCount {
      get { return hasUnitCount; }
    }
    public int UnitCount {
      get { return unitCount_; }
    }
    
    public const int UnitChlFieldNumber = 6;
    /// <summary>
    /// Repeated field with no has-flag: presence is simply Count &gt; 0. The PopsicleList can be
    /// frozen by MakeReadOnly, after which the built message's list is read-only.
    /// </summary>
    private pbc::PopsicleList<global::UnitChl64Info> unitChl_ = new pbc::PopsicleList<global::UnitChl64Info>();
    public scg::IList<global::UnitChl64Info> UnitChlList {
      get { return unitChl_; }
    }
    public int UnitChlCount {
      get { return unitChl_.Count; }
    }
    public global::UnitChl64Info GetUnitChl(int index) {
      return unitChl_[index];
    }
    
    /// <summary>
    /// ReserveStopOpType is field 7 here but field 6 in the reply, so the two messages lay out the
    /// same-named field under different tags.
    /// </summary>
    public const int ReserveStopOpTypeFieldNumber = 7;
    private bool hasReserveStopOpType;
    private int reserveStopOpType_;
    public bool HasReserveStopOpType {
      get { return hasReserveStopOpType; }
    }
    public int ReserveStopOpType {
      get { return reserveStopOpType_; }
    }
    
    /// <summary>
    /// Nothing in this class ties ReserveStopBufLen to the actual length of ReserveStopBuf; callers
    /// set the two fields independently.
    /// </summary>
    public const int ReserveStopBufLenFieldNumber = 8;
    private bool hasReserveStopBufLen;
    private int reserveStopBufLen_;
    public bool HasReserveStopBufLen {
      get { return hasReserveStopBufLen; }
    }
    public int ReserveStopBufLen {
      get { return reserveStopBufLen_; }
    }
    
    public const int ReserveStopBufFieldNumber = 9;
    private bool hasReserveStopBuf;
    private pb::ByteString reserveStopBuf_ = pb::ByteString.Empty;
    public bool HasReserveStopBuf {
      get { return hasReserveStopBuf; }
    }
    public pb::ByteString ReserveStopBuf {
      get { return reserveStopBuf_; }
    }
    
    /// <summary>
    /// Six scalar fields are required: DevType, DevID, Guid, UnitCount, ReserveStopOpType and
    /// ReserveStopBufLen. UnitID and ReserveStopBuf may be absent. An empty UnitChl list passes,
    /// but every element that is present must itself report IsInitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasGuid) return false;
        if (!hasUnitCount) return false;
        if (!hasReserveStopOpType) return false;
        if (!hasReserveStopBufLen) return false;
        foreach (global::UnitChl64Info element in UnitChlList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order, not in the alphabetical order of the name array. Each
    /// WriteX call gets the field number for the binary tag and the sorted-array name for output
    /// formats that write names.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before any bytes are written; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _protocReserveStop82FieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[8], UnitID);
      }
      if (hasGuid) {
        output.WriteBytes(4, field_names[2], Guid);
      }
      if (hasUnitCount) {
        output.WriteInt32(5, field_names[7], UnitCount);
      }
      // The list is written only when non-empty. Each element goes out as a length-delimited
      // sub-message under tag 50.
      if (unitChl_.Count > 0) {
        output.WriteMessageArray(6, field_names[6], unitChl_);
      }
      if (hasReserveStopOpType) {
        output.WriteInt32(7, field_names[5], ReserveStopOpType);
      }
      if (hasReserveStopBufLen) {
        output.WriteInt32(8, field_names[4], ReserveStopBufLen);
      }
      if (hasReserveStopBuf) {
        output.WriteBytes(9, field_names[3], ReserveStopBuf);
      }
      // Unknown fields come last, so data under tags this class does not recognise, kept during
      // parsing, is written back out unchanged.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed, since a real size is always zero or more. Once stored, the value
    /// is returned on every later call; no setter in this file resets it.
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
    /// Sums tag-plus-payload sizes for each set field. For DevType = 5 the tag and the value each
    /// take one varint byte, giving 2 bytes. A negative int32 is sign-extended to a 10-byte varint,
    /// giving 11. A 16-byte Guid costs 1 tag + 1 length + 16 = 18 bytes.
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
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(4, Guid);
      }
      if (hasUnitCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, UnitCount);
      }
      // Each element adds its tag, its length prefix and its own serialized size.
      foreach (global::UnitChl64Info element in UnitChlList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      if (hasReserveStopOpType) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, ReserveStopOpType);
      }
      if (hasReserveStopBufLen) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, ReserveStopBufLen);
      }
      if (hasReserveStopBuf) {
        size += pb::CodedOutputStream.ComputeBytesSize(9, ReserveStopBuf);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder merges the input, then
    /// BuildParsed produces the message. In this library BuildParsed rejects a result whose
    /// required fields are missing, as judged by IsInitialized.
    /// </summary>
    public static ProtocReserveStop82 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocReserveStop82 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocReserveStop82 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocReserveStop82 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocReserveStop82 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocReserveStop82 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants first read a varint length prefix, then parse exactly that many
    /// bytes, so several messages can follow one another on one stream.
    /// </summary>
    public static ProtocReserveStop82 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocReserveStop82 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocReserveStop82 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocReserveStop82 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the repeated list so the built message cannot be changed through UnitChlList. Scalar
    /// fields need no freezing because the message exposes no setters for them. Returns this so
    /// callers can chain it.
    /// </summary>
    private ProtocReserveStop82 MakeReadOnly() {
      unitChl_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts empty. ToBuilder and CreateBuilder(prototype) start sharing the given
    /// message and copy it only on the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocReserveStop82 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocReserveStop82, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts from the shared DefaultInstance marked read-only, so no allocation happens until a
      /// setter or merge runs.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom rather than copying it; the read-only flag makes the first change copy
      /// it, so cloneFrom is left untouched.
      /// </summary>
      internal Builder(ProtocReserveStop82 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be seen outside this builder: the default instance, a prototype, or
      /// a message already returned by BuildPartial. Every mutator calls PrepareBuilder, which
      /// copies result before writing whenever this is true.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocReserveStop82 result;
      
      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom
      /// itself calls PrepareBuilder; with the flag still set, that call would copy again without
      /// end. The merge copies set scalars, appends list items into the new instance's own list,
      /// and merges unknown fields.
      /// </summary>
      private ProtocReserveStop82 PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocReserveStop82 original = result;
          result = new ProtocReserveStop82();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly without copying, so checking readiness never allocates.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Going through PrepareBuilder means base-class code that edits the message being built
      /// always gets this builder's private, writable instance.
      /// </summary>
      protected override ProtocReserveStop82 MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Swaps in the shared default instead of changing the current instance, so messages already
      /// built from this builder stay as they were.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since either one copies before writing.
      /// A writable one is copied into a new builder, so the two do not edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocReserveStop82.Descriptor; }
      }
      
      public override ProtocReserveStop82 DefaultInstanceForType {
        get { return global::BTSCS.ProtocReserveStop82.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns without checking IsInitialized. It marks result read-only and freezes its list; a
      /// second call with no change in between returns the same instance, and the next setter
      /// copies first.
      /// </summary>
      public override ProtocReserveStop82 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the typed merge below. Any other IMessage goes to the
      /// base class's descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocReserveStop82) {
          return MergeFrom((ProtocReserveStop82) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars are overwritten only where other has them set, and the list is appended, not
      /// replaced. With this holding UnitChl [a] and DevType 1, and other holding [b, c] and
      /// DevType 2, the result is [a, b, c] with DevType 2. Unknown fields are merged last.
      /// </summary>
      public override Builder MergeFrom(ProtocReserveStop82 other) {
        if (other == global::BTSCS.ProtocReserveStop82.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          // The property setters route through SetX, whose own PrepareBuilder call does nothing
          // now that result is writable.
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasUnitCount) {
          UnitCount = other.UnitCount;
        }
        if (other.unitChl_.Count != 0) {
          // Appends every element of other's list to this builder's list in order.
          result.unitChl_.Add(other.unitChl_);
        }
        if (other.HasReserveStopOpType) {
          ReserveStopOpType = other.ReserveStopOpType;
        }
        if (other.HasReserveStopBufLen) {
          ReserveStopBufLen = other.ReserveStopBufLen;
        }
        if (other.HasReserveStopBuf) {
          ReserveStopBuf = other.ReserveStopBuf;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Parsing without a registry uses the empty one, so no extensions are recognised.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until input ends or an end-group tag appears. Recognised tags store
      /// straight into result's backing fields; all others are kept as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created lazily, seeded from the current UnknownFields so unknown data held before this
        // merge is kept; it is built back into UnknownFields only if something unknown was read.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a reader that supplies field names instead of
          // numbers. The name is looked up in the sorted array and swapped for its tag: "Guid"
          // gives ordinal 2, so tag 34, handled by case 34. An unknown name is stored as an
          // unknown field and the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocReserveStop82FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocReserveStop82FieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field tag, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of this message when it is embedded as a group.
              // Unknown fields gathered so far are saved before returning early, because the code
              // after the loop is skipped.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is kept as an unknown field, which WriteTo later emits again.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // ReadInt32 writes the value into the backing field by reference, and its boolean result
          // becomes the has-flag. If the same tag appears twice, the later value overwrites the
          // earlier one.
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
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 40: {
            result.hasUnitCount = input.ReadInt32(ref result.unitCount_);
            break;
          }
          case 50: {
            // Parses one or more UnitChl64Info elements, with DefaultInstance as the prototype,
            // and appends them to the list already built up.
            input.ReadMessageArray(tag, field_name, result.unitChl_, global::UnitChl64Info.DefaultInstance, extensionRegistry);
            break;
          }
          case 56: {
            result.hasReserveStopOpType = input.ReadInt32(ref result.reserveStopOpType_);
            break;
          }
          case 64: {
            result.hasReserveStopBufLen = input.ReadInt32(ref result.reserveStopBufLen_);
            break;
          }
          case 74: {
            result.hasReserveStopBuf = input.ReadBytes(ref result.reserveStopBuf_);
            break;
          }
          }
        }
      
        // Reached at end of input: unknown fields collected during the loop are stored on the
        // builder.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Has-flags and getters read result without copying. Each SetX calls PrepareBuilder and then
      /// sets both flag and value. Each ClearX resets the flag and puts the value back to 0.
      /// </summary>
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
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected call leaves the builder unchanged
      /// and does not trigger a copy.
      /// </summary>
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Resets to Empty, not null, matching the field's initial value.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasUnitCount {
        get { return result.hasUnitCount; }
      }
      public int UnitCount {
        get { return result.UnitCount; }
        set { SetUnitCount(value); }
      }
      public Builder SetUnitCount(int value) {
        PrepareBuilder();
        result.hasUnitCount = true;
        result.unitCount_ = value;
        return this;
      }
      public Builder ClearUnitCount() {
        PrepareBuilder();
        result.hasUnitCount = false;
        result.unitCount_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder, so the list handed out is this builder's own writable list, and
      /// edits through it go into the message being built. That same list object becomes the built
      /// message's list and is frozen by MakeReadOnly at BuildPartial.
      /// </summary>
      public pbc::IPopsicleList<global::UnitChl64Info> UnitChlList {
        get { return PrepareBuilder().unitChl_; }
      }
      /// <summary>
      /// Count and indexed reads go through result without copying.
      /// </summary>
      public int UnitChlCount {
        get { return result.UnitChlCount; }
      }
      public global::UnitChl64Info GetUnitChl(int index) {
        return result.GetUnitChl(index);
      }
      /// <summary>
      /// Replaces an element at an existing index instead of inserting. The builder overload calls
      /// Build on the element first and stores the finished message.
      /// </summary>
      public Builder SetUnitChl(int index, global::UnitChl64Info value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.unitChl_[index] = value;
        return this;
      }
      public Builder SetUnitChl(int index, global::UnitChl64Info.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.unitChl_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one element after a null check; the builder overload builds it first.
      /// </summary>
      public Builder AddUnitChl(global::UnitChl64Info value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.unitChl_.Add(value);
        return this;
      }
      public Builder AddUnitChl(global::UnitChl64Info.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.unitChl_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order through the list's own Add(IEnumerable).
      /// </summary>
      public Builder AddRangeUnitChl(scg::IEnumerable<global::UnitChl64Info> values) {
        PrepareBuilder();
        result.unitChl_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list on the now-writable instance; an earlier built message keeps its own
      /// frozen list.
      /// </summary>
      public Builder ClearUnitChl() {
        PrepareBuilder();
        result.unitChl_.Clear();
        return this;
      }
      
      public bool HasReserveStopOpType {
        get { return result.hasReserveStopOpType; }
      }
      public int ReserveStopOpType {
        get { return result.ReserveStopOpType; }
        set { SetReserveStopOpType(value); }
      }
      public Builder SetReserveStopOpType(int value) {
        PrepareBuilder();
        result.hasReserveStopOpType = true;
        result.reserveStopOpType_ = value;
        return this;
      }
      public Builder ClearReserveStopOpType() {
        PrepareBuilder();
        result.hasReserveStopOpType = false;
        result.reserveStopOpType_ = 0;
        return this;
      }
      
      public bool HasReserveStopBufLen {
        get { return result.hasReserveStopBufLen; }
      }
      public int ReserveStopBufLen {
        get { return result.ReserveStopBufLen; }
        set { SetReserveStopBufLen(value); }
      }
      /// <summary>
      /// Only records the number given; nothing here compares it with ReserveStopBuf.
      /// </summary>
      public Builder SetReserveStopBufLen(int value) {
        PrepareBuilder();
        result.hasReserveStopBufLen = true;
        result.reserveStopBufLen_ = value;
        return this;
      }
      public Builder ClearReserveStopBufLen() {
        PrepareBuilder();
        result.hasReserveStopBufLen = false;
        result.reserveStopBufLen_ = 0;
        return this;
      }
      
      public bool HasReserveStopBuf {
        get { return result.hasReserveStopBuf; }
      }
      public pb::ByteString ReserveStopBuf {
        get { return result.ReserveStopBuf; }
        set { SetReserveStopBuf(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder; use ClearReserveStopBuf to drop the bytes.
      /// </summary>
      public Builder SetReserveStopBuf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReserveStopBuf = true;
        result.reserveStopBuf_ = value;
        return this;
      }
      public Builder ClearReserveStopBuf() {
        PrepareBuilder();
        result.hasReserveStopBuf = false;
        result.reserveStopBuf_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Reads the holder class's descriptor so that its static initialisation runs before this type
    /// is used. The comparison result is thrown away; only the access matters.
    /// </summary>
    static ProtocReserveStop82() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocReserveStop82.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocReserveStop82Resp : pb::GeneratedMessage<ProtocReserveStop82Resp, ProtocReserveStop82Resp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Reply counterpart of the request above. It has the same builder, copy-on-write, size caching
    /// and parsing scheme, but a different field set and no repeated field.
    /// </summary>
    private ProtocReserveStop82Resp() { }
    private static readonly ProtocReserveStop82Resp defaultInstance = new ProtocReserveStop82Resp().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order for the binary search in MergeFrom; Result sits at index 6 and
    /// UnitChlResultCount at index 7.
    /// </summary>
    private static readonly string[] _protocReserveStop82RespFieldNames = new string[] { "DevID", "DevType", "Guid", "ReserveStopBuf", "ReserveStopBufLen", "ReserveStopOpType", "Result", "UnitChlResultCount", "UnitID" };
    /// <summary>
    /// Tags follow the same rule, field number times eight plus wire type. Result is field 4,
    /// varint: 32. Guid is field 5, length-delimited: 5*8+2 = 42. ReserveStopOpType is field 6: 48.
    /// These differ from the request's tags, so the two layouts are not interchangeable.
    /// </summary>
    private static readonly uint[] _protocReserveStop82RespFieldTags = new uint[] { 16, 8, 42, 74, 64, 48, 32, 56, 24 };
    public static ProtocReserveStop82Resp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocReserveStop82Resp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocReserveStop82Resp ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Both message types take their descriptors from the same holder class.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocReserveStop82.internal__static_BTSCS_ProtocReserveStop82Resp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocReserveStop82Resp, ProtocReserveStop82Resp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocReserveStop82.internal__static_BTSCS_ProtocReserveStop82Resp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Command value for the reply type, kept apart from the request's value.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 32978,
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
    /// Plain int with a has-flag; this class gives no meaning to any particular value.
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
    
    public const int GuidFieldNumber = 5;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int ReserveStopOpTypeFieldNumber = 6;
    private bool hasReserveStopOpType;
    private int reserveStopOpType_;
    public bool HasReserveStopOpType {
      get { return hasReserveStopOpType; }
    }
    public int ReserveStopOpType {
      get { return reserveStopOpType_; }
    }
    
    /// <summary>
    /// A single count, not a list: the reply carries no per-channel entries in this type.
    /// </summary>
    public const int UnitChlResultCountFieldNumber = 7;
    private bool hasUnitChlResultCount;
    private int unitChlResultCount_;
    public bool HasUnitChlResultCount {
      get { return hasUnitChlResultCount; }
    }
    public int UnitChlResultCount {
      get { return unitChlResultCount_; }
    }
    
    public const int ReserveStopBufLenFieldNumber = 8;
    private bool hasReserveStopBufLen;
    private int reserveStopBufLen_;
    public bool HasReserveStopBufLen {
      get { return hasReserveStopBufLen; }
    }
    public int ReserveStopBufLen {
      get { return reserveStopBufLen_; }
    }
    
    public const int ReserveStopBufFieldNumber = 9;
    private bool hasReserveStopBuf;
    private pb::ByteString reserveStopBuf_ = pb::ByteString.Empty;
    public bool HasReserveStopBuf {
      get { return hasReserveStopBuf; }
    }
    public pb::ByteString ReserveStopBuf {
      get { return reserveStopBuf_; }
    }
    
    /// <summary>
    /// Seven scalar fields are required: DevType, DevID, Result, Guid, ReserveStopOpType,
    /// UnitChlResultCount and ReserveStopBufLen. UnitID and ReserveStopBuf may be absent, and there
    /// are no nested messages to check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasGuid) return false;
        if (!hasReserveStopOpType) return false;
        if (!hasUnitChlResultCount) return false;
        if (!hasReserveStopBufLen) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Field-number order again; Result (field 4) takes its name from sorted index 6, and Guid
    /// (field 5) from index 2.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocReserveStop82RespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[8], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[6], Result);
      }
      if (hasGuid) {
        output.WriteBytes(5, field_names[2], Guid);
      }
      if (hasReserveStopOpType) {
        output.WriteInt32(6, field_names[5], ReserveStopOpType);
      }
      if (hasUnitChlResultCount) {
        output.WriteInt32(7, field_names[7], UnitChlResultCount);
      }
      if (hasReserveStopBufLen) {
        output.WriteInt32(8, field_names[4], ReserveStopBufLen);
      }
      if (hasReserveStopBuf) {
        output.WriteBytes(9, field_names[3], ReserveStopBuf);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Same -1 sentinel as the request: computed once, then returned unchanged.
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
    /// A field counts only when its has-flag is set. Result = 0 with the flag set still adds 2
    /// bytes (tag plus a one-byte zero varint), while an unset Result adds none.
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
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, Guid);
      }
      if (hasReserveStopOpType) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, ReserveStopOpType);
      }
      if (hasUnitChlResultCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, UnitChlResultCount);
      }
      if (hasReserveStopBufLen) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, ReserveStopBufLen);
      }
      if (hasReserveStopBuf) {
        size += pb::CodedOutputStream.ComputeBytesSize(9, ReserveStopBuf);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Same path as the request's parsers: new Builder, merge, then BuildParsed checks the seven
    /// required fields.
    /// </summary>
    public static ProtocReserveStop82Resp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocReserveStop82Resp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocReserveStop82Resp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocReserveStop82Resp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocReserveStop82Resp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocReserveStop82Resp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocReserveStop82Resp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocReserveStop82Resp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocReserveStop82Resp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocReserveStop82Resp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is no list to freeze, so nothing changes here. BuildPartial still calls it, to match
    /// the request's build path.
    /// </summary>
    private ProtocReserveStop82Resp MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the shared default; ToBuilder shares the current message until
    /// the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocReserveStop82Resp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocReserveStop82Resp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts from the shared read-only default, just like the request builder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocReserveStop82Resp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Same meaning as in the request builder: while true, result may be shared and must be
      /// copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocReserveStop82Resp result;
      
      /// <summary>
      /// Clears the flag before merging the original into the fresh instance, so the nested
      /// PrepareBuilder inside MergeFrom does not copy again.
      /// </summary>
      private ProtocReserveStop82Resp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocReserveStop82Resp original = result;
          result = new ProtocReserveStop82Resp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Forces a private, writable copy for base-class code that edits the message being built.
      /// </summary>
      protected override ProtocReserveStop82Resp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Replaces result with the shared default; previously built replies are not touched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result; copies a writable one, so the two builders never edit one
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
        get { return global::BTSCS.ProtocReserveStop82Resp.Descriptor; }
      }
      
      public override ProtocReserveStop82Resp DefaultInstanceForType {
        get { return global::BTSCS.ProtocReserveStop82Resp.DefaultInstance; }
      }
      
      /// <summary>
      /// No required-field check. It marks result read-only, and the next setter call makes a copy.
      /// </summary>
      public override ProtocReserveStop82Resp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types fall back to the base class's descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocReserveStop82Resp) {
          return MergeFrom((ProtocReserveStop82Resp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the scalars other has set and merges its unknown fields; with no repeated
      /// field, nothing is appended.
      /// </summary>
      public override Builder MergeFrom(ProtocReserveStop82Resp other) {
        if (other == global::BTSCS.ProtocReserveStop82Resp.DefaultInstance) return this;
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
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasReserveStopOpType) {
          ReserveStopOpType = other.ReserveStopOpType;
        }
        if (other.HasUnitChlResultCount) {
          UnitChlResultCount = other.UnitChlResultCount;
        }
        if (other.HasReserveStopBufLen) {
          ReserveStopBufLen = other.ReserveStopBufLen;
        }
        if (other.HasReserveStopBuf) {
          ReserveStopBuf = other.ReserveStopBuf;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as the request parser, mapped to the reply's tags.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name lookup works as in the request: "Result" gives ordinal 6, so tag 32, handled by
          // case 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocReserveStop82RespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocReserveStop82RespFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name cannot be mapped to a field, so parsing fails here.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends this message early when it is embedded as a group, keeping unknown fields
              // read so far.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unrecognised tags are preserved for WriteTo. For example, tag 34 (field 4 as
              // length-delimited) has no case here, because Result is a varint under 32, so such
              // data ends up in unknown fields.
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
          // Result is read as a varint; the returned flag marks it present.
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          // Guid sits under 42 in the reply, because it is field 5 here rather than field 4 as in
          // the request.
          case 42: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 48: {
            result.hasReserveStopOpType = input.ReadInt32(ref result.reserveStopOpType_);
            break;
          }
          // A repeated tag overwrites the stored count with the later value.
          case 56: {
            result.hasUnitChlResultCount = input.ReadInt32(ref result.unitChlResultCount_);
            break;
          }
          case 64: {
            result.hasReserveStopBufLen = input.ReadInt32(ref result.reserveStopBufLen_);
            break;
          }
          case 74: {
            result.hasReserveStopBuf = input.ReadBytes(ref result.reserveStopBuf_);
            break;
          }
          }
        }
      
        // End of input: keep any unknown fields gathered during the loop.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads go straight to result. SetX calls PrepareBuilder, then sets flag and value; ClearX
      /// resets both, the value to 0.
      /// </summary>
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
      /// Result is one of the required fields, so a reply without it fails IsInitialized and is
      /// rejected by BuildParsed.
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
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// Null is rejected before any copy is made, so a failed call leaves the builder unchanged.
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
      
      public bool HasReserveStopOpType {
        get { return result.hasReserveStopOpType; }
      }
      public int ReserveStopOpType {
        get { return result.ReserveStopOpType; }
        set { SetReserveStopOpType(value); }
      }
      public Builder SetReserveStopOpType(int value) {
        PrepareBuilder();
        result.hasReserveStopOpType = true;
        result.reserveStopOpType_ = value;
        return this;
      }
      public Builder ClearReserveStopOpType() {
        PrepareBuilder();
        result.hasReserveStopOpType = false;
        result.reserveStopOpType_ = 0;
        return this;
      }
      
      public bool HasUnitChlResultCount {
        get { return result.hasUnitChlResultCount; }
      }
      public int UnitChlResultCount {
        get { return result.UnitChlResultCount; }
        set { SetUnitChlResultCount(value); }
      }
      /// <summary>
      /// Stores the count as given; nothing in this type holds per-channel entries to check it
      /// against.
      /// </summary>
      public Builder SetUnitChlResultCount(int value) {
        PrepareBuilder();
        result.hasUnitChlResultCount = true;
        result.unitChlResultCount_ = value;
        return this;
      }
      public Builder ClearUnitChlResultCount() {
        PrepareBuilder();
        result.hasUnitChlResultCount = false;
        result.unitChlResultCount_ = 0;
        return this;
      }
      
      public bool HasReserveStopBufLen {
        get { return result.hasReserveStopBufLen; }
      }
      public int ReserveStopBufLen {
        get { return result.ReserveStopBufLen; }
        set { SetReserveStopBufLen(value); }
      }
      public Builder SetReserveStopBufLen(int value) {
        PrepareBuilder();
        result.hasReserveStopBufLen = true;
        result.reserveStopBufLen_ = value;
        return this;
      }
      public Builder ClearReserveStopBufLen() {
        PrepareBuilder();
        result.hasReserveStopBufLen = false;
        result.reserveStopBufLen_ = 0;
        return this;
      }
      
      public bool HasReserveStopBuf {
        get { return result.hasReserveStopBuf; }
      }
      public pb::ByteString ReserveStopBuf {
        get { return result.ReserveStopBuf; }
        set { SetReserveStopBuf(value); }
      }
      /// <summary>
      /// Null is rejected before any copy; ClearReserveStopBuf resets to Empty instead.
      /// </summary>
      public Builder SetReserveStopBuf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReserveStopBuf = true;
        result.reserveStopBuf_ = value;
        return this;
      }
      public Builder ClearReserveStopBuf() {
        PrepareBuilder();
        result.hasReserveStopBuf = false;
        result.reserveStopBuf_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the holder class's descriptor so its static set-up runs before this type is used;
    /// the result is discarded.
    /// </summary>
    static ProtocReserveStop82Resp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocReserveStop82.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
