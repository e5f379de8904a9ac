#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoPlcStatus_N2 : pb::GeneratedMessage<TProtoPlcStatus_N2, TProtoPlcStatus_N2.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// The constructor is private, so instances come only from a Builder, from the ParseFrom
    /// overloads or from the shared default instance; outside code cannot create a half-filled
    /// message.
    /// </summary>
    private TProtoPlcStatus_N2() { }
    /// <summary>
    /// The default instance starts with no fields set and is frozen by MakeReadOnly, which also
    /// locks its empty Value list. Every new Builder and every Clear points at this one object, and
    /// MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly TProtoPlcStatus_N2 defaultInstance = new TProtoPlcStatus_N2().MakeReadOnly();
    /// <summary>
    /// The names are sorted in ordinal order so that MergeFrom can find a name with
    /// Array.BinarySearch. A name's position is not its field number: TrayIn, field 1, sits at
    /// index 9 and ComStatus, field 11, at index 0. WriteTo uses these sorted indexes when it
    /// passes names to the output.
    /// </summary>
    private static readonly string[] _tProtoPlcStatus_N2FieldNames = new string[] { "ComStatus", "CylinderIn", "CylinderOut", "DoorState", "HasTray", "HighAir", "LowAir", "PressState", "SmokeWarm", "TrayIn", "Value", "WZY" };
    /// <summary>
    /// Each tag matches the name at the same index and is the field number times 8 plus the wire
    /// type. ComStatus, field 11 and a varint, gives 11*8+0 = 88. Value, field 12 and
    /// length-delimited (type 2), gives 12*8+2 = 98. The two arrays must be reordered together.
    /// </summary>
    private static readonly uint[] _tProtoPlcStatus_N2FieldTags = new uint[] { 88, 16, 24, 72, 80, 48, 56, 64, 32, 8, 98, 40 };
    public static TProtoPlcStatus_N2 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoPlcStatus_N2 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoPlcStatus_N2 ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // The static constructor at the bottom of this class reads PlcStatusInfo.Descriptor first,
      // so the static field read here is populated before any caller can reach it.
      get { return global::SELNEVEX.PlcStatusInfo.internal__static_SELNEVEX_TProtoPlcStatus_N2__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoPlcStatus_N2, TProtoPlcStatus_N2.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.PlcStatusInfo.internal__static_SELNEVEX_TProtoPlcStatus_N2__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each scalar field below keeps a presence flag next to its value. The value stays 0 until it
    /// is set, so only the flag tells an explicit 0 apart from an absent field. WriteTo,
    /// CalcSerializedSize and MergeFrom all test the flag, never the value.
    /// </summary>
    public const int TrayInFieldNumber = 1;
    /// <summary>
    /// The Builder sets this flag and the parse loop assigns it; it is only changed while the
    /// instance is still the Builder's private copy.
    /// </summary>
    private bool hasTrayIn;
    private uint trayIn_;
    public bool HasTrayIn {
      get { return hasTrayIn; }
    }
    [global::System.CLSCompliant(false)]
    public uint TrayIn {
      get { return trayIn_; }
    }
    
    public const int CylinderInFieldNumber = 2;
    private bool hasCylinderIn;
    private uint cylinderIn_;
    public bool HasCylinderIn {
      get { return hasCylinderIn; }
    }
    [global::System.CLSCompliant(false)]
    public uint CylinderIn {
      get { return cylinderIn_; }
    }
    
    public const int CylinderOutFieldNumber = 3;
    private bool hasCylinderOut;
    private uint cylinderOut_;
    public bool HasCylinderOut {
      get { return hasCylinderOut; }
    }
    [global::System.CLSCompliant(false)]
    public uint CylinderOut {
      get { return cylinderOut_; }
    }
    
    public const int SmokeWarmFieldNumber = 4;
    private bool hasSmokeWarm;
    private uint smokeWarm_;
    public bool HasSmokeWarm {
      get { return hasSmokeWarm; }
    }
    [global::System.CLSCompliant(false)]
    public uint SmokeWarm {
      get { return smokeWarm_; }
    }
    
    public const int WZYFieldNumber = 5;
    private bool hasWZY;
    private uint wZY_;
    public bool HasWZY {
      get { return hasWZY; }
    }
    [global::System.CLSCompliant(false)]
    public uint WZY {
      get { return wZY_; }
    }
    
    public const int HighAirFieldNumber = 6;
    private bool hasHighAir;
    private uint highAir_;
    public bool HasHighAir {
      get { return hasHighAir; }
    }
    [global::System.CLSCompliant(false)]
    public uint HighAir {
      get { return highAir_; }
    }
    
    public const int LowAirFieldNumber = 7;
    private bool hasLowAir;
    private uint lowAir_;
    public bool HasLowAir {
      get { return hasLowAir; }
    }
    [global::System.CLSCompliant(false)]
    public uint LowAir {
      get { return lowAir_; }
    }
    
    public const int PressStateFieldNumber = 8;
    private bool hasPressState;
    private uint pressState_;
    public bool HasPressState {
      get { return hasPressState; }
    }
    [global::System.CLSCompliant(false)]
    public uint PressState {
      get { return pressState_; }
    }
    
    public const int DoorStateFieldNumber = 9;
    private bool hasDoorState;
    private uint doorState_;
    public bool HasDoorState {
      get { return hasDoorState; }
    }
    [global::System.CLSCompliant(false)]
    public uint DoorState {
      get { return doorState_; }
    }
    
    /// <summary>
    /// The field is itself named HasTray, so its presence flag is HasHasTray. HasTray returns the
    /// stored number, not whether the field was set.
    /// </summary>
    public const int HasTrayFieldNumber = 10;
    private bool hasHasTray;
    private uint hasTray_;
    public bool HasHasTray {
      get { return hasHasTray; }
    }
    [global::System.CLSCompliant(false)]
    public uint HasTray {
      get { return hasTray_; }
    }
    
    public const int ComStatusFieldNumber = 11;
    private bool hasComStatus;
    private uint comStatus_;
    public bool HasComStatus {
      get { return hasComStatus; }
    }
    [global::System.CLSCompliant(false)]
    public uint ComStatus {
      get { return comStatus_; }
    }
    
    public const int ValueFieldNumber = 12;
    /// <summary>
    /// The repeated Value field is a PopsicleList, which can grow until MakeReadOnly freezes it.
    /// Each message gets its own list, and the Builder appends to the list of its private copy.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoPlcN2Value> value_ = new pbc::PopsicleList<global::SELNEVEX.TProtoPlcN2Value>();
    /// <summary>
    /// Returns the list object itself rather than a snapshot. Once the message has been frozen, the
    /// list is the frozen PopsicleList, so changes belong on the Builder.
    /// </summary>
    public scg::IList<global::SELNEVEX.TProtoPlcN2Value> ValueList {
      get { return value_; }
    }
    public int ValueCount {
      get { return value_.Count; }
    }
    /// <summary>
    /// Reads one entry by position from the same list that ValueCount counts; valid indexes run
    /// from 0 to ValueCount - 1.
    /// </summary>
    public global::SELNEVEX.TProtoPlcN2Value GetValue(int index) {
      return value_[index];
    }
    
    /// <summary>
    /// No field of this message is required, so an instance counts as initialized even with every
    /// flag false and an empty list.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes the set fields in ascending field-number order, each with its number and its name
    /// from the sorted array. For example, TrayIn passes number 1 with field_names[9]. The
    /// CalcSerializedSize call at the start fills the size cache before any bytes are written; its
    /// return value is not used.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoPlcStatus_N2FieldNames;
      if (hasTrayIn) {
        output.WriteUInt32(1, field_names[9], TrayIn);
      }
      if (hasCylinderIn) {
        output.WriteUInt32(2, field_names[1], CylinderIn);
      }
      if (hasCylinderOut) {
        output.WriteUInt32(3, field_names[2], CylinderOut);
      }
      if (hasSmokeWarm) {
        output.WriteUInt32(4, field_names[8], SmokeWarm);
      }
      if (hasWZY) {
        output.WriteUInt32(5, field_names[11], WZY);
      }
      if (hasHighAir) {
        output.WriteUInt32(6, field_names[5], HighAir);
      }
      if (hasLowAir) {
        output.WriteUInt32(7, field_names[6], LowAir);
      }
      if (hasPressState) {
        output.WriteUInt32(8, field_names[7], PressState);
      }
      if (hasDoorState) {
        output.WriteUInt32(9, field_names[3], DoorState);
      }
      if (hasHasTray) {
        output.WriteUInt32(10, field_names[4], HasTray);
      }
      if (hasComStatus) {
        output.WriteUInt32(11, field_names[0], ComStatus);
      }
      // An empty list writes nothing. Otherwise each entry is written as a length-delimited
      // message under field 12, so two entries produce two tag-98 records.
      if (value_.Count > 0) {
        output.WriteMessageArray(12, field_names[10], value_);
      }
      // Unknown fields collected during parsing are written back after the known ones, so data
      // with field numbers this type does not recognize survives a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since a real serialized size is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when there is one and computes it only on the first call.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the encoded length of each set field: a one-byte tag for field numbers 1 to 15 plus
    /// the varint length of the value. For example, TrayIn = 300 costs 1 + 2 = 3 bytes, and TrayIn
    /// = uint.MaxValue costs 1 + 5 = 6. Fields whose flag is false add nothing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasTrayIn) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, TrayIn);
      }
      if (hasCylinderIn) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, CylinderIn);
      }
      if (hasCylinderOut) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, CylinderOut);
      }
      if (hasSmokeWarm) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, SmokeWarm);
      }
      if (hasWZY) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, WZY);
      }
      if (hasHighAir) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, HighAir);
      }
      if (hasLowAir) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, LowAir);
      }
      if (hasPressState) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, PressState);
      }
      if (hasDoorState) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, DoorState);
      }
      if (hasHasTray) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, HasTray);
      }
      if (hasComStatus) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, ComStatus);
      }
      // Each list entry adds a tag byte, a length prefix and the entry's own size. An entry with
      // only LastCtrlType = 1 has size 2 (tag 8 plus one value byte), so it adds 1 + 1 + 2 = 4
      // bytes here.
      foreach (global::SELNEVEX.TProtoPlcN2Value element in ValueList) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, element);
      }
      size += UnknownFields.SerializedSize;
      // The cache is never reset. It stays correct because the size is read from finished
      // messages, and a Builder that changes a built message first makes a fresh copy whose cache
      // starts at -1.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload makes a new Builder, merges the input into it and freezes the result
    /// with BuildParsed. The cast turns the base-class return value back into this Builder type, so
    /// the call chain ends in this message type.
    /// </summary>
    public static TProtoPlcStatus_N2 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcStatus_N2 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcStatus_N2 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcStatus_N2 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcStatus_N2 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcStatus_N2 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix and then exactly that many bytes, so several
    /// messages can be read one after another from the same stream.
    /// </summary>
    public static TProtoPlcStatus_N2 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoPlcStatus_N2 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoPlcStatus_N2 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcStatus_N2 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the Value list and returns this, so the call can be chained both in the
    /// default-instance initializer and in BuildPartial.
    /// </summary>
    private TProtoPlcStatus_N2 MakeReadOnly() {
      value_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message and copies it only on the first edit, so ToBuilder
    /// followed only by reads allocates nothing for the message.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoPlcStatus_N2 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoPlcStatus_N2, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new Builder shares the frozen default instance and marks it read-only, so the first
      /// setter call makes the real working copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by ToBuilder and Clone. The given message is shared, not copied, and the read-only
      /// flag makes sure the first edit happens on a copy.
      /// </summary>
      internal Builder(TProtoPlcStatus_N2 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared with other Builders or handed-out messages. Every mutating
      /// member checks it through PrepareBuilder before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoPlcStatus_N2 result;
      
      /// <summary>
      /// Copies the result before the first write. The flag is cleared before MergeFrom runs,
      /// because MergeFrom calls PrepareBuilder itself; with the flag still true, the two methods
      /// would call each other without end. For example, after ToBuilder on a message with TrayIn =
      /// 3, SetCylinderIn(4) creates a new instance, merges TrayIn = 3 into it and then stores 4,
      /// and the source message keeps its values.
      /// </summary>
      private TProtoPlcStatus_N2 PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoPlcStatus_N2 original = result;
          result = new TProtoPlcStatus_N2();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder so that base-class code touching the message under
      /// construction always gets the Builder's private, writable copy.
      /// </summary>
      protected override TProtoPlcStatus_N2 MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default instance instead of clearing fields one by
      /// one; no new instance is made until the next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both Builders, since each one copies before writing. A
      /// writable result is instead merged into a fresh Builder, so the two Builders never edit the
      /// same instance or the same Value list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoPlcStatus_N2.Descriptor; }
      }
      
      public override TProtoPlcStatus_N2 DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoPlcStatus_N2.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and freezes its list, then returns it. Later setter calls go
      /// through PrepareBuilder and write to a new copy, so the returned message keeps its values.
      /// A second call without edits in between returns the same instance.
      /// </summary>
      public override TProtoPlcStatus_N2 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the typed merge below; any other message goes to the base
      /// class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoPlcStatus_N2) {
          return MergeFrom((TProtoPlcStatus_N2) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies each field that other has set, overwriting the value here, and leaves unset fields
      /// alone. The Value list is appended, not replaced. For example, merging A (TrayIn = 1, two
      /// entries) and then B (DoorState = 2, one entry) gives TrayIn = 1, DoorState = 2 and three
      /// entries.
      /// </summary>
      public override Builder MergeFrom(TProtoPlcStatus_N2 other) {
        // A reference check against the default instance. That instance has nothing set, so
        // returning early avoids a needless copy through PrepareBuilder.
        if (other == global::SELNEVEX.TProtoPlcStatus_N2.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTrayIn) {
          TrayIn = other.TrayIn;
        }
        if (other.HasCylinderIn) {
          CylinderIn = other.CylinderIn;
        }
        if (other.HasCylinderOut) {
          CylinderOut = other.CylinderOut;
        }
        if (other.HasSmokeWarm) {
          SmokeWarm = other.SmokeWarm;
        }
        if (other.HasWZY) {
          WZY = other.WZY;
        }
        if (other.HasHighAir) {
          HighAir = other.HighAir;
        }
        if (other.HasLowAir) {
          LowAir = other.LowAir;
        }
        if (other.HasPressState) {
          PressState = other.PressState;
        }
        if (other.HasDoorState) {
          DoorState = other.DoorState;
        }
        if (other.HasHasTray) {
          HasTray = other.HasTray;
        }
        if (other.HasComStatus) {
          ComStatus = other.ComStatus;
        }
        // Appends all of other's entries after the existing ones in the working copy's list.
        if (other.value_.Count != 0) {
          result.value_.Add(other.value_);
        }
        // Unknown fields from other are merged as well, so WriteTo on the merged result still
        // emits them.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Reading without a registry means no extensions are recognized, so any unmatched field
        // ends up with the unknown fields.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, storing each recognized field
      /// in the private copy that PrepareBuilder has made. A field that appears more than once
      /// keeps its last value; Value entries build up across occurrences.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unrecognized field appears, so input without unknown fields
        // leaves UnknownFields untouched.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at the end of the input. The field name is filled in only by input
        // that identifies fields by name instead of by number.
        while (input.ReadTag(out tag, out field_name)) {
          // Input keyed by name gives tag 0 with a name. The name is turned into its binary tag
          // through the sorted arrays. For example, "WZY" is found at index 11, becomes tag 40,
          // and is then handled by case 40 like binary input.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoPlcStatus_N2FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoPlcStatus_N2FieldTags[field_ordinal];
            else {
              // The builder is seeded from the current UnknownFields, so unknown data already held
              // from an earlier merge is kept alongside the new data.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              // Skips the switch, since the tag is still 0 and the switch would otherwise treat it
              // as invalid.
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot be a valid field, so parsing stops with an exception
            // instead of guessing.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Pending unknown
              // fields are stored before returning, and the rest of the input is left for the
              // enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other unmatched tag, such as field 13 as a varint (tag 104), is kept as an
              // unknown field rather than dropped.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadUInt32 writes through the ref into the backing field and reports whether it read
            // a value. That report becomes the presence flag.
            result.hasTrayIn = input.ReadUInt32(ref result.trayIn_);
            break;
          }
          case 16: {
            result.hasCylinderIn = input.ReadUInt32(ref result.cylinderIn_);
            break;
          }
          case 24: {
            result.hasCylinderOut = input.ReadUInt32(ref result.cylinderOut_);
            break;
          }
          case 32: {
            result.hasSmokeWarm = input.ReadUInt32(ref result.smokeWarm_);
            break;
          }
          case 40: {
            result.hasWZY = input.ReadUInt32(ref result.wZY_);
            break;
          }
          case 48: {
            result.hasHighAir = input.ReadUInt32(ref result.highAir_);
            break;
          }
          case 56: {
            result.hasLowAir = input.ReadUInt32(ref result.lowAir_);
            break;
          }
          case 64: {
            result.hasPressState = input.ReadUInt32(ref result.pressState_);
            break;
          }
          case 72: {
            result.hasDoorState = input.ReadUInt32(ref result.doorState_);
            break;
          }
          case 80: {
            result.hasHasTray = input.ReadUInt32(ref result.hasTray_);
            break;
          }
          case 88: {
            result.hasComStatus = input.ReadUInt32(ref result.comStatus_);
            break;
          }
          case 98: {
            // Parses length-delimited Value entries using the TProtoPlcN2Value default instance as
            // the prototype, and appends them after any entries already in the list.
            input.ReadMessageArray(tag, field_name, result.value_, global::SELNEVEX.TProtoPlcN2Value.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        // Stores the unknown fields collected before the input ended; when none appeared, the
        // existing set is left as it was.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result directly without calling PrepareBuilder, so reading a field
      /// never makes a copy.
      /// </summary>
      public bool HasTrayIn {
        get { return result.hasTrayIn; }
      }
      [global::System.CLSCompliant(false)]
      public uint TrayIn {
        get { return result.TrayIn; }
        // The property setter goes through SetTrayIn, so assigning it copies the shared result and
        // sets the flag just like the method does.
        set { SetTrayIn(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTrayIn(uint value) {
        PrepareBuilder();
        result.hasTrayIn = true;
        result.trayIn_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and puts the value back to 0. After ClearTrayIn, TrayIn reads 0 and
      /// HasTrayIn reads false, and WriteTo leaves field 1 out.
      /// </summary>
      public Builder ClearTrayIn() {
        PrepareBuilder();
        result.hasTrayIn = false;
        result.trayIn_ = 0;
        return this;
      }
      
      public bool HasCylinderIn {
        get { return result.hasCylinderIn; }
      }
      [global::System.CLSCompliant(false)]
      public uint CylinderIn {
        get { return result.CylinderIn; }
        set { SetCylinderIn(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCylinderIn(uint value) {
        PrepareBuilder();
        result.hasCylinderIn = true;
        result.cylinderIn_ = value;
        return this;
      }
      public Builder ClearCylinderIn() {
        PrepareBuilder();
        result.hasCylinderIn = false;
        result.cylinderIn_ = 0;
        return this;
      }
      
      public bool HasCylinderOut {
        get { return result.hasCylinderOut; }
      }
      [global::System.CLSCompliant(false)]
      public uint CylinderOut {
        get { return result.CylinderOut; }
        set { SetCylinderOut(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCylinderOut(uint value) {
        PrepareBuilder();
        result.hasCylinderOut = true;
        result.cylinderOut_ = value;
        return this;
      }
      public Builder ClearCylinderOut() {
        PrepareBuilder();
        result.hasCylinderOut = false;
        result.cylinderOut_ = 0;
        return this;
      }
      
      public bool HasSmokeWarm {
        get { return result.hasSmokeWarm; }
      }
      [global::System.CLSCompliant(false)]
      public uint SmokeWarm {
        get { return result.SmokeWarm; }
        // The setter, like the rest below, sets the flag through the matching Set method; any uint
        // value is accepted without a range check.
        set { SetSmokeWarm(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSmokeWarm(uint value) {
        PrepareBuilder();
        result.hasSmokeWarm = true;
        result.smokeWarm_ = value;
        return this;
      }
      public Builder ClearSmokeWarm() {
        PrepareBuilder();
        result.hasSmokeWarm = false;
        result.smokeWarm_ = 0;
        return this;
      }
      
      public bool HasWZY {
        get { return result.hasWZY; }
      }
      [global::System.CLSCompliant(false)]
      public uint WZY {
        get { return result.WZY; }
        set { SetWZY(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetWZY(uint value) {
        PrepareBuilder();
        result.hasWZY = true;
        result.wZY_ = value;
        return this;
      }
      public Builder ClearWZY() {
        PrepareBuilder();
        result.hasWZY = false;
        result.wZY_ = 0;
        return this;
      }
      
      public bool HasHighAir {
        get { return result.hasHighAir; }
      }
      [global::System.CLSCompliant(false)]
      public uint HighAir {
        get { return result.HighAir; }
        set { SetHighAir(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetHighAir(uint value) {
        PrepareBuilder();
        result.hasHighAir = true;
        result.highAir_ = value;
        return this;
      }
      public Builder ClearHighAir() {
        PrepareBuilder();
        result.hasHighAir = false;
        result.highAir_ = 0;
        return this;
      }
      
      public bool HasLowAir {
        get { return result.hasLowAir; }
      }
      [global::System.CLSCompliant(false)]
      public uint LowAir {
        get { return result.LowAir; }
        set { SetLowAir(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLowAir(uint value) {
        PrepareBuilder();
        result.hasLowAir = true;
        result.lowAir_ = value;
        return this;
      }
      public Builder ClearLowAir() {
        PrepareBuilder();
        result.hasLowAir = false;
        result.lowAir_ = 0;
        return this;
      }
      
      public bool HasPressState {
        get { return result.hasPressState; }
      }
      [global::System.CLSCompliant(false)]
      public uint PressState {
        get { return result.PressState; }
        set { SetPressState(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPressState(uint value) {
        PrepareBuilder();
        result.hasPressState = true;
        result.pressState_ = value;
        return this;
      }
      public Builder ClearPressState() {
        PrepareBuilder();
        result.hasPressState = false;
        result.pressState_ = 0;
        return this;
      }
      
      public bool HasDoorState {
        get { return result.hasDoorState; }
      }
      [global::System.CLSCompliant(false)]
      public uint DoorState {
        get { return result.DoorState; }
        set { SetDoorState(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDoorState(uint value) {
        PrepareBuilder();
        result.hasDoorState = true;
        result.doorState_ = value;
        return this;
      }
      public Builder ClearDoorState() {
        PrepareBuilder();
        result.hasDoorState = false;
        result.doorState_ = 0;
        return this;
      }
      
      /// <summary>
      /// Presence of the HasTray field is read from the hasHasTray flag, not from the value.
      /// </summary>
      public bool HasHasTray {
        get { return result.hasHasTray; }
      }
      [global::System.CLSCompliant(false)]
      public uint HasTray {
        get { return result.HasTray; }
        set { SetHasTray(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetHasTray(uint value) {
        PrepareBuilder();
        result.hasHasTray = true;
        result.hasTray_ = value;
        return this;
      }
      public Builder ClearHasTray() {
        PrepareBuilder();
        result.hasHasTray = false;
        result.hasTray_ = 0;
        return this;
      }
      
      public bool HasComStatus {
        get { return result.hasComStatus; }
      }
      [global::System.CLSCompliant(false)]
      public uint ComStatus {
        get { return result.ComStatus; }
        set { SetComStatus(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetComStatus(uint value) {
        PrepareBuilder();
        result.hasComStatus = true;
        result.comStatus_ = value;
        return this;
      }
      public Builder ClearComStatus() {
        PrepareBuilder();
        result.hasComStatus = false;
        result.comStatus_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder even for a read, because callers may change the returned live list.
      /// Edits made through it show up in the next built message, so keep the reference only until
      /// that build.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoPlcN2Value> ValueList {
        get { return PrepareBuilder().value_; }
      }
      /// <summary>
      /// ValueCount and GetValue read through result without PrepareBuilder, so checking the list
      /// makes no copy.
      /// </summary>
      public int ValueCount {
        get { return result.ValueCount; }
      }
      public global::SELNEVEX.TProtoPlcN2Value GetValue(int index) {
        return result.GetValue(index);
      }
      /// <summary>
      /// Rejects null before touching the list, then replaces the entry at index in the working
      /// copy.
      /// </summary>
      public Builder SetValue(int index, global::SELNEVEX.TProtoPlcN2Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.value_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder first and stores the finished message. Later edits to
      /// builderForValue do not reach the stored entry.
      /// </summary>
      public Builder SetValue(int index, global::SELNEVEX.TProtoPlcN2Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.value_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one entry at the end. Nulls are rejected, so every list entry is a real message.
      /// </summary>
      public Builder AddValue(global::SELNEVEX.TProtoPlcN2Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.value_.Add(value);
        return this;
      }
      public Builder AddValue(global::SELNEVEX.TProtoPlcN2Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.value_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in its enumeration order to the working copy's list.
      /// </summary>
      public Builder AddRangeValue(scg::IEnumerable<global::SELNEVEX.TProtoPlcN2Value> values) {
        PrepareBuilder();
        result.value_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the working copy's list; a message built earlier keeps its entries.
      /// </summary>
      public Builder ClearValue() {
        PrepareBuilder();
        result.value_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PlcStatusInfo.Descriptor runs that class's static initialization before this type is
    /// first used, so the descriptor and field-accessor fields read above are set. The comparison
    /// result is thrown away; only the access matters.
    /// </summary>
    static TProtoPlcStatus_N2() {
      object.ReferenceEquals(global::SELNEVEX.PlcStatusInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoPlcN2Value : pb::GeneratedMessage<TProtoPlcN2Value, TProtoPlcN2Value.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private for the same reason as the status message: instances come only from the Builder,
    /// from parsing or from the default instance.
    /// </summary>
    private TProtoPlcN2Value() { }
    private static readonly TProtoPlcN2Value defaultInstance = new TProtoPlcN2Value().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in MergeFrom: FireWarmTemp (field 3) is at index 0,
    /// LastCtrlType (field 1) at 1 and NegPressVal (field 2) at 2.
    /// </summary>
    private static readonly string[] _tProtoPlcN2ValueFieldNames = new string[] { "FireWarmTemp", "LastCtrlType", "NegPressVal" };
    /// <summary>
    /// The tags follow the name order: FireWarmTemp gives 3*8 = 24, LastCtrlType 1*8 = 8 and
    /// NegPressVal 2*8 = 16, all with varint wire type 0.
    /// </summary>
    private static readonly uint[] _tProtoPlcN2ValueFieldTags = new uint[] { 24, 8, 16 };
    public static TProtoPlcN2Value DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoPlcN2Value DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoPlcN2Value ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.PlcStatusInfo.internal__static_SELNEVEX_TProtoPlcN2Value__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoPlcN2Value, TProtoPlcN2Value.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.PlcStatusInfo.internal__static_SELNEVEX_TProtoPlcN2Value__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each of the three fields keeps a presence flag next to its value. An entry with only
    /// NegPressVal set reports 0 for the other two, and their flags are false.
    /// </summary>
    public const int LastCtrlTypeFieldNumber = 1;
    private bool hasLastCtrlType;
    private uint lastCtrlType_;
    public bool HasLastCtrlType {
      get { return hasLastCtrlType; }
    }
    [global::System.CLSCompliant(false)]
    public uint LastCtrlType {
      get { return lastCtrlType_; }
    }
    
    public const int NegPressValFieldNumber = 2;
    private bool hasNegPressVal;
    private uint negPressVal_;
    public bool HasNegPressVal {
      get { return hasNegPressVal; }
    }
    [global::System.CLSCompliant(false)]
    public uint NegPressVal {
      get { return negPressVal_; }
    }
    
    public const int FireWarmTempFieldNumber = 3;
    private bool hasFireWarmTemp;
    private uint fireWarmTemp_;
    public bool HasFireWarmTemp {
      get { return hasFireWarmTemp; }
    }
    [global::System.CLSCompliant(false)]
    public uint FireWarmTemp {
      get { return fireWarmTemp_; }
    }
    
    /// <summary>
    /// None of the three fields is required, so an entry with nothing set is still initialized and
    /// is written as an empty message.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes in field-number order even though the names come from sorted positions: LastCtrlType
    /// uses field_names[1], NegPressVal field_names[2] and FireWarmTemp field_names[0].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoPlcN2ValueFieldNames;
      if (hasLastCtrlType) {
        output.WriteUInt32(1, field_names[1], LastCtrlType);
      }
      if (hasNegPressVal) {
        output.WriteUInt32(2, field_names[2], NegPressVal);
      }
      if (hasFireWarmTemp) {
        output.WriteUInt32(3, field_names[0], FireWarmTemp);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed. The status message reads this size through ComputeMessageSize
    /// when it writes each list entry.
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
    /// Sums the tag and varint bytes of each set field. For example, NegPressVal = 200 costs 1 tag
    /// byte plus 2 value bytes (200 needs two varint bytes), so 3; with all three fields at values
    /// below 128, the total is 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasLastCtrlType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, LastCtrlType);
      }
      if (hasNegPressVal) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, NegPressVal);
      }
      if (hasFireWarmTemp) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, FireWarmTemp);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parses an entry on its own. Inside a status message, entries are read through
    /// ReadMessageArray instead.
    /// </summary>
    public static TProtoPlcN2Value ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcN2Value ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcN2Value ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcN2Value ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcN2Value ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcN2Value ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcN2Value ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoPlcN2Value ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoPlcN2Value ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcN2Value ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// This message has no repeated fields, so there is nothing to freeze; it returns this so
    /// BuildPartial and the default-instance initializer can chain it.
    /// </summary>
    private TProtoPlcN2Value MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The new Builder shares prototype until its first edit, which makes a private copy through
    /// PrepareBuilder.
    /// </summary>
    public static Builder CreateBuilder(TProtoPlcN2Value prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoPlcN2Value, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoPlcN2Value cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared; PrepareBuilder copies before any write while it is set.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoPlcN2Value result;
      
      /// <summary>
      /// Clears the flag before merging the old result into the new instance, so MergeFrom's own
      /// PrepareBuilder call does nothing and the two do not call each other again.
      /// </summary>
      private TProtoPlcN2Value PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoPlcN2Value original = result;
          result = new TProtoPlcN2Value();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoPlcN2Value MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance; the next setter call makes a new working copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared read-only result is handed to the clone as is. A writable one is merged into a
      /// fresh Builder, so the two never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoPlcN2Value.Descriptor; }
      }
      
      public override TProtoPlcN2Value DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoPlcN2Value.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the result by marking it read-only. Later edits through this Builder go to a new
      /// copy, so the returned entry keeps its values.
      /// </summary>
      public override TProtoPlcN2Value BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoPlcN2Value) {
          return MergeFrom((TProtoPlcN2Value) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields other has set. Merging an entry with only FireWarmTemp = 5 into
      /// one with LastCtrlType = 2 gives both values.
      /// </summary>
      public override Builder MergeFrom(TProtoPlcN2Value other) {
        if (other == global::SELNEVEX.TProtoPlcN2Value.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLastCtrlType) {
          LastCtrlType = other.LastCtrlType;
        }
        if (other.HasNegPressVal) {
          NegPressVal = other.NegPressVal;
        }
        if (other.HasFireWarmTemp) {
          FireWarmTemp = other.FireWarmTemp;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as the status message, over three varint fields. An unmatched tag is kept as an
      /// unknown field, and an end-group tag stops the loop early.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A name lookup such as "NegPressVal" finds index 2 and tag 16, then falls into case 16
          // below.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoPlcN2ValueFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoPlcN2ValueFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name cannot be decoded and ends parsing with an exception.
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
            // The last occurrence of a repeated scalar wins, since each read overwrites the
            // backing field and sets the flag again.
            result.hasLastCtrlType = input.ReadUInt32(ref result.lastCtrlType_);
            break;
          }
          case 16: {
            result.hasNegPressVal = input.ReadUInt32(ref result.negPressVal_);
            break;
          }
          case 24: {
            result.hasFireWarmTemp = input.ReadUInt32(ref result.fireWarmTemp_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads through result without copying, so checking presence on a Builder that is still
      /// shared makes no new instance.
      /// </summary>
      public bool HasLastCtrlType {
        get { return result.hasLastCtrlType; }
      }
      [global::System.CLSCompliant(false)]
      public uint LastCtrlType {
        get { return result.LastCtrlType; }
        set { SetLastCtrlType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLastCtrlType(uint value) {
        PrepareBuilder();
        result.hasLastCtrlType = true;
        result.lastCtrlType_ = value;
        return this;
      }
      /// <summary>
      /// Brings the field back to unset with value 0, so WriteTo leaves out field 1.
      /// </summary>
      public Builder ClearLastCtrlType() {
        PrepareBuilder();
        result.hasLastCtrlType = false;
        result.lastCtrlType_ = 0;
        return this;
      }
      
      public bool HasNegPressVal {
        get { return result.hasNegPressVal; }
      }
      [global::System.CLSCompliant(false)]
      public uint NegPressVal {
        get { return result.NegPressVal; }
        set { SetNegPressVal(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNegPressVal(uint value) {
        PrepareBuilder();
        result.hasNegPressVal = true;
        result.negPressVal_ = value;
        return this;
      }
      /// <summary>
      /// Unset again means absent from the output, which is not the same as being written with the
      /// value 0.
      /// </summary>
      public Builder ClearNegPressVal() {
        PrepareBuilder();
        result.hasNegPressVal = false;
        result.negPressVal_ = 0;
        return this;
      }
      
      public bool HasFireWarmTemp {
        get { return result.hasFireWarmTemp; }
      }
      [global::System.CLSCompliant(false)]
      public uint FireWarmTemp {
        get { return result.FireWarmTemp; }
        set { SetFireWarmTemp(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFireWarmTemp(uint value) {
        PrepareBuilder();
        result.hasFireWarmTemp = true;
        result.fireWarmTemp_ = value;
        return this;
      }
      public Builder ClearFireWarmTemp() {
        PrepareBuilder();
        result.hasFireWarmTemp = false;
        result.fireWarmTemp_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touching PlcStatusInfo.Descriptor starts that class's static initialization before this
    /// type's descriptor and accessor table are read.
    /// </summary>
    static TProtoPlcN2Value() {
      object.ReferenceEquals(global::SELNEVEX.PlcStatusInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoPlcStatus_128 : pb::GeneratedMessage<TProtoPlcStatus_128, TProtoPlcStatus_128.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from the Builder, from the ParseFrom overloads or from the
    /// frozen default instance.
    /// </summary>
    private TProtoPlcStatus_128() { }
    private static readonly TProtoPlcStatus_128 defaultInstance = new TProtoPlcStatus_128().MakeReadOnly();
    /// <summary>
    /// The twenty-one names are sorted ordinally for the binary search, so a name's index is not
    /// its field number. AllNG, field 19, comes first, and WorkFinish, field 14, comes last.
    /// </summary>
    private static readonly string[] _tProtoPlcStatus_128FieldNames = new string[] { "AllNG", "AutoStatus", "BarLegal", "ClampIn", "ClampState", "Cold2Hot", "ComStatus", "Format", "FormatOrCap", "HasBat", "Hot2Cold", "Move12", "Move22", "PreCompleted", "PressChange", "ReqProcess", "ScanBar", "Shield", "SrcNo", "TempWarm", "WorkFinish" };
    /// <summary>
    /// Each tag matches the name at the same index. AutoStatus at index 1 is field 8 as a varint,
    /// 8*8 = 64. ScanBar is field 10 and length-delimited, 10*8+2 = 82. PreCompleted, field 21,
    /// gives 168.
    /// </summary>
    private static readonly uint[] _tProtoPlcStatus_128FieldTags = new uint[] { 152, 64, 160, 16, 8, 24, 56, 48, 136, 120, 32, 128, 144, 168, 104, 40, 82, 88, 72, 96, 112 };
    public static TProtoPlcStatus_128 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoPlcStatus_128 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoPlcStatus_128 ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.PlcStatusInfo.internal__static_SELNEVEX_TProtoPlcStatus_128__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoPlcStatus_128, TProtoPlcStatus_128.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.PlcStatusInfo.internal__static_SELNEVEX_TProtoPlcStatus_128__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Every field below except ScanBar is an unsigned varint with its own presence flag; an unset
    /// field reads as 0.
    /// </summary>
    public const int ClampStateFieldNumber = 1;
    private bool hasClampState;
    private uint clampState_;
    public bool HasClampState {
      get { return hasClampState; }
    }
    [global::System.CLSCompliant(false)]
    public uint ClampState {
      get { return clampState_; }
    }
    
    public const int ClampInFieldNumber = 2;
    private bool hasClampIn;
    private uint clampIn_;
    public bool HasClampIn {
      get { return hasClampIn; }
    }
    [global::System.CLSCompliant(false)]
    public uint ClampIn {
      get { return clampIn_; }
    }
    
    public const int Cold2HotFieldNumber = 3;
    private bool hasCold2Hot;
    private uint cold2Hot_;
    public bool HasCold2Hot {
      get { return hasCold2Hot; }
    }
    [global::System.CLSCompliant(false)]
    public uint Cold2Hot {
      get { return cold2Hot_; }
    }
    
    public const int Hot2ColdFieldNumber = 4;
    private bool hasHot2Cold;
    private uint hot2Cold_;
    public bool HasHot2Cold {
      get { return hasHot2Cold; }
    }
    [global::System.CLSCompliant(false)]
    public uint Hot2Cold {
      get { return hot2Cold_; }
    }
    
    public const int ReqProcessFieldNumber = 5;
    private bool hasReqProcess;
    private uint reqProcess_;
    public bool HasReqProcess {
      get { return hasReqProcess; }
    }
    [global::System.CLSCompliant(false)]
    public uint ReqProcess {
      get { return reqProcess_; }
    }
    
    public const int FormatFieldNumber = 6;
    private bool hasFormat;
    private uint format_;
    public bool HasFormat {
      get { return hasFormat; }
    }
    [global::System.CLSCompliant(false)]
    public uint Format {
      get { return format_; }
    }
    
    public const int ComStatusFieldNumber = 7;
    private bool hasComStatus;
    private uint comStatus_;
    public bool HasComStatus {
      get { return hasComStatus; }
    }
    [global::System.CLSCompliant(false)]
    public uint ComStatus {
      get { return comStatus_; }
    }
    
    public const int AutoStatusFieldNumber = 8;
    private bool hasAutoStatus;
    private uint autoStatus_;
    public bool HasAutoStatus {
      get { return hasAutoStatus; }
    }
    [global::System.CLSCompliant(false)]
    public uint AutoStatus {
      get { return autoStatus_; }
    }
    
    public const int SrcNoFieldNumber = 9;
    private bool hasSrcNo;
    private uint srcNo_;
    public bool HasSrcNo {
      get { return hasSrcNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint SrcNo {
      get { return srcNo_; }
    }
    
    public const int ScanBarFieldNumber = 10;
    private bool hasScanBar;
    /// <summary>
    /// The bytes field starts as ByteString.Empty rather than null, so ScanBar always returns an
    /// object even when HasScanBar is false.
    /// </summary>
    private pb::ByteString scanBar_ = pb::ByteString.Empty;
    public bool HasScanBar {
      get { return hasScanBar; }
    }
    public pb::ByteString ScanBar {
      get { return scanBar_; }
    }
    
    public const int ShieldFieldNumber = 11;
    private bool hasShield;
    private uint shield_;
    public bool HasShield {
      get { return hasShield; }
    }
    [global::System.CLSCompliant(false)]
    public uint Shield {
      get { return shield_; }
    }
    
    public const int TempWarmFieldNumber = 12;
    private bool hasTempWarm;
    private uint tempWarm_;
    public bool HasTempWarm {
      get { return hasTempWarm; }
    }
    [global::System.CLSCompliant(false)]
    public uint TempWarm {
      get { return tempWarm_; }
    }
    
    public const int PressChangeFieldNumber = 13;
    private bool hasPressChange;
    private uint pressChange_;
    public bool HasPressChange {
      get { return hasPressChange; }
    }
    [global::System.CLSCompliant(false)]
    public uint PressChange {
      get { return pressChange_; }
    }
    
    public const int WorkFinishFieldNumber = 14;
    private bool hasWorkFinish;
    private uint workFinish_;
    public bool HasWorkFinish {
      get { return hasWorkFinish; }
    }
    [global::System.CLSCompliant(false)]
    public uint WorkFinish {
      get { return workFinish_; }
    }
    
    public const int HasBatFieldNumber = 15;
    private bool hasHasBat;
    private uint hasBat_;
    public bool HasHasBat {
      get { return hasHasBat; }
    }
    [global::System.CLSCompliant(false)]
    public uint HasBat {
      get { return hasBat_; }
    }
    
    /// <summary>
    /// Fields 16 to 21 need a two-byte tag, because their tags (128 and up) do not fit in one
    /// varint byte.
    /// </summary>
    public const int Move12FieldNumber = 16;
    private bool hasMove12;
    private uint move12_;
    public bool HasMove12 {
      get { return hasMove12; }
    }
    [global::System.CLSCompliant(false)]
    public uint Move12 {
      get { return move12_; }
    }
    
    public const int FormatOrCapFieldNumber = 17;
    private bool hasFormatOrCap;
    private uint formatOrCap_;
    public bool HasFormatOrCap {
      get { return hasFormatOrCap; }
    }
    [global::System.CLSCompliant(false)]
    public uint FormatOrCap {
      get { return formatOrCap_; }
    }
    
    public const int Move22FieldNumber = 18;
    private bool hasMove22;
    private uint move22_;
    public bool HasMove22 {
      get { return hasMove22; }
    }
    [global::System.CLSCompliant(false)]
    public uint Move22 {
      get { return move22_; }
    }
    
    public const int AllNGFieldNumber = 19;
    private bool hasAllNG;
    private uint allNG_;
    public bool HasAllNG {
      get { return hasAllNG; }
    }
    [global::System.CLSCompliant(false)]
    public uint AllNG {
      get { return allNG_; }
    }
    
    public const int BarLegalFieldNumber = 20;
    private bool hasBarLegal;
    private uint barLegal_;
    public bool HasBarLegal {
      get { return hasBarLegal; }
    }
    [global::System.CLSCompliant(false)]
    public uint BarLegal {
      get { return barLegal_; }
    }
    
    public const int PreCompletedFieldNumber = 21;
    private bool hasPreCompleted;
    private uint preCompleted_;
    public bool HasPreCompleted {
      get { return hasPreCompleted; }
    }
    [global::System.CLSCompliant(false)]
    public uint PreCompleted {
      get { return preCompleted_; }
    }
    
    /// <summary>
    /// None of the fields is required, so an empty status still counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes the set fields from 1 to 21 in order, taking each name by its sorted index. For
    /// example, ClampState, field 1, uses field_names[4].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoPlcStatus_128FieldNames;
      if (hasClampState) {
        output.WriteUInt32(1, field_names[4], ClampState);
      }
      if (hasClampIn) {
        output.WriteUInt32(2, field_names[3], ClampIn);
      }
      if (hasCold2Hot) {
        output.WriteUInt32(3, field_names[5], Cold2Hot);
      }
      if (hasHot2Cold) {
        output.WriteUInt32(4, field_names[10], Hot2Cold);
      }
      if (hasReqProcess) {
        output.WriteUInt32(5, field_names[15], ReqProcess);
      }
      if (hasFormat) {
        output.WriteUInt32(6, field_names[7], Format);
      }
      if (hasComStatus) {
        output.WriteUInt32(7, field_names[6], ComStatus);
      }
      if (hasAutoStatus) {
        output.WriteUInt32(8, field_names[1], AutoStatus);
      }
      if (hasSrcNo) {
        output.WriteUInt32(9, field_names[18], SrcNo);
      }
      // Written as length-delimited bytes: the tag, a varint length and then the raw bytes.
      if (hasScanBar) {
        output.WriteBytes(10, field_names[16], ScanBar);
      }
      if (hasShield) {
        output.WriteUInt32(11, field_names[17], Shield);
      }
      if (hasTempWarm) {
        output.WriteUInt32(12, field_names[19], TempWarm);
      }
      if (hasPressChange) {
        output.WriteUInt32(13, field_names[14], PressChange);
      }
      if (hasWorkFinish) {
        output.WriteUInt32(14, field_names[20], WorkFinish);
      }
      if (hasHasBat) {
        output.WriteUInt32(15, field_names[9], HasBat);
      }
      if (hasMove12) {
        output.WriteUInt32(16, field_names[11], Move12);
      }
      if (hasFormatOrCap) {
        output.WriteUInt32(17, field_names[8], FormatOrCap);
      }
      if (hasMove22) {
        output.WriteUInt32(18, field_names[12], Move22);
      }
      if (hasAllNG) {
        output.WriteUInt32(19, field_names[0], AllNG);
      }
      if (hasBarLegal) {
        output.WriteUInt32(20, field_names[2], BarLegal);
      }
      if (hasPreCompleted) {
        output.WriteUInt32(21, field_names[13], PreCompleted);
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
    /// For example, a status with ScanBar of 10 bytes and Move12 = 1 costs 1 + 1 + 10 = 12 for
    /// ScanBar and 2 + 1 = 3 for Move12, because field 16's tag takes two bytes, so 15 bytes in
    /// all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasClampState) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ClampState);
      }
      if (hasClampIn) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, ClampIn);
      }
      if (hasCold2Hot) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Cold2Hot);
      }
      if (hasHot2Cold) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, Hot2Cold);
      }
      if (hasReqProcess) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, ReqProcess);
      }
      if (hasFormat) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, Format);
      }
      if (hasComStatus) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, ComStatus);
      }
      if (hasAutoStatus) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, AutoStatus);
      }
      if (hasSrcNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, SrcNo);
      }
      if (hasScanBar) {
        // ComputeBytesSize counts the tag, the varint length prefix and the byte count together.
        size += pb::CodedOutputStream.ComputeBytesSize(10, ScanBar);
      }
      if (hasShield) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, Shield);
      }
      if (hasTempWarm) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, TempWarm);
      }
      if (hasPressChange) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, PressChange);
      }
      if (hasWorkFinish) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, WorkFinish);
      }
      if (hasHasBat) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, HasBat);
      }
      if (hasMove12) {
        size += pb::CodedOutputStream.ComputeUInt32Size(16, Move12);
      }
      if (hasFormatOrCap) {
        size += pb::CodedOutputStream.ComputeUInt32Size(17, FormatOrCap);
      }
      if (hasMove22) {
        size += pb::CodedOutputStream.ComputeUInt32Size(18, Move22);
      }
      if (hasAllNG) {
        size += pb::CodedOutputStream.ComputeUInt32Size(19, AllNG);
      }
      if (hasBarLegal) {
        size += pb::CodedOutputStream.ComputeUInt32Size(20, BarLegal);
      }
      if (hasPreCompleted) {
        size += pb::CodedOutputStream.ComputeUInt32Size(21, PreCompleted);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoPlcStatus_128 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcStatus_128 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcStatus_128 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcStatus_128 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcStatus_128 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcStatus_128 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcStatus_128 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoPlcStatus_128 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoPlcStatus_128 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcStatus_128 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There are no repeated fields to freeze, so this only returns the instance so that
    /// BuildPartial can chain it.
    /// </summary>
    private TProtoPlcStatus_128 MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoPlcStatus_128 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoPlcStatus_128, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoPlcStatus_128 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoPlcStatus_128 result;
      
      /// <summary>
      /// Copy-on-write, as in the other Builders: the flag is cleared before MergeFrom so that the
      /// nested PrepareBuilder call does nothing.
      /// </summary>
      private TProtoPlcStatus_128 PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoPlcStatus_128 original = result;
          result = new TProtoPlcStatus_128();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoPlcStatus_128 MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoPlcStatus_128.Descriptor; }
      }
      
      public override TProtoPlcStatus_128 DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoPlcStatus_128.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it; the next setter call on this Builder makes a
      /// new copy.
      /// </summary>
      public override TProtoPlcStatus_128 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoPlcStatus_128) {
          return MergeFrom((TProtoPlcStatus_128) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field that other has set overwrites the value here. ScanBar takes other's ByteString
      /// object, and fields other lacks keep their current values.
      /// </summary>
      public override Builder MergeFrom(TProtoPlcStatus_128 other) {
        if (other == global::SELNEVEX.TProtoPlcStatus_128.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasClampState) {
          ClampState = other.ClampState;
        }
        if (other.HasClampIn) {
          ClampIn = other.ClampIn;
        }
        if (other.HasCold2Hot) {
          Cold2Hot = other.Cold2Hot;
        }
        if (other.HasHot2Cold) {
          Hot2Cold = other.Hot2Cold;
        }
        if (other.HasReqProcess) {
          ReqProcess = other.ReqProcess;
        }
        if (other.HasFormat) {
          Format = other.Format;
        }
        if (other.HasComStatus) {
          ComStatus = other.ComStatus;
        }
        if (other.HasAutoStatus) {
          AutoStatus = other.AutoStatus;
        }
        if (other.HasSrcNo) {
          SrcNo = other.SrcNo;
        }
        if (other.HasScanBar) {
          ScanBar = other.ScanBar;
        }
        if (other.HasShield) {
          Shield = other.Shield;
        }
        if (other.HasTempWarm) {
          TempWarm = other.TempWarm;
        }
        if (other.HasPressChange) {
          PressChange = other.PressChange;
        }
        if (other.HasWorkFinish) {
          WorkFinish = other.WorkFinish;
        }
        if (other.HasHasBat) {
          HasBat = other.HasBat;
        }
        if (other.HasMove12) {
          Move12 = other.Move12;
        }
        if (other.HasFormatOrCap) {
          FormatOrCap = other.FormatOrCap;
        }
        if (other.HasMove22) {
          Move22 = other.Move22;
        }
        if (other.HasAllNG) {
          AllNG = other.AllNG;
        }
        if (other.HasBarLegal) {
          BarLegal = other.BarLegal;
        }
        if (other.HasPreCompleted) {
          PreCompleted = other.PreCompleted;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Tags 8 through 168 fill the
      /// twenty-one fields; anything else goes to the unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input keyed by name is mapped to tags here. For example, "HasBat" is found at index 9
          // and gives tag 120, which case 120 handles.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoPlcStatus_128FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoPlcStatus_128FieldTags[field_ordinal];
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
              // An end-group tag ends this message early; pending unknown fields are stored before
              // returning.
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
            result.hasClampState = input.ReadUInt32(ref result.clampState_);
            break;
          }
          case 16: {
            result.hasClampIn = input.ReadUInt32(ref result.clampIn_);
            break;
          }
          case 24: {
            result.hasCold2Hot = input.ReadUInt32(ref result.cold2Hot_);
            break;
          }
          case 32: {
            result.hasHot2Cold = input.ReadUInt32(ref result.hot2Cold_);
            break;
          }
          case 40: {
            result.hasReqProcess = input.ReadUInt32(ref result.reqProcess_);
            break;
          }
          case 48: {
            result.hasFormat = input.ReadUInt32(ref result.format_);
            break;
          }
          case 56: {
            result.hasComStatus = input.ReadUInt32(ref result.comStatus_);
            break;
          }
          case 64: {
            result.hasAutoStatus = input.ReadUInt32(ref result.autoStatus_);
            break;
          }
          case 72: {
            result.hasSrcNo = input.ReadUInt32(ref result.srcNo_);
            break;
          }
          case 82: {
            // ReadBytes replaces scanBar_ with the bytes read and reports success as the presence
            // flag; a second ScanBar in the input replaces the first.
            result.hasScanBar = input.ReadBytes(ref result.scanBar_);
            break;
          }
          case 88: {
            result.hasShield = input.ReadUInt32(ref result.shield_);
            break;
          }
          case 96: {
            result.hasTempWarm = input.ReadUInt32(ref result.tempWarm_);
            break;
          }
          case 104: {
            result.hasPressChange = input.ReadUInt32(ref result.pressChange_);
            break;
          }
          case 112: {
            result.hasWorkFinish = input.ReadUInt32(ref result.workFinish_);
            break;
          }
          case 120: {
            result.hasHasBat = input.ReadUInt32(ref result.hasBat_);
            break;
          }
          case 128: {
            // Tag 128 is field 16 as a varint (16*8). It arrives as a two-byte tag but is matched
            // here as one number.
            result.hasMove12 = input.ReadUInt32(ref result.move12_);
            break;
          }
          case 136: {
            result.hasFormatOrCap = input.ReadUInt32(ref result.formatOrCap_);
            break;
          }
          case 144: {
            result.hasMove22 = input.ReadUInt32(ref result.move22_);
            break;
          }
          case 152: {
            result.hasAllNG = input.ReadUInt32(ref result.allNG_);
            break;
          }
          case 160: {
            result.hasBarLegal = input.ReadUInt32(ref result.barLegal_);
            break;
          }
          case 168: {
            // Tag 168 is field 21 as a varint (21*8), the highest field number this message reads.
            result.hasPreCompleted = input.ReadUInt32(ref result.preCompleted_);
            break;
          }
          }
        }
      
        // Stores the unknown fields gathered during this read; when there were none, the existing
        // set is left as it was.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result without PrepareBuilder, so they make no copy even while the
      /// result is still shared.
      /// </summary>
      public bool HasClampState {
        get { return result.hasClampState; }
      }
      [global::System.CLSCompliant(false)]
      public uint ClampState {
        get { return result.ClampState; }
        set { SetClampState(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetClampState(uint value) {
        PrepareBuilder();
        result.hasClampState = true;
        result.clampState_ = value;
        return this;
      }
      /// <summary>
      /// Returns the field to unset with 0, so HasClampState is false and WriteTo leaves out field
      /// 1.
      /// </summary>
      public Builder ClearClampState() {
        PrepareBuilder();
        result.hasClampState = false;
        result.clampState_ = 0;
        return this;
      }
      
      public bool HasClampIn {
        get { return result.hasClampIn; }
      }
      [global::System.CLSCompliant(false)]
      public uint ClampIn {
        get { return result.ClampIn; }
        set { SetClampIn(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetClampIn(uint value) {
        PrepareBuilder();
        result.hasClampIn = true;
        result.clampIn_ = value;
        return this;
      }
      public Builder ClearClampIn() {
        PrepareBuilder();
        result.hasClampIn = false;
        result.clampIn_ = 0;
        return this;
      }
      
      public bool HasCold2Hot {
        get { return result.hasCold2Hot; }
      }
      [global::System.CLSCompliant(false)]
      public uint Cold2Hot {
        get { return result.Cold2Hot; }
        set { SetCold2Hot(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCold2Hot(uint value) {
        PrepareBuilder();
        result.hasCold2Hot = true;
        result.cold2Hot_ = value;
        return this;
      }
      public Builder ClearCold2Hot() {
        PrepareBuilder();
        result.hasCold2Hot = false;
        result.cold2Hot_ = 0;
        return this;
      }
      
      public bool HasHot2Cold {
        get { return result.hasHot2Cold; }
      }
      [global::System.CLSCompliant(false)]
      public uint Hot2Cold {
        get { return result.Hot2Cold; }
        set { SetHot2Cold(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetHot2Cold(uint value) {
        PrepareBuilder();
        result.hasHot2Cold = true;
        result.hot2Cold_ = value;
        return this;
      }
      public Builder ClearHot2Cold() {
        PrepareBuilder();
        result.hasHot2Cold = false;
        result.hot2Cold_ = 0;
        return this;
      }
      
      public bool HasReqProcess {
        get { return result.hasReqProcess; }
      }
      [global::System.CLSCompliant(false)]
      public uint ReqProcess {
        get { return result.ReqProcess; }
        set { SetReqProcess(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetReqProcess(uint value) {
        PrepareBuilder();
        result.hasReqProcess = true;
        result.reqProcess_ = value;
        return this;
      }
      public Builder ClearReqProcess() {
        PrepareBuilder();
        result.hasReqProcess = false;
        result.reqProcess_ = 0;
        return this;
      }
      
      public bool HasFormat {
        get { return result.hasFormat; }
      }
      [global::System.CLSCompliant(false)]
      public uint Format {
        get { return result.Format; }
        set { SetFormat(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFormat(uint value) {
        PrepareBuilder();
        result.hasFormat = true;
        result.format_ = value;
        return this;
      }
      public Builder ClearFormat() {
        PrepareBuilder();
        result.hasFormat = false;
        result.format_ = 0;
        return this;
      }
      
      public bool HasComStatus {
        get { return result.hasComStatus; }
      }
      [global::System.CLSCompliant(false)]
      public uint ComStatus {
        get { return result.ComStatus; }
        set { SetComStatus(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetComStatus(uint value) {
        PrepareBuilder();
        result.hasComStatus = true;
        result.comStatus_ = value;
        return this;
      }
      public Builder ClearComStatus() {
        PrepareBuilder();
        result.hasComStatus = false;
        result.comStatus_ = 0;
        return this;
      }
      
      public bool HasAutoStatus {
        get { return result.hasAutoStatus; }
      }
      [global::System.CLSCompliant(false)]
      public uint AutoStatus {
        get { return result.AutoStatus; }
        set { SetAutoStatus(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAutoStatus(uint value) {
        PrepareBuilder();
        result.hasAutoStatus = true;
        result.autoStatus_ = value;
        return this;
      }
      public Builder ClearAutoStatus() {
        PrepareBuilder();
        result.hasAutoStatus = false;
        result.autoStatus_ = 0;
        return this;
      }
      
      public bool HasSrcNo {
        get { return result.hasSrcNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint SrcNo {
        get { return result.SrcNo; }
        set { SetSrcNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSrcNo(uint value) {
        PrepareBuilder();
        result.hasSrcNo = true;
        result.srcNo_ = value;
        return this;
      }
      public Builder ClearSrcNo() {
        PrepareBuilder();
        result.hasSrcNo = false;
        result.srcNo_ = 0;
        return this;
      }
      
      public bool HasScanBar {
        get { return result.hasScanBar; }
      }
      public pb::ByteString ScanBar {
        get { return result.ScanBar; }
        set { SetScanBar(value); }
      }
      /// <summary>
      /// Rejects null before copying, so scanBar_ always holds an object; setting ByteString.Empty
      /// still marks the field present.
      /// </summary>
      public Builder SetScanBar(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasScanBar = true;
        result.scanBar_ = value;
        return this;
      }
      /// <summary>
      /// Puts back the Empty default along with a false flag, matching a newly created message.
      /// </summary>
      public Builder ClearScanBar() {
        PrepareBuilder();
        result.hasScanBar = false;
        result.scanBar_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasShield {
        get { return result.hasShield; }
      }
      [global::System.CLSCompliant(false)]
      public uint Shield {
        get { return result.Shield; }
        set { SetShield(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetShield(uint value) {
        PrepareBuilder();
        result.hasShield = true;
        result.shield_ = value;
        return this;
      }
      public Builder ClearShield() {
        PrepareBuilder();
        result.hasShield = false;
        result.shield_ = 0;
        return this;
      }
      
      public bool HasTempWarm {
        get { return result.hasTempWarm; }
      }
      [global::System.CLSCompliant(false)]
      public uint TempWarm {
        get { return result.TempWarm; }
        set { SetTempWarm(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTempWarm(uint value) {
        PrepareBuilder();
        result.hasTempWarm = true;
        result.tempWarm_ = value;
        return this;
      }
      public Builder ClearTempWarm() {
        PrepareBuilder();
        result.hasTempWarm = false;
        result.tempWarm_ = 0;
        return this;
      }
      
      public bool HasPressChange {
        get { return result.hasPressChange; }
      }
      [global::System.CLSCompliant(false)]
      public uint PressChange {
        get { return result.PressChange; }
        set { SetPressChange(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPressChange(uint value) {
        PrepareBuilder();
        result.hasPressChange = true;
        result.pressChange_ = value;
        return this;
      }
      public Builder ClearPressChange() {
        PrepareBuilder();
        result.hasPressChange = false;
        result.pressChange_ = 0;
        return this;
      }
      
      public bool HasWorkFinish {
        get { return result.hasWorkFinish; }
      }
      [global::System.CLSCompliant(false)]
      public uint WorkFinish {
        get { return result.WorkFinish; }
        set { SetWorkFinish(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetWorkFinish(uint value) {
        PrepareBuilder();
        result.hasWorkFinish = true;
        result.workFinish_ = value;
        return this;
      }
      public Builder ClearWorkFinish() {
        PrepareBuilder();
        result.hasWorkFinish = false;
        result.workFinish_ = 0;
        return this;
      }
      
      public bool HasHasBat {
        get { return result.hasHasBat; }
      }
      [global::System.CLSCompliant(false)]
      public uint HasBat {
        get { return result.HasBat; }
        set { SetHasBat(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetHasBat(uint value) {
        PrepareBuilder();
        result.hasHasBat = true;
        result.hasBat_ = value;
        return this;
      }
      public Builder ClearHasBat() {
        PrepareBuilder();
        result.hasHasBat = false;
        result.hasBat_ = 0;
        return this;
      }
      
      public bool HasMove12 {
        get { return result.hasMove12; }
      }
      [global::System.CLSCompliant(false)]
      public uint Move12 {
        get { return result.Move12; }
        set { SetMove12(value); }
      }
      /// <summary>
      /// Field 16 with any value, even 0, costs three bytes when set: a two-byte tag plus at least
      /// one value byte.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetMove12(uint value) {
        PrepareBuilder();
        result.hasMove12 = true;
        result.move12_ = value;
        return this;
      }
      public Builder ClearMove12() {
        PrepareBuilder();
        result.hasMove12 = false;
        result.move12_ = 0;
        return this;
      }
      
      public bool HasFormatOrCap {
        get { return result.hasFormatOrCap; }
      }
      [global::System.CLSCompliant(false)]
      public uint FormatOrCap {
        get { return result.FormatOrCap; }
        set { SetFormatOrCap(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFormatOrCap(uint value) {
        PrepareBuilder();
        result.hasFormatOrCap = true;
        result.formatOrCap_ = value;
        return this;
      }
      public Builder ClearFormatOrCap() {
        PrepareBuilder();
        result.hasFormatOrCap = false;
        result.formatOrCap_ = 0;
        return this;
      }
      
      public bool HasMove22 {
        get { return result.hasMove22; }
      }
      [global::System.CLSCompliant(false)]
      public uint Move22 {
        get { return result.Move22; }
        set { SetMove22(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMove22(uint value) {
        PrepareBuilder();
        result.hasMove22 = true;
        result.move22_ = value;
        return this;
      }
      public Builder ClearMove22() {
        PrepareBuilder();
        result.hasMove22 = false;
        result.move22_ = 0;
        return this;
      }
      
      public bool HasAllNG {
        get { return result.hasAllNG; }
      }
      [global::System.CLSCompliant(false)]
      public uint AllNG {
        get { return result.AllNG; }
        set { SetAllNG(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAllNG(uint value) {
        PrepareBuilder();
        result.hasAllNG = true;
        result.allNG_ = value;
        return this;
      }
      public Builder ClearAllNG() {
        PrepareBuilder();
        result.hasAllNG = false;
        result.allNG_ = 0;
        return this;
      }
      
      public bool HasBarLegal {
        get { return result.hasBarLegal; }
      }
      [global::System.CLSCompliant(false)]
      public uint BarLegal {
        get { return result.BarLegal; }
        set { SetBarLegal(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBarLegal(uint value) {
        PrepareBuilder();
        result.hasBarLegal = true;
        result.barLegal_ = value;
        return this;
      }
      public Builder ClearBarLegal() {
        PrepareBuilder();
        result.hasBarLegal = false;
        result.barLegal_ = 0;
        return this;
      }
      
      public bool HasPreCompleted {
        get { return result.hasPreCompleted; }
      }
      [global::System.CLSCompliant(false)]
      public uint PreCompleted {
        get { return result.PreCompleted; }
        set { SetPreCompleted(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPreCompleted(uint value) {
        PrepareBuilder();
        result.hasPreCompleted = true;
        result.preCompleted_ = value;
        return this;
      }
      /// <summary>
      /// Unsets field 21 in the working copy only; messages built earlier keep their values.
      /// </summary>
      public Builder ClearPreCompleted() {
        PrepareBuilder();
        result.hasPreCompleted = false;
        result.preCompleted_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PlcStatusInfo.Descriptor makes sure that class is initialized before this type's
    /// descriptor or accessor table is used; the comparison result is thrown away.
    /// </summary>
    static TProtoPlcStatus_128() {
      object.ReferenceEquals(global::SELNEVEX.PlcStatusInfo.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
