/*
 * Defines an immutable message carrying an unsigned Operation, one optional TThermostatMap, a
 * repeated list of TThermostatMap entries and an unsigned DevType, together with a mutable Builder
 * through which its fields are set. Every ParseFrom and ParseDelimitedFrom overload creates a
 * Builder, merges the input into it and finishes with BuildParsed. The Builder is copy-on-write:
 * it holds a read-only message until the first change, copies it then, and freezes it again when
 * built. Serialization writes only fields whose has-flag is set or, for the list, that are
 * non-empty, and it caches the computed size.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TRespThermostat : pb::GeneratedMessage<TRespThermostat, TRespThermostat.Builder>, ProtoInterface {
    private TRespThermostat() { }
    /// <summary>
    /// Shared empty instance, frozen when the type is initialized; new Builders start from it, and
    /// MergeFrom treats it as having nothing to merge.
    /// </summary>
    private static readonly TRespThermostat defaultInstance = new TRespThermostat().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order so MergeFrom can binary-search them, and
    /// _tRespThermostatFieldTags runs parallel index for index, so a new field must be inserted
    /// into both arrays at the same sorted position.
    /// </summary>
    private static readonly string[] _tRespThermostatFieldNames = new string[] { "DevType", "Devs", "Operation", "Thermostat" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: Operation is field
    /// 1 varint, 1&lt;&lt;3|0 = 8; Thermostat is field 2 length-delimited, 2&lt;&lt;3|2 = 18; Devs
    /// is 3&lt;&lt;3|2 = 26; DevType is 4&lt;&lt;3|0 = 32.
    /// </summary>
    private static readonly uint[] _tRespThermostatFieldTags = new uint[] { 32, 26, 8, 18 };
    
    public static TRespThermostat DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespThermostat DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespThermostat ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.Thermostat.internal__static_SELNEVEX_TRespThermostat__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespThermostat, TRespThermostat.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.Thermostat.internal__static_SELNEVEX_TRespThermostat__FieldAccessorTable; }
    }
    
    public const int OperationFieldNumber = 1;
    private bool hasOperation;
    private uint operation_;
    public bool HasOperation {
      get { return hasOperation; }
    }
    [global::System.CLSCompliant(false)]
    public uint Operation {
      get { return operation_; }
    }
    
    public const int ThermostatFieldNumber = 2;
    private bool hasThermostat;
    private global::SELNEVEX.TThermostatMap thermostat_;
    public bool HasThermostat {
      get { return hasThermostat; }
    }
    /// <summary>
    /// Never returns null: when the field is unset, or after ClearThermostat has nulled it, the
    /// empty default map is returned, so use HasThermostat to tell an absent map from an empty one.
    /// </summary>
    public global::SELNEVEX.TThermostatMap Thermostat {
      get { return thermostat_ ?? global::SELNEVEX.TThermostatMap.DefaultInstance; }
    }
    
    public const int DevsFieldNumber = 3;
    /// <summary>
    /// MakeReadOnly freezes this list once the message is built, so the list that DevsList exposes
    /// on a built message is not meant to be changed.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TThermostatMap> devs_ = new pbc::PopsicleList<global::SELNEVEX.TThermostatMap>();
    public scg::IList<global::SELNEVEX.TThermostatMap> DevsList {
      get { return devs_; }
    }
    public int DevsCount {
      get { return devs_.Count; }
    }
    public global::SELNEVEX.TThermostatMap GetDevs(int index) {
      return devs_[index];
    }
    
    public const int DevTypeFieldNumber = 4;
    private bool hasDevType;
    private uint devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    [global::System.CLSCompliant(false)]
    public uint DevType {
      get { return devType_; }
    }
    
    /// <summary>
    /// No field is required, so the message reports itself complete in every state.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in ascending field-number order, and each field_names index refers to the
    /// sorted name array; for example, Operation is at index 2, after DevType and Devs.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespThermostatFieldNames;
      if (hasOperation) {
        output.WriteUInt32(1, field_names[2], Operation);
      }
      if (hasThermostat) {
        output.WriteMessage(2, field_names[3], Thermostat);
      }
      // An empty list writes nothing, so an absent Devs and an empty Devs look the same on the
      // wire.
      if (devs_.Count > 0) {
        output.WriteMessageArray(3, field_names[1], devs_);
      }
      if (hasDevType) {
        output.WriteUInt32(4, field_names[0], DevType);
      }
      // Unknown fields kept from parsing are written after the known ones, so data this type does
      // not declare survives a parse followed by a re-serialize.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 marks the size as not yet computed; once set, the size is never recomputed,
    /// which relies on a built message no longer changing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasOperation) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Operation);
      }
      if (hasThermostat) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Thermostat);
      }
      // Each list element adds its own tag, length prefix and body, and an empty list adds
      // nothing, which matches WriteTo skipping it.
      foreach (global::SELNEVEX.TThermostatMap element in DevsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, DevType);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// The ExtensionRegistry overloads differ from the others only by passing the registry on to
    /// MergeFrom.
    /// </summary>
    public static TRespThermostat ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TRespThermostat ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TRespThermostat ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static TRespThermostat ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TRespThermostat ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TRespThermostat ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static TRespThermostat ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespThermostat ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespThermostat ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static TRespThermostat ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the repeated list; the scalar fields already change only through a Builder.
    /// </summary>
    private TRespThermostat MakeReadOnly() {
      devs_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this message until its first change, so ToBuilder copies nothing
    /// until a setter runs.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespThermostat prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<TRespThermostat, Builder> {
      /// <summary>
      /// Stays true while result may be shared with other holders (the default instance, a
      /// prototype, or a message already returned by BuildPartial); every write must therefore go
      /// through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private TRespThermostat result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TRespThermostat.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespThermostat cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// This is the copy-on-write step: when result is shared, a fresh message replaces it and the
      /// old one is merged in. The flag is cleared before MergeFrom because MergeFrom itself calls
      /// PrepareBuilder and would otherwise recurse forever.
      /// </summary>
      private TRespThermostat PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespThermostat original = result;
          result = new TRespThermostat();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespThermostat MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instead of emptying result in place, because result may
      /// already belong to a built message.
      /// </summary>
      public override Builder Clear() {
        result = TRespThermostat.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again, while a private one is copied by merging, so
      /// the two builders never write into the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TRespThermostat.Descriptor; }
      }
      
      public override TRespThermostat DefaultInstanceForType {
        get { return global::SELNEVEX.TRespThermostat.DefaultInstance; }
      }
      
      /// <summary>
      /// Repeated calls return the same object; after a build, the next setter on this Builder
      /// copies first, so the built message stays unchanged.
      /// </summary>
      public override TRespThermostat BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespThermostat) {
          return MergeFrom((TRespThermostat) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars from other overwrite ours only when they are set there, Thermostat merges field by
      /// field through MergeThermostat, and Devs entries are appended. For example, if ours holds
      /// [a] and other holds [b, c], the result is [a, b, c], and merging the same message twice
      /// duplicates entries.
      /// </summary>
      public override Builder MergeFrom(TRespThermostat other) {
        // Merging the empty default changes nothing, so the method returns before PrepareBuilder
        // forces a copy.
        if (other == global::SELNEVEX.TRespThermostat.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOperation) {
          Operation = other.Operation;
        }
        if (other.HasThermostat) {
          MergeThermostat(other.Thermostat);
        }
        if (other.devs_.Count != 0) {
          result.devs_.Add(other.devs_);
        }
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, sends each known tag to its
      /// field, and keeps every other field in an unknown-field set that is created only when first
      /// needed, starting from the existing one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // mapped to its numeric tag through the sorted arrays, so "Devs" is found at index 1 and
          // becomes 26.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tRespThermostatFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespThermostatFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A true zero tag is never valid input.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group: parsing stops here, saves any unknown
              // fields, and leaves the rest of the input to the caller.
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
              // ReadUInt32 reports whether a value was read, and that result becomes the has-flag.
              result.hasOperation = input.ReadUInt32(ref result.operation_);
              break;
            }
            // A repeated occurrence of this singular message field merges into the map already
            // held instead of replacing it.
            case 18: {
              global::SELNEVEX.TThermostatMap.Builder subBuilder = global::SELNEVEX.TThermostatMap.CreateBuilder();
              if (result.hasThermostat) {
                subBuilder.MergeFrom(Thermostat);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Thermostat = subBuilder.BuildPartial();
              break;
            }
            // The elements read are appended to the existing list, so entries from several
            // occurrences accumulate.
            case 26: {
              input.ReadMessageArray(tag, field_name, result.devs_, global::SELNEVEX.TThermostatMap.DefaultInstance, extensionRegistry);
              break;
            }
            case 32: {
              result.hasDevType = input.ReadUInt32(ref result.devType_);
              break;
            }
          }
        }
        
        // The unknown-field set is replaced only when some unknown field was seen, so input
        // without any leaves it untouched.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasOperation {
        get { return result.hasOperation; }
      }
      [global::System.CLSCompliant(false)]
      public uint Operation {
        get { return result.Operation; }
        set { SetOperation(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOperation(uint value) {
        PrepareBuilder();
        result.hasOperation = true;
        result.operation_ = value;
        return this;
      }
      public Builder ClearOperation() {
        PrepareBuilder();
        result.hasOperation = false;
        result.operation_ = 0;
        return this;
      }
      
      public bool HasThermostat {
        get { return result.hasThermostat; }
      }
      public global::SELNEVEX.TThermostatMap Thermostat {
        get { return result.Thermostat; }
        set { SetThermostat(value); }
      }
      /// <summary>
      /// Null is rejected before any copy is made; to unset the field, use ClearThermostat.
      /// </summary>
      public Builder SetThermostat(global::SELNEVEX.TThermostatMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasThermostat = true;
        result.thermostat_ = value;
        return this;
      }
      /// <summary>
      /// Stores the value that the given builder builds at the moment of this call.
      /// </summary>
      public Builder SetThermostat(global::SELNEVEX.TThermostatMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasThermostat = true;
        result.thermostat_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default map is already held, the two maps are merged field by field into a new
      /// map; otherwise value is stored as it is. For example, with no map held, MergeThermostat(x)
      /// has the same effect as SetThermostat(x).
      /// </summary>
      public Builder MergeThermostat(global::SELNEVEX.TThermostatMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasThermostat &&
            result.thermostat_ != global::SELNEVEX.TThermostatMap.DefaultInstance) {
            result.thermostat_ = global::SELNEVEX.TThermostatMap.CreateBuilder(result.thermostat_).MergeFrom(value).BuildPartial();
        } else {
          result.thermostat_ = value;
        }
        result.hasThermostat = true;
        return this;
      }
      public Builder ClearThermostat() {
        PrepareBuilder();
        result.hasThermostat = false;
        result.thermostat_ = null;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so that the list returned is the private, mutable one; changes made
      /// through it go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TThermostatMap> DevsList {
        get { return PrepareBuilder().devs_; }
      }
      public int DevsCount {
        get { return result.DevsCount; }
      }
      public global::SELNEVEX.TThermostatMap GetDevs(int index) {
        return result.GetDevs(index);
      }
      public Builder SetDevs(int index, global::SELNEVEX.TThermostatMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.devs_[index] = value;
        return this;
      }
      public Builder SetDevs(int index, global::SELNEVEX.TThermostatMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.devs_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddDevs(global::SELNEVEX.TThermostatMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.devs_.Add(value);
        return this;
      }
      public Builder AddDevs(global::SELNEVEX.TThermostatMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.devs_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the elements of values in order, after the copy-on-write step.
      /// </summary>
      public Builder AddRangeDevs(scg::IEnumerable<global::SELNEVEX.TThermostatMap> values) {
        PrepareBuilder();
        result.devs_.Add(values);
        return this;
      }
      public Builder ClearDevs() {
        PrepareBuilder();
        result.devs_.Clear();
        return this;
      }
      
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      [global::System.CLSCompliant(false)]
      public uint DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDevType(uint value) {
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
    }
    /// <summary>
    /// Reading Thermostat.Descriptor forces that class's static initializer to run first, so the
    /// descriptor and accessor-table fields that this type returns are assigned before any use; the
    /// comparison result itself is discarded.
    /// </summary>
    static TRespThermostat() {
      object.ReferenceEquals(global::SELNEVEX.Thermostat.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
