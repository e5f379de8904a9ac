/*
 * Defines a protocol buffers message type with four fields and its builder, plus a static holder
 * class that builds the message descriptors from an embedded serialized descriptor. The holder's
 * static constructor decodes that descriptor and resolves it against ThermostatMap.Descriptor. An
 * assigner callback then stores the message descriptors and field accessor tables that
 * TPacketThermostat.Descriptor and InternalFieldAccessors read. A built TPacketThermostat has no
 * setters: changes go through Builder, which copies the shared message on first write and freezes
 * it again on BuildPartial. Parsing runs from the ParseFrom overloads into
 * Builder.MergeFrom(ICodedInputStream), which dispatches on wire tags.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Thermostat {
  
  
    #region Extension registration
    /// <summary>
    /// The body is empty, so this registers nothing. The assigner still calls it so that this
    /// file's registry is built in the same way as the dependency's.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// These four fields are set only inside the assigner in the static constructor. Anything that
    /// reads them must first trigger that constructor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TPacketThermostat__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketThermostat, global::SELNEVEX.TPacketThermostat.Builder> internal__static_SELNEVEX_TPacketThermostat__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SELNEVEX_TRespThermostat__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespThermostat, global::SELNEVEX.TRespThermostat.Builder> internal__static_SELNEVEX_TRespThermostat__FieldAccessorTable;
    #endregion
    #region Descriptor
    private static pbd::FileDescriptor descriptor;
    
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
  
    /// <summary>
    /// Decodes the embedded descriptor bytes and builds the file descriptor.
    /// ThermostatMap.Descriptor is passed as the dependency because fields Thermostat and Devs
    /// refer to TThermostatMap. Reading that property initializes ThermostatMap first.
    /// </summary>
    static Thermostat() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBUaGVybW9zdGF0LnByb3RvEgdCVFNQTFVTGhNUaGVybW9zdGF0TWFwLnBy",
            "b3RvIrEBChFUUGFja2V0VGhlcm1vc3RhdBIcCglPcGVyYXRpb24YASABKA1S",
            "CU9wZXJhdGlvbhI3CgpUaGVybW9zdGF0GAIgASgLMhcuQlRTUExVUy5UVGhl",
            "cm1vc3RhdE1hcFIKVGhlcm1vc3RhdBIrCgREZXZzGAMgAygLMhcuQlRTUExV",
            "Uy5UVGhlcm1vc3RhdE1hcFIERGV2cxIYCgdEZXZUeXBlGAQgASgNUgdEZXZU",
            "eXBlIq8BCg9UUmVzcFRoZXJtb3N0YXQSHAoJT3BlcmF0aW9uGAEgASgNUglP",
            "cGVyYXRpb24SNwoKVGhlcm1vc3RhdBgCIAEoCzIXLkJUU1BMVVMuVFRoZXJt",
            "b3N0YXRNYXBSClRoZXJtb3N0YXQSKwoERGV2cxgDIAMoCzIXLkJUU1BMVVMu",
            "VFRoZXJtb3N0YXRNYXBSBERldnMSGAoHRGV2VHlwZRgEIAEoDVIHRGV2VHlw",
            "ZWIGcHJvdG8z"));
      // Runs once with the built root descriptor. MessageTypes[0] and [1] follow the order in
      // which the messages are declared in the descriptor. Each name array lists the properties in
      // field order, Operation, Thermostat, Devs, DevType, so the accessor table can bind every
      // descriptor field to the property with that name.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_SELNEVEX_TPacketThermostat__Descriptor = Descriptor.MessageTypes[0];
        internal__static_SELNEVEX_TPacketThermostat__FieldAccessorTable =  new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TPacketThermostat, global::SELNEVEX.TPacketThermostat.Builder>(internal__static_SELNEVEX_TPacketThermostat__Descriptor,
                new string[] { "Operation", "Thermostat", "Devs", "DevType", });
        internal__static_SELNEVEX_TRespThermostat__Descriptor = Descriptor.MessageTypes[1];
        internal__static_SELNEVEX_TRespThermostat__FieldAccessorTable =  new pb::FieldAccess.FieldAccessorTable<global::SELNEVEX.TRespThermostat, global::SELNEVEX.TRespThermostat.Builder>(internal__static_SELNEVEX_TRespThermostat__Descriptor,
                new string[] { "Operation", "Thermostat", "Devs", "DevType", });
        // Returns a registry that combines this file's extensions with those registered by
        // ThermostatMap.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        global::SELNEVEX.ThermostatMap.RegisterAllExtensions(registry);
        return registry;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::SELNEVEX.ThermostatMap.Descriptor, 
          }, assigner);
    }
  }
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TPacketThermostat : pb::GeneratedMessage<TPacketThermostat, TPacketThermostat.Builder>, ProtoInterface {
    private TPacketThermostat() { }
    /// <summary>
    /// The default message is empty and frozen. MergeFrom compares against it by reference, and a
    /// new or cleared Builder starts from it without allocating.
    /// </summary>
    private static readonly TPacketThermostat defaultInstance = new TPacketThermostat().MakeReadOnly();
    /// <summary>
    /// The names are sorted ordinally so that MergeFrom can BinarySearch them. This is why WriteTo
    /// reads Operation's name from index 2, not index 0.
    /// </summary>
    private static readonly string[] _tPacketThermostatFieldNames = new string[] { "DevType", "Devs", "Operation", "Thermostat" };
    /// <summary>
    /// Each tag at a given index belongs to the name at the same index. A tag is the field number
    /// shifted left by 3, ORed with the wire type. DevType is field 4 and a varint, so 4&lt;&lt;3|0
    /// = 32. Devs is field 3 and length-delimited, so 3&lt;&lt;3|2 = 26. Operation gives 8 and
    /// Thermostat gives 18.
    /// </summary>
    private static readonly uint[] _tPacketThermostatFieldTags = new uint[] { 32, 26, 8, 18 };
    
    public static TPacketThermostat DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketThermostat DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketThermostat ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.Thermostat.internal__static_SELNEVEX_TPacketThermostat__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketThermostat, TPacketThermostat.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.Thermostat.internal__static_SELNEVEX_TPacketThermostat__FieldAccessorTable; }
    }
    
    public const int OperationFieldNumber = 1;
    /// <summary>
    /// The has flags separate "never set" from "set to zero". WriteTo and CalcSerializedSize emit a
    /// field only when its flag is true.
    /// </summary>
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
    public global::SELNEVEX.TThermostatMap Thermostat {
      // Never returns null. When the field is unset or has been cleared, the empty TThermostatMap
      // default is returned instead.
      get { return thermostat_ ?? global::SELNEVEX.TThermostatMap.DefaultInstance; }
    }
    
    public const int DevsFieldNumber = 3;
    /// <summary>
    /// A repeated field has no has flag: an empty list means absent. MakeReadOnly freezes the list
    /// when the message is built.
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
    /// Always true because the message declares no required fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Calls CalcSerializedSize first so the size is memoized before writing. Fields are written in
    /// field-number order 1 to 4, followed by the retained unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketThermostatFieldNames;
      if (hasOperation) {
        output.WriteUInt32(1, field_names[2], Operation);
      }
      if (hasThermostat) {
        output.WriteMessage(2, field_names[3], Thermostat);
      }
      // Each element is written as its own length-delimited record under tag 26. An empty list
      // writes nothing.
      if (devs_.Count > 0) {
        output.WriteMessageArray<global::SELNEVEX.TThermostatMap>(3, field_names[1], devs_);
      }
      if (hasDevType) {
        output.WriteUInt32(4, field_names[0], DevType);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks "not computed yet". The cached value holds because a built message no longer
    /// changes.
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
    /// Sums the tag plus payload size of each present field. For example, with only Operation = 5
    /// set, the size is one tag byte plus one varint byte, which is 2. The sum is cached in
    /// memoizedSerializedSize.
    /// </summary>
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
    /// Every ParseFrom overload creates a new builder, merges the input, and calls BuildParsed.
    /// Overloads without a registry fall back to the builder's default handling.
    /// </summary>
    public static TPacketThermostat ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TPacketThermostat ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TPacketThermostat ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TPacketThermostat ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TPacketThermostat ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TPacketThermostat ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then parses exactly that many bytes. This lets
    /// several messages share one stream.
    /// </summary>
    public static TPacketThermostat ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketThermostat ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketThermostat ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TPacketThermostat ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Only the list needs freezing, because the scalar and message fields have no public setters
    /// on the message itself.
    /// </summary>
    private TPacketThermostat MakeReadOnly() {
      devs_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketThermostat prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<TPacketThermostat, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype, or a message already
      /// built) and so must not be changed. The first mutation copies it through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private TPacketThermostat result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketThermostat cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies on write. resultIsReadOnly is set to false before MergeFrom because MergeFrom calls
      /// PrepareBuilder again; in the other order the calls would recurse without end. If original
      /// is the default instance, MergeFrom returns at once and the copy stays empty.
      /// </summary>
      private TPacketThermostat PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketThermostat original = result;
          result = new TPacketThermostat();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketThermostat MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared empty default rather than clearing fields one by one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is copied so that later
      /// edits to either builder are not seen by the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketThermostat.Descriptor; }
      }
      
      public override TPacketThermostat DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketThermostat.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the result and marks it read-only. Any later edit on this builder copies it first,
      /// so the returned message never changes. Calling this twice without edits in between returns
      /// the same instance.
      /// </summary>
      public override TPacketThermostat BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of another type is handed to the base class's reflection-based merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketThermostat) {
          return MergeFrom((TPacketThermostat) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketThermostat other) {
        // Merging the default instance changes nothing, so this returns early without copying. Set
        // scalars overwrite, Thermostat merges recursively, Devs is appended, and unknown fields
        // are combined. For example, Devs [a] merged with [b, c] gives [a, b, c].
        if (other == global::SELNEVEX.TPacketThermostat.DefaultInstance) return this;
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
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears. It is seeded from the existing
        // UnknownFields so that earlier ones are kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at end of input. A zero tag with a field name comes from input
        // that identifies fields by name. The name is mapped to its tag through the parallel
        // arrays, and an unknown name is stored as an unknown field.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketThermostatFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketThermostatFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero is never a valid binary tag, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group. Unknown fields
              // collected so far are saved before returning.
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
              // ReadUInt32 reports whether a value was read, and that result becomes the has flag.
              result.hasOperation = input.ReadUInt32(ref result.operation_);
              break;
            }
            case 18: {
              // When field 2 appears more than once, each occurrence merges into the value read
              // before it rather than replacing it. This follows the protobuf rule for embedded
              // messages.
              global::SELNEVEX.TThermostatMap.Builder subBuilder = global::SELNEVEX.TThermostatMap.CreateBuilder();
              if (result.hasThermostat) {
                subBuilder.MergeFrom(Thermostat);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Thermostat = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              // Appends every element read to devs_, so repeated occurrences accumulate.
              input.ReadMessageArray(tag, field_name, result.devs_, global::SELNEVEX.TThermostatMap.DefaultInstance, extensionRegistry);
              break;
            }
            case 32: {
              result.hasDevType = input.ReadUInt32(ref result.devType_);
              break;
            }
          }
        }
        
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
        // The value is reset to 0 so that the getter matches an unset field.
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
      public Builder SetThermostat(global::SELNEVEX.TThermostatMap value) {
        // A null value throws here, before the builder copies anything.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasThermostat = true;
        result.thermostat_ = value;
        return this;
      }
      public Builder SetThermostat(global::SELNEVEX.TThermostatMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasThermostat = true;
        // Build takes a snapshot. Later edits to builderForValue do not reach the stored value.
        result.thermostat_ = builderForValue.Build();
        return this;
      }
      public Builder MergeThermostat(global::SELNEVEX.TThermostatMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When a non-default value is already present, the two are merged field by field.
        // Otherwise value replaces it. For example, an existing map with one field set, merged
        // with a map that sets another field, keeps both fields.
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
        // Stores null. The message getter then returns TThermostatMap.DefaultInstance.
        result.thermostat_ = null;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so that the returned list is the builder's own mutable copy. That
      /// list becomes read-only once the message is built, so take a fresh one from the builder
      /// after building.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TThermostatMap> DevsList {
        get { return PrepareBuilder().devs_; }
      }
      public int DevsCount {
        // Read-only access: no copy is needed, so PrepareBuilder is not called.
        get { return result.DevsCount; }
      }
      public global::SELNEVEX.TThermostatMap GetDevs(int index) {
        return result.GetDevs(index);
      }
      public Builder SetDevs(int index, global::SELNEVEX.TThermostatMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An index outside the current list throws from the list indexer.
        result.devs_[index] = value;
        return this;
      }
      public Builder SetDevs(int index, global::SELNEVEX.TThermostatMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.devs_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Each added element is stored in the builder's copy, never in a message that is already
      /// built.
      /// </summary>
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
      /// Appends the whole sequence in order after the existing elements.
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
    /// Reads Thermostat.Descriptor only to run the holder's static constructor. This ensures the
    /// descriptor and accessor table fields are filled before this type uses them. The comparison
    /// result is discarded.
    /// </summary>
    static TPacketThermostat() {
      object.ReferenceEquals(global::SELNEVEX.Thermostat.Descriptor, null);
    }
  }
  
  #endregion
  
}
