/*
 * Defines an immutable protocol buffer message for a PLC control packet, with a mutable builder
 * that fills it. Data reaches the message either through builder setters or by parsing. When
 * parsing, MergeFrom reads tags from a coded input stream and stores each field in the builder's
 * private result instance. BuildPartial then freezes that instance's repeated lists and hands it
 * out. The builder shares read-only instances and copies them only on the first change, so a built
 * message never changes afterward. WriteTo and CalcSerializedSize walk the same seven fields in
 * field-number order, and the static constructor makes sure the PlcContrl descriptor is set up
 * before the type is used.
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
  public sealed class TPacketPlcCtrl : pb::GeneratedMessage<TPacketPlcCtrl, TPacketPlcCtrl.Builder>, ProtoInterface {
    /// <summary>
    /// Frozen, shared empty instance: new builders start from it, Clear returns to it, and
    /// MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly TPacketPlcCtrl defaultInstance = new TPacketPlcCtrl().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally ("ByteValues" &lt; "CtrlType" &lt; "FloatValues" &lt; "Level" &lt; "Process" &lt; "Time" &lt; "Value"), not by
    /// field number, because name lookups during parsing binary-search this array.
    /// </summary>
    private static readonly string[] _tPacketPlcCtrlFieldNames = new string[] { "ByteValues", "CtrlType", "FloatValues", "Level", "Process", "Time", "Value" };
    /// <summary>
    /// Wire tags in the same order as the names above, each being the field number shifted left
    /// three bits plus the wire type; e.g. FloatValues is 6&lt;&lt;3|5 = 53 (fixed32) and
    /// ByteValues is 7&lt;&lt;3|2 = 58 (length-delimited). Parsing uses the index found for a name
    /// to pick its tag here, so both arrays must stay aligned.
    /// </summary>
    private static readonly uint[] _tPacketPlcCtrlFieldTags = new uint[] { 58, 8, 53, 24, 16, 42, 34 };

    public const int CtrlTypeFieldNumber = 1;
    private bool hasCtrlType;
    /// <summary>
    /// Value used while CtrlType is unset; ClearCtrlType restores it, so only HasCtrlType tells an
    /// explicit ctpctCylinder apart from no value.
    /// </summary>
    private global::SELNEVEX.TPlcCtrlType ctrlType_ = global::SELNEVEX.TPlcCtrlType.ctpctCylinder;

    public const int ProcessFieldNumber = 2;
    private bool hasProcess;
    private uint process_;

    public const int LevelFieldNumber = 3;
    /// <summary>
    /// Repeated fields have no has-flag: an empty list means absent, and WriteTo and MergeFrom skip
    /// it.
    /// </summary>
    private pbc::PopsicleList<uint> level_ = new pbc::PopsicleList<uint>();

    public const int ValueFieldNumber = 4;
    private bool hasValue;
    /// <summary>
    /// Stays null until set; the Value getter (and likewise Time for time_) substitutes the
    /// wrapper's default instance, so callers never receive null.
    /// </summary>
    private global::google.protobuf.FloatValue value_;

    public const int TimeFieldNumber = 5;
    private bool hasTime;
    private global::google.protobuf.UInt32Value time_;

    public const int FloatValuesFieldNumber = 6;
    private pbc::PopsicleList<float> floatValues_ = new pbc::PopsicleList<float>();

    public const int ByteValuesFieldNumber = 7;
    private bool hasByteValues;
    private pb::ByteString byteValues_ = pb::ByteString.Empty;

    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize stores its result here and later reads return
    /// it directly.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private TPacketPlcCtrl() { }
    public static TPacketPlcCtrl DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketPlcCtrl DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketPlcCtrl ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.PlcContrl.internal__static_SELNEVEX_TPacketPlcCtrl__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketPlcCtrl, TPacketPlcCtrl.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.PlcContrl.internal__static_SELNEVEX_TPacketPlcCtrl__FieldAccessorTable; }
    }
    
    public bool HasCtrlType {
      get { return hasCtrlType; }
    }
    public global::SELNEVEX.TPlcCtrlType CtrlType {
      get { return ctrlType_; }
    }
    
    public bool HasProcess {
      get { return hasProcess; }
    }
    [global::System.CLSCompliant(false)]
    public uint Process {
      get { return process_; }
    }
    
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> LevelList {
      // Read-only view, so callers cannot edit the message's list; element changes go through the
      // builder.
      get { return pbc::Lists.AsReadOnly(level_); }
    }
    public int LevelCount {
      get { return level_.Count; }
    }

    [global::System.CLSCompliant(false)]
    public uint GetLevel(int index) {
      return level_[index];
    }
    public bool HasValue {
      get { return hasValue; }
    }
    public global::google.protobuf.FloatValue Value {
      get { return value_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasTime {
      get { return hasTime; }
    }
    public global::google.protobuf.UInt32Value Time {
      get { return time_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public scg::IList<float> FloatValuesList {
      get { return pbc::Lists.AsReadOnly(floatValues_); }
    }
    public int FloatValuesCount {
      get { return floatValues_.Count; }
    }
    public float GetFloatValues(int index) {
      return floatValues_[index];
    }
    
    public bool HasByteValues {
      get { return hasByteValues; }
    }
    public pb::ByteString ByteValues {
      get { return byteValues_; }
    }
    
    /// <summary>
    /// Returns true unconditionally, so no combination of set or unset fields fails the
    /// initialization check.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes only fields that are set or non-empty, in field-number order, followed by any unknown
    /// fields kept from parsing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      // Field names are indexed by their sorted position, not field number, so Process is index 4
      // and Level is index 3.
      string[] field_names = _tPacketPlcCtrlFieldNames;
      if (hasCtrlType) {
        output.WriteEnum(1, field_names[1], (int) CtrlType, CtrlType);
      }
      if (hasProcess) {
        output.WriteUInt32(2, field_names[4], Process);
      }
      if (level_.Count > 0) {
        // CalcSerializedSize counts one tag byte per element for this list, matching one tag per
        // written value.
        output.WriteUInt32Array(3, field_names[3], level_);
      }
      if (hasValue) {
        output.WriteMessage(4, field_names[6], Value);
      }
      if (hasTime) {
        output.WriteMessage(5, field_names[5], Time);
      }
      if (floatValues_.Count > 0) {
        output.WriteFloatArray(6, field_names[2], floatValues_);
      }
      if (hasByteValues) {
        output.WriteBytes(7, field_names[0], ByteValues);
      }
      // Unknown fields go last, so data from unrecognized tags or undefined enum numbers survives
      // a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    /// <summary>
    /// Sums the tagged size of each present field; e.g. Level = {1, 300} gives varint data 1 + 2 =
    /// 3 bytes plus 2 tag bytes, and three FloatValues give 3*4 + 3 = 15 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasCtrlType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) CtrlType);
      }
      if (hasProcess) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Process);
      }
      {
        int dataSize = 0;
        foreach (uint element in LevelList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        // Tags for field 3 fit in one byte, hence one extra byte per element.
        size += 1 * level_.Count;
      }
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Value);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, Time);
      }
      {
        int dataSize = 0;
        // Floats are fixed32, so each takes exactly 4 bytes whatever its value.
        dataSize = 4 * floatValues_.Count;
        size += dataSize;
        size += 1 * floatValues_.Count;
      }
      if (hasByteValues) {
        size += pb::CodedOutputStream.ComputeBytesSize(7, ByteValues);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the whole input into it and builds
    /// the result; the extensionRegistry variants pass the registry on to nested message reads.
    /// </summary>
    public static TPacketPlcCtrl ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketPlcCtrl ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketPlcCtrl ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketPlcCtrl ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketPlcCtrl ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketPlcCtrl ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then only that many bytes, so several messages can
    /// follow each other on one stream.
    /// </summary>
    public static TPacketPlcCtrl ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketPlcCtrl ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketPlcCtrl ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketPlcCtrl ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both repeated lists so further changes to them are refused; the message exposes no
    /// setters, so the instance becomes read-only as a whole.
    /// </summary>
    private TPacketPlcCtrl MakeReadOnly() {
      level_.MakeReadOnly();
      floatValues_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Starts from this instance without copying it; the copy happens in PrepareBuilder on the
    /// first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketPlcCtrl prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result is either a shared frozen message (resultIsReadOnly true) or a
    /// private one it may change in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<TPacketPlcCtrl, Builder> {
      private bool resultIsReadOnly;
      private TPacketPlcCtrl result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketPlcCtrl cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every mutator calls this before touching result. If result is shared, a new empty message
      /// is created and the old one's fields are merged in, so edits never reach a message already
      /// handed out. resultIsReadOnly must be cleared before MergeFrom, which itself calls back
      /// into this method and would otherwise re-enter this branch.
      /// </summary>
      private TPacketPlcCtrl PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketPlcCtrl original = result;
          result = new TPacketPlcCtrl();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get {
          return result.IsInitialized;
        }
      }
      
      protected override TPacketPlcCtrl MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result without copying by pointing back at the shared default instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result is shared with the clone; a mutable one is copied by merging it into a new
      /// builder, so the two builders never share lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketPlcCtrl.Descriptor; }
      }
      
      public override TPacketPlcCtrl DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketPlcCtrl.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared and freezes its lists, so the next mutation through this builder
      /// copies it first and the returned message stays unchanged; calling again without changes
      /// returns the same instance.
      /// </summary>
      public override TPacketPlcCtrl BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types fall back to the base class's descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketPlcCtrl) {
          return MergeFrom((TPacketPlcCtrl) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalar and message fields are taken from other only when set there. Repeated fields append
      /// other's elements after the existing ones, e.g. Level {1} merged with {2, 3} becomes {1, 2,
      /// 3}. Value and Time are combined through MergeValue and MergeTime instead of being
      /// replaced.
      /// </summary>
      public override Builder MergeFrom(TPacketPlcCtrl other) {
        if (other == global::SELNEVEX.TPacketPlcCtrl.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCtrlType) {
          CtrlType = other.CtrlType;
        }
        if (other.HasProcess) {
          Process = other.Process;
        }
        if (other.level_.Count != 0) {
          result.level_.Add(other.level_);
        }
        if (other.HasValue) {
          MergeValue(other.Value);
        }
        if (other.HasTime) {
          MergeTime(other.Time);
        }
        if (other.floatValues_.Count != 0) {
          result.floatValues_.Add(other.floatValues_);
        }
        if (other.HasByteValues) {
          ByteValues = other.ByteValues;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Recognized tags store
      /// straight into result's fields; everything else is kept as unknown fields, whose builder is
      /// created only when first needed and is seeded with the existing unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a name-based reader. The name is looked up by
          // ordinal binary search in the sorted names and replaced by the matching tag, while an
          // unmatched name goes to unknown-field handling.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketPlcCtrlFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketPlcCtrlFieldTags[field_ordinal];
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
              // A zero tag without a name is not a valid field tag, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group, leaving the
              // rest of the stream to the caller.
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
              object unknown;
              // ReadEnum returns false for a number not defined in TPlcCtrlType; such a number is
              // saved as varint field 1 in the unknown fields instead, and hasCtrlType keeps its
              // previous value.
              if(input.ReadEnum(ref result.ctrlType_, out unknown)) {
                result.hasCtrlType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1, (ulong)(int)unknown);
              }
              break;
            }
            case 16: {
              // ReadUInt32 reports whether it read a value, and that result becomes the has-flag.
              result.hasProcess = input.ReadUInt32(ref result.process_);
              break;
            }
            // Both the one-value-per-tag form (24) and the packed length-delimited form (26) are
            // accepted; either appends to the list.
            case 24:
            case 26: {
              input.ReadUInt32Array(tag, field_name, result.level_);
              break;
            }
            case 34: {
              // When Value is already set, the new bytes merge into it instead of replacing it, so
              // a field repeated in the stream combines.
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasValue) {
                subBuilder.MergeFrom(Value);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Value = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
              if (result.hasTime) {
                subBuilder.MergeFrom(Time);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Time = subBuilder.BuildPartial();
              break;
            }
            // 50 is the packed length-delimited form and 53 a single fixed32 value; both append.
            case 50: case 53: {
              input.ReadFloatArray(tag, field_name, result.floatValues_);
              break;
            }
            case 58: {
              result.hasByteValues = input.ReadBytes(ref result.byteValues_);
              break;
            }
          }
        }
        
        // The unknown-field set is replaced only when something unknown was read, leaving it
        // untouched otherwise.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasCtrlType {
        get { return result.hasCtrlType; }
      }
      public global::SELNEVEX.TPlcCtrlType CtrlType {
        get { return result.CtrlType; }
        set { SetCtrlType(value); }
      }
      /// <summary>
      /// Setting the default enum value still marks the field as present.
      /// </summary>
      public Builder SetCtrlType(global::SELNEVEX.TPlcCtrlType value) {
        PrepareBuilder();
        result.hasCtrlType = true;
        result.ctrlType_ = value;
        return this;
      }
      public Builder ClearCtrlType() {
        PrepareBuilder();
        result.hasCtrlType = false;
        result.ctrlType_ = global::SELNEVEX.TPlcCtrlType.ctpctCylinder;
        return this;
      }
      
      public bool HasProcess {
        get { return result.hasProcess; }
      }
      [global::System.CLSCompliant(false)]
      public uint Process {
        get { return result.Process; }
        set { SetProcess(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetProcess(uint value) {
        PrepareBuilder();
        result.hasProcess = true;
        result.process_ = value;
        return this;
      }
      public Builder ClearProcess() {
        PrepareBuilder();
        result.hasProcess = false;
        result.process_ = 0;
        return this;
      }
      
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> LevelList {
        // Returns the live list of the builder's own copy, so edits made through it go straight
        // into the message being built.
        get { return PrepareBuilder().level_; }
      }
      public int LevelCount {
        get { return result.LevelCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetLevel(int index) {
        return result.GetLevel(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLevel(int index, uint value) {
        PrepareBuilder();
        result.level_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddLevel(uint value) {
        PrepareBuilder();
        result.level_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeLevel(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.level_.Add(values);
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.level_.Clear();
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      public global::google.protobuf.FloatValue Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      /// <summary>
      /// Null is rejected; ClearValue is the way to remove the field.
      /// </summary>
      public Builder SetValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue at once, so later changes to that builder do not affect this field.
      /// </summary>
      public Builder SetValue(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = builderForValue.Build();
        return this;
      }
      public Builder MergeValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An unset or default current value is simply replaced by value; otherwise the two are
        // merged into a new wrapper.
        if (result.hasValue &&
            result.value_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.value_ = global::google.protobuf.FloatValue.CreateBuilder(result.value_).MergeFrom(value).BuildPartial();
        } else {
          result.value_ = value;
        }
        result.hasValue = true;
        return this;
      }
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        // With value_ null, the Value getter falls back to the default wrapper and HasValue
        // reports false.
        result.value_ = null;
        return this;
      }
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      public global::google.protobuf.UInt32Value Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      public Builder SetTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder SetTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same rules as MergeValue: replace when unset or default, otherwise merge into
      /// a new wrapper.
      /// </summary>
      public Builder MergeTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTime &&
            result.time_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.time_ = global::google.protobuf.UInt32Value.CreateBuilder(result.time_).MergeFrom(value).BuildPartial();
        } else {
          result.time_ = value;
        }
        result.hasTime = true;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<float> FloatValuesList {
        // As with LevelList, the returned list belongs to the builder's own copy and can be edited
        // directly.
        get { return PrepareBuilder().floatValues_; }
      }
      public int FloatValuesCount {
        get { return result.FloatValuesCount; }
      }
      public float GetFloatValues(int index) {
        return result.GetFloatValues(index);
      }
      public Builder SetFloatValues(int index, float value) {
        PrepareBuilder();
        result.floatValues_[index] = value;
        return this;
      }
      public Builder AddFloatValues(float value) {
        PrepareBuilder();
        result.floatValues_.Add(value);
        return this;
      }
      public Builder AddRangeFloatValues(scg::IEnumerable<float> values) {
        PrepareBuilder();
        result.floatValues_.Add(values);
        return this;
      }
      public Builder ClearFloatValues() {
        PrepareBuilder();
        result.floatValues_.Clear();
        return this;
      }
      
      public bool HasByteValues {
        get { return result.hasByteValues; }
      }
      public pb::ByteString ByteValues {
        get { return result.ByteValues; }
        set { SetByteValues(value); }
      }
      /// <summary>
      /// Null is rejected; ClearByteValues resets the field to an empty string and clears the flag.
      /// </summary>
      public Builder SetByteValues(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasByteValues = true;
        result.byteValues_ = value;
        return this;
      }
      public Builder ClearByteValues() {
        PrepareBuilder();
        result.hasByteValues = false;
        result.byteValues_ = pb::ByteString.Empty;
        return this;
      }
    }
    /// <summary>
    /// Reading PlcContrl.Descriptor runs that type's static initialization, so the descriptor and
    /// accessor table used by Descriptor and InternalFieldAccessors exist before this class is
    /// used.
    /// </summary>
    static TPacketPlcCtrl() {
      object.ReferenceEquals(global::SELNEVEX.PlcContrl.Descriptor, null);
    }
  }
#endregion
}

#endregion Designer generated code
