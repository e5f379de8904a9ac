/*
 * Defines four immutable protocol buffer message types on the Google.ProtocolBuffers runtime.
 * TPacketReserveSet and TRespReserveGet carry the same five fields: Operation, a repeated ChNo
 * list, a nested TProtoStepReserve, IsPresetTimeReserve and TimeOut. TPacketReserveGet carries a
 * single ChNo, and TProtoStepReserve holds StepNo and CycleNo. Apart from the shared default
 * instances, messages come from their nested Builder, either through setters or through a
 * MergeFrom loop that maps wire tags to fields and keeps unrecognised ones as unknown fields. A
 * builder first shares a read-only instance and copies it on the first change through
 * PrepareBuilder; BuildPartial then freezes that instance and hands it out, so later edits go to a
 * fresh copy. Before writing, serialization computes and caches the encoded size, and each type's
 * static constructor touches SetReserve.Descriptor so that the shared descriptors exist before
 * use.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketReserveSet : pb::GeneratedMessage<TPacketReserveSet, TPacketReserveSet.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// The constructor is private, so instances come only from DefaultInstance or from a Builder,
    /// which writes the fields directly while it still owns the instance.
    /// </summary>
    private TPacketReserveSet() { }
    /// <summary>
    /// Shared empty instance, frozen during type initialisation. Every field reads as unset and
    /// ChNo is empty. New builders start from it and copy it before making any change, so it is
    /// never modified.
    /// </summary>
    private static readonly TPacketReserveSet defaultInstance = new TPacketReserveSet().MakeReadOnly();
    /// <summary>
    /// Field names are kept in ordinal (alphabetical) order rather than field-number order, because
    /// the stream parser looks a name up with Array.BinarySearch. WriteTo therefore indexes this
    /// array by a name's sorted position; for example, Operation is entry 2.
    /// </summary>
    private static readonly string[] _tPacketReserveSetFieldNames = new string[] { "ChNo", "IsPresetTimeReserve", "Operation", "StepReserve", "TimeOut" };
    /// <summary>
    /// Wire tags parallel to the names above, where tag = field number * 8 + wire type. ChNo (field
    /// 2, varint) is 16, IsPresetTimeReserve (field 4) is 32, Operation (field 1) is 8, StepReserve
    /// (field 3, length-delimited) is 26 and TimeOut (field 5) is 40.
    /// </summary>
    private static readonly uint[] _tPacketReserveSetFieldTags = new uint[] { 16, 32, 8, 26, 40 };
    public static TPacketReserveSet DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketReserveSet DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketReserveSet ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor and accessor table are held by the SetReserve class. The static constructor
    /// at the end of this class makes sure that class is initialised before these getters run.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.SetReserve.internal__static_SELNEVEX_TPacketReserveSet__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketReserveSet, TPacketReserveSet.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.SetReserve.internal__static_SELNEVEX_TPacketReserveSet__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field 1. operation_ is 0 both when the field was never set and when it was set to 0, so
    /// hasOperation alone decides whether the value is written and whether a merge copies it.
    /// </summary>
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
    
    /// <summary>
    /// Field 2, repeated. The list starts empty and is never null, and it stays mutable only until
    /// MakeReadOnly freezes it when the message is built.
    /// </summary>
    public const int ChNoFieldNumber = 2;
    private pbc::PopsicleList<uint> chNo_ = new pbc::PopsicleList<uint>();
    /// <summary>
    /// Returns a read-only wrapper over the live list, so callers holding a built message cannot
    /// add to it or change it.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> ChNoList {
      get { return pbc::Lists.AsReadOnly(chNo_); }
    }
    public int ChNoCount {
      get { return chNo_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0..ChNoCount-1 throws.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint GetChNo(int index) {
      return chNo_[index];
    }
    
    /// <summary>
    /// Field 3, a nested message. stepReserve_ stays null until it is set, and the getter
    /// substitutes TProtoStepReserve.DefaultInstance so readers never get null. HasStepReserve is
    /// the only way to tell an unset field from an empty nested message.
    /// </summary>
    public const int StepReserveFieldNumber = 3;
    private bool hasStepReserve;
    private global::SELNEVEX.TProtoStepReserve stepReserve_;
    public bool HasStepReserve {
      get { return hasStepReserve; }
    }
    public global::SELNEVEX.TProtoStepReserve StepReserve {
      get { return stepReserve_ ?? global::SELNEVEX.TProtoStepReserve.DefaultInstance; }
    }
    
    /// <summary>
    /// Fields 4 and 5 follow the same flag-plus-value pattern as Operation, and each reads 0 when
    /// unset.
    /// </summary>
    public const int IsPresetTimeReserveFieldNumber = 4;
    private bool hasIsPresetTimeReserve;
    private uint isPresetTimeReserve_;
    public bool HasIsPresetTimeReserve {
      get { return hasIsPresetTimeReserve; }
    }
    [global::System.CLSCompliant(false)]
    public uint IsPresetTimeReserve {
      get { return isPresetTimeReserve_; }
    }
    
    public const int TimeOutFieldNumber = 5;
    private bool hasTimeOut;
    private uint timeOut_;
    public bool HasTimeOut {
      get { return hasTimeOut; }
    }
    [global::System.CLSCompliant(false)]
    public uint TimeOut {
      get { return timeOut_; }
    }
    
    /// <summary>
    /// No field is required, so the message always counts as complete, and parsing never rejects it
    /// for a missing field.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes the set fields in field-number order 1 to 5, followed by any unknown fields kept from
    /// parsing. The size is computed first so that the nested StepReserve's size is already cached
    /// when WriteMessage needs it for the length prefix.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketReserveSetFieldNames;
      if (hasOperation) {
        output.WriteUInt32(1, field_names[2], Operation);
      }
      // An empty list writes nothing; otherwise the whole list goes out under field number 2.
      if (chNo_.Count > 0) {
        output.WriteUInt32Array(2, field_names[0], chNo_);
      }
      if (hasStepReserve) {
        output.WriteMessage(3, field_names[3], StepReserve);
      }
      if (hasIsPresetTimeReserve) {
        output.WriteUInt32(4, field_names[1], IsPresetTimeReserve);
      }
      if (hasTimeOut) {
        output.WriteUInt32(5, field_names[4], TimeOut);
      }
      // Unknown fields are written back unchanged, so data from fields this type does not define
      // survives a parse followed by re-serialization.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The value -1 means the size has not been computed yet, since any real size is 0 or more. An
    /// all-unset message with no unknown fields has size 0.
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
    /// Adds the tag bytes and varint bytes of each set field. For example, Operation = 1 costs 2
    /// bytes (tag 8 and the value 1), and TimeOut = 300 costs 3 bytes (tag 40 and two varint bytes
    /// for 300).
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasOperation) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Operation);
      }
      {
        // Each ChNo element is counted as its varint bytes plus one tag byte, which is one tag per
        // element. For example, ChNo {1, 300} gives dataSize 1 + 2 = 3 plus 2 tag bytes, 5 bytes
        // in all, and an empty list adds 0.
        int dataSize = 0;
        foreach (uint element in ChNoList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        // The constant 1 is the encoded length of tag 16, which fits in a single varint byte.
        size += 1 * chNo_.Count;
      }
      // The nested size covers the tag, the length prefix and StepReserve's own SerializedSize,
      // which is memoized on that instance as well.
      if (hasStepReserve) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, StepReserve);
      }
      if (hasIsPresetTimeReserve) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, IsPresetTimeReserve);
      }
      if (hasTimeOut) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, TimeOut);
      }
      size += UnknownFields.SerializedSize;
      // The size is stored so that later calls to SerializedSize and WriteTo skip the walk over
      // the fields.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the whole input into it and returns
    /// the result through BuildParsed. A field that appears more than once follows the stream
    /// MergeFrom rules: the last scalar wins, ChNo values accumulate and StepReserve occurrences
    /// merge.
    /// </summary>
    public static TPacketReserveSet ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketReserveSet ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketReserveSet ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketReserveSet ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketReserveSet ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketReserveSet ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first and consume only that many bytes, so several
    /// messages can follow one another in a single stream.
    /// </summary>
    public static TPacketReserveSet ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketReserveSet ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// These overloads take an already open coded stream, so callers can read a message from the
    /// middle of a larger input.
    /// </summary>
    public static TPacketReserveSet ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketReserveSet ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the ChNo list, the only collection in this message. Scalar fields need nothing here,
    /// because only the builder writes them and it stops writing to an instance once BuildPartial
    /// has returned it.
    /// </summary>
    private TPacketReserveSet MakeReadOnly() {
      chNo_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the empty default. ToBuilder and CreateBuilder(prototype) start
    /// from an existing message and share it until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketReserveSet prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketReserveSet, Builder> {
      /// <summary>
      /// A Builder holds one result instance plus a flag saying whether that instance is shared and
      /// must not be written. ThisBuilder lets the base-class fluent methods return this concrete
      /// builder type.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new builder shares DefaultInstance read-only, so no instance is allocated until a field
      /// is set or input is merged.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype read-only. The prototype is never changed, because every mutator
      /// first copies it through PrepareBuilder.
      /// </summary>
      internal Builder(TPacketReserveSet cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is shared, whether it is the default, a prototype or a message already
      /// handed out by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private TPacketReserveSet result;
      
      /// <summary>
      /// The copy-on-write step that every mutator calls first. If result is shared, it swaps in a
      /// new empty instance and merges the old values into it. The flag is cleared before MergeFrom
      /// runs, because MergeFrom itself calls PrepareBuilder and would otherwise start another
      /// copy. The method returns the writable result.
      /// </summary>
      private TPacketReserveSet PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketReserveSet original = result;
          result = new TPacketReserveSet();
          resultIsReadOnly = false;
          // When the original is the default instance, this merge returns at once and the new
          // instance stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class code that reaches the message through this property always gets a writable
      /// copy, never the shared instance.
      /// </summary>
      protected override TPacketReserveSet MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops every value by pointing back at the shared default. A result handed out earlier is
      /// left untouched, and nothing is allocated until the next change.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can safely be shared by both builders. A writable result is copied
      /// field by field into a new builder so the two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketReserveSet.Descriptor; }
      }
      
      public override TPacketReserveSet DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketReserveSet.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared, so the next setter on this builder copies it and the
      /// returned message stays as it is. Two calls with no change in between return the same
      /// instance. No required-field check happens here.
      /// </summary>
      public override TPacketReserveSet BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Another TPacketReserveSet is merged field by field. Any other IMessage is passed to the
      /// base class's descriptor-based merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketReserveSet) {
          return MergeFrom((TPacketReserveSet) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars that are set in other overwrite ours, ChNo values are appended after ours,
      /// StepReserve is merged recursively and unknown fields are combined. Fields unset in other
      /// are left alone. Merging the default instance changes nothing and does not even copy a
      /// shared result.
      /// </summary>
      public override Builder MergeFrom(TPacketReserveSet other) {
        if (other == global::SELNEVEX.TPacketReserveSet.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOperation) {
          Operation = other.Operation;
        }
        // For example, ours {1, 2} merged with other {3} gives {1, 2, 3}, and duplicate values are
        // kept.
        if (other.chNo_.Count != 0) {
          result.chNo_.Add(other.chNo_);
        }
        if (other.HasStepReserve) {
          MergeStepReserve(other.StepReserve);
        }
        if (other.HasIsPresetTimeReserve) {
          IsPresetTimeReserve = other.IsPresetTimeReserve;
        }
        if (other.HasTimeOut) {
          TimeOut = other.TimeOut;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Without a registry, any extension data in the input is treated as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends (ReadTag returns false) or an end-group tag appears, and
      /// dispatches each tag to its field. Unrecognised fields go into an UnknownFieldSet builder
      /// that is created only on first need, starting from the existing unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name belongs to name-keyed input, and the name is turned
          // into a wire tag through the sorted name table. For example, "TimeOut" is ordinal 4 and
          // becomes tag 40. Unknown names are stored among the unknown fields and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketReserveSetFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketReserveSetFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not a valid field, so parsing stops with an exception and
            // the builder keeps whatever was read before it.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message at once, keeping any unknown fields gathered so
              // far; this is the exit used when the message is read as a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is kept as an unknown field instead of failing, including a known
              // field number that arrives with a wire type not listed below.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // Field 1 as a varint. The boolean returned by the read becomes the has flag.
          case 8: {
            result.hasOperation = input.ReadUInt32(ref result.operation_);
            break;
          }
          // Tag 16 is a single unpacked varint element, and tag 18 is the same field
          // length-delimited, which is a packed run of varints. Both append to the list, so values
          // from several occurrences accumulate.
          case 16: case 18: {
            input.ReadUInt32Array(tag, field_name, result.chNo_);
            break;
          }
          // A repeated occurrence of field 3 is merged into the earlier one instead of replacing
          // it: the existing value is copied into subBuilder first, and the new bytes are read on
          // top.
          case 26: {
            global::SELNEVEX.TProtoStepReserve.Builder subBuilder = global::SELNEVEX.TProtoStepReserve.CreateBuilder();
            if (result.hasStepReserve) {
              subBuilder.MergeFrom(StepReserve);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // Goes through the StepReserve setter, which rejects null and sets the has flag.
            StepReserve = subBuilder.BuildPartial();
            break;
          }
          // Tags 32 and 40 are fields 4 and 5 as varints, and a later occurrence overwrites an
          // earlier one.
          case 32: {
            result.hasIsPresetTimeReserve = input.ReadUInt32(ref result.isPresetTimeReserve_);
            break;
          }
          case 40: {
            result.hasTimeOut = input.ReadUInt32(ref result.timeOut_);
            break;
          }
          }
        }
      
        // Reached at the end of the input. The collected set already contains the earlier unknown
        // fields, so it replaces them.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// The builder's readers look at the current result without copying it; only setters and
      /// Clear methods go through PrepareBuilder.
      /// </summary>
      public bool HasOperation {
        get { return result.hasOperation; }
      }
      [global::System.CLSCompliant(false)]
      public uint Operation {
        get { return result.Operation; }
        set { SetOperation(value); }
      }
      /// <summary>
      /// Copies a shared result first, then marks the field set. Setting 0 still counts as set, so
      /// the value is written.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetOperation(uint value) {
        PrepareBuilder();
        result.hasOperation = true;
        result.operation_ = value;
        return this;
      }
      /// <summary>
      /// Resets the field to unset and 0, so WriteTo and MergeFrom skip field 1.
      /// </summary>
      public Builder ClearOperation() {
        PrepareBuilder();
        result.hasOperation = false;
        result.operation_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the live writable list after copy-on-write, so edits made through it go straight
      /// into the message being built. A list reference taken before BuildPartial is frozen
      /// together with the message it belongs to.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> ChNoList {
        get { return PrepareBuilder().chNo_; }
      }
      public int ChNoCount {
        get { return result.ChNoCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetChNo(int index) {
        return result.GetChNo(index);
      }
      /// <summary>
      /// Replaces one element, so the index must lie within 0..ChNoCount-1.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetChNo(int index, uint value) {
        PrepareBuilder();
        result.chNo_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddChNo(uint value) {
        PrepareBuilder();
        result.chNo_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends all of the given values, in order, to the end of the list.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder AddRangeChNo(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.chNo_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list, after which ChNo is left out of the output.
      /// </summary>
      public Builder ClearChNo() {
        PrepareBuilder();
        result.chNo_.Clear();
        return this;
      }
      
      public bool HasStepReserve {
        get { return result.hasStepReserve; }
      }
      public global::SELNEVEX.TProtoStepReserve StepReserve {
        get { return result.StepReserve; }
        set { SetStepReserve(value); }
      }
      /// <summary>
      /// Stores the given message as it is. Null is rejected before the builder copies anything.
      /// </summary>
      public Builder SetStepReserve(global::SELNEVEX.TProtoStepReserve value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStepReserve = true;
        result.stepReserve_ = value;
        return this;
      }
      /// <summary>
      /// Builds the passed builder at this moment, so later changes to that builder are not seen by
      /// this field.
      /// </summary>
      public Builder SetStepReserve(global::SELNEVEX.TProtoStepReserve.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStepReserve = true;
        result.stepReserve_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default StepReserve is already set, value is merged into a copy of it, and the
      /// fields set in value win. Otherwise value simply becomes the field. For example, an
      /// existing StepNo 3 merged with a value holding CycleNo 2 gives StepNo 3 and CycleNo 2.
      /// </summary>
      public Builder MergeStepReserve(global::SELNEVEX.TProtoStepReserve value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStepReserve &&
            result.stepReserve_ != global::SELNEVEX.TProtoStepReserve.DefaultInstance) {
            result.stepReserve_ = global::SELNEVEX.TProtoStepReserve.CreateBuilder(result.stepReserve_).MergeFrom(value).BuildPartial();
        } else {
          result.stepReserve_ = value;
        }
        result.hasStepReserve = true;
        return this;
      }
      /// <summary>
      /// Setting the field to null makes the getter fall back to the default instance again.
      /// </summary>
      public Builder ClearStepReserve() {
        PrepareBuilder();
        result.hasStepReserve = false;
        result.stepReserve_ = null;
        return this;
      }
      
      /// <summary>
      /// IsPresetTimeReserve and TimeOut below use the same set and clear pattern as Operation.
      /// </summary>
      public bool HasIsPresetTimeReserve {
        get { return result.hasIsPresetTimeReserve; }
      }
      [global::System.CLSCompliant(false)]
      public uint IsPresetTimeReserve {
        get { return result.IsPresetTimeReserve; }
        set { SetIsPresetTimeReserve(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIsPresetTimeReserve(uint value) {
        PrepareBuilder();
        result.hasIsPresetTimeReserve = true;
        result.isPresetTimeReserve_ = value;
        return this;
      }
      public Builder ClearIsPresetTimeReserve() {
        PrepareBuilder();
        result.hasIsPresetTimeReserve = false;
        result.isPresetTimeReserve_ = 0;
        return this;
      }
      
      public bool HasTimeOut {
        get { return result.hasTimeOut; }
      }
      [global::System.CLSCompliant(false)]
      public uint TimeOut {
        get { return result.TimeOut; }
        set { SetTimeOut(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTimeOut(uint value) {
        PrepareBuilder();
        result.hasTimeOut = true;
        result.timeOut_ = value;
        return this;
      }
      public Builder ClearTimeOut() {
        PrepareBuilder();
        result.hasTimeOut = false;
        result.timeOut_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Evaluates SetReserve.Descriptor only for its side effect, which forces that class's static
    /// initialisation and builds the descriptors and accessor tables this type reads. The
    /// comparison result is discarded.
    /// </summary>
    static TPacketReserveSet() {
      object.ReferenceEquals(global::SELNEVEX.SetReserve.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoStepReserve : pb::GeneratedMessage<TProtoStepReserve, TProtoStepReserve.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// The nested step message is built the same way as the outer messages: through its Builder or
    /// as the shared default.
    /// </summary>
    private TProtoStepReserve() { }
    /// <summary>
    /// Empty shared instance, which is also what a parent's StepReserve getter returns while that
    /// field is unset.
    /// </summary>
    private static readonly TProtoStepReserve defaultInstance = new TProtoStepReserve().MakeReadOnly();
    /// <summary>
    /// The names are sorted, so "CycleNo" comes before "StepNo". The parallel tags are therefore 16
    /// (field 2) followed by 8 (field 1).
    /// </summary>
    private static readonly string[] _tProtoStepReserveFieldNames = new string[] { "CycleNo", "StepNo" };
    private static readonly uint[] _tProtoStepReserveFieldTags = new uint[] { 16, 8 };
    public static TProtoStepReserve DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoStepReserve DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoStepReserve ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.SetReserve.internal__static_SELNEVEX_TProtoStepReserve__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoStepReserve, TProtoStepReserve.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.SetReserve.internal__static_SELNEVEX_TProtoStepReserve__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Fields 1 and 2 each pair a has flag with a uint that reads 0 when unset.
    /// </summary>
    public const int StepNoFieldNumber = 1;
    private bool hasStepNo;
    private uint stepNo_;
    public bool HasStepNo {
      get { return hasStepNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint StepNo {
      get { return stepNo_; }
    }
    
    public const int CycleNoFieldNumber = 2;
    private bool hasCycleNo;
    private uint cycleNo_;
    public bool HasCycleNo {
      get { return hasCycleNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint CycleNo {
      get { return cycleNo_; }
    }
    
    /// <summary>
    /// No required fields, so the message always counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// StepNo is entry 1 and CycleNo is entry 0 in the sorted name array, which is why the indices
    /// look swapped relative to the field numbers.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoStepReserveFieldNames;
      if (hasStepNo) {
        output.WriteUInt32(1, field_names[1], StepNo);
      }
      if (hasCycleNo) {
        output.WriteUInt32(2, field_names[0], CycleNo);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The value -1 marks the size as not yet computed; the computed size is also the one a parent
    /// uses for this message's length prefix.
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
    /// For example, StepNo 5 and CycleNo 130 take 2 + 3 = 5 bytes, because 130 needs two varint
    /// bytes. A message with nothing set and no unknown fields has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasStepNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, StepNo);
      }
      if (hasCycleNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, CycleNo);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload merges the whole input into a new builder. A repeated occurrence of
    /// a field overwrites the earlier value.
    /// </summary>
    public static TProtoStepReserve ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoStepReserve ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepReserve ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoStepReserve ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepReserve ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoStepReserve ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepReserve ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoStepReserve ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoStepReserve ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoStepReserve ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing needs freezing here, because the message has no list fields.
    /// </summary>
    private TProtoStepReserve MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// The builder factories follow the same sharing rules as the other messages in this file.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoStepReserve prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepReserve, Builder> {
      /// <summary>
      /// The builder state works as in TPacketReserveSet.Builder: a result instance plus a
      /// read-only flag that triggers copy-on-write.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoStepReserve cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoStepReserve result;
      
      /// <summary>
      /// Copies a shared result into a new instance before the first change. The flag is cleared
      /// before MergeFrom so the nested PrepareBuilder call does nothing.
      /// </summary>
      private TProtoStepReserve PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoStepReserve original = result;
          result = new TProtoStepReserve();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoStepReserve MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result; a writable result is copied into a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoStepReserve.Descriptor; }
      }
      
      public override TProtoStepReserve DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoStepReserve.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and hands out result, and the next change on this builder starts from a copy.
      /// </summary>
      public override TProtoStepReserve BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoStepReserve) {
          return MergeFrom((TProtoStepReserve) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// StepNo and CycleNo are copied only when set in other, and unknown fields are combined.
      /// This is the merge that MergeStepReserve and the field-3 parse in the parent messages rely
      /// on.
      /// </summary>
      public override Builder MergeFrom(TProtoStepReserve other) {
        if (other == global::SELNEVEX.TProtoStepReserve.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStepNo) {
          StepNo = other.StepNo;
        }
        if (other.HasCycleNo) {
          CycleNo = other.CycleNo;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Uses the same tag loop as the outer messages: name-keyed input is mapped through the
      /// sorted table, tag 0 fails, an end-group tag returns and unrecognised tags are kept.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // For example, the name "StepNo" is ordinal 1 and maps to tag 8.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoStepReserveFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoStepReserveFieldTags[field_ordinal];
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
          // Tag 8 is field 1 as a varint and tag 16 is field 2 as a varint. Any other wire type
          // for these fields falls to the default branch and is stored as an unknown field.
          case 8: {
            result.hasStepNo = input.ReadUInt32(ref result.stepNo_);
            break;
          }
          case 16: {
            result.hasCycleNo = input.ReadUInt32(ref result.cycleNo_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasStepNo {
        get { return result.hasStepNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint StepNo {
        get { return result.StepNo; }
        set { SetStepNo(value); }
      }
      /// <summary>
      /// Marks StepNo as set, even for 0, after copying a shared result.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetStepNo(uint value) {
        PrepareBuilder();
        result.hasStepNo = true;
        result.stepNo_ = value;
        return this;
      }
      /// <summary>
      /// Resets StepNo to unset and 0, so it is no longer written.
      /// </summary>
      public Builder ClearStepNo() {
        PrepareBuilder();
        result.hasStepNo = false;
        result.stepNo_ = 0;
        return this;
      }
      
      public bool HasCycleNo {
        get { return result.hasCycleNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint CycleNo {
        get { return result.CycleNo; }
        set { SetCycleNo(value); }
      }
      /// <summary>
      /// Marks CycleNo as set, even for 0, after copying a shared result.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetCycleNo(uint value) {
        PrepareBuilder();
        result.hasCycleNo = true;
        result.cycleNo_ = value;
        return this;
      }
      public Builder ClearCycleNo() {
        PrepareBuilder();
        result.hasCycleNo = false;
        result.cycleNo_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches SetReserve.Descriptor to force that class's static initialisation before this type's
    /// descriptor getters run.
    /// </summary>
    static TProtoStepReserve() {
      object.ReferenceEquals(global::SELNEVEX.SetReserve.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketReserveGet : pb::GeneratedMessage<TPacketReserveGet, TPacketReserveGet.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// This message holds only a single channel number, and instances again come only from the
    /// default or a Builder.
    /// </summary>
    private TPacketReserveGet() { }
    private static readonly TPacketReserveGet defaultInstance = new TPacketReserveGet().MakeReadOnly();
    /// <summary>
    /// There is one name and one tag, where tag 8 is field 1 as a varint.
    /// </summary>
    private static readonly string[] _tPacketReserveGetFieldNames = new string[] { "ChNo" };
    private static readonly uint[] _tPacketReserveGetFieldTags = new uint[] { 8 };
    public static TPacketReserveGet DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketReserveGet DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketReserveGet ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.SetReserve.internal__static_SELNEVEX_TPacketReserveGet__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketReserveGet, TPacketReserveGet.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.SetReserve.internal__static_SELNEVEX_TPacketReserveGet__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Here ChNo is field 1 and holds one value, unlike the repeated field 2 of the same name in
    /// TPacketReserveSet and TRespReserveGet.
    /// </summary>
    public const int ChNoFieldNumber = 1;
    private bool hasChNo;
    private uint chNo_;
    public bool HasChNo {
      get { return hasChNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChNo {
      get { return chNo_; }
    }
    
    /// <summary>
    /// No required fields, so the message always counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes ChNo only when it has been set, followed by any unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketReserveGetFieldNames;
      if (hasChNo) {
        output.WriteUInt32(1, field_names[0], ChNo);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The value -1 marks the size as not yet computed.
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
    /// For example, ChNo 7 costs 2 bytes (tag 8 and the value 7), while an unset ChNo with no
    /// unknown fields gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasChNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ChNo);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each overload merges the input into a new builder; with repeated occurrences of ChNo the
    /// last one wins.
    /// </summary>
    public static TPacketReserveGet ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketReserveGet ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketReserveGet ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketReserveGet ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketReserveGet ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketReserveGet ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketReserveGet ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketReserveGet ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketReserveGet ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketReserveGet ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing needs freezing here, because the message has no list fields.
    /// </summary>
    private TPacketReserveGet MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketReserveGet prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketReserveGet, Builder> {
      /// <summary>
      /// The builder state works as in the other builders: a result plus a read-only flag for
      /// copy-on-write.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketReserveGet cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketReserveGet result;
      
      /// <summary>
      /// Copies a shared result before the first change. The flag is cleared first so the MergeFrom
      /// call inside does not copy again.
      /// </summary>
      private TPacketReserveGet PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketReserveGet original = result;
          result = new TPacketReserveGet();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketReserveGet MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result, or copies a writable one so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketReserveGet.Descriptor; }
      }
      
      public override TPacketReserveGet DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketReserveGet.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result, and later setters on this builder work on a copy.
      /// </summary>
      public override TPacketReserveGet BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketReserveGet) {
          return MergeFrom((TPacketReserveGet) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// ChNo is copied only when set in other; merging the default instance changes nothing.
      /// </summary>
      public override Builder MergeFrom(TPacketReserveGet other) {
        if (other == global::SELNEVEX.TPacketReserveGet.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChNo) {
          ChNo = other.ChNo;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Uses the same tag loop as the other messages: tag 8 fills ChNo, tag 0 fails and other tags
      /// are kept as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketReserveGetFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketReserveGetFieldTags[field_ordinal];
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
          // A later occurrence of tag 8 overwrites the earlier value.
          case 8: {
            result.hasChNo = input.ReadUInt32(ref result.chNo_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasChNo {
        get { return result.hasChNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChNo {
        get { return result.ChNo; }
        set { SetChNo(value); }
      }
      /// <summary>
      /// Marks ChNo as set, even for 0, after copying a shared result.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetChNo(uint value) {
        PrepareBuilder();
        result.hasChNo = true;
        result.chNo_ = value;
        return this;
      }
      /// <summary>
      /// Resets ChNo to unset and 0, so it is left out of the output.
      /// </summary>
      public Builder ClearChNo() {
        PrepareBuilder();
        result.hasChNo = false;
        result.chNo_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces SetReserve's static initialisation so this type's descriptor and accessor table are
    /// ready.
    /// </summary>
    static TPacketReserveGet() {
      object.ReferenceEquals(global::SELNEVEX.SetReserve.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespReserveGet : pb::GeneratedMessage<TRespReserveGet, TRespReserveGet.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Same shape as TPacketReserveSet but a separate type with its own descriptor.
    /// </summary>
    private TRespReserveGet() { }
    private static readonly TRespReserveGet defaultInstance = new TRespReserveGet().MakeReadOnly();
    /// <summary>
    /// The names and tags match TPacketReserveSet entry for entry, so both messages encode their
    /// shared fields with identical tags and wire types.
    /// </summary>
    private static readonly string[] _tRespReserveGetFieldNames = new string[] { "ChNo", "IsPresetTimeReserve", "Operation", "StepReserve", "TimeOut" };
    private static readonly uint[] _tRespReserveGetFieldTags = new uint[] { 16, 32, 8, 26, 40 };
    public static TRespReserveGet DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespReserveGet DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespReserveGet ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.SetReserve.internal__static_SELNEVEX_TRespReserveGet__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespReserveGet, TRespReserveGet.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.SetReserve.internal__static_SELNEVEX_TRespReserveGet__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field 1. The has flag separates an unset value from an explicit 0.
    /// </summary>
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
    
    /// <summary>
    /// Field 2, repeated. The list starts empty and is frozen when the message is built.
    /// </summary>
    public const int ChNoFieldNumber = 2;
    private pbc::PopsicleList<uint> chNo_ = new pbc::PopsicleList<uint>();
    /// <summary>
    /// Callers get a read-only view of the list.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> ChNoList {
      get { return pbc::Lists.AsReadOnly(chNo_); }
    }
    public int ChNoCount {
      get { return chNo_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetChNo(int index) {
      return chNo_[index];
    }
    
    /// <summary>
    /// Field 3. The getter returns the default instance while the field is null, so it never
    /// returns null.
    /// </summary>
    public const int StepReserveFieldNumber = 3;
    private bool hasStepReserve;
    private global::SELNEVEX.TProtoStepReserve stepReserve_;
    public bool HasStepReserve {
      get { return hasStepReserve; }
    }
    public global::SELNEVEX.TProtoStepReserve StepReserve {
      get { return stepReserve_ ?? global::SELNEVEX.TProtoStepReserve.DefaultInstance; }
    }
    
    /// <summary>
    /// Fields 4 and 5 use the flag-plus-value pattern and read 0 when unset.
    /// </summary>
    public const int IsPresetTimeReserveFieldNumber = 4;
    private bool hasIsPresetTimeReserve;
    private uint isPresetTimeReserve_;
    public bool HasIsPresetTimeReserve {
      get { return hasIsPresetTimeReserve; }
    }
    [global::System.CLSCompliant(false)]
    public uint IsPresetTimeReserve {
      get { return isPresetTimeReserve_; }
    }
    
    public const int TimeOutFieldNumber = 5;
    private bool hasTimeOut;
    private uint timeOut_;
    public bool HasTimeOut {
      get { return hasTimeOut; }
    }
    [global::System.CLSCompliant(false)]
    public uint TimeOut {
      get { return timeOut_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Computes the size first so nested sizes are cached, then writes fields 1 to 5 in order,
    /// followed by any unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespReserveGetFieldNames;
      if (hasOperation) {
        output.WriteUInt32(1, field_names[2], Operation);
      }
      if (chNo_.Count > 0) {
        output.WriteUInt32Array(2, field_names[0], chNo_);
      }
      if (hasStepReserve) {
        output.WriteMessage(3, field_names[3], StepReserve);
      }
      if (hasIsPresetTimeReserve) {
        output.WriteUInt32(4, field_names[1], IsPresetTimeReserve);
      }
      if (hasTimeOut) {
        output.WriteUInt32(5, field_names[4], TimeOut);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The value -1 marks the size as not yet computed.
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
    /// Sums the tag and value bytes of each set field. For example, Operation = 2 with ChNo {5}
    /// costs 2 + 2 = 4 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasOperation) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Operation);
      }
      {
        int dataSize = 0;
        // Each element costs its varint bytes plus a one-byte tag 16, so an empty list costs
        // nothing.
        foreach (uint element in ChNoList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * chNo_.Count;
      }
      if (hasStepReserve) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, StepReserve);
      }
      if (hasIsPresetTimeReserve) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, IsPresetTimeReserve);
      }
      if (hasTimeOut) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, TimeOut);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload merges the whole input into a fresh builder, using the stream rules
    /// of MergeFrom below.
    /// </summary>
    public static TRespReserveGet ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespReserveGet ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespReserveGet ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespReserveGet ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespReserveGet ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespReserveGet ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespReserveGet ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespReserveGet ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespReserveGet ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespReserveGet ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes ChNo so the built message's list can no longer change.
    /// </summary>
    private TRespReserveGet MakeReadOnly() {
      chNo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespReserveGet prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespReserveGet, Builder> {
      /// <summary>
      /// The builder state works as in TPacketReserveSet.Builder: a shared or owned result guarded
      /// by resultIsReadOnly.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespReserveGet cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespReserveGet result;
      
      /// <summary>
      /// Copies a shared result into a new instance before the first change. The flag is cleared
      /// before MergeFrom so the nested PrepareBuilder call does not copy again.
      /// </summary>
      private TRespReserveGet PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespReserveGet original = result;
          result = new TRespReserveGet();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespReserveGet MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result, or copies a writable one into a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TRespReserveGet.Descriptor; }
      }
      
      public override TRespReserveGet DefaultInstanceForType {
        get { return global::SELNEVEX.TRespReserveGet.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared and returns it, so this builder's next change works on a copy.
      /// </summary>
      public override TRespReserveGet BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespReserveGet) {
          return MergeFrom((TRespReserveGet) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalars overwrite ours, ChNo values append, StepReserve merges recursively and unknown
      /// fields combine. Merging the default instance changes nothing.
      /// </summary>
      public override Builder MergeFrom(TRespReserveGet other) {
        if (other == global::SELNEVEX.TRespReserveGet.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOperation) {
          Operation = other.Operation;
        }
        // For example, ours {4} merged with other {4, 9} gives {4, 4, 9}.
        if (other.chNo_.Count != 0) {
          result.chNo_.Add(other.chNo_);
        }
        if (other.HasStepReserve) {
          MergeStepReserve(other.StepReserve);
        }
        if (other.HasIsPresetTimeReserve) {
          IsPresetTimeReserve = other.IsPresetTimeReserve;
        }
        if (other.HasTimeOut) {
          TimeOut = other.TimeOut;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the input ends or an end-group tag appears. Name-keyed input is mapped through
      /// the sorted table, and unrecognised tags are kept as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tRespReserveGetFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespReserveGetFieldTags[field_ordinal];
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
            result.hasOperation = input.ReadUInt32(ref result.operation_);
            break;
          }
          // Tag 16 is one unpacked element and tag 18 is a packed run, and both append to the
          // list.
          case 16: case 18: {
            input.ReadUInt32Array(tag, field_name, result.chNo_);
            break;
          }
          // Merges a repeated field-3 occurrence into the existing StepReserve instead of
          // replacing it.
          case 26: {
            global::SELNEVEX.TProtoStepReserve.Builder subBuilder = global::SELNEVEX.TProtoStepReserve.CreateBuilder();
            if (result.hasStepReserve) {
              subBuilder.MergeFrom(StepReserve);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            StepReserve = subBuilder.BuildPartial();
            break;
          }
          case 32: {
            result.hasIsPresetTimeReserve = input.ReadUInt32(ref result.isPresetTimeReserve_);
            break;
          }
          case 40: {
            result.hasTimeOut = input.ReadUInt32(ref result.timeOut_);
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
        result.operation_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the live writable list after copy-on-write, so edits through it reach the message
      /// being built.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> ChNoList {
        get { return PrepareBuilder().chNo_; }
      }
      public int ChNoCount {
        get { return result.ChNoCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetChNo(int index) {
        return result.GetChNo(index);
      }
      /// <summary>
      /// Replaces one element, so the index must lie within 0..ChNoCount-1.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetChNo(int index, uint value) {
        PrepareBuilder();
        result.chNo_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddChNo(uint value) {
        PrepareBuilder();
        result.chNo_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeChNo(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.chNo_.Add(values);
        return this;
      }
      public Builder ClearChNo() {
        PrepareBuilder();
        result.chNo_.Clear();
        return this;
      }
      
      public bool HasStepReserve {
        get { return result.hasStepReserve; }
      }
      public global::SELNEVEX.TProtoStepReserve StepReserve {
        get { return result.StepReserve; }
        set { SetStepReserve(value); }
      }
      /// <summary>
      /// Null is rejected before any copy happens, and the message is stored as given.
      /// </summary>
      public Builder SetStepReserve(global::SELNEVEX.TProtoStepReserve value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStepReserve = true;
        result.stepReserve_ = value;
        return this;
      }
      /// <summary>
      /// The passed builder is built now, so later changes to it are not picked up.
      /// </summary>
      public Builder SetStepReserve(global::SELNEVEX.TProtoStepReserve.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStepReserve = true;
        result.stepReserve_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into an existing non-default StepReserve, where value's set fields win;
      /// otherwise value becomes the field as it is.
      /// </summary>
      public Builder MergeStepReserve(global::SELNEVEX.TProtoStepReserve value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStepReserve &&
            result.stepReserve_ != global::SELNEVEX.TProtoStepReserve.DefaultInstance) {
            result.stepReserve_ = global::SELNEVEX.TProtoStepReserve.CreateBuilder(result.stepReserve_).MergeFrom(value).BuildPartial();
        } else {
          result.stepReserve_ = value;
        }
        result.hasStepReserve = true;
        return this;
      }
      /// <summary>
      /// Null makes the getter return the default instance again.
      /// </summary>
      public Builder ClearStepReserve() {
        PrepareBuilder();
        result.hasStepReserve = false;
        result.stepReserve_ = null;
        return this;
      }
      
      public bool HasIsPresetTimeReserve {
        get { return result.hasIsPresetTimeReserve; }
      }
      [global::System.CLSCompliant(false)]
      public uint IsPresetTimeReserve {
        get { return result.IsPresetTimeReserve; }
        set { SetIsPresetTimeReserve(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIsPresetTimeReserve(uint value) {
        PrepareBuilder();
        result.hasIsPresetTimeReserve = true;
        result.isPresetTimeReserve_ = value;
        return this;
      }
      public Builder ClearIsPresetTimeReserve() {
        PrepareBuilder();
        result.hasIsPresetTimeReserve = false;
        result.isPresetTimeReserve_ = 0;
        return this;
      }
      
      public bool HasTimeOut {
        get { return result.hasTimeOut; }
      }
      [global::System.CLSCompliant(false)]
      public uint TimeOut {
        get { return result.TimeOut; }
        set { SetTimeOut(value); }
      }
      /// <summary>
      /// Marks TimeOut as set, even for 0, after copying a shared result.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetTimeOut(uint value) {
        PrepareBuilder();
        result.hasTimeOut = true;
        result.timeOut_ = value;
        return this;
      }
      public Builder ClearTimeOut() {
        PrepareBuilder();
        result.hasTimeOut = false;
        result.timeOut_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces SetReserve's static initialisation so the descriptor and accessor table read by this
    /// type exist.
    /// </summary>
    static TRespReserveGet() {
      object.ReferenceEquals(global::SELNEVEX.SetReserve.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
