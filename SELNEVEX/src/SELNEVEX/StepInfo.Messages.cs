#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketStepData : pb::GeneratedMessage<TPacketStepData, TPacketStepData.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketStepData() { }
    private static readonly TPacketStepData defaultInstance = new TPacketStepData().MakeReadOnly();
    private static readonly string[] _tPacketStepDataFieldNames = new string[] { "GlobalProtect", "GlobalRecord", "Guid", "MultCap", "NominalCap", "RateMode", "StartStepID", "StepGuid", "StepInfo" };
    private static readonly uint[] _tPacketStepDataFieldTags = new uint[] { 58, 50, 10, 74, 82, 64, 40, 34, 18 };
    public static TPacketStepData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketStepData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketStepData ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TPacketStepData__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketStepData, TPacketStepData.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TPacketStepData__FieldAccessorTable; }
    }
    
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int StepInfoFieldNumber = 2;
    private pbc::PopsicleList<global::SELNEVEX.TStepInfo> stepInfo_ = new pbc::PopsicleList<global::SELNEVEX.TStepInfo>();
    public scg::IList<global::SELNEVEX.TStepInfo> StepInfoList {
      get { return stepInfo_; }
    }
    public int StepInfoCount {
      get { return stepInfo_.Count; }
    }
    public global::SELNEVEX.TStepInfo GetStepInfo(int index) {
      return stepInfo_[index];
    }
    
    public const int StepGuidFieldNumber = 4;
    private bool hasStepGuid;
    private pb::ByteString stepGuid_ = pb::ByteString.Empty;
    public bool HasStepGuid {
      get { return hasStepGuid; }
    }
    public pb::ByteString StepGuid {
      get { return stepGuid_; }
    }
    
    public const int StartStepIDFieldNumber = 5;
    private bool hasStartStepID;
    private uint startStepID_;
    public bool HasStartStepID {
      get { return hasStartStepID; }
    }
    [global::System.CLSCompliant(false)]
    public uint StartStepID {
      get { return startStepID_; }
    }
    
    public const int GlobalRecordFieldNumber = 6;
    private bool hasGlobalRecord;
    private global::SELNEVEX.TProtoStepRecord globalRecord_;
    public bool HasGlobalRecord {
      get { return hasGlobalRecord; }
    }
    public global::SELNEVEX.TProtoStepRecord GlobalRecord {
      get { return globalRecord_ ?? global::SELNEVEX.TProtoStepRecord.DefaultInstance; }
    }
    
    public const int GlobalProtectFieldNumber = 7;
    private bool hasGlobalProtect;
    private global::SELNEVEX.TProtoStepProtect globalProtect_;
    public bool HasGlobalProtect {
      get { return hasGlobalProtect; }
    }
    public global::SELNEVEX.TProtoStepProtect GlobalProtect {
      get { return globalProtect_ ?? global::SELNEVEX.TProtoStepProtect.DefaultInstance; }
    }
    
    public const int RateModeFieldNumber = 8;
    private bool hasRateMode;
    private uint rateMode_;
    public bool HasRateMode {
      get { return hasRateMode; }
    }
    [global::System.CLSCompliant(false)]
    public uint RateMode {
      get { return rateMode_; }
    }
    
    public const int MultCapFieldNumber = 9;
    private bool hasMultCap;
    private global::google.protobuf.FloatValue multCap_;
    public bool HasMultCap {
      get { return hasMultCap; }
    }
    public global::google.protobuf.FloatValue MultCap {
      get { return multCap_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int NominalCapFieldNumber = 10;
    private bool hasNominalCap;
    private global::google.protobuf.FloatValue nominalCap_;
    public bool HasNominalCap {
      get { return hasNominalCap; }
    }
    public global::google.protobuf.FloatValue NominalCap {
      get { return nominalCap_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketStepDataFieldNames;
      if (hasGuid) {
        output.WriteBytes(1, field_names[2], Guid);
      }
      if (stepInfo_.Count > 0) {
        output.WriteMessageArray(2, field_names[8], stepInfo_);
      }
      if (hasStepGuid) {
        output.WriteBytes(4, field_names[7], StepGuid);
      }
      if (hasStartStepID) {
        output.WriteUInt32(5, field_names[6], StartStepID);
      }
      if (hasGlobalRecord) {
        output.WriteMessage(6, field_names[1], GlobalRecord);
      }
      if (hasGlobalProtect) {
        output.WriteMessage(7, field_names[0], GlobalProtect);
      }
      if (hasRateMode) {
        output.WriteUInt32(8, field_names[5], RateMode);
      }
      if (hasMultCap) {
        output.WriteMessage(9, field_names[3], MultCap);
      }
      if (hasNominalCap) {
        output.WriteMessage(10, field_names[4], NominalCap);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(1, Guid);
      }
      foreach (global::SELNEVEX.TStepInfo element in StepInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasStepGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(4, StepGuid);
      }
      if (hasStartStepID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, StartStepID);
      }
      if (hasGlobalRecord) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, GlobalRecord);
      }
      if (hasGlobalProtect) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, GlobalProtect);
      }
      if (hasRateMode) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, RateMode);
      }
      if (hasMultCap) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, MultCap);
      }
      if (hasNominalCap) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, NominalCap);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketStepData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketStepData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketStepData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketStepData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketStepData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketStepData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketStepData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketStepData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketStepData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketStepData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketStepData MakeReadOnly() {
      stepInfo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketStepData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketStepData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketStepData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketStepData result;
      
      private TPacketStepData PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketStepData original = result;
          result = new TPacketStepData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketStepData MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketStepData.Descriptor; }
      }
      
      public override TPacketStepData DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketStepData.DefaultInstance; }
      }
      
      public override TPacketStepData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketStepData) {
          return MergeFrom((TPacketStepData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketStepData other) {
        if (other == global::SELNEVEX.TPacketStepData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.stepInfo_.Count != 0) {
          result.stepInfo_.Add(other.stepInfo_);
        }
        if (other.HasStepGuid) {
          StepGuid = other.StepGuid;
        }
        if (other.HasStartStepID) {
          StartStepID = other.StartStepID;
        }
        if (other.HasGlobalRecord) {
          MergeGlobalRecord(other.GlobalRecord);
        }
        if (other.HasGlobalProtect) {
          MergeGlobalProtect(other.GlobalProtect);
        }
        if (other.HasRateMode) {
          RateMode = other.RateMode;
        }
        if (other.HasMultCap) {
          MergeMultCap(other.MultCap);
        }
        if (other.HasNominalCap) {
          MergeNominalCap(other.NominalCap);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketStepDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketStepDataFieldTags[field_ordinal];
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
          case 10: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 18: {
            input.ReadMessageArray(tag, field_name, result.stepInfo_, global::SELNEVEX.TStepInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 34: {
            result.hasStepGuid = input.ReadBytes(ref result.stepGuid_);
            break;
          }
          case 40: {
            result.hasStartStepID = input.ReadUInt32(ref result.startStepID_);
            break;
          }
          case 50: {
            global::SELNEVEX.TProtoStepRecord.Builder subBuilder = global::SELNEVEX.TProtoStepRecord.CreateBuilder();
            if (result.hasGlobalRecord) {
              subBuilder.MergeFrom(GlobalRecord);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GlobalRecord = subBuilder.BuildPartial();
            break;
          }
          case 58: {
            global::SELNEVEX.TProtoStepProtect.Builder subBuilder = global::SELNEVEX.TProtoStepProtect.CreateBuilder();
            if (result.hasGlobalProtect) {
              subBuilder.MergeFrom(GlobalProtect);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            GlobalProtect = subBuilder.BuildPartial();
            break;
          }
          case 64: {
            result.hasRateMode = input.ReadUInt32(ref result.rateMode_);
            break;
          }
          case 74: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasMultCap) {
              subBuilder.MergeFrom(MultCap);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            MultCap = subBuilder.BuildPartial();
            break;
          }
          case 82: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasNominalCap) {
              subBuilder.MergeFrom(NominalCap);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            NominalCap = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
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
      
      public pbc::IPopsicleList<global::SELNEVEX.TStepInfo> StepInfoList {
        get { return PrepareBuilder().stepInfo_; }
      }
      public int StepInfoCount {
        get { return result.StepInfoCount; }
      }
      public global::SELNEVEX.TStepInfo GetStepInfo(int index) {
        return result.GetStepInfo(index);
      }
      public Builder SetStepInfo(int index, global::SELNEVEX.TStepInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stepInfo_[index] = value;
        return this;
      }
      public Builder SetStepInfo(int index, global::SELNEVEX.TStepInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stepInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStepInfo(global::SELNEVEX.TStepInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stepInfo_.Add(value);
        return this;
      }
      public Builder AddStepInfo(global::SELNEVEX.TStepInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stepInfo_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeStepInfo(scg::IEnumerable<global::SELNEVEX.TStepInfo> values) {
        PrepareBuilder();
        result.stepInfo_.Add(values);
        return this;
      }
      public Builder ClearStepInfo() {
        PrepareBuilder();
        result.stepInfo_.Clear();
        return this;
      }
      
      public bool HasStepGuid {
        get { return result.hasStepGuid; }
      }
      public pb::ByteString StepGuid {
        get { return result.StepGuid; }
        set { SetStepGuid(value); }
      }
      public Builder SetStepGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStepGuid = true;
        result.stepGuid_ = value;
        return this;
      }
      public Builder ClearStepGuid() {
        PrepareBuilder();
        result.hasStepGuid = false;
        result.stepGuid_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasStartStepID {
        get { return result.hasStartStepID; }
      }
      [global::System.CLSCompliant(false)]
      public uint StartStepID {
        get { return result.StartStepID; }
        set { SetStartStepID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStartStepID(uint value) {
        PrepareBuilder();
        result.hasStartStepID = true;
        result.startStepID_ = value;
        return this;
      }
      public Builder ClearStartStepID() {
        PrepareBuilder();
        result.hasStartStepID = false;
        result.startStepID_ = 0;
        return this;
      }
      
      public bool HasGlobalRecord {
        get { return result.hasGlobalRecord; }
      }
      public global::SELNEVEX.TProtoStepRecord GlobalRecord {
        get { return result.GlobalRecord; }
        set { SetGlobalRecord(value); }
      }
      public Builder SetGlobalRecord(global::SELNEVEX.TProtoStepRecord value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGlobalRecord = true;
        result.globalRecord_ = value;
        return this;
      }
      public Builder SetGlobalRecord(global::SELNEVEX.TProtoStepRecord.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGlobalRecord = true;
        result.globalRecord_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGlobalRecord(global::SELNEVEX.TProtoStepRecord value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGlobalRecord &&
            result.globalRecord_ != global::SELNEVEX.TProtoStepRecord.DefaultInstance) {
            result.globalRecord_ = global::SELNEVEX.TProtoStepRecord.CreateBuilder(result.globalRecord_).MergeFrom(value).BuildPartial();
        } else {
          result.globalRecord_ = value;
        }
        result.hasGlobalRecord = true;
        return this;
      }
      public Builder ClearGlobalRecord() {
        PrepareBuilder();
        result.hasGlobalRecord = false;
        result.globalRecord_ = null;
        return this;
      }
      
      public bool HasGlobalProtect {
        get { return result.hasGlobalProtect; }
      }
      public global::SELNEVEX.TProtoStepProtect GlobalProtect {
        get { return result.GlobalProtect; }
        set { SetGlobalProtect(value); }
      }
      public Builder SetGlobalProtect(global::SELNEVEX.TProtoStepProtect value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGlobalProtect = true;
        result.globalProtect_ = value;
        return this;
      }
      public Builder SetGlobalProtect(global::SELNEVEX.TProtoStepProtect.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGlobalProtect = true;
        result.globalProtect_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGlobalProtect(global::SELNEVEX.TProtoStepProtect value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGlobalProtect &&
            result.globalProtect_ != global::SELNEVEX.TProtoStepProtect.DefaultInstance) {
            result.globalProtect_ = global::SELNEVEX.TProtoStepProtect.CreateBuilder(result.globalProtect_).MergeFrom(value).BuildPartial();
        } else {
          result.globalProtect_ = value;
        }
        result.hasGlobalProtect = true;
        return this;
      }
      public Builder ClearGlobalProtect() {
        PrepareBuilder();
        result.hasGlobalProtect = false;
        result.globalProtect_ = null;
        return this;
      }
      
      public bool HasRateMode {
        get { return result.hasRateMode; }
      }
      [global::System.CLSCompliant(false)]
      public uint RateMode {
        get { return result.RateMode; }
        set { SetRateMode(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRateMode(uint value) {
        PrepareBuilder();
        result.hasRateMode = true;
        result.rateMode_ = value;
        return this;
      }
      public Builder ClearRateMode() {
        PrepareBuilder();
        result.hasRateMode = false;
        result.rateMode_ = 0;
        return this;
      }
      
      public bool HasMultCap {
        get { return result.hasMultCap; }
      }
      public global::google.protobuf.FloatValue MultCap {
        get { return result.MultCap; }
        set { SetMultCap(value); }
      }
      public Builder SetMultCap(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMultCap = true;
        result.multCap_ = value;
        return this;
      }
      public Builder SetMultCap(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMultCap = true;
        result.multCap_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMultCap(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMultCap &&
            result.multCap_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.multCap_ = global::google.protobuf.FloatValue.CreateBuilder(result.multCap_).MergeFrom(value).BuildPartial();
        } else {
          result.multCap_ = value;
        }
        result.hasMultCap = true;
        return this;
      }
      public Builder ClearMultCap() {
        PrepareBuilder();
        result.hasMultCap = false;
        result.multCap_ = null;
        return this;
      }
      
      public bool HasNominalCap {
        get { return result.hasNominalCap; }
      }
      public global::google.protobuf.FloatValue NominalCap {
        get { return result.NominalCap; }
        set { SetNominalCap(value); }
      }
      public Builder SetNominalCap(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNominalCap = true;
        result.nominalCap_ = value;
        return this;
      }
      public Builder SetNominalCap(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasNominalCap = true;
        result.nominalCap_ = builderForValue.Build();
        return this;
      }
      public Builder MergeNominalCap(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasNominalCap &&
            result.nominalCap_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.nominalCap_ = global::google.protobuf.FloatValue.CreateBuilder(result.nominalCap_).MergeFrom(value).BuildPartial();
        } else {
          result.nominalCap_ = value;
        }
        result.hasNominalCap = true;
        return this;
      }
      public Builder ClearNominalCap() {
        PrepareBuilder();
        result.hasNominalCap = false;
        result.nominalCap_ = null;
        return this;
      }
      
    }
    static TPacketStepData() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespStepData : pb::GeneratedMessage<TRespStepData, TRespStepData.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespStepData() { }
    private static readonly TRespStepData defaultInstance = new TRespStepData().MakeReadOnly();
    private static readonly string[] _tRespStepDataFieldNames = new string[] { "Guid", "StepGuid" };
    private static readonly uint[] _tRespStepDataFieldTags = new uint[] { 10, 18 };
    public static TRespStepData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespStepData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespStepData ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TRespStepData__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespStepData, TRespStepData.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TRespStepData__FieldAccessorTable; }
    }
    
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int StepGuidFieldNumber = 2;
    private bool hasStepGuid;
    private pb::ByteString stepGuid_ = pb::ByteString.Empty;
    public bool HasStepGuid {
      get { return hasStepGuid; }
    }
    public pb::ByteString StepGuid {
      get { return stepGuid_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespStepDataFieldNames;
      if (hasGuid) {
        output.WriteBytes(1, field_names[0], Guid);
      }
      if (hasStepGuid) {
        output.WriteBytes(2, field_names[1], StepGuid);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(1, Guid);
      }
      if (hasStepGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, StepGuid);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespStepData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespStepData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespStepData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespStepData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespStepData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespStepData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespStepData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespStepData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespStepData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespStepData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespStepData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespStepData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespStepData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespStepData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespStepData result;
      
      private TRespStepData PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespStepData original = result;
          result = new TRespStepData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespStepData MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespStepData.Descriptor; }
      }
      
      public override TRespStepData DefaultInstanceForType {
        get { return global::SELNEVEX.TRespStepData.DefaultInstance; }
      }
      
      public override TRespStepData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespStepData) {
          return MergeFrom((TRespStepData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespStepData other) {
        if (other == global::SELNEVEX.TRespStepData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasStepGuid) {
          StepGuid = other.StepGuid;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tRespStepDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespStepDataFieldTags[field_ordinal];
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
          case 10: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 18: {
            result.hasStepGuid = input.ReadBytes(ref result.stepGuid_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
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
      
      public bool HasStepGuid {
        get { return result.hasStepGuid; }
      }
      public pb::ByteString StepGuid {
        get { return result.StepGuid; }
        set { SetStepGuid(value); }
      }
      public Builder SetStepGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStepGuid = true;
        result.stepGuid_ = value;
        return this;
      }
      public Builder ClearStepGuid() {
        PrepareBuilder();
        result.hasStepGuid = false;
        result.stepGuid_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    static TRespStepData() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TStepInfo : pb::GeneratedMessage<TStepInfo, TStepInfo.Builder>, global::SELNEVEX.ProtoInterface {
    private TStepInfo() { }
    private static readonly TStepInfo defaultInstance = new TStepInfo().MakeReadOnly();
    private static readonly string[] _tStepInfoFieldNames = new string[] { "StepCondition", "StepCut", "StepGarravexCondition", "StepID", "StepIndex", "StepProtect", "StepRecord", "StepSet", "StepSmbusCondition", "StepType", "SubStep", "SubStepRemark" };
    private static readonly uint[] _tStepInfoFieldTags = new uint[] { 66, 42, 90, 8, 16, 58, 50, 34, 98, 24, 74, 82 };
    public static TStepInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TStepInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TStepInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TStepInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TStepInfo, TStepInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TStepInfo__FieldAccessorTable; }
    }
    
    public const int StepIDFieldNumber = 1;
    private bool hasStepID;
    private uint stepID_;
    public bool HasStepID {
      get { return hasStepID; }
    }
    [global::System.CLSCompliant(false)]
    public uint StepID {
      get { return stepID_; }
    }
    
    public const int StepIndexFieldNumber = 2;
    private bool hasStepIndex;
    private uint stepIndex_;
    public bool HasStepIndex {
      get { return hasStepIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint StepIndex {
      get { return stepIndex_; }
    }
    
    public const int StepTypeFieldNumber = 3;
    private bool hasStepType;
    private global::SELNEVEX.TStepType stepType_ = global::SELNEVEX.TStepType.stNoneStep;
    public bool HasStepType {
      get { return hasStepType; }
    }
    public global::SELNEVEX.TStepType StepType {
      get { return stepType_; }
    }
    
    public const int StepSetFieldNumber = 4;
    private bool hasStepSet;
    private global::SELNEVEX.TProtoStepSet stepSet_;
    public bool HasStepSet {
      get { return hasStepSet; }
    }
    public global::SELNEVEX.TProtoStepSet StepSet {
      get { return stepSet_ ?? global::SELNEVEX.TProtoStepSet.DefaultInstance; }
    }
    
    public const int StepCutFieldNumber = 5;
    private bool hasStepCut;
    private global::SELNEVEX.TProtoStepCutoff stepCut_;
    public bool HasStepCut {
      get { return hasStepCut; }
    }
    public global::SELNEVEX.TProtoStepCutoff StepCut {
      get { return stepCut_ ?? global::SELNEVEX.TProtoStepCutoff.DefaultInstance; }
    }
    
    public const int StepRecordFieldNumber = 6;
    private bool hasStepRecord;
    private global::SELNEVEX.TProtoStepRecord stepRecord_;
    public bool HasStepRecord {
      get { return hasStepRecord; }
    }
    public global::SELNEVEX.TProtoStepRecord StepRecord {
      get { return stepRecord_ ?? global::SELNEVEX.TProtoStepRecord.DefaultInstance; }
    }
    
    public const int StepProtectFieldNumber = 7;
    private bool hasStepProtect;
    private global::SELNEVEX.TProtoStepProtect stepProtect_;
    public bool HasStepProtect {
      get { return hasStepProtect; }
    }
    public global::SELNEVEX.TProtoStepProtect StepProtect {
      get { return stepProtect_ ?? global::SELNEVEX.TProtoStepProtect.DefaultInstance; }
    }
    
    public const int StepConditionFieldNumber = 8;
    private pbc::PopsicleList<global::SELNEVEX.TProtoStepCondition> stepCondition_ = new pbc::PopsicleList<global::SELNEVEX.TProtoStepCondition>();
    public scg::IList<global::SELNEVEX.TProtoStepCondition> StepConditionList {
      get { return stepCondition_; }
    }
    public int StepConditionCount {
      get { return stepCondition_.Count; }
    }
    public global::SELNEVEX.TProtoStepCondition GetStepCondition(int index) {
      return stepCondition_[index];
    }
    
    public const int SubStepFieldNumber = 9;
    private bool hasSubStep;
    private global::SELNEVEX.TPacketStepData subStep_;
    public bool HasSubStep {
      get { return hasSubStep; }
    }
    public global::SELNEVEX.TPacketStepData SubStep {
      get { return subStep_ ?? global::SELNEVEX.TPacketStepData.DefaultInstance; }
    }
    
    public const int SubStepRemarkFieldNumber = 10;
    private bool hasSubStepRemark;
    private string subStepRemark_ = "";
    public bool HasSubStepRemark {
      get { return hasSubStepRemark; }
    }
    public string SubStepRemark {
      get { return subStepRemark_; }
    }
    
    public const int StepGarravexConditionFieldNumber = 11;
    private pbc::PopsicleList<global::SELNEVEX.TProtoStepGarravexCondition> stepGarravexCondition_ = new pbc::PopsicleList<global::SELNEVEX.TProtoStepGarravexCondition>();
    public scg::IList<global::SELNEVEX.TProtoStepGarravexCondition> StepGarravexConditionList {
      get { return stepGarravexCondition_; }
    }
    public int StepGarravexConditionCount {
      get { return stepGarravexCondition_.Count; }
    }
    public global::SELNEVEX.TProtoStepGarravexCondition GetStepGarravexCondition(int index) {
      return stepGarravexCondition_[index];
    }
    
    public const int StepSmbusConditionFieldNumber = 12;
    private pbc::PopsicleList<global::SELNEVEX.TProtoStepSmbusCondition> stepSmbusCondition_ = new pbc::PopsicleList<global::SELNEVEX.TProtoStepSmbusCondition>();
    public scg::IList<global::SELNEVEX.TProtoStepSmbusCondition> StepSmbusConditionList {
      get { return stepSmbusCondition_; }
    }
    public int StepSmbusConditionCount {
      get { return stepSmbusCondition_.Count; }
    }
    public global::SELNEVEX.TProtoStepSmbusCondition GetStepSmbusCondition(int index) {
      return stepSmbusCondition_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tStepInfoFieldNames;
      if (hasStepID) {
        output.WriteUInt32(1, field_names[3], StepID);
      }
      if (hasStepIndex) {
        output.WriteUInt32(2, field_names[4], StepIndex);
      }
      if (hasStepType) {
        output.WriteEnum(3, field_names[9], (int) StepType, StepType);
      }
      if (hasStepSet) {
        output.WriteMessage(4, field_names[7], StepSet);
      }
      if (hasStepCut) {
        output.WriteMessage(5, field_names[1], StepCut);
      }
      if (hasStepRecord) {
        output.WriteMessage(6, field_names[6], StepRecord);
      }
      if (hasStepProtect) {
        output.WriteMessage(7, field_names[5], StepProtect);
      }
      if (stepCondition_.Count > 0) {
        output.WriteMessageArray(8, field_names[0], stepCondition_);
      }
      if (hasSubStep) {
        output.WriteMessage(9, field_names[10], SubStep);
      }
      if (hasSubStepRemark) {
        output.WriteString(10, field_names[11], SubStepRemark);
      }
      if (stepGarravexCondition_.Count > 0) {
        output.WriteMessageArray(11, field_names[2], stepGarravexCondition_);
      }
      if (stepSmbusCondition_.Count > 0) {
        output.WriteMessageArray(12, field_names[8], stepSmbusCondition_);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasStepID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, StepID);
      }
      if (hasStepIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, StepIndex);
      }
      if (hasStepType) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) StepType);
      }
      if (hasStepSet) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, StepSet);
      }
      if (hasStepCut) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, StepCut);
      }
      if (hasStepRecord) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, StepRecord);
      }
      if (hasStepProtect) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, StepProtect);
      }
      foreach (global::SELNEVEX.TProtoStepCondition element in StepConditionList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      if (hasSubStep) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, SubStep);
      }
      if (hasSubStepRemark) {
        size += pb::CodedOutputStream.ComputeStringSize(10, SubStepRemark);
      }
      foreach (global::SELNEVEX.TProtoStepGarravexCondition element in StepGarravexConditionList) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, element);
      }
      foreach (global::SELNEVEX.TProtoStepSmbusCondition element in StepSmbusConditionList) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TStepInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TStepInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TStepInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TStepInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TStepInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TStepInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TStepInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TStepInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TStepInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TStepInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TStepInfo MakeReadOnly() {
      stepCondition_.MakeReadOnly();
      stepGarravexCondition_.MakeReadOnly();
      stepSmbusCondition_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TStepInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TStepInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TStepInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TStepInfo result;
      
      private TStepInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TStepInfo original = result;
          result = new TStepInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TStepInfo MessageBeingBuilt {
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
        get { return global::SELNEVEX.TStepInfo.Descriptor; }
      }
      
      public override TStepInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TStepInfo.DefaultInstance; }
      }
      
      public override TStepInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TStepInfo) {
          return MergeFrom((TStepInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TStepInfo other) {
        if (other == global::SELNEVEX.TStepInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStepID) {
          StepID = other.StepID;
        }
        if (other.HasStepIndex) {
          StepIndex = other.StepIndex;
        }
        if (other.HasStepType) {
          StepType = other.StepType;
        }
        if (other.HasStepSet) {
          MergeStepSet(other.StepSet);
        }
        if (other.HasStepCut) {
          MergeStepCut(other.StepCut);
        }
        if (other.HasStepRecord) {
          MergeStepRecord(other.StepRecord);
        }
        if (other.HasStepProtect) {
          MergeStepProtect(other.StepProtect);
        }
        if (other.stepCondition_.Count != 0) {
          result.stepCondition_.Add(other.stepCondition_);
        }
        if (other.HasSubStep) {
          MergeSubStep(other.SubStep);
        }
        if (other.HasSubStepRemark) {
          SubStepRemark = other.SubStepRemark;
        }
        if (other.stepGarravexCondition_.Count != 0) {
          result.stepGarravexCondition_.Add(other.stepGarravexCondition_);
        }
        if (other.stepSmbusCondition_.Count != 0) {
          result.stepSmbusCondition_.Add(other.stepSmbusCondition_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tStepInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tStepInfoFieldTags[field_ordinal];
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
            result.hasStepID = input.ReadUInt32(ref result.stepID_);
            break;
          }
          case 16: {
            result.hasStepIndex = input.ReadUInt32(ref result.stepIndex_);
            break;
          }
          case 24: {
            object unknown;
            if(input.ReadEnum(ref result.stepType_, out unknown)) {
              result.hasStepType = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              unknownFields.MergeVarintField(3, (ulong)(int)unknown);
            }
            break;
          }
          case 34: {
            global::SELNEVEX.TProtoStepSet.Builder subBuilder = global::SELNEVEX.TProtoStepSet.CreateBuilder();
            if (result.hasStepSet) {
              subBuilder.MergeFrom(StepSet);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            StepSet = subBuilder.BuildPartial();
            break;
          }
          case 42: {
            global::SELNEVEX.TProtoStepCutoff.Builder subBuilder = global::SELNEVEX.TProtoStepCutoff.CreateBuilder();
            if (result.hasStepCut) {
              subBuilder.MergeFrom(StepCut);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            StepCut = subBuilder.BuildPartial();
            break;
          }
          case 50: {
            global::SELNEVEX.TProtoStepRecord.Builder subBuilder = global::SELNEVEX.TProtoStepRecord.CreateBuilder();
            if (result.hasStepRecord) {
              subBuilder.MergeFrom(StepRecord);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            StepRecord = subBuilder.BuildPartial();
            break;
          }
          case 58: {
            global::SELNEVEX.TProtoStepProtect.Builder subBuilder = global::SELNEVEX.TProtoStepProtect.CreateBuilder();
            if (result.hasStepProtect) {
              subBuilder.MergeFrom(StepProtect);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            StepProtect = subBuilder.BuildPartial();
            break;
          }
          case 66: {
            input.ReadMessageArray(tag, field_name, result.stepCondition_, global::SELNEVEX.TProtoStepCondition.DefaultInstance, extensionRegistry);
            break;
          }
          case 74: {
            global::SELNEVEX.TPacketStepData.Builder subBuilder = global::SELNEVEX.TPacketStepData.CreateBuilder();
            if (result.hasSubStep) {
              subBuilder.MergeFrom(SubStep);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            SubStep = subBuilder.BuildPartial();
            break;
          }
          case 82: {
            result.hasSubStepRemark = input.ReadString(ref result.subStepRemark_);
            break;
          }
          case 90: {
            input.ReadMessageArray(tag, field_name, result.stepGarravexCondition_, global::SELNEVEX.TProtoStepGarravexCondition.DefaultInstance, extensionRegistry);
            break;
          }
          case 98: {
            input.ReadMessageArray(tag, field_name, result.stepSmbusCondition_, global::SELNEVEX.TProtoStepSmbusCondition.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasStepID {
        get { return result.hasStepID; }
      }
      [global::System.CLSCompliant(false)]
      public uint StepID {
        get { return result.StepID; }
        set { SetStepID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStepID(uint value) {
        PrepareBuilder();
        result.hasStepID = true;
        result.stepID_ = value;
        return this;
      }
      public Builder ClearStepID() {
        PrepareBuilder();
        result.hasStepID = false;
        result.stepID_ = 0;
        return this;
      }
      
      public bool HasStepIndex {
        get { return result.hasStepIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint StepIndex {
        get { return result.StepIndex; }
        set { SetStepIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStepIndex(uint value) {
        PrepareBuilder();
        result.hasStepIndex = true;
        result.stepIndex_ = value;
        return this;
      }
      public Builder ClearStepIndex() {
        PrepareBuilder();
        result.hasStepIndex = false;
        result.stepIndex_ = 0;
        return this;
      }
      
      public bool HasStepType {
        get { return result.hasStepType; }
      }
      public global::SELNEVEX.TStepType StepType {
        get { return result.StepType; }
        set { SetStepType(value); }
      }
      public Builder SetStepType(global::SELNEVEX.TStepType value) {
        PrepareBuilder();
        result.hasStepType = true;
        result.stepType_ = value;
        return this;
      }
      public Builder ClearStepType() {
        PrepareBuilder();
        result.hasStepType = false;
        result.stepType_ = global::SELNEVEX.TStepType.stNoneStep;
        return this;
      }
      
      public bool HasStepSet {
        get { return result.hasStepSet; }
      }
      public global::SELNEVEX.TProtoStepSet StepSet {
        get { return result.StepSet; }
        set { SetStepSet(value); }
      }
      public Builder SetStepSet(global::SELNEVEX.TProtoStepSet value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStepSet = true;
        result.stepSet_ = value;
        return this;
      }
      public Builder SetStepSet(global::SELNEVEX.TProtoStepSet.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStepSet = true;
        result.stepSet_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStepSet(global::SELNEVEX.TProtoStepSet value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStepSet &&
            result.stepSet_ != global::SELNEVEX.TProtoStepSet.DefaultInstance) {
            result.stepSet_ = global::SELNEVEX.TProtoStepSet.CreateBuilder(result.stepSet_).MergeFrom(value).BuildPartial();
        } else {
          result.stepSet_ = value;
        }
        result.hasStepSet = true;
        return this;
      }
      public Builder ClearStepSet() {
        PrepareBuilder();
        result.hasStepSet = false;
        result.stepSet_ = null;
        return this;
      }
      
      public bool HasStepCut {
        get { return result.hasStepCut; }
      }
      public global::SELNEVEX.TProtoStepCutoff StepCut {
        get { return result.StepCut; }
        set { SetStepCut(value); }
      }
      public Builder SetStepCut(global::SELNEVEX.TProtoStepCutoff value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStepCut = true;
        result.stepCut_ = value;
        return this;
      }
      public Builder SetStepCut(global::SELNEVEX.TProtoStepCutoff.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStepCut = true;
        result.stepCut_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStepCut(global::SELNEVEX.TProtoStepCutoff value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStepCut &&
            result.stepCut_ != global::SELNEVEX.TProtoStepCutoff.DefaultInstance) {
            result.stepCut_ = global::SELNEVEX.TProtoStepCutoff.CreateBuilder(result.stepCut_).MergeFrom(value).BuildPartial();
        } else {
          result.stepCut_ = value;
        }
        result.hasStepCut = true;
        return this;
      }
      public Builder ClearStepCut() {
        PrepareBuilder();
        result.hasStepCut = false;
        result.stepCut_ = null;
        return this;
      }
      
      public bool HasStepRecord {
        get { return result.hasStepRecord; }
      }
      public global::SELNEVEX.TProtoStepRecord StepRecord {
        get { return result.StepRecord; }
        set { SetStepRecord(value); }
      }
      public Builder SetStepRecord(global::SELNEVEX.TProtoStepRecord value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStepRecord = true;
        result.stepRecord_ = value;
        return this;
      }
      public Builder SetStepRecord(global::SELNEVEX.TProtoStepRecord.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStepRecord = true;
        result.stepRecord_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStepRecord(global::SELNEVEX.TProtoStepRecord value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStepRecord &&
            result.stepRecord_ != global::SELNEVEX.TProtoStepRecord.DefaultInstance) {
            result.stepRecord_ = global::SELNEVEX.TProtoStepRecord.CreateBuilder(result.stepRecord_).MergeFrom(value).BuildPartial();
        } else {
          result.stepRecord_ = value;
        }
        result.hasStepRecord = true;
        return this;
      }
      public Builder ClearStepRecord() {
        PrepareBuilder();
        result.hasStepRecord = false;
        result.stepRecord_ = null;
        return this;
      }
      
      public bool HasStepProtect {
        get { return result.hasStepProtect; }
      }
      public global::SELNEVEX.TProtoStepProtect StepProtect {
        get { return result.StepProtect; }
        set { SetStepProtect(value); }
      }
      public Builder SetStepProtect(global::SELNEVEX.TProtoStepProtect value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStepProtect = true;
        result.stepProtect_ = value;
        return this;
      }
      public Builder SetStepProtect(global::SELNEVEX.TProtoStepProtect.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStepProtect = true;
        result.stepProtect_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStepProtect(global::SELNEVEX.TProtoStepProtect value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStepProtect &&
            result.stepProtect_ != global::SELNEVEX.TProtoStepProtect.DefaultInstance) {
            result.stepProtect_ = global::SELNEVEX.TProtoStepProtect.CreateBuilder(result.stepProtect_).MergeFrom(value).BuildPartial();
        } else {
          result.stepProtect_ = value;
        }
        result.hasStepProtect = true;
        return this;
      }
      public Builder ClearStepProtect() {
        PrepareBuilder();
        result.hasStepProtect = false;
        result.stepProtect_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoStepCondition> StepConditionList {
        get { return PrepareBuilder().stepCondition_; }
      }
      public int StepConditionCount {
        get { return result.StepConditionCount; }
      }
      public global::SELNEVEX.TProtoStepCondition GetStepCondition(int index) {
        return result.GetStepCondition(index);
      }
      public Builder SetStepCondition(int index, global::SELNEVEX.TProtoStepCondition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stepCondition_[index] = value;
        return this;
      }
      public Builder SetStepCondition(int index, global::SELNEVEX.TProtoStepCondition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stepCondition_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStepCondition(global::SELNEVEX.TProtoStepCondition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stepCondition_.Add(value);
        return this;
      }
      public Builder AddStepCondition(global::SELNEVEX.TProtoStepCondition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stepCondition_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeStepCondition(scg::IEnumerable<global::SELNEVEX.TProtoStepCondition> values) {
        PrepareBuilder();
        result.stepCondition_.Add(values);
        return this;
      }
      public Builder ClearStepCondition() {
        PrepareBuilder();
        result.stepCondition_.Clear();
        return this;
      }
      
      public bool HasSubStep {
        get { return result.hasSubStep; }
      }
      public global::SELNEVEX.TPacketStepData SubStep {
        get { return result.SubStep; }
        set { SetSubStep(value); }
      }
      public Builder SetSubStep(global::SELNEVEX.TPacketStepData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSubStep = true;
        result.subStep_ = value;
        return this;
      }
      public Builder SetSubStep(global::SELNEVEX.TPacketStepData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSubStep = true;
        result.subStep_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSubStep(global::SELNEVEX.TPacketStepData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSubStep &&
            result.subStep_ != global::SELNEVEX.TPacketStepData.DefaultInstance) {
            result.subStep_ = global::SELNEVEX.TPacketStepData.CreateBuilder(result.subStep_).MergeFrom(value).BuildPartial();
        } else {
          result.subStep_ = value;
        }
        result.hasSubStep = true;
        return this;
      }
      public Builder ClearSubStep() {
        PrepareBuilder();
        result.hasSubStep = false;
        result.subStep_ = null;
        return this;
      }
      
      public bool HasSubStepRemark {
        get { return result.hasSubStepRemark; }
      }
      public string SubStepRemark {
        get { return result.SubStepRemark; }
        set { SetSubStepRemark(value); }
      }
      public Builder SetSubStepRemark(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSubStepRemark = true;
        result.subStepRemark_ = value;
        return this;
      }
      public Builder ClearSubStepRemark() {
        PrepareBuilder();
        result.hasSubStepRemark = false;
        result.subStepRemark_ = "";
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoStepGarravexCondition> StepGarravexConditionList {
        get { return PrepareBuilder().stepGarravexCondition_; }
      }
      public int StepGarravexConditionCount {
        get { return result.StepGarravexConditionCount; }
      }
      public global::SELNEVEX.TProtoStepGarravexCondition GetStepGarravexCondition(int index) {
        return result.GetStepGarravexCondition(index);
      }
      public Builder SetStepGarravexCondition(int index, global::SELNEVEX.TProtoStepGarravexCondition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stepGarravexCondition_[index] = value;
        return this;
      }
      public Builder SetStepGarravexCondition(int index, global::SELNEVEX.TProtoStepGarravexCondition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stepGarravexCondition_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStepGarravexCondition(global::SELNEVEX.TProtoStepGarravexCondition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stepGarravexCondition_.Add(value);
        return this;
      }
      public Builder AddStepGarravexCondition(global::SELNEVEX.TProtoStepGarravexCondition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stepGarravexCondition_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeStepGarravexCondition(scg::IEnumerable<global::SELNEVEX.TProtoStepGarravexCondition> values) {
        PrepareBuilder();
        result.stepGarravexCondition_.Add(values);
        return this;
      }
      public Builder ClearStepGarravexCondition() {
        PrepareBuilder();
        result.stepGarravexCondition_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoStepSmbusCondition> StepSmbusConditionList {
        get { return PrepareBuilder().stepSmbusCondition_; }
      }
      public int StepSmbusConditionCount {
        get { return result.StepSmbusConditionCount; }
      }
      public global::SELNEVEX.TProtoStepSmbusCondition GetStepSmbusCondition(int index) {
        return result.GetStepSmbusCondition(index);
      }
      public Builder SetStepSmbusCondition(int index, global::SELNEVEX.TProtoStepSmbusCondition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stepSmbusCondition_[index] = value;
        return this;
      }
      public Builder SetStepSmbusCondition(int index, global::SELNEVEX.TProtoStepSmbusCondition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stepSmbusCondition_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStepSmbusCondition(global::SELNEVEX.TProtoStepSmbusCondition value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.stepSmbusCondition_.Add(value);
        return this;
      }
      public Builder AddStepSmbusCondition(global::SELNEVEX.TProtoStepSmbusCondition.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.stepSmbusCondition_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeStepSmbusCondition(scg::IEnumerable<global::SELNEVEX.TProtoStepSmbusCondition> values) {
        PrepareBuilder();
        result.stepSmbusCondition_.Add(values);
        return this;
      }
      public Builder ClearStepSmbusCondition() {
        PrepareBuilder();
        result.stepSmbusCondition_.Clear();
        return this;
      }
      
    }
    static TStepInfo() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoStepSet : pb::GeneratedMessage<TProtoStepSet, TProtoStepSet.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoStepSet() { }
    private static readonly TProtoStepSet defaultInstance = new TProtoStepSet().MakeReadOnly();
    private static readonly string[] _tProtoStepSetFieldNames = new string[] { "AuxVol", "BmsLimit", "BusCommTime", "CRate", "ChangeCVPre", "CtrlPara", "CurExpCdtCode", "CurRange", "Current", "CycleLoopCnt", "CycleStartNo", "Environment", "FollowParam", "IsSplitCCCVC", "JempStepNo", "PowExpCdtCode", "Power", "PresetReserveTimePause", "Pressure", "Pulse", "Resistance", "SignalLimit", "Sim", "StepMinDuration", "SwitchAuxElectrode", "TempFollow", "VolExpCdtCode", "Voltage", "WaterCooler" };
    private static readonly uint[] _tProtoStepSetFieldTags = new uint[] { 98, 194, 258, 210, 250, 146, 138, 42, 10, 80, 72, 218, 186, 154, 88, 226, 26, 162, 58, 114, 34, 234, 122, 242, 170, 202, 130, 18, 178 };
    public static TProtoStepSet DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoStepSet DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoStepSet ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoStepSet__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoStepSet, TProtoStepSet.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoStepSet__FieldAccessorTable; }
    }
    
    public const int CurrentFieldNumber = 1;
    private bool hasCurrent;
    private global::google.protobuf.FloatValue current_;
    public bool HasCurrent {
      get { return hasCurrent; }
    }
    public global::google.protobuf.FloatValue Current {
      get { return current_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int VoltageFieldNumber = 2;
    private bool hasVoltage;
    private global::google.protobuf.FloatValue voltage_;
    public bool HasVoltage {
      get { return hasVoltage; }
    }
    public global::google.protobuf.FloatValue Voltage {
      get { return voltage_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int PowerFieldNumber = 3;
    private bool hasPower;
    private global::google.protobuf.FloatValue power_;
    public bool HasPower {
      get { return hasPower; }
    }
    public global::google.protobuf.FloatValue Power {
      get { return power_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int ResistanceFieldNumber = 4;
    private bool hasResistance;
    private global::google.protobuf.FloatValue resistance_;
    public bool HasResistance {
      get { return hasResistance; }
    }
    public global::google.protobuf.FloatValue Resistance {
      get { return resistance_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int CurRangeFieldNumber = 5;
    private bool hasCurRange;
    private global::google.protobuf.FloatValue curRange_;
    public bool HasCurRange {
      get { return hasCurRange; }
    }
    public global::google.protobuf.FloatValue CurRange {
      get { return curRange_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int PressureFieldNumber = 7;
    private bool hasPressure;
    private global::google.protobuf.FloatValue pressure_;
    public bool HasPressure {
      get { return hasPressure; }
    }
    public global::google.protobuf.FloatValue Pressure {
      get { return pressure_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int CycleStartNoFieldNumber = 9;
    private bool hasCycleStartNo;
    private uint cycleStartNo_;
    public bool HasCycleStartNo {
      get { return hasCycleStartNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint CycleStartNo {
      get { return cycleStartNo_; }
    }
    
    public const int CycleLoopCntFieldNumber = 10;
    private bool hasCycleLoopCnt;
    private uint cycleLoopCnt_;
    public bool HasCycleLoopCnt {
      get { return hasCycleLoopCnt; }
    }
    [global::System.CLSCompliant(false)]
    public uint CycleLoopCnt {
      get { return cycleLoopCnt_; }
    }
    
    public const int JempStepNoFieldNumber = 11;
    private bool hasJempStepNo;
    private uint jempStepNo_;
    public bool HasJempStepNo {
      get { return hasJempStepNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint JempStepNo {
      get { return jempStepNo_; }
    }
    
    public const int AuxVolFieldNumber = 12;
    private bool hasAuxVol;
    private global::google.protobuf.FloatValue auxVol_;
    public bool HasAuxVol {
      get { return hasAuxVol; }
    }
    public global::google.protobuf.FloatValue AuxVol {
      get { return auxVol_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int PulseFieldNumber = 14;
    private bool hasPulse;
    private global::SELNEVEX.TProtoPulseSet pulse_;
    public bool HasPulse {
      get { return hasPulse; }
    }
    public global::SELNEVEX.TProtoPulseSet Pulse {
      get { return pulse_ ?? global::SELNEVEX.TProtoPulseSet.DefaultInstance; }
    }
    
    public const int SimFieldNumber = 15;
    private bool hasSim;
    private global::SELNEVEX.TProtoSimSet sim_;
    public bool HasSim {
      get { return hasSim; }
    }
    public global::SELNEVEX.TProtoSimSet Sim {
      get { return sim_ ?? global::SELNEVEX.TProtoSimSet.DefaultInstance; }
    }
    
    public const int VolExpCdtCodeFieldNumber = 16;
    private bool hasVolExpCdtCode;
    private global::SELNEVEX.TProtoExpressionLimit volExpCdtCode_;
    public bool HasVolExpCdtCode {
      get { return hasVolExpCdtCode; }
    }
    public global::SELNEVEX.TProtoExpressionLimit VolExpCdtCode {
      get { return volExpCdtCode_ ?? global::SELNEVEX.TProtoExpressionLimit.DefaultInstance; }
    }
    
    public const int CurExpCdtCodeFieldNumber = 17;
    private bool hasCurExpCdtCode;
    private global::SELNEVEX.TProtoExpressionLimit curExpCdtCode_;
    public bool HasCurExpCdtCode {
      get { return hasCurExpCdtCode; }
    }
    public global::SELNEVEX.TProtoExpressionLimit CurExpCdtCode {
      get { return curExpCdtCode_ ?? global::SELNEVEX.TProtoExpressionLimit.DefaultInstance; }
    }
    
    public const int CtrlParaFieldNumber = 18;
    private bool hasCtrlPara;
    private global::SELNEVEX.TProtoCtrlStepPara ctrlPara_;
    public bool HasCtrlPara {
      get { return hasCtrlPara; }
    }
    public global::SELNEVEX.TProtoCtrlStepPara CtrlPara {
      get { return ctrlPara_ ?? global::SELNEVEX.TProtoCtrlStepPara.DefaultInstance; }
    }
    
    public const int IsSplitCCCVCFieldNumber = 19;
    private bool hasIsSplitCCCVC;
    private global::google.protobuf.UInt32Value isSplitCCCVC_;
    public bool HasIsSplitCCCVC {
      get { return hasIsSplitCCCVC; }
    }
    public global::google.protobuf.UInt32Value IsSplitCCCVC {
      get { return isSplitCCCVC_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int PresetReserveTimePauseFieldNumber = 20;
    private bool hasPresetReserveTimePause;
    private global::google.protobuf.FloatValue presetReserveTimePause_;
    public bool HasPresetReserveTimePause {
      get { return hasPresetReserveTimePause; }
    }
    public global::google.protobuf.FloatValue PresetReserveTimePause {
      get { return presetReserveTimePause_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int SwitchAuxElectrodeFieldNumber = 21;
    private bool hasSwitchAuxElectrode;
    private global::google.protobuf.UInt32Value switchAuxElectrode_;
    public bool HasSwitchAuxElectrode {
      get { return hasSwitchAuxElectrode; }
    }
    public global::google.protobuf.UInt32Value SwitchAuxElectrode {
      get { return switchAuxElectrode_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int WaterCoolerFieldNumber = 22;
    private bool hasWaterCooler;
    private global::SELNEVEX.TProtoWaterCooler waterCooler_;
    public bool HasWaterCooler {
      get { return hasWaterCooler; }
    }
    public global::SELNEVEX.TProtoWaterCooler WaterCooler {
      get { return waterCooler_ ?? global::SELNEVEX.TProtoWaterCooler.DefaultInstance; }
    }
    
    public const int FollowParamFieldNumber = 23;
    private bool hasFollowParam;
    private global::SELNEVEX.TProtoFollowParam followParam_;
    public bool HasFollowParam {
      get { return hasFollowParam; }
    }
    public global::SELNEVEX.TProtoFollowParam FollowParam {
      get { return followParam_ ?? global::SELNEVEX.TProtoFollowParam.DefaultInstance; }
    }
    
    public const int BmsLimitFieldNumber = 24;
    private pbc::PopsicleList<global::SELNEVEX.TProtoBmsLimit> bmsLimit_ = new pbc::PopsicleList<global::SELNEVEX.TProtoBmsLimit>();
    public scg::IList<global::SELNEVEX.TProtoBmsLimit> BmsLimitList {
      get { return bmsLimit_; }
    }
    public int BmsLimitCount {
      get { return bmsLimit_.Count; }
    }
    public global::SELNEVEX.TProtoBmsLimit GetBmsLimit(int index) {
      return bmsLimit_[index];
    }
    
    public const int TempFollowFieldNumber = 25;
    private pbc::PopsicleList<global::SELNEVEX.TProtoTempFollow> tempFollow_ = new pbc::PopsicleList<global::SELNEVEX.TProtoTempFollow>();
    public scg::IList<global::SELNEVEX.TProtoTempFollow> TempFollowList {
      get { return tempFollow_; }
    }
    public int TempFollowCount {
      get { return tempFollow_.Count; }
    }
    public global::SELNEVEX.TProtoTempFollow GetTempFollow(int index) {
      return tempFollow_[index];
    }
    
    public const int CRateFieldNumber = 26;
    private bool hasCRate;
    private global::google.protobuf.FloatValue cRate_;
    public bool HasCRate {
      get { return hasCRate; }
    }
    public global::google.protobuf.FloatValue CRate {
      get { return cRate_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int EnvironmentFieldNumber = 27;
    private bool hasEnvironment;
    private global::SELNEVEX.TProtoEnvironment environment_;
    public bool HasEnvironment {
      get { return hasEnvironment; }
    }
    public global::SELNEVEX.TProtoEnvironment Environment {
      get { return environment_ ?? global::SELNEVEX.TProtoEnvironment.DefaultInstance; }
    }
    
    public const int PowExpCdtCodeFieldNumber = 28;
    private bool hasPowExpCdtCode;
    private global::SELNEVEX.TProtoExpressionLimit powExpCdtCode_;
    public bool HasPowExpCdtCode {
      get { return hasPowExpCdtCode; }
    }
    public global::SELNEVEX.TProtoExpressionLimit PowExpCdtCode {
      get { return powExpCdtCode_ ?? global::SELNEVEX.TProtoExpressionLimit.DefaultInstance; }
    }
    
    public const int SignalLimitFieldNumber = 29;
    private pbc::PopsicleList<global::SELNEVEX.TProtoBmsChgDchgSignalLimit> signalLimit_ = new pbc::PopsicleList<global::SELNEVEX.TProtoBmsChgDchgSignalLimit>();
    public scg::IList<global::SELNEVEX.TProtoBmsChgDchgSignalLimit> SignalLimitList {
      get { return signalLimit_; }
    }
    public int SignalLimitCount {
      get { return signalLimit_.Count; }
    }
    public global::SELNEVEX.TProtoBmsChgDchgSignalLimit GetSignalLimit(int index) {
      return signalLimit_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoStepSetFieldNames;
      if (hasCurrent) {
        output.WriteMessage(1, field_names[8], Current);
      }
      if (hasVoltage) {
        output.WriteMessage(2, field_names[27], Voltage);
      }
      if (hasPower) {
        output.WriteMessage(3, field_names[16], Power);
      }
      if (hasResistance) {
        output.WriteMessage(4, field_names[20], Resistance);
      }
      if (hasCurRange) {
        output.WriteMessage(5, field_names[7], CurRange);
      }
      if (hasPressure) {
        output.WriteMessage(7, field_names[18], Pressure);
      }
      if (hasCycleStartNo) {
        output.WriteUInt32(9, field_names[10], CycleStartNo);
      }
      if (hasCycleLoopCnt) {
        output.WriteUInt32(10, field_names[9], CycleLoopCnt);
      }
      if (hasJempStepNo) {
        output.WriteUInt32(11, field_names[14], JempStepNo);
      }
      if (hasAuxVol) {
        output.WriteMessage(12, field_names[0], AuxVol);
      }
      if (hasPulse) {
        output.WriteMessage(14, field_names[19], Pulse);
      }
      if (hasSim) {
        output.WriteMessage(15, field_names[22], Sim);
      }
      if (hasVolExpCdtCode) {
        output.WriteMessage(16, field_names[26], VolExpCdtCode);
      }
      if (hasCurExpCdtCode) {
        output.WriteMessage(17, field_names[6], CurExpCdtCode);
      }
      if (hasCtrlPara) {
        output.WriteMessage(18, field_names[5], CtrlPara);
      }
      if (hasIsSplitCCCVC) {
        output.WriteMessage(19, field_names[13], IsSplitCCCVC);
      }
      if (hasPresetReserveTimePause) {
        output.WriteMessage(20, field_names[17], PresetReserveTimePause);
      }
      if (hasSwitchAuxElectrode) {
        output.WriteMessage(21, field_names[24], SwitchAuxElectrode);
      }
      if (hasWaterCooler) {
        output.WriteMessage(22, field_names[28], WaterCooler);
      }
      if (hasFollowParam) {
        output.WriteMessage(23, field_names[12], FollowParam);
      }
      if (bmsLimit_.Count > 0) {
        output.WriteMessageArray(24, field_names[1], bmsLimit_);
      }
      if (tempFollow_.Count > 0) {
        output.WriteMessageArray(25, field_names[25], tempFollow_);
      }
      if (hasCRate) {
        output.WriteMessage(26, field_names[3], CRate);
      }
      if (hasEnvironment) {
        output.WriteMessage(27, field_names[11], Environment);
      }
      if (hasPowExpCdtCode) {
        output.WriteMessage(28, field_names[15], PowExpCdtCode);
      }
      if (signalLimit_.Count > 0) {
        output.WriteMessageArray(29, field_names[21], signalLimit_);
      }
      if (hasStepMinDuration) {
        output.WriteMessage(30, field_names[23], StepMinDuration);
      }
      if (hasChangeCVPre) {
        output.WriteMessage(31, field_names[4], ChangeCVPre);
      }
      if (busCommTime_.Count > 0) {
        output.WriteMessageArray(32, field_names[2], busCommTime_);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasCurrent) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Current);
      }
      if (hasVoltage) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Voltage);
      }
      if (hasPower) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Power);
      }
      if (hasResistance) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Resistance);
      }
      if (hasCurRange) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, CurRange);
      }
      if (hasPressure) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, Pressure);
      }
      if (hasCycleStartNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, CycleStartNo);
      }
      if (hasCycleLoopCnt) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, CycleLoopCnt);
      }
      if (hasJempStepNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, JempStepNo);
      }
      if (hasAuxVol) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, AuxVol);
      }
      if (hasPulse) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, Pulse);
      }
      if (hasSim) {
        size += pb::CodedOutputStream.ComputeMessageSize(15, Sim);
      }
      if (hasVolExpCdtCode) {
        size += pb::CodedOutputStream.ComputeMessageSize(16, VolExpCdtCode);
      }
      if (hasCurExpCdtCode) {
        size += pb::CodedOutputStream.ComputeMessageSize(17, CurExpCdtCode);
      }
      if (hasCtrlPara) {
        size += pb::CodedOutputStream.ComputeMessageSize(18, CtrlPara);
      }
      if (hasIsSplitCCCVC) {
        size += pb::CodedOutputStream.ComputeMessageSize(19, IsSplitCCCVC);
      }
      if (hasPresetReserveTimePause) {
        size += pb::CodedOutputStream.ComputeMessageSize(20, PresetReserveTimePause);
      }
      if (hasSwitchAuxElectrode) {
        size += pb::CodedOutputStream.ComputeMessageSize(21, SwitchAuxElectrode);
      }
      if (hasWaterCooler) {
        size += pb::CodedOutputStream.ComputeMessageSize(22, WaterCooler);
      }
      if (hasFollowParam) {
        size += pb::CodedOutputStream.ComputeMessageSize(23, FollowParam);
      }
      foreach (global::SELNEVEX.TProtoBmsLimit element in BmsLimitList) {
        size += pb::CodedOutputStream.ComputeMessageSize(24, element);
      }
      foreach (global::SELNEVEX.TProtoTempFollow element in TempFollowList) {
        size += pb::CodedOutputStream.ComputeMessageSize(25, element);
      }
      if (hasCRate) {
        size += pb::CodedOutputStream.ComputeMessageSize(26, CRate);
      }
      if (hasEnvironment) {
        size += pb::CodedOutputStream.ComputeMessageSize(27, Environment);
      }
      if (hasPowExpCdtCode) {
        size += pb::CodedOutputStream.ComputeMessageSize(28, PowExpCdtCode);
      }
      foreach (global::SELNEVEX.TProtoBmsChgDchgSignalLimit element in SignalLimitList) {
        size += pb::CodedOutputStream.ComputeMessageSize(29, element);
      }
      if (hasStepMinDuration) {
        size += pb::CodedOutputStream.ComputeMessageSize(StepMinDurationFieldNumber, StepMinDuration);
      }
      if (hasChangeCVPre) {
        size += pb::CodedOutputStream.ComputeMessageSize(ChangeCVPreFieldNumber, ChangeCVPre);
      }
      foreach (global::SELNEVEX.TProtoBMSCommTime element in BusCommTimeList) {
        size += pb::CodedOutputStream.ComputeMessageSize(BusCommTimeFieldNumber, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoStepSet ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoStepSet ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepSet ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoStepSet ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepSet ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoStepSet ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepSet ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoStepSet ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoStepSet ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoStepSet ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoStepSet MakeReadOnly() {
      bmsLimit_.MakeReadOnly();
      tempFollow_.MakeReadOnly();
      signalLimit_.MakeReadOnly();
      busCommTime_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoStepSet prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepSet, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoStepSet cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoStepSet result;
      
      private TProtoStepSet PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoStepSet original = result;
          result = new TProtoStepSet();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoStepSet MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoStepSet.Descriptor; }
      }
      
      public override TProtoStepSet DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoStepSet.DefaultInstance; }
      }
      
      public override TProtoStepSet BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoStepSet) {
          return MergeFrom((TProtoStepSet) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoStepSet other) {
        if (other == global::SELNEVEX.TProtoStepSet.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCurrent) {
          MergeCurrent(other.Current);
        }
        if (other.HasVoltage) {
          MergeVoltage(other.Voltage);
        }
        if (other.HasPower) {
          MergePower(other.Power);
        }
        if (other.HasResistance) {
          MergeResistance(other.Resistance);
        }
        if (other.HasCurRange) {
          MergeCurRange(other.CurRange);
        }
        if (other.HasPressure) {
          MergePressure(other.Pressure);
        }
        if (other.HasCycleStartNo) {
          CycleStartNo = other.CycleStartNo;
        }
        if (other.HasCycleLoopCnt) {
          CycleLoopCnt = other.CycleLoopCnt;
        }
        if (other.HasJempStepNo) {
          JempStepNo = other.JempStepNo;
        }
        if (other.HasAuxVol) {
          MergeAuxVol(other.AuxVol);
        }
        if (other.HasPulse) {
          MergePulse(other.Pulse);
        }
        if (other.HasSim) {
          MergeSim(other.Sim);
        }
        if (other.HasVolExpCdtCode) {
          MergeVolExpCdtCode(other.VolExpCdtCode);
        }
        if (other.HasCurExpCdtCode) {
          MergeCurExpCdtCode(other.CurExpCdtCode);
        }
        if (other.HasCtrlPara) {
          MergeCtrlPara(other.CtrlPara);
        }
        if (other.HasIsSplitCCCVC) {
          MergeIsSplitCCCVC(other.IsSplitCCCVC);
        }
        if (other.HasPresetReserveTimePause) {
          MergePresetReserveTimePause(other.PresetReserveTimePause);
        }
        if (other.HasSwitchAuxElectrode) {
          MergeSwitchAuxElectrode(other.SwitchAuxElectrode);
        }
        if (other.HasWaterCooler) {
          MergeWaterCooler(other.WaterCooler);
        }
        if (other.HasFollowParam) {
          MergeFollowParam(other.FollowParam);
        }
        if (other.bmsLimit_.Count != 0) {
          result.bmsLimit_.Add(other.bmsLimit_);
        }
        if (other.tempFollow_.Count != 0) {
          result.tempFollow_.Add(other.tempFollow_);
        }
        if (other.HasCRate) {
          MergeCRate(other.CRate);
        }
        if (other.HasEnvironment) {
          MergeEnvironment(other.Environment);
        }
        if (other.HasPowExpCdtCode) {
          MergePowExpCdtCode(other.PowExpCdtCode);
        }
        if (other.signalLimit_.Count != 0) {
          result.signalLimit_.Add(other.signalLimit_);
        }
        if (other.HasStepMinDuration) {
          MergeStepMinDuration(other.StepMinDuration);
        }
        if (other.HasChangeCVPre) {
          MergeChangeCVPre(other.ChangeCVPre);
        }
        if (other.busCommTime_.Count != 0) {
          result.busCommTime_.Add(other.busCommTime_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoStepSetFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoStepSetFieldTags[field_ordinal];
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
            case 242: {
              global::SELNEVEX.TProtoStepMinDuration.Builder subBuilder = global::SELNEVEX.TProtoStepMinDuration.CreateBuilder();
              if (result.hasStepMinDuration) {
                subBuilder.MergeFrom(StepMinDuration);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StepMinDuration = subBuilder.BuildPartial();
              break;
            }
            case 250: {
              global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
              if (result.hasChangeCVPre) {
                subBuilder.MergeFrom(ChangeCVPre);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChangeCVPre = subBuilder.BuildPartial();
              break;
            }
            case 258: {
              input.ReadMessageArray(tag, field_name, result.busCommTime_, global::SELNEVEX.TProtoBMSCommTime.DefaultInstance, extensionRegistry);
              break;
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
          case 10: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasCurrent) {
              subBuilder.MergeFrom(Current);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Current = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasVoltage) {
              subBuilder.MergeFrom(Voltage);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Voltage = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasPower) {
              subBuilder.MergeFrom(Power);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Power = subBuilder.BuildPartial();
            break;
          }
          case 34: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasResistance) {
              subBuilder.MergeFrom(Resistance);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Resistance = subBuilder.BuildPartial();
            break;
          }
          case 42: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasCurRange) {
              subBuilder.MergeFrom(CurRange);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            CurRange = subBuilder.BuildPartial();
            break;
          }
          case 58: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasPressure) {
              subBuilder.MergeFrom(Pressure);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Pressure = subBuilder.BuildPartial();
            break;
          }
          case 72: {
            result.hasCycleStartNo = input.ReadUInt32(ref result.cycleStartNo_);
            break;
          }
          case 80: {
            result.hasCycleLoopCnt = input.ReadUInt32(ref result.cycleLoopCnt_);
            break;
          }
          case 88: {
            result.hasJempStepNo = input.ReadUInt32(ref result.jempStepNo_);
            break;
          }
          case 98: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasAuxVol) {
              subBuilder.MergeFrom(AuxVol);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AuxVol = subBuilder.BuildPartial();
            break;
          }
          case 114: {
            global::SELNEVEX.TProtoPulseSet.Builder subBuilder = global::SELNEVEX.TProtoPulseSet.CreateBuilder();
            if (result.hasPulse) {
              subBuilder.MergeFrom(Pulse);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Pulse = subBuilder.BuildPartial();
            break;
          }
          case 122: {
            global::SELNEVEX.TProtoSimSet.Builder subBuilder = global::SELNEVEX.TProtoSimSet.CreateBuilder();
            if (result.hasSim) {
              subBuilder.MergeFrom(Sim);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Sim = subBuilder.BuildPartial();
            break;
          }
          case 130: {
            global::SELNEVEX.TProtoExpressionLimit.Builder subBuilder = global::SELNEVEX.TProtoExpressionLimit.CreateBuilder();
            if (result.hasVolExpCdtCode) {
              subBuilder.MergeFrom(VolExpCdtCode);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            VolExpCdtCode = subBuilder.BuildPartial();
            break;
          }
          case 138: {
            global::SELNEVEX.TProtoExpressionLimit.Builder subBuilder = global::SELNEVEX.TProtoExpressionLimit.CreateBuilder();
            if (result.hasCurExpCdtCode) {
              subBuilder.MergeFrom(CurExpCdtCode);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            CurExpCdtCode = subBuilder.BuildPartial();
            break;
          }
          case 146: {
            global::SELNEVEX.TProtoCtrlStepPara.Builder subBuilder = global::SELNEVEX.TProtoCtrlStepPara.CreateBuilder();
            if (result.hasCtrlPara) {
              subBuilder.MergeFrom(CtrlPara);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            CtrlPara = subBuilder.BuildPartial();
            break;
          }
          case 154: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasIsSplitCCCVC) {
              subBuilder.MergeFrom(IsSplitCCCVC);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            IsSplitCCCVC = subBuilder.BuildPartial();
            break;
          }
          case 162: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasPresetReserveTimePause) {
              subBuilder.MergeFrom(PresetReserveTimePause);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            PresetReserveTimePause = subBuilder.BuildPartial();
            break;
          }
          case 170: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasSwitchAuxElectrode) {
              subBuilder.MergeFrom(SwitchAuxElectrode);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            SwitchAuxElectrode = subBuilder.BuildPartial();
            break;
          }
          case 178: {
            global::SELNEVEX.TProtoWaterCooler.Builder subBuilder = global::SELNEVEX.TProtoWaterCooler.CreateBuilder();
            if (result.hasWaterCooler) {
              subBuilder.MergeFrom(WaterCooler);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            WaterCooler = subBuilder.BuildPartial();
            break;
          }
          case 186: {
            global::SELNEVEX.TProtoFollowParam.Builder subBuilder = global::SELNEVEX.TProtoFollowParam.CreateBuilder();
            if (result.hasFollowParam) {
              subBuilder.MergeFrom(FollowParam);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            FollowParam = subBuilder.BuildPartial();
            break;
          }
          case 194: {
            input.ReadMessageArray(tag, field_name, result.bmsLimit_, global::SELNEVEX.TProtoBmsLimit.DefaultInstance, extensionRegistry);
            break;
          }
          case 202: {
            input.ReadMessageArray(tag, field_name, result.tempFollow_, global::SELNEVEX.TProtoTempFollow.DefaultInstance, extensionRegistry);
            break;
          }
          case 210: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasCRate) {
              subBuilder.MergeFrom(CRate);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            CRate = subBuilder.BuildPartial();
            break;
          }
          case 218: {
            global::SELNEVEX.TProtoEnvironment.Builder subBuilder = global::SELNEVEX.TProtoEnvironment.CreateBuilder();
            if (result.hasEnvironment) {
              subBuilder.MergeFrom(Environment);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Environment = subBuilder.BuildPartial();
            break;
          }
          case 226: {
            global::SELNEVEX.TProtoExpressionLimit.Builder subBuilder = global::SELNEVEX.TProtoExpressionLimit.CreateBuilder();
            if (result.hasPowExpCdtCode) {
              subBuilder.MergeFrom(PowExpCdtCode);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            PowExpCdtCode = subBuilder.BuildPartial();
            break;
          }
          case 234: {
            input.ReadMessageArray(tag, field_name, result.signalLimit_, global::SELNEVEX.TProtoBmsChgDchgSignalLimit.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasCurrent {
        get { return result.hasCurrent; }
      }
      public global::google.protobuf.FloatValue Current {
        get { return result.Current; }
        set { SetCurrent(value); }
      }
      public Builder SetCurrent(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurrent = true;
        result.current_ = value;
        return this;
      }
      public Builder SetCurrent(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurrent = true;
        result.current_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCurrent(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCurrent &&
            result.current_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.current_ = global::google.protobuf.FloatValue.CreateBuilder(result.current_).MergeFrom(value).BuildPartial();
        } else {
          result.current_ = value;
        }
        result.hasCurrent = true;
        return this;
      }
      public Builder ClearCurrent() {
        PrepareBuilder();
        result.hasCurrent = false;
        result.current_ = null;
        return this;
      }
      
      public bool HasVoltage {
        get { return result.hasVoltage; }
      }
      public global::google.protobuf.FloatValue Voltage {
        get { return result.Voltage; }
        set { SetVoltage(value); }
      }
      public Builder SetVoltage(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVoltage = true;
        result.voltage_ = value;
        return this;
      }
      public Builder SetVoltage(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVoltage = true;
        result.voltage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVoltage(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVoltage &&
            result.voltage_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.voltage_ = global::google.protobuf.FloatValue.CreateBuilder(result.voltage_).MergeFrom(value).BuildPartial();
        } else {
          result.voltage_ = value;
        }
        result.hasVoltage = true;
        return this;
      }
      public Builder ClearVoltage() {
        PrepareBuilder();
        result.hasVoltage = false;
        result.voltage_ = null;
        return this;
      }
      
      public bool HasPower {
        get { return result.hasPower; }
      }
      public global::google.protobuf.FloatValue Power {
        get { return result.Power; }
        set { SetPower(value); }
      }
      public Builder SetPower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPower = true;
        result.power_ = value;
        return this;
      }
      public Builder SetPower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPower = true;
        result.power_ = builderForValue.Build();
        return this;
      }
      public Builder MergePower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPower &&
            result.power_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.power_ = global::google.protobuf.FloatValue.CreateBuilder(result.power_).MergeFrom(value).BuildPartial();
        } else {
          result.power_ = value;
        }
        result.hasPower = true;
        return this;
      }
      public Builder ClearPower() {
        PrepareBuilder();
        result.hasPower = false;
        result.power_ = null;
        return this;
      }
      
      public bool HasResistance {
        get { return result.hasResistance; }
      }
      public global::google.protobuf.FloatValue Resistance {
        get { return result.Resistance; }
        set { SetResistance(value); }
      }
      public Builder SetResistance(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResistance = true;
        result.resistance_ = value;
        return this;
      }
      public Builder SetResistance(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasResistance = true;
        result.resistance_ = builderForValue.Build();
        return this;
      }
      public Builder MergeResistance(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasResistance &&
            result.resistance_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.resistance_ = global::google.protobuf.FloatValue.CreateBuilder(result.resistance_).MergeFrom(value).BuildPartial();
        } else {
          result.resistance_ = value;
        }
        result.hasResistance = true;
        return this;
      }
      public Builder ClearResistance() {
        PrepareBuilder();
        result.hasResistance = false;
        result.resistance_ = null;
        return this;
      }
      
      public bool HasCurRange {
        get { return result.hasCurRange; }
      }
      public global::google.protobuf.FloatValue CurRange {
        get { return result.CurRange; }
        set { SetCurRange(value); }
      }
      public Builder SetCurRange(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurRange = true;
        result.curRange_ = value;
        return this;
      }
      public Builder SetCurRange(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurRange = true;
        result.curRange_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCurRange(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCurRange &&
            result.curRange_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.curRange_ = global::google.protobuf.FloatValue.CreateBuilder(result.curRange_).MergeFrom(value).BuildPartial();
        } else {
          result.curRange_ = value;
        }
        result.hasCurRange = true;
        return this;
      }
      public Builder ClearCurRange() {
        PrepareBuilder();
        result.hasCurRange = false;
        result.curRange_ = null;
        return this;
      }
      
      public bool HasPressure {
        get { return result.hasPressure; }
      }
      public global::google.protobuf.FloatValue Pressure {
        get { return result.Pressure; }
        set { SetPressure(value); }
      }
      public Builder SetPressure(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPressure = true;
        result.pressure_ = value;
        return this;
      }
      public Builder SetPressure(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPressure = true;
        result.pressure_ = builderForValue.Build();
        return this;
      }
      public Builder MergePressure(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPressure &&
            result.pressure_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.pressure_ = global::google.protobuf.FloatValue.CreateBuilder(result.pressure_).MergeFrom(value).BuildPartial();
        } else {
          result.pressure_ = value;
        }
        result.hasPressure = true;
        return this;
      }
      public Builder ClearPressure() {
        PrepareBuilder();
        result.hasPressure = false;
        result.pressure_ = null;
        return this;
      }
      
      public bool HasCycleStartNo {
        get { return result.hasCycleStartNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint CycleStartNo {
        get { return result.CycleStartNo; }
        set { SetCycleStartNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCycleStartNo(uint value) {
        PrepareBuilder();
        result.hasCycleStartNo = true;
        result.cycleStartNo_ = value;
        return this;
      }
      public Builder ClearCycleStartNo() {
        PrepareBuilder();
        result.hasCycleStartNo = false;
        result.cycleStartNo_ = 0;
        return this;
      }
      
      public bool HasCycleLoopCnt {
        get { return result.hasCycleLoopCnt; }
      }
      [global::System.CLSCompliant(false)]
      public uint CycleLoopCnt {
        get { return result.CycleLoopCnt; }
        set { SetCycleLoopCnt(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCycleLoopCnt(uint value) {
        PrepareBuilder();
        result.hasCycleLoopCnt = true;
        result.cycleLoopCnt_ = value;
        return this;
      }
      public Builder ClearCycleLoopCnt() {
        PrepareBuilder();
        result.hasCycleLoopCnt = false;
        result.cycleLoopCnt_ = 0;
        return this;
      }
      
      public bool HasJempStepNo {
        get { return result.hasJempStepNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint JempStepNo {
        get { return result.JempStepNo; }
        set { SetJempStepNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetJempStepNo(uint value) {
        PrepareBuilder();
        result.hasJempStepNo = true;
        result.jempStepNo_ = value;
        return this;
      }
      public Builder ClearJempStepNo() {
        PrepareBuilder();
        result.hasJempStepNo = false;
        result.jempStepNo_ = 0;
        return this;
      }
      
      public bool HasAuxVol {
        get { return result.hasAuxVol; }
      }
      public global::google.protobuf.FloatValue AuxVol {
        get { return result.AuxVol; }
        set { SetAuxVol(value); }
      }
      public Builder SetAuxVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuxVol = true;
        result.auxVol_ = value;
        return this;
      }
      public Builder SetAuxVol(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAuxVol = true;
        result.auxVol_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAuxVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAuxVol &&
            result.auxVol_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxVol_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxVol_).MergeFrom(value).BuildPartial();
        } else {
          result.auxVol_ = value;
        }
        result.hasAuxVol = true;
        return this;
      }
      public Builder ClearAuxVol() {
        PrepareBuilder();
        result.hasAuxVol = false;
        result.auxVol_ = null;
        return this;
      }
      
      public bool HasPulse {
        get { return result.hasPulse; }
      }
      public global::SELNEVEX.TProtoPulseSet Pulse {
        get { return result.Pulse; }
        set { SetPulse(value); }
      }
      public Builder SetPulse(global::SELNEVEX.TProtoPulseSet value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPulse = true;
        result.pulse_ = value;
        return this;
      }
      public Builder SetPulse(global::SELNEVEX.TProtoPulseSet.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPulse = true;
        result.pulse_ = builderForValue.Build();
        return this;
      }
      public Builder MergePulse(global::SELNEVEX.TProtoPulseSet value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPulse &&
            result.pulse_ != global::SELNEVEX.TProtoPulseSet.DefaultInstance) {
            result.pulse_ = global::SELNEVEX.TProtoPulseSet.CreateBuilder(result.pulse_).MergeFrom(value).BuildPartial();
        } else {
          result.pulse_ = value;
        }
        result.hasPulse = true;
        return this;
      }
      public Builder ClearPulse() {
        PrepareBuilder();
        result.hasPulse = false;
        result.pulse_ = null;
        return this;
      }
      
      public bool HasSim {
        get { return result.hasSim; }
      }
      public global::SELNEVEX.TProtoSimSet Sim {
        get { return result.Sim; }
        set { SetSim(value); }
      }
      public Builder SetSim(global::SELNEVEX.TProtoSimSet value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSim = true;
        result.sim_ = value;
        return this;
      }
      public Builder SetSim(global::SELNEVEX.TProtoSimSet.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSim = true;
        result.sim_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSim(global::SELNEVEX.TProtoSimSet value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSim &&
            result.sim_ != global::SELNEVEX.TProtoSimSet.DefaultInstance) {
            result.sim_ = global::SELNEVEX.TProtoSimSet.CreateBuilder(result.sim_).MergeFrom(value).BuildPartial();
        } else {
          result.sim_ = value;
        }
        result.hasSim = true;
        return this;
      }
      public Builder ClearSim() {
        PrepareBuilder();
        result.hasSim = false;
        result.sim_ = null;
        return this;
      }
      
      public bool HasVolExpCdtCode {
        get { return result.hasVolExpCdtCode; }
      }
      public global::SELNEVEX.TProtoExpressionLimit VolExpCdtCode {
        get { return result.VolExpCdtCode; }
        set { SetVolExpCdtCode(value); }
      }
      public Builder SetVolExpCdtCode(global::SELNEVEX.TProtoExpressionLimit value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVolExpCdtCode = true;
        result.volExpCdtCode_ = value;
        return this;
      }
      public Builder SetVolExpCdtCode(global::SELNEVEX.TProtoExpressionLimit.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVolExpCdtCode = true;
        result.volExpCdtCode_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVolExpCdtCode(global::SELNEVEX.TProtoExpressionLimit value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVolExpCdtCode &&
            result.volExpCdtCode_ != global::SELNEVEX.TProtoExpressionLimit.DefaultInstance) {
            result.volExpCdtCode_ = global::SELNEVEX.TProtoExpressionLimit.CreateBuilder(result.volExpCdtCode_).MergeFrom(value).BuildPartial();
        } else {
          result.volExpCdtCode_ = value;
        }
        result.hasVolExpCdtCode = true;
        return this;
      }
      public Builder ClearVolExpCdtCode() {
        PrepareBuilder();
        result.hasVolExpCdtCode = false;
        result.volExpCdtCode_ = null;
        return this;
      }
      
      public bool HasCurExpCdtCode {
        get { return result.hasCurExpCdtCode; }
      }
      public global::SELNEVEX.TProtoExpressionLimit CurExpCdtCode {
        get { return result.CurExpCdtCode; }
        set { SetCurExpCdtCode(value); }
      }
      public Builder SetCurExpCdtCode(global::SELNEVEX.TProtoExpressionLimit value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurExpCdtCode = true;
        result.curExpCdtCode_ = value;
        return this;
      }
      public Builder SetCurExpCdtCode(global::SELNEVEX.TProtoExpressionLimit.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurExpCdtCode = true;
        result.curExpCdtCode_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCurExpCdtCode(global::SELNEVEX.TProtoExpressionLimit value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCurExpCdtCode &&
            result.curExpCdtCode_ != global::SELNEVEX.TProtoExpressionLimit.DefaultInstance) {
            result.curExpCdtCode_ = global::SELNEVEX.TProtoExpressionLimit.CreateBuilder(result.curExpCdtCode_).MergeFrom(value).BuildPartial();
        } else {
          result.curExpCdtCode_ = value;
        }
        result.hasCurExpCdtCode = true;
        return this;
      }
      public Builder ClearCurExpCdtCode() {
        PrepareBuilder();
        result.hasCurExpCdtCode = false;
        result.curExpCdtCode_ = null;
        return this;
      }
      
      public bool HasCtrlPara {
        get { return result.hasCtrlPara; }
      }
      public global::SELNEVEX.TProtoCtrlStepPara CtrlPara {
        get { return result.CtrlPara; }
        set { SetCtrlPara(value); }
      }
      public Builder SetCtrlPara(global::SELNEVEX.TProtoCtrlStepPara value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCtrlPara = true;
        result.ctrlPara_ = value;
        return this;
      }
      public Builder SetCtrlPara(global::SELNEVEX.TProtoCtrlStepPara.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCtrlPara = true;
        result.ctrlPara_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCtrlPara(global::SELNEVEX.TProtoCtrlStepPara value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCtrlPara &&
            result.ctrlPara_ != global::SELNEVEX.TProtoCtrlStepPara.DefaultInstance) {
            result.ctrlPara_ = global::SELNEVEX.TProtoCtrlStepPara.CreateBuilder(result.ctrlPara_).MergeFrom(value).BuildPartial();
        } else {
          result.ctrlPara_ = value;
        }
        result.hasCtrlPara = true;
        return this;
      }
      public Builder ClearCtrlPara() {
        PrepareBuilder();
        result.hasCtrlPara = false;
        result.ctrlPara_ = null;
        return this;
      }
      
      public bool HasIsSplitCCCVC {
        get { return result.hasIsSplitCCCVC; }
      }
      public global::google.protobuf.UInt32Value IsSplitCCCVC {
        get { return result.IsSplitCCCVC; }
        set { SetIsSplitCCCVC(value); }
      }
      public Builder SetIsSplitCCCVC(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasIsSplitCCCVC = true;
        result.isSplitCCCVC_ = value;
        return this;
      }
      public Builder SetIsSplitCCCVC(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasIsSplitCCCVC = true;
        result.isSplitCCCVC_ = builderForValue.Build();
        return this;
      }
      public Builder MergeIsSplitCCCVC(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasIsSplitCCCVC &&
            result.isSplitCCCVC_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.isSplitCCCVC_ = global::google.protobuf.UInt32Value.CreateBuilder(result.isSplitCCCVC_).MergeFrom(value).BuildPartial();
        } else {
          result.isSplitCCCVC_ = value;
        }
        result.hasIsSplitCCCVC = true;
        return this;
      }
      public Builder ClearIsSplitCCCVC() {
        PrepareBuilder();
        result.hasIsSplitCCCVC = false;
        result.isSplitCCCVC_ = null;
        return this;
      }
      
      public bool HasPresetReserveTimePause {
        get { return result.hasPresetReserveTimePause; }
      }
      public global::google.protobuf.FloatValue PresetReserveTimePause {
        get { return result.PresetReserveTimePause; }
        set { SetPresetReserveTimePause(value); }
      }
      public Builder SetPresetReserveTimePause(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPresetReserveTimePause = true;
        result.presetReserveTimePause_ = value;
        return this;
      }
      public Builder SetPresetReserveTimePause(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPresetReserveTimePause = true;
        result.presetReserveTimePause_ = builderForValue.Build();
        return this;
      }
      public Builder MergePresetReserveTimePause(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPresetReserveTimePause &&
            result.presetReserveTimePause_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.presetReserveTimePause_ = global::google.protobuf.FloatValue.CreateBuilder(result.presetReserveTimePause_).MergeFrom(value).BuildPartial();
        } else {
          result.presetReserveTimePause_ = value;
        }
        result.hasPresetReserveTimePause = true;
        return this;
      }
      public Builder ClearPresetReserveTimePause() {
        PrepareBuilder();
        result.hasPresetReserveTimePause = false;
        result.presetReserveTimePause_ = null;
        return this;
      }
      
      public bool HasSwitchAuxElectrode {
        get { return result.hasSwitchAuxElectrode; }
      }
      public global::google.protobuf.UInt32Value SwitchAuxElectrode {
        get { return result.SwitchAuxElectrode; }
        set { SetSwitchAuxElectrode(value); }
      }
      public Builder SetSwitchAuxElectrode(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSwitchAuxElectrode = true;
        result.switchAuxElectrode_ = value;
        return this;
      }
      public Builder SetSwitchAuxElectrode(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSwitchAuxElectrode = true;
        result.switchAuxElectrode_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSwitchAuxElectrode(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSwitchAuxElectrode &&
            result.switchAuxElectrode_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.switchAuxElectrode_ = global::google.protobuf.UInt32Value.CreateBuilder(result.switchAuxElectrode_).MergeFrom(value).BuildPartial();
        } else {
          result.switchAuxElectrode_ = value;
        }
        result.hasSwitchAuxElectrode = true;
        return this;
      }
      public Builder ClearSwitchAuxElectrode() {
        PrepareBuilder();
        result.hasSwitchAuxElectrode = false;
        result.switchAuxElectrode_ = null;
        return this;
      }
      
      public bool HasWaterCooler {
        get { return result.hasWaterCooler; }
      }
      public global::SELNEVEX.TProtoWaterCooler WaterCooler {
        get { return result.WaterCooler; }
        set { SetWaterCooler(value); }
      }
      public Builder SetWaterCooler(global::SELNEVEX.TProtoWaterCooler value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWaterCooler = true;
        result.waterCooler_ = value;
        return this;
      }
      public Builder SetWaterCooler(global::SELNEVEX.TProtoWaterCooler.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWaterCooler = true;
        result.waterCooler_ = builderForValue.Build();
        return this;
      }
      public Builder MergeWaterCooler(global::SELNEVEX.TProtoWaterCooler value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasWaterCooler &&
            result.waterCooler_ != global::SELNEVEX.TProtoWaterCooler.DefaultInstance) {
            result.waterCooler_ = global::SELNEVEX.TProtoWaterCooler.CreateBuilder(result.waterCooler_).MergeFrom(value).BuildPartial();
        } else {
          result.waterCooler_ = value;
        }
        result.hasWaterCooler = true;
        return this;
      }
      public Builder ClearWaterCooler() {
        PrepareBuilder();
        result.hasWaterCooler = false;
        result.waterCooler_ = null;
        return this;
      }
      
      public bool HasFollowParam {
        get { return result.hasFollowParam; }
      }
      public global::SELNEVEX.TProtoFollowParam FollowParam {
        get { return result.FollowParam; }
        set { SetFollowParam(value); }
      }
      public Builder SetFollowParam(global::SELNEVEX.TProtoFollowParam value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFollowParam = true;
        result.followParam_ = value;
        return this;
      }
      public Builder SetFollowParam(global::SELNEVEX.TProtoFollowParam.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFollowParam = true;
        result.followParam_ = builderForValue.Build();
        return this;
      }
      public Builder MergeFollowParam(global::SELNEVEX.TProtoFollowParam value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFollowParam &&
            result.followParam_ != global::SELNEVEX.TProtoFollowParam.DefaultInstance) {
            result.followParam_ = global::SELNEVEX.TProtoFollowParam.CreateBuilder(result.followParam_).MergeFrom(value).BuildPartial();
        } else {
          result.followParam_ = value;
        }
        result.hasFollowParam = true;
        return this;
      }
      public Builder ClearFollowParam() {
        PrepareBuilder();
        result.hasFollowParam = false;
        result.followParam_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoBmsLimit> BmsLimitList {
        get { return PrepareBuilder().bmsLimit_; }
      }
      public int BmsLimitCount {
        get { return result.BmsLimitCount; }
      }
      public global::SELNEVEX.TProtoBmsLimit GetBmsLimit(int index) {
        return result.GetBmsLimit(index);
      }
      public Builder SetBmsLimit(int index, global::SELNEVEX.TProtoBmsLimit value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.bmsLimit_[index] = value;
        return this;
      }
      public Builder SetBmsLimit(int index, global::SELNEVEX.TProtoBmsLimit.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.bmsLimit_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddBmsLimit(global::SELNEVEX.TProtoBmsLimit value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.bmsLimit_.Add(value);
        return this;
      }
      public Builder AddBmsLimit(global::SELNEVEX.TProtoBmsLimit.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.bmsLimit_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeBmsLimit(scg::IEnumerable<global::SELNEVEX.TProtoBmsLimit> values) {
        PrepareBuilder();
        result.bmsLimit_.Add(values);
        return this;
      }
      public Builder ClearBmsLimit() {
        PrepareBuilder();
        result.bmsLimit_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoTempFollow> TempFollowList {
        get { return PrepareBuilder().tempFollow_; }
      }
      public int TempFollowCount {
        get { return result.TempFollowCount; }
      }
      public global::SELNEVEX.TProtoTempFollow GetTempFollow(int index) {
        return result.GetTempFollow(index);
      }
      public Builder SetTempFollow(int index, global::SELNEVEX.TProtoTempFollow value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tempFollow_[index] = value;
        return this;
      }
      public Builder SetTempFollow(int index, global::SELNEVEX.TProtoTempFollow.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tempFollow_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTempFollow(global::SELNEVEX.TProtoTempFollow value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.tempFollow_.Add(value);
        return this;
      }
      public Builder AddTempFollow(global::SELNEVEX.TProtoTempFollow.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.tempFollow_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTempFollow(scg::IEnumerable<global::SELNEVEX.TProtoTempFollow> values) {
        PrepareBuilder();
        result.tempFollow_.Add(values);
        return this;
      }
      public Builder ClearTempFollow() {
        PrepareBuilder();
        result.tempFollow_.Clear();
        return this;
      }
      
      public bool HasCRate {
        get { return result.hasCRate; }
      }
      public global::google.protobuf.FloatValue CRate {
        get { return result.CRate; }
        set { SetCRate(value); }
      }
      public Builder SetCRate(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCRate = true;
        result.cRate_ = value;
        return this;
      }
      public Builder SetCRate(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCRate = true;
        result.cRate_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCRate(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCRate &&
            result.cRate_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.cRate_ = global::google.protobuf.FloatValue.CreateBuilder(result.cRate_).MergeFrom(value).BuildPartial();
        } else {
          result.cRate_ = value;
        }
        result.hasCRate = true;
        return this;
      }
      public Builder ClearCRate() {
        PrepareBuilder();
        result.hasCRate = false;
        result.cRate_ = null;
        return this;
      }
      
      public bool HasEnvironment {
        get { return result.hasEnvironment; }
      }
      public global::SELNEVEX.TProtoEnvironment Environment {
        get { return result.Environment; }
        set { SetEnvironment(value); }
      }
      public Builder SetEnvironment(global::SELNEVEX.TProtoEnvironment value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEnvironment = true;
        result.environment_ = value;
        return this;
      }
      public Builder SetEnvironment(global::SELNEVEX.TProtoEnvironment.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEnvironment = true;
        result.environment_ = builderForValue.Build();
        return this;
      }
      public Builder MergeEnvironment(global::SELNEVEX.TProtoEnvironment value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasEnvironment &&
            result.environment_ != global::SELNEVEX.TProtoEnvironment.DefaultInstance) {
            result.environment_ = global::SELNEVEX.TProtoEnvironment.CreateBuilder(result.environment_).MergeFrom(value).BuildPartial();
        } else {
          result.environment_ = value;
        }
        result.hasEnvironment = true;
        return this;
      }
      public Builder ClearEnvironment() {
        PrepareBuilder();
        result.hasEnvironment = false;
        result.environment_ = null;
        return this;
      }
      
      public bool HasPowExpCdtCode {
        get { return result.hasPowExpCdtCode; }
      }
      public global::SELNEVEX.TProtoExpressionLimit PowExpCdtCode {
        get { return result.PowExpCdtCode; }
        set { SetPowExpCdtCode(value); }
      }
      public Builder SetPowExpCdtCode(global::SELNEVEX.TProtoExpressionLimit value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPowExpCdtCode = true;
        result.powExpCdtCode_ = value;
        return this;
      }
      public Builder SetPowExpCdtCode(global::SELNEVEX.TProtoExpressionLimit.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPowExpCdtCode = true;
        result.powExpCdtCode_ = builderForValue.Build();
        return this;
      }
      public Builder MergePowExpCdtCode(global::SELNEVEX.TProtoExpressionLimit value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPowExpCdtCode &&
            result.powExpCdtCode_ != global::SELNEVEX.TProtoExpressionLimit.DefaultInstance) {
            result.powExpCdtCode_ = global::SELNEVEX.TProtoExpressionLimit.CreateBuilder(result.powExpCdtCode_).MergeFrom(value).BuildPartial();
        } else {
          result.powExpCdtCode_ = value;
        }
        result.hasPowExpCdtCode = true;
        return this;
      }
      public Builder ClearPowExpCdtCode() {
        PrepareBuilder();
        result.hasPowExpCdtCode = false;
        result.powExpCdtCode_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoBmsChgDchgSignalLimit> SignalLimitList {
        get { return PrepareBuilder().signalLimit_; }
      }
      public int SignalLimitCount {
        get { return result.SignalLimitCount; }
      }
      public global::SELNEVEX.TProtoBmsChgDchgSignalLimit GetSignalLimit(int index) {
        return result.GetSignalLimit(index);
      }
      public Builder SetSignalLimit(int index, global::SELNEVEX.TProtoBmsChgDchgSignalLimit value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.signalLimit_[index] = value;
        return this;
      }
      public Builder SetSignalLimit(int index, global::SELNEVEX.TProtoBmsChgDchgSignalLimit.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.signalLimit_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSignalLimit(global::SELNEVEX.TProtoBmsChgDchgSignalLimit value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.signalLimit_.Add(value);
        return this;
      }
      public Builder AddSignalLimit(global::SELNEVEX.TProtoBmsChgDchgSignalLimit.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.signalLimit_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeSignalLimit(scg::IEnumerable<global::SELNEVEX.TProtoBmsChgDchgSignalLimit> values) {
        PrepareBuilder();
        result.signalLimit_.Add(values);
        return this;
      }
      public Builder ClearSignalLimit() {
        PrepareBuilder();
        result.signalLimit_.Clear();
        return this;
      }
      
    }
    static TProtoStepSet() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoStepCutoff : pb::GeneratedMessage<TProtoStepCutoff, TProtoStepCutoff.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoStepCutoff() { }
    private static readonly TProtoStepCutoff defaultInstance = new TProtoStepCutoff().MakeReadOnly();
    private static readonly string[] _tProtoStepCutoffFieldNames = new string[] { "AbsEndTime", "AuxTempLower", "AuxTempUpper", "AuxVolLower", "AuxVolUpper", "Capacity", "Current", "CutoffCRate", "DVdt", "DetalVol", "Energy", "HasVolBefStart", "PulseVolLower", "SOCCutOff", "Time", "Voltage" };
    private static readonly uint[] _tProtoStepCutoffFieldTags = new uint[] { 122, 82, 74, 98, 90, 34, 10, 114, 130, 50, 42, 64, 58, 106, 26, 18 };
    public static TProtoStepCutoff DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoStepCutoff DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoStepCutoff ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoStepCutoff__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoStepCutoff, TProtoStepCutoff.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoStepCutoff__FieldAccessorTable; }
    }
    
    public const int CurrentFieldNumber = 1;
    private bool hasCurrent;
    private global::google.protobuf.FloatValue current_;
    public bool HasCurrent {
      get { return hasCurrent; }
    }
    public global::google.protobuf.FloatValue Current {
      get { return current_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int VoltageFieldNumber = 2;
    private bool hasVoltage;
    private global::google.protobuf.FloatValue voltage_;
    public bool HasVoltage {
      get { return hasVoltage; }
    }
    public global::google.protobuf.FloatValue Voltage {
      get { return voltage_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int TimeFieldNumber = 3;
    private bool hasTime;
    private global::google.protobuf.UInt64Value time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public global::google.protobuf.UInt64Value Time {
      get { return time_ ?? global::google.protobuf.UInt64Value.DefaultInstance; }
    }
    
    public const int CapacityFieldNumber = 4;
    private bool hasCapacity;
    private global::google.protobuf.DoubleValue capacity_;
    public bool HasCapacity {
      get { return hasCapacity; }
    }
    public global::google.protobuf.DoubleValue Capacity {
      get { return capacity_ ?? global::google.protobuf.DoubleValue.DefaultInstance; }
    }
    
    public const int EnergyFieldNumber = 5;
    private bool hasEnergy;
    private global::google.protobuf.DoubleValue energy_;
    public bool HasEnergy {
      get { return hasEnergy; }
    }
    public global::google.protobuf.DoubleValue Energy {
      get { return energy_ ?? global::google.protobuf.DoubleValue.DefaultInstance; }
    }
    
    public const int DetalVolFieldNumber = 6;
    private bool hasDetalVol;
    private global::google.protobuf.FloatValue detalVol_;
    public bool HasDetalVol {
      get { return hasDetalVol; }
    }
    public global::google.protobuf.FloatValue DetalVol {
      get { return detalVol_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int PulseVolLowerFieldNumber = 7;
    private bool hasPulseVolLower;
    private global::google.protobuf.FloatValue pulseVolLower_;
    public bool HasPulseVolLower {
      get { return hasPulseVolLower; }
    }
    public global::google.protobuf.FloatValue PulseVolLower {
      get { return pulseVolLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int HasVolBefStartFieldNumber = 8;
    private bool hasHasVolBefStart;
    private bool hasVolBefStart_;
    public bool HasHasVolBefStart {
      get { return hasHasVolBefStart; }
    }
    public bool HasVolBefStart {
      get { return hasVolBefStart_; }
    }
    
    public const int AuxTempUpperFieldNumber = 9;
    private bool hasAuxTempUpper;
    private global::google.protobuf.FloatValue auxTempUpper_;
    public bool HasAuxTempUpper {
      get { return hasAuxTempUpper; }
    }
    public global::google.protobuf.FloatValue AuxTempUpper {
      get { return auxTempUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int AuxTempLowerFieldNumber = 10;
    private bool hasAuxTempLower;
    private global::google.protobuf.FloatValue auxTempLower_;
    public bool HasAuxTempLower {
      get { return hasAuxTempLower; }
    }
    public global::google.protobuf.FloatValue AuxTempLower {
      get { return auxTempLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int AuxVolUpperFieldNumber = 11;
    private bool hasAuxVolUpper;
    private global::google.protobuf.FloatValue auxVolUpper_;
    public bool HasAuxVolUpper {
      get { return hasAuxVolUpper; }
    }
    public global::google.protobuf.FloatValue AuxVolUpper {
      get { return auxVolUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int AuxVolLowerFieldNumber = 12;
    private bool hasAuxVolLower;
    private global::google.protobuf.FloatValue auxVolLower_;
    public bool HasAuxVolLower {
      get { return hasAuxVolLower; }
    }
    public global::google.protobuf.FloatValue AuxVolLower {
      get { return auxVolLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int SOCCutOffFieldNumber = 13;
    private bool hasSOCCutOff;
    private global::google.protobuf.FloatValue sOCCutOff_;
    public bool HasSOCCutOff {
      get { return hasSOCCutOff; }
    }
    public global::google.protobuf.FloatValue SOCCutOff {
      get { return sOCCutOff_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int CutoffCRateFieldNumber = 14;
    private bool hasCutoffCRate;
    private global::google.protobuf.FloatValue cutoffCRate_;
    public bool HasCutoffCRate {
      get { return hasCutoffCRate; }
    }
    public global::google.protobuf.FloatValue CutoffCRate {
      get { return cutoffCRate_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int AbsEndTimeFieldNumber = 15;
    private bool hasAbsEndTime;
    private global::SELNEVEX.TProtoAbsEndTime absEndTime_;
    public bool HasAbsEndTime {
      get { return hasAbsEndTime; }
    }
    public global::SELNEVEX.TProtoAbsEndTime AbsEndTime {
      get { return absEndTime_ ?? global::SELNEVEX.TProtoAbsEndTime.DefaultInstance; }
    }
    
    public const int DVdtFieldNumber = 16;
    private bool hasDVdt;
    private global::SELNEVEX.TProtoDTVdtSetting dVdt_;
    public bool HasDVdt {
      get { return hasDVdt; }
    }
    public global::SELNEVEX.TProtoDTVdtSetting DVdt {
      get { return dVdt_ ?? global::SELNEVEX.TProtoDTVdtSetting.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoStepCutoffFieldNames;
      if (hasCurrent) {
        output.WriteMessage(1, field_names[6], Current);
      }
      if (hasVoltage) {
        output.WriteMessage(2, field_names[15], Voltage);
      }
      if (hasTime) {
        output.WriteMessage(3, field_names[14], Time);
      }
      if (hasCapacity) {
        output.WriteMessage(4, field_names[5], Capacity);
      }
      if (hasEnergy) {
        output.WriteMessage(5, field_names[10], Energy);
      }
      if (hasDetalVol) {
        output.WriteMessage(6, field_names[9], DetalVol);
      }
      if (hasPulseVolLower) {
        output.WriteMessage(7, field_names[12], PulseVolLower);
      }
      if (hasHasVolBefStart) {
        output.WriteBool(8, field_names[11], HasVolBefStart);
      }
      if (hasAuxTempUpper) {
        output.WriteMessage(9, field_names[2], AuxTempUpper);
      }
      if (hasAuxTempLower) {
        output.WriteMessage(10, field_names[1], AuxTempLower);
      }
      if (hasAuxVolUpper) {
        output.WriteMessage(11, field_names[4], AuxVolUpper);
      }
      if (hasAuxVolLower) {
        output.WriteMessage(12, field_names[3], AuxVolLower);
      }
      if (hasSOCCutOff) {
        output.WriteMessage(13, field_names[13], SOCCutOff);
      }
      if (hasCutoffCRate) {
        output.WriteMessage(14, field_names[7], CutoffCRate);
      }
      if (hasAbsEndTime) {
        output.WriteMessage(15, field_names[0], AbsEndTime);
      }
      if (hasDVdt) {
        output.WriteMessage(16, field_names[8], DVdt);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasCurrent) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Current);
      }
      if (hasVoltage) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Voltage);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Time);
      }
      if (hasCapacity) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Capacity);
      }
      if (hasEnergy) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, Energy);
      }
      if (hasDetalVol) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, DetalVol);
      }
      if (hasPulseVolLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, PulseVolLower);
      }
      if (hasHasVolBefStart) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, HasVolBefStart);
      }
      if (hasAuxTempUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, AuxTempUpper);
      }
      if (hasAuxTempLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, AuxTempLower);
      }
      if (hasAuxVolUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, AuxVolUpper);
      }
      if (hasAuxVolLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, AuxVolLower);
      }
      if (hasSOCCutOff) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, SOCCutOff);
      }
      if (hasCutoffCRate) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, CutoffCRate);
      }
      if (hasAbsEndTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(15, AbsEndTime);
      }
      if (hasDVdt) {
        size += pb::CodedOutputStream.ComputeMessageSize(16, DVdt);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoStepCutoff ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoStepCutoff ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepCutoff ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoStepCutoff ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepCutoff ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoStepCutoff ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepCutoff ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoStepCutoff ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoStepCutoff ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoStepCutoff ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoStepCutoff MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoStepCutoff prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepCutoff, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoStepCutoff cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoStepCutoff result;
      
      private TProtoStepCutoff PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoStepCutoff original = result;
          result = new TProtoStepCutoff();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoStepCutoff MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoStepCutoff.Descriptor; }
      }
      
      public override TProtoStepCutoff DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoStepCutoff.DefaultInstance; }
      }
      
      public override TProtoStepCutoff BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoStepCutoff) {
          return MergeFrom((TProtoStepCutoff) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoStepCutoff other) {
        if (other == global::SELNEVEX.TProtoStepCutoff.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCurrent) {
          MergeCurrent(other.Current);
        }
        if (other.HasVoltage) {
          MergeVoltage(other.Voltage);
        }
        if (other.HasTime) {
          MergeTime(other.Time);
        }
        if (other.HasCapacity) {
          MergeCapacity(other.Capacity);
        }
        if (other.HasEnergy) {
          MergeEnergy(other.Energy);
        }
        if (other.HasDetalVol) {
          MergeDetalVol(other.DetalVol);
        }
        if (other.HasPulseVolLower) {
          MergePulseVolLower(other.PulseVolLower);
        }
        if (other.HasHasVolBefStart) {
          HasVolBefStart = other.HasVolBefStart;
        }
        if (other.HasAuxTempUpper) {
          MergeAuxTempUpper(other.AuxTempUpper);
        }
        if (other.HasAuxTempLower) {
          MergeAuxTempLower(other.AuxTempLower);
        }
        if (other.HasAuxVolUpper) {
          MergeAuxVolUpper(other.AuxVolUpper);
        }
        if (other.HasAuxVolLower) {
          MergeAuxVolLower(other.AuxVolLower);
        }
        if (other.HasSOCCutOff) {
          MergeSOCCutOff(other.SOCCutOff);
        }
        if (other.HasCutoffCRate) {
          MergeCutoffCRate(other.CutoffCRate);
        }
        if (other.HasAbsEndTime) {
          MergeAbsEndTime(other.AbsEndTime);
        }
        if (other.HasDVdt) {
          MergeDVdt(other.DVdt);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoStepCutoffFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoStepCutoffFieldTags[field_ordinal];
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
          case 10: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasCurrent) {
              subBuilder.MergeFrom(Current);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Current = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasVoltage) {
              subBuilder.MergeFrom(Voltage);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Voltage = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            global::google.protobuf.UInt64Value.Builder subBuilder = global::google.protobuf.UInt64Value.CreateBuilder();
            if (result.hasTime) {
              subBuilder.MergeFrom(Time);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Time = subBuilder.BuildPartial();
            break;
          }
          case 34: {
            global::google.protobuf.DoubleValue.Builder subBuilder = global::google.protobuf.DoubleValue.CreateBuilder();
            if (result.hasCapacity) {
              subBuilder.MergeFrom(Capacity);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Capacity = subBuilder.BuildPartial();
            break;
          }
          case 42: {
            global::google.protobuf.DoubleValue.Builder subBuilder = global::google.protobuf.DoubleValue.CreateBuilder();
            if (result.hasEnergy) {
              subBuilder.MergeFrom(Energy);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Energy = subBuilder.BuildPartial();
            break;
          }
          case 50: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasDetalVol) {
              subBuilder.MergeFrom(DetalVol);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DetalVol = subBuilder.BuildPartial();
            break;
          }
          case 58: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasPulseVolLower) {
              subBuilder.MergeFrom(PulseVolLower);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            PulseVolLower = subBuilder.BuildPartial();
            break;
          }
          case 64: {
            result.hasHasVolBefStart = input.ReadBool(ref result.hasVolBefStart_);
            break;
          }
          case 74: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasAuxTempUpper) {
              subBuilder.MergeFrom(AuxTempUpper);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AuxTempUpper = subBuilder.BuildPartial();
            break;
          }
          case 82: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasAuxTempLower) {
              subBuilder.MergeFrom(AuxTempLower);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AuxTempLower = subBuilder.BuildPartial();
            break;
          }
          case 90: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasAuxVolUpper) {
              subBuilder.MergeFrom(AuxVolUpper);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AuxVolUpper = subBuilder.BuildPartial();
            break;
          }
          case 98: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasAuxVolLower) {
              subBuilder.MergeFrom(AuxVolLower);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AuxVolLower = subBuilder.BuildPartial();
            break;
          }
          case 106: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasSOCCutOff) {
              subBuilder.MergeFrom(SOCCutOff);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            SOCCutOff = subBuilder.BuildPartial();
            break;
          }
          case 114: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasCutoffCRate) {
              subBuilder.MergeFrom(CutoffCRate);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            CutoffCRate = subBuilder.BuildPartial();
            break;
          }
          case 122: {
            global::SELNEVEX.TProtoAbsEndTime.Builder subBuilder = global::SELNEVEX.TProtoAbsEndTime.CreateBuilder();
            if (result.hasAbsEndTime) {
              subBuilder.MergeFrom(AbsEndTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AbsEndTime = subBuilder.BuildPartial();
            break;
          }
          case 130: {
            global::SELNEVEX.TProtoDTVdtSetting.Builder subBuilder = global::SELNEVEX.TProtoDTVdtSetting.CreateBuilder();
            if (result.hasDVdt) {
              subBuilder.MergeFrom(DVdt);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DVdt = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasCurrent {
        get { return result.hasCurrent; }
      }
      public global::google.protobuf.FloatValue Current {
        get { return result.Current; }
        set { SetCurrent(value); }
      }
      public Builder SetCurrent(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurrent = true;
        result.current_ = value;
        return this;
      }
      public Builder SetCurrent(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurrent = true;
        result.current_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCurrent(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCurrent &&
            result.current_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.current_ = global::google.protobuf.FloatValue.CreateBuilder(result.current_).MergeFrom(value).BuildPartial();
        } else {
          result.current_ = value;
        }
        result.hasCurrent = true;
        return this;
      }
      public Builder ClearCurrent() {
        PrepareBuilder();
        result.hasCurrent = false;
        result.current_ = null;
        return this;
      }
      
      public bool HasVoltage {
        get { return result.hasVoltage; }
      }
      public global::google.protobuf.FloatValue Voltage {
        get { return result.Voltage; }
        set { SetVoltage(value); }
      }
      public Builder SetVoltage(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVoltage = true;
        result.voltage_ = value;
        return this;
      }
      public Builder SetVoltage(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVoltage = true;
        result.voltage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVoltage(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVoltage &&
            result.voltage_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.voltage_ = global::google.protobuf.FloatValue.CreateBuilder(result.voltage_).MergeFrom(value).BuildPartial();
        } else {
          result.voltage_ = value;
        }
        result.hasVoltage = true;
        return this;
      }
      public Builder ClearVoltage() {
        PrepareBuilder();
        result.hasVoltage = false;
        result.voltage_ = null;
        return this;
      }
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      public global::google.protobuf.UInt64Value Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      public Builder SetTime(global::google.protobuf.UInt64Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder SetTime(global::google.protobuf.UInt64Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTime(global::google.protobuf.UInt64Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTime &&
            result.time_ != global::google.protobuf.UInt64Value.DefaultInstance) {
            result.time_ = global::google.protobuf.UInt64Value.CreateBuilder(result.time_).MergeFrom(value).BuildPartial();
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
      
      public bool HasCapacity {
        get { return result.hasCapacity; }
      }
      public global::google.protobuf.DoubleValue Capacity {
        get { return result.Capacity; }
        set { SetCapacity(value); }
      }
      public Builder SetCapacity(global::google.protobuf.DoubleValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCapacity = true;
        result.capacity_ = value;
        return this;
      }
      public Builder SetCapacity(global::google.protobuf.DoubleValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCapacity = true;
        result.capacity_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCapacity(global::google.protobuf.DoubleValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCapacity &&
            result.capacity_ != global::google.protobuf.DoubleValue.DefaultInstance) {
            result.capacity_ = global::google.protobuf.DoubleValue.CreateBuilder(result.capacity_).MergeFrom(value).BuildPartial();
        } else {
          result.capacity_ = value;
        }
        result.hasCapacity = true;
        return this;
      }
      public Builder ClearCapacity() {
        PrepareBuilder();
        result.hasCapacity = false;
        result.capacity_ = null;
        return this;
      }
      
      public bool HasEnergy {
        get { return result.hasEnergy; }
      }
      public global::google.protobuf.DoubleValue Energy {
        get { return result.Energy; }
        set { SetEnergy(value); }
      }
      public Builder SetEnergy(global::google.protobuf.DoubleValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEnergy = true;
        result.energy_ = value;
        return this;
      }
      public Builder SetEnergy(global::google.protobuf.DoubleValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEnergy = true;
        result.energy_ = builderForValue.Build();
        return this;
      }
      public Builder MergeEnergy(global::google.protobuf.DoubleValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasEnergy &&
            result.energy_ != global::google.protobuf.DoubleValue.DefaultInstance) {
            result.energy_ = global::google.protobuf.DoubleValue.CreateBuilder(result.energy_).MergeFrom(value).BuildPartial();
        } else {
          result.energy_ = value;
        }
        result.hasEnergy = true;
        return this;
      }
      public Builder ClearEnergy() {
        PrepareBuilder();
        result.hasEnergy = false;
        result.energy_ = null;
        return this;
      }
      
      public bool HasDetalVol {
        get { return result.hasDetalVol; }
      }
      public global::google.protobuf.FloatValue DetalVol {
        get { return result.DetalVol; }
        set { SetDetalVol(value); }
      }
      public Builder SetDetalVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDetalVol = true;
        result.detalVol_ = value;
        return this;
      }
      public Builder SetDetalVol(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDetalVol = true;
        result.detalVol_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDetalVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDetalVol &&
            result.detalVol_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.detalVol_ = global::google.protobuf.FloatValue.CreateBuilder(result.detalVol_).MergeFrom(value).BuildPartial();
        } else {
          result.detalVol_ = value;
        }
        result.hasDetalVol = true;
        return this;
      }
      public Builder ClearDetalVol() {
        PrepareBuilder();
        result.hasDetalVol = false;
        result.detalVol_ = null;
        return this;
      }
      
      public bool HasPulseVolLower {
        get { return result.hasPulseVolLower; }
      }
      public global::google.protobuf.FloatValue PulseVolLower {
        get { return result.PulseVolLower; }
        set { SetPulseVolLower(value); }
      }
      public Builder SetPulseVolLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPulseVolLower = true;
        result.pulseVolLower_ = value;
        return this;
      }
      public Builder SetPulseVolLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPulseVolLower = true;
        result.pulseVolLower_ = builderForValue.Build();
        return this;
      }
      public Builder MergePulseVolLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPulseVolLower &&
            result.pulseVolLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.pulseVolLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.pulseVolLower_).MergeFrom(value).BuildPartial();
        } else {
          result.pulseVolLower_ = value;
        }
        result.hasPulseVolLower = true;
        return this;
      }
      public Builder ClearPulseVolLower() {
        PrepareBuilder();
        result.hasPulseVolLower = false;
        result.pulseVolLower_ = null;
        return this;
      }
      
      public bool HasHasVolBefStart {
        get { return result.hasHasVolBefStart; }
      }
      public bool HasVolBefStart {
        get { return result.HasVolBefStart; }
        set { SetHasVolBefStart(value); }
      }
      public Builder SetHasVolBefStart(bool value) {
        PrepareBuilder();
        result.hasHasVolBefStart = true;
        result.hasVolBefStart_ = value;
        return this;
      }
      public Builder ClearHasVolBefStart() {
        PrepareBuilder();
        result.hasHasVolBefStart = false;
        result.hasVolBefStart_ = false;
        return this;
      }
      
      public bool HasAuxTempUpper {
        get { return result.hasAuxTempUpper; }
      }
      public global::google.protobuf.FloatValue AuxTempUpper {
        get { return result.AuxTempUpper; }
        set { SetAuxTempUpper(value); }
      }
      public Builder SetAuxTempUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuxTempUpper = true;
        result.auxTempUpper_ = value;
        return this;
      }
      public Builder SetAuxTempUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAuxTempUpper = true;
        result.auxTempUpper_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAuxTempUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAuxTempUpper &&
            result.auxTempUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxTempUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxTempUpper_).MergeFrom(value).BuildPartial();
        } else {
          result.auxTempUpper_ = value;
        }
        result.hasAuxTempUpper = true;
        return this;
      }
      public Builder ClearAuxTempUpper() {
        PrepareBuilder();
        result.hasAuxTempUpper = false;
        result.auxTempUpper_ = null;
        return this;
      }
      
      public bool HasAuxTempLower {
        get { return result.hasAuxTempLower; }
      }
      public global::google.protobuf.FloatValue AuxTempLower {
        get { return result.AuxTempLower; }
        set { SetAuxTempLower(value); }
      }
      public Builder SetAuxTempLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuxTempLower = true;
        result.auxTempLower_ = value;
        return this;
      }
      public Builder SetAuxTempLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAuxTempLower = true;
        result.auxTempLower_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAuxTempLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAuxTempLower &&
            result.auxTempLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxTempLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxTempLower_).MergeFrom(value).BuildPartial();
        } else {
          result.auxTempLower_ = value;
        }
        result.hasAuxTempLower = true;
        return this;
      }
      public Builder ClearAuxTempLower() {
        PrepareBuilder();
        result.hasAuxTempLower = false;
        result.auxTempLower_ = null;
        return this;
      }
      
      public bool HasAuxVolUpper {
        get { return result.hasAuxVolUpper; }
      }
      public global::google.protobuf.FloatValue AuxVolUpper {
        get { return result.AuxVolUpper; }
        set { SetAuxVolUpper(value); }
      }
      public Builder SetAuxVolUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuxVolUpper = true;
        result.auxVolUpper_ = value;
        return this;
      }
      public Builder SetAuxVolUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAuxVolUpper = true;
        result.auxVolUpper_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAuxVolUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAuxVolUpper &&
            result.auxVolUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxVolUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxVolUpper_).MergeFrom(value).BuildPartial();
        } else {
          result.auxVolUpper_ = value;
        }
        result.hasAuxVolUpper = true;
        return this;
      }
      public Builder ClearAuxVolUpper() {
        PrepareBuilder();
        result.hasAuxVolUpper = false;
        result.auxVolUpper_ = null;
        return this;
      }
      
      public bool HasAuxVolLower {
        get { return result.hasAuxVolLower; }
      }
      public global::google.protobuf.FloatValue AuxVolLower {
        get { return result.AuxVolLower; }
        set { SetAuxVolLower(value); }
      }
      public Builder SetAuxVolLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuxVolLower = true;
        result.auxVolLower_ = value;
        return this;
      }
      public Builder SetAuxVolLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAuxVolLower = true;
        result.auxVolLower_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAuxVolLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAuxVolLower &&
            result.auxVolLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxVolLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxVolLower_).MergeFrom(value).BuildPartial();
        } else {
          result.auxVolLower_ = value;
        }
        result.hasAuxVolLower = true;
        return this;
      }
      public Builder ClearAuxVolLower() {
        PrepareBuilder();
        result.hasAuxVolLower = false;
        result.auxVolLower_ = null;
        return this;
      }
      
      public bool HasSOCCutOff {
        get { return result.hasSOCCutOff; }
      }
      public global::google.protobuf.FloatValue SOCCutOff {
        get { return result.SOCCutOff; }
        set { SetSOCCutOff(value); }
      }
      public Builder SetSOCCutOff(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSOCCutOff = true;
        result.sOCCutOff_ = value;
        return this;
      }
      public Builder SetSOCCutOff(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSOCCutOff = true;
        result.sOCCutOff_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSOCCutOff(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSOCCutOff &&
            result.sOCCutOff_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.sOCCutOff_ = global::google.protobuf.FloatValue.CreateBuilder(result.sOCCutOff_).MergeFrom(value).BuildPartial();
        } else {
          result.sOCCutOff_ = value;
        }
        result.hasSOCCutOff = true;
        return this;
      }
      public Builder ClearSOCCutOff() {
        PrepareBuilder();
        result.hasSOCCutOff = false;
        result.sOCCutOff_ = null;
        return this;
      }
      
      public bool HasCutoffCRate {
        get { return result.hasCutoffCRate; }
      }
      public global::google.protobuf.FloatValue CutoffCRate {
        get { return result.CutoffCRate; }
        set { SetCutoffCRate(value); }
      }
      public Builder SetCutoffCRate(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCutoffCRate = true;
        result.cutoffCRate_ = value;
        return this;
      }
      public Builder SetCutoffCRate(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCutoffCRate = true;
        result.cutoffCRate_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCutoffCRate(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCutoffCRate &&
            result.cutoffCRate_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.cutoffCRate_ = global::google.protobuf.FloatValue.CreateBuilder(result.cutoffCRate_).MergeFrom(value).BuildPartial();
        } else {
          result.cutoffCRate_ = value;
        }
        result.hasCutoffCRate = true;
        return this;
      }
      public Builder ClearCutoffCRate() {
        PrepareBuilder();
        result.hasCutoffCRate = false;
        result.cutoffCRate_ = null;
        return this;
      }
      
      public bool HasAbsEndTime {
        get { return result.hasAbsEndTime; }
      }
      public global::SELNEVEX.TProtoAbsEndTime AbsEndTime {
        get { return result.AbsEndTime; }
        set { SetAbsEndTime(value); }
      }
      public Builder SetAbsEndTime(global::SELNEVEX.TProtoAbsEndTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAbsEndTime = true;
        result.absEndTime_ = value;
        return this;
      }
      public Builder SetAbsEndTime(global::SELNEVEX.TProtoAbsEndTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAbsEndTime = true;
        result.absEndTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAbsEndTime(global::SELNEVEX.TProtoAbsEndTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAbsEndTime &&
            result.absEndTime_ != global::SELNEVEX.TProtoAbsEndTime.DefaultInstance) {
            result.absEndTime_ = global::SELNEVEX.TProtoAbsEndTime.CreateBuilder(result.absEndTime_).MergeFrom(value).BuildPartial();
        } else {
          result.absEndTime_ = value;
        }
        result.hasAbsEndTime = true;
        return this;
      }
      public Builder ClearAbsEndTime() {
        PrepareBuilder();
        result.hasAbsEndTime = false;
        result.absEndTime_ = null;
        return this;
      }
      
      public bool HasDVdt {
        get { return result.hasDVdt; }
      }
      public global::SELNEVEX.TProtoDTVdtSetting DVdt {
        get { return result.DVdt; }
        set { SetDVdt(value); }
      }
      public Builder SetDVdt(global::SELNEVEX.TProtoDTVdtSetting value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDVdt = true;
        result.dVdt_ = value;
        return this;
      }
      public Builder SetDVdt(global::SELNEVEX.TProtoDTVdtSetting.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDVdt = true;
        result.dVdt_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDVdt(global::SELNEVEX.TProtoDTVdtSetting value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDVdt &&
            result.dVdt_ != global::SELNEVEX.TProtoDTVdtSetting.DefaultInstance) {
            result.dVdt_ = global::SELNEVEX.TProtoDTVdtSetting.CreateBuilder(result.dVdt_).MergeFrom(value).BuildPartial();
        } else {
          result.dVdt_ = value;
        }
        result.hasDVdt = true;
        return this;
      }
      public Builder ClearDVdt() {
        PrepareBuilder();
        result.hasDVdt = false;
        result.dVdt_ = null;
        return this;
      }
      
    }
    static TProtoStepCutoff() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoStepRecord : pb::GeneratedMessage<TProtoStepRecord, TProtoStepRecord.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoStepRecord() { }
    private static readonly TProtoStepRecord defaultInstance = new TProtoStepRecord().MakeReadOnly();
    private static readonly string[] _tProtoStepRecordFieldNames = new string[] { "AuxTemp", "AuxVol", "DetalCur", "DetalVol", "FinishInterval", "FinishTime", "Interval", "PauseInterval", "PauseTime", "PlatVol", "ProtectInterval", "ProtectTime", "Seg", "StopInterval", "StopTime" };
    private static readonly uint[] _tProtoStepRecordFieldTags = new uint[] { 50, 42, 18, 26, 122, 90, 10, 114, 82, 37, 106, 66, 74, 98, 58 };
    public static TProtoStepRecord DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoStepRecord DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoStepRecord ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoStepRecord__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoStepRecord, TProtoStepRecord.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoStepRecord__FieldAccessorTable; }
    }
    
    public const int IntervalFieldNumber = 1;
    private bool hasInterval;
    private global::google.protobuf.UInt32Value interval_;
    public bool HasInterval {
      get { return hasInterval; }
    }
    public global::google.protobuf.UInt32Value Interval {
      get { return interval_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int DetalCurFieldNumber = 2;
    private bool hasDetalCur;
    private global::google.protobuf.FloatValue detalCur_;
    public bool HasDetalCur {
      get { return hasDetalCur; }
    }
    public global::google.protobuf.FloatValue DetalCur {
      get { return detalCur_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int DetalVolFieldNumber = 3;
    private bool hasDetalVol;
    private global::google.protobuf.FloatValue detalVol_;
    public bool HasDetalVol {
      get { return hasDetalVol; }
    }
    public global::google.protobuf.FloatValue DetalVol {
      get { return detalVol_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int PlatVolFieldNumber = 4;
    private pbc::PopsicleList<float> platVol_ = new pbc::PopsicleList<float>();
    public scg::IList<float> PlatVolList {
      get { return pbc::Lists.AsReadOnly(platVol_); }
    }
    public int PlatVolCount {
      get { return platVol_.Count; }
    }
    public float GetPlatVol(int index) {
      return platVol_[index];
    }
    
    public const int AuxVolFieldNumber = 5;
    private bool hasAuxVol;
    private global::google.protobuf.FloatValue auxVol_;
    public bool HasAuxVol {
      get { return hasAuxVol; }
    }
    public global::google.protobuf.FloatValue AuxVol {
      get { return auxVol_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int AuxTempFieldNumber = 6;
    private bool hasAuxTemp;
    private global::google.protobuf.FloatValue auxTemp_;
    public bool HasAuxTemp {
      get { return hasAuxTemp; }
    }
    public global::google.protobuf.FloatValue AuxTemp {
      get { return auxTemp_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int StopTimeFieldNumber = 7;
    private bool hasStopTime;
    private global::google.protobuf.UInt32Value stopTime_;
    public bool HasStopTime {
      get { return hasStopTime; }
    }
    public global::google.protobuf.UInt32Value StopTime {
      get { return stopTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int ProtectTimeFieldNumber = 8;
    private bool hasProtectTime;
    private global::google.protobuf.UInt32Value protectTime_;
    public bool HasProtectTime {
      get { return hasProtectTime; }
    }
    public global::google.protobuf.UInt32Value ProtectTime {
      get { return protectTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int SegFieldNumber = 9;
    private pbc::PopsicleList<global::SELNEVEX.TProtoSegRecord> seg_ = new pbc::PopsicleList<global::SELNEVEX.TProtoSegRecord>();
    public scg::IList<global::SELNEVEX.TProtoSegRecord> SegList {
      get { return seg_; }
    }
    public int SegCount {
      get { return seg_.Count; }
    }
    public global::SELNEVEX.TProtoSegRecord GetSeg(int index) {
      return seg_[index];
    }
    
    public const int PauseTimeFieldNumber = 10;
    private bool hasPauseTime;
    private global::google.protobuf.UInt32Value pauseTime_;
    public bool HasPauseTime {
      get { return hasPauseTime; }
    }
    public global::google.protobuf.UInt32Value PauseTime {
      get { return pauseTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int FinishTimeFieldNumber = 11;
    private bool hasFinishTime;
    private global::google.protobuf.UInt32Value finishTime_;
    public bool HasFinishTime {
      get { return hasFinishTime; }
    }
    public global::google.protobuf.UInt32Value FinishTime {
      get { return finishTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int StopIntervalFieldNumber = 12;
    private bool hasStopInterval;
    private global::google.protobuf.UInt32Value stopInterval_;
    public bool HasStopInterval {
      get { return hasStopInterval; }
    }
    public global::google.protobuf.UInt32Value StopInterval {
      get { return stopInterval_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int ProtectIntervalFieldNumber = 13;
    private bool hasProtectInterval;
    private global::google.protobuf.UInt32Value protectInterval_;
    public bool HasProtectInterval {
      get { return hasProtectInterval; }
    }
    public global::google.protobuf.UInt32Value ProtectInterval {
      get { return protectInterval_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int PauseIntervalFieldNumber = 14;
    private bool hasPauseInterval;
    private global::google.protobuf.UInt32Value pauseInterval_;
    public bool HasPauseInterval {
      get { return hasPauseInterval; }
    }
    public global::google.protobuf.UInt32Value PauseInterval {
      get { return pauseInterval_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int FinishIntervalFieldNumber = 15;
    private bool hasFinishInterval;
    private global::google.protobuf.UInt32Value finishInterval_;
    public bool HasFinishInterval {
      get { return hasFinishInterval; }
    }
    public global::google.protobuf.UInt32Value FinishInterval {
      get { return finishInterval_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoStepRecordFieldNames;
      if (hasInterval) {
        output.WriteMessage(1, field_names[6], Interval);
      }
      if (hasDetalCur) {
        output.WriteMessage(2, field_names[2], DetalCur);
      }
      if (hasDetalVol) {
        output.WriteMessage(3, field_names[3], DetalVol);
      }
      if (platVol_.Count > 0) {
        output.WriteFloatArray(4, field_names[9], platVol_);
      }
      if (hasAuxVol) {
        output.WriteMessage(5, field_names[1], AuxVol);
      }
      if (hasAuxTemp) {
        output.WriteMessage(6, field_names[0], AuxTemp);
      }
      if (hasStopTime) {
        output.WriteMessage(7, field_names[14], StopTime);
      }
      if (hasProtectTime) {
        output.WriteMessage(8, field_names[11], ProtectTime);
      }
      if (seg_.Count > 0) {
        output.WriteMessageArray(9, field_names[12], seg_);
      }
      if (hasPauseTime) {
        output.WriteMessage(10, field_names[8], PauseTime);
      }
      if (hasFinishTime) {
        output.WriteMessage(11, field_names[5], FinishTime);
      }
      if (hasStopInterval) {
        output.WriteMessage(12, field_names[13], StopInterval);
      }
      if (hasProtectInterval) {
        output.WriteMessage(13, field_names[10], ProtectInterval);
      }
      if (hasPauseInterval) {
        output.WriteMessage(14, field_names[7], PauseInterval);
      }
      if (hasFinishInterval) {
        output.WriteMessage(15, field_names[4], FinishInterval);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasInterval) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Interval);
      }
      if (hasDetalCur) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, DetalCur);
      }
      if (hasDetalVol) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, DetalVol);
      }
      {
        int dataSize = 0;
        dataSize = 4 * platVol_.Count;
        size += dataSize;
        size += 1 * platVol_.Count;
      }
      if (hasAuxVol) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, AuxVol);
      }
      if (hasAuxTemp) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, AuxTemp);
      }
      if (hasStopTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, StopTime);
      }
      if (hasProtectTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, ProtectTime);
      }
      foreach (global::SELNEVEX.TProtoSegRecord element in SegList) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, element);
      }
      if (hasPauseTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, PauseTime);
      }
      if (hasFinishTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, FinishTime);
      }
      if (hasStopInterval) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, StopInterval);
      }
      if (hasProtectInterval) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, ProtectInterval);
      }
      if (hasPauseInterval) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, PauseInterval);
      }
      if (hasFinishInterval) {
        size += pb::CodedOutputStream.ComputeMessageSize(15, FinishInterval);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoStepRecord ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoStepRecord ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepRecord ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoStepRecord ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepRecord ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoStepRecord ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepRecord ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoStepRecord ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoStepRecord ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoStepRecord ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoStepRecord MakeReadOnly() {
      platVol_.MakeReadOnly();
      seg_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoStepRecord prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepRecord, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoStepRecord cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoStepRecord result;
      
      private TProtoStepRecord PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoStepRecord original = result;
          result = new TProtoStepRecord();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoStepRecord MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoStepRecord.Descriptor; }
      }
      
      public override TProtoStepRecord DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoStepRecord.DefaultInstance; }
      }
      
      public override TProtoStepRecord BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoStepRecord) {
          return MergeFrom((TProtoStepRecord) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoStepRecord other) {
        if (other == global::SELNEVEX.TProtoStepRecord.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasInterval) {
          MergeInterval(other.Interval);
        }
        if (other.HasDetalCur) {
          MergeDetalCur(other.DetalCur);
        }
        if (other.HasDetalVol) {
          MergeDetalVol(other.DetalVol);
        }
        if (other.platVol_.Count != 0) {
          result.platVol_.Add(other.platVol_);
        }
        if (other.HasAuxVol) {
          MergeAuxVol(other.AuxVol);
        }
        if (other.HasAuxTemp) {
          MergeAuxTemp(other.AuxTemp);
        }
        if (other.HasStopTime) {
          MergeStopTime(other.StopTime);
        }
        if (other.HasProtectTime) {
          MergeProtectTime(other.ProtectTime);
        }
        if (other.seg_.Count != 0) {
          result.seg_.Add(other.seg_);
        }
        if (other.HasPauseTime) {
          MergePauseTime(other.PauseTime);
        }
        if (other.HasFinishTime) {
          MergeFinishTime(other.FinishTime);
        }
        if (other.HasStopInterval) {
          MergeStopInterval(other.StopInterval);
        }
        if (other.HasProtectInterval) {
          MergeProtectInterval(other.ProtectInterval);
        }
        if (other.HasPauseInterval) {
          MergePauseInterval(other.PauseInterval);
        }
        if (other.HasFinishInterval) {
          MergeFinishInterval(other.FinishInterval);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoStepRecordFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoStepRecordFieldTags[field_ordinal];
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
          case 10: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasInterval) {
              subBuilder.MergeFrom(Interval);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Interval = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasDetalCur) {
              subBuilder.MergeFrom(DetalCur);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DetalCur = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasDetalVol) {
              subBuilder.MergeFrom(DetalVol);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DetalVol = subBuilder.BuildPartial();
            break;
          }
          case 34: case 37: {
            input.ReadFloatArray(tag, field_name, result.platVol_);
            break;
          }
          case 42: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasAuxVol) {
              subBuilder.MergeFrom(AuxVol);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AuxVol = subBuilder.BuildPartial();
            break;
          }
          case 50: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasAuxTemp) {
              subBuilder.MergeFrom(AuxTemp);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AuxTemp = subBuilder.BuildPartial();
            break;
          }
          case 58: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasStopTime) {
              subBuilder.MergeFrom(StopTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            StopTime = subBuilder.BuildPartial();
            break;
          }
          case 66: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasProtectTime) {
              subBuilder.MergeFrom(ProtectTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ProtectTime = subBuilder.BuildPartial();
            break;
          }
          case 74: {
            input.ReadMessageArray(tag, field_name, result.seg_, global::SELNEVEX.TProtoSegRecord.DefaultInstance, extensionRegistry);
            break;
          }
          case 82: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasPauseTime) {
              subBuilder.MergeFrom(PauseTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            PauseTime = subBuilder.BuildPartial();
            break;
          }
          case 90: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasFinishTime) {
              subBuilder.MergeFrom(FinishTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            FinishTime = subBuilder.BuildPartial();
            break;
          }
          case 98: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasStopInterval) {
              subBuilder.MergeFrom(StopInterval);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            StopInterval = subBuilder.BuildPartial();
            break;
          }
          case 106: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasProtectInterval) {
              subBuilder.MergeFrom(ProtectInterval);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ProtectInterval = subBuilder.BuildPartial();
            break;
          }
          case 114: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasPauseInterval) {
              subBuilder.MergeFrom(PauseInterval);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            PauseInterval = subBuilder.BuildPartial();
            break;
          }
          case 122: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasFinishInterval) {
              subBuilder.MergeFrom(FinishInterval);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            FinishInterval = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasInterval {
        get { return result.hasInterval; }
      }
      public global::google.protobuf.UInt32Value Interval {
        get { return result.Interval; }
        set { SetInterval(value); }
      }
      public Builder SetInterval(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasInterval = true;
        result.interval_ = value;
        return this;
      }
      public Builder SetInterval(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasInterval = true;
        result.interval_ = builderForValue.Build();
        return this;
      }
      public Builder MergeInterval(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasInterval &&
            result.interval_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.interval_ = global::google.protobuf.UInt32Value.CreateBuilder(result.interval_).MergeFrom(value).BuildPartial();
        } else {
          result.interval_ = value;
        }
        result.hasInterval = true;
        return this;
      }
      public Builder ClearInterval() {
        PrepareBuilder();
        result.hasInterval = false;
        result.interval_ = null;
        return this;
      }
      
      public bool HasDetalCur {
        get { return result.hasDetalCur; }
      }
      public global::google.protobuf.FloatValue DetalCur {
        get { return result.DetalCur; }
        set { SetDetalCur(value); }
      }
      public Builder SetDetalCur(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDetalCur = true;
        result.detalCur_ = value;
        return this;
      }
      public Builder SetDetalCur(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDetalCur = true;
        result.detalCur_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDetalCur(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDetalCur &&
            result.detalCur_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.detalCur_ = global::google.protobuf.FloatValue.CreateBuilder(result.detalCur_).MergeFrom(value).BuildPartial();
        } else {
          result.detalCur_ = value;
        }
        result.hasDetalCur = true;
        return this;
      }
      public Builder ClearDetalCur() {
        PrepareBuilder();
        result.hasDetalCur = false;
        result.detalCur_ = null;
        return this;
      }
      
      public bool HasDetalVol {
        get { return result.hasDetalVol; }
      }
      public global::google.protobuf.FloatValue DetalVol {
        get { return result.DetalVol; }
        set { SetDetalVol(value); }
      }
      public Builder SetDetalVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDetalVol = true;
        result.detalVol_ = value;
        return this;
      }
      public Builder SetDetalVol(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDetalVol = true;
        result.detalVol_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDetalVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDetalVol &&
            result.detalVol_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.detalVol_ = global::google.protobuf.FloatValue.CreateBuilder(result.detalVol_).MergeFrom(value).BuildPartial();
        } else {
          result.detalVol_ = value;
        }
        result.hasDetalVol = true;
        return this;
      }
      public Builder ClearDetalVol() {
        PrepareBuilder();
        result.hasDetalVol = false;
        result.detalVol_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<float> PlatVolList {
        get { return PrepareBuilder().platVol_; }
      }
      public int PlatVolCount {
        get { return result.PlatVolCount; }
      }
      public float GetPlatVol(int index) {
        return result.GetPlatVol(index);
      }
      public Builder SetPlatVol(int index, float value) {
        PrepareBuilder();
        result.platVol_[index] = value;
        return this;
      }
      public Builder AddPlatVol(float value) {
        PrepareBuilder();
        result.platVol_.Add(value);
        return this;
      }
      public Builder AddRangePlatVol(scg::IEnumerable<float> values) {
        PrepareBuilder();
        result.platVol_.Add(values);
        return this;
      }
      public Builder ClearPlatVol() {
        PrepareBuilder();
        result.platVol_.Clear();
        return this;
      }
      
      public bool HasAuxVol {
        get { return result.hasAuxVol; }
      }
      public global::google.protobuf.FloatValue AuxVol {
        get { return result.AuxVol; }
        set { SetAuxVol(value); }
      }
      public Builder SetAuxVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuxVol = true;
        result.auxVol_ = value;
        return this;
      }
      public Builder SetAuxVol(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAuxVol = true;
        result.auxVol_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAuxVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAuxVol &&
            result.auxVol_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxVol_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxVol_).MergeFrom(value).BuildPartial();
        } else {
          result.auxVol_ = value;
        }
        result.hasAuxVol = true;
        return this;
      }
      public Builder ClearAuxVol() {
        PrepareBuilder();
        result.hasAuxVol = false;
        result.auxVol_ = null;
        return this;
      }
      
      public bool HasAuxTemp {
        get { return result.hasAuxTemp; }
      }
      public global::google.protobuf.FloatValue AuxTemp {
        get { return result.AuxTemp; }
        set { SetAuxTemp(value); }
      }
      public Builder SetAuxTemp(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuxTemp = true;
        result.auxTemp_ = value;
        return this;
      }
      public Builder SetAuxTemp(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAuxTemp = true;
        result.auxTemp_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAuxTemp(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAuxTemp &&
            result.auxTemp_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxTemp_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxTemp_).MergeFrom(value).BuildPartial();
        } else {
          result.auxTemp_ = value;
        }
        result.hasAuxTemp = true;
        return this;
      }
      public Builder ClearAuxTemp() {
        PrepareBuilder();
        result.hasAuxTemp = false;
        result.auxTemp_ = null;
        return this;
      }
      
      public bool HasStopTime {
        get { return result.hasStopTime; }
      }
      public global::google.protobuf.UInt32Value StopTime {
        get { return result.StopTime; }
        set { SetStopTime(value); }
      }
      public Builder SetStopTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStopTime = true;
        result.stopTime_ = value;
        return this;
      }
      public Builder SetStopTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStopTime = true;
        result.stopTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStopTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStopTime &&
            result.stopTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.stopTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.stopTime_).MergeFrom(value).BuildPartial();
        } else {
          result.stopTime_ = value;
        }
        result.hasStopTime = true;
        return this;
      }
      public Builder ClearStopTime() {
        PrepareBuilder();
        result.hasStopTime = false;
        result.stopTime_ = null;
        return this;
      }
      
      public bool HasProtectTime {
        get { return result.hasProtectTime; }
      }
      public global::google.protobuf.UInt32Value ProtectTime {
        get { return result.ProtectTime; }
        set { SetProtectTime(value); }
      }
      public Builder SetProtectTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasProtectTime = true;
        result.protectTime_ = value;
        return this;
      }
      public Builder SetProtectTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasProtectTime = true;
        result.protectTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergeProtectTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasProtectTime &&
            result.protectTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.protectTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.protectTime_).MergeFrom(value).BuildPartial();
        } else {
          result.protectTime_ = value;
        }
        result.hasProtectTime = true;
        return this;
      }
      public Builder ClearProtectTime() {
        PrepareBuilder();
        result.hasProtectTime = false;
        result.protectTime_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoSegRecord> SegList {
        get { return PrepareBuilder().seg_; }
      }
      public int SegCount {
        get { return result.SegCount; }
      }
      public global::SELNEVEX.TProtoSegRecord GetSeg(int index) {
        return result.GetSeg(index);
      }
      public Builder SetSeg(int index, global::SELNEVEX.TProtoSegRecord value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.seg_[index] = value;
        return this;
      }
      public Builder SetSeg(int index, global::SELNEVEX.TProtoSegRecord.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.seg_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSeg(global::SELNEVEX.TProtoSegRecord value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.seg_.Add(value);
        return this;
      }
      public Builder AddSeg(global::SELNEVEX.TProtoSegRecord.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.seg_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeSeg(scg::IEnumerable<global::SELNEVEX.TProtoSegRecord> values) {
        PrepareBuilder();
        result.seg_.Add(values);
        return this;
      }
      public Builder ClearSeg() {
        PrepareBuilder();
        result.seg_.Clear();
        return this;
      }
      
      public bool HasPauseTime {
        get { return result.hasPauseTime; }
      }
      public global::google.protobuf.UInt32Value PauseTime {
        get { return result.PauseTime; }
        set { SetPauseTime(value); }
      }
      public Builder SetPauseTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPauseTime = true;
        result.pauseTime_ = value;
        return this;
      }
      public Builder SetPauseTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPauseTime = true;
        result.pauseTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergePauseTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPauseTime &&
            result.pauseTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.pauseTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.pauseTime_).MergeFrom(value).BuildPartial();
        } else {
          result.pauseTime_ = value;
        }
        result.hasPauseTime = true;
        return this;
      }
      public Builder ClearPauseTime() {
        PrepareBuilder();
        result.hasPauseTime = false;
        result.pauseTime_ = null;
        return this;
      }
      
      public bool HasFinishTime {
        get { return result.hasFinishTime; }
      }
      public global::google.protobuf.UInt32Value FinishTime {
        get { return result.FinishTime; }
        set { SetFinishTime(value); }
      }
      public Builder SetFinishTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFinishTime = true;
        result.finishTime_ = value;
        return this;
      }
      public Builder SetFinishTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFinishTime = true;
        result.finishTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergeFinishTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFinishTime &&
            result.finishTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.finishTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.finishTime_).MergeFrom(value).BuildPartial();
        } else {
          result.finishTime_ = value;
        }
        result.hasFinishTime = true;
        return this;
      }
      public Builder ClearFinishTime() {
        PrepareBuilder();
        result.hasFinishTime = false;
        result.finishTime_ = null;
        return this;
      }
      
      public bool HasStopInterval {
        get { return result.hasStopInterval; }
      }
      public global::google.protobuf.UInt32Value StopInterval {
        get { return result.StopInterval; }
        set { SetStopInterval(value); }
      }
      public Builder SetStopInterval(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStopInterval = true;
        result.stopInterval_ = value;
        return this;
      }
      public Builder SetStopInterval(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStopInterval = true;
        result.stopInterval_ = builderForValue.Build();
        return this;
      }
      public Builder MergeStopInterval(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStopInterval &&
            result.stopInterval_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.stopInterval_ = global::google.protobuf.UInt32Value.CreateBuilder(result.stopInterval_).MergeFrom(value).BuildPartial();
        } else {
          result.stopInterval_ = value;
        }
        result.hasStopInterval = true;
        return this;
      }
      public Builder ClearStopInterval() {
        PrepareBuilder();
        result.hasStopInterval = false;
        result.stopInterval_ = null;
        return this;
      }
      
      public bool HasProtectInterval {
        get { return result.hasProtectInterval; }
      }
      public global::google.protobuf.UInt32Value ProtectInterval {
        get { return result.ProtectInterval; }
        set { SetProtectInterval(value); }
      }
      public Builder SetProtectInterval(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasProtectInterval = true;
        result.protectInterval_ = value;
        return this;
      }
      public Builder SetProtectInterval(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasProtectInterval = true;
        result.protectInterval_ = builderForValue.Build();
        return this;
      }
      public Builder MergeProtectInterval(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasProtectInterval &&
            result.protectInterval_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.protectInterval_ = global::google.protobuf.UInt32Value.CreateBuilder(result.protectInterval_).MergeFrom(value).BuildPartial();
        } else {
          result.protectInterval_ = value;
        }
        result.hasProtectInterval = true;
        return this;
      }
      public Builder ClearProtectInterval() {
        PrepareBuilder();
        result.hasProtectInterval = false;
        result.protectInterval_ = null;
        return this;
      }
      
      public bool HasPauseInterval {
        get { return result.hasPauseInterval; }
      }
      public global::google.protobuf.UInt32Value PauseInterval {
        get { return result.PauseInterval; }
        set { SetPauseInterval(value); }
      }
      public Builder SetPauseInterval(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPauseInterval = true;
        result.pauseInterval_ = value;
        return this;
      }
      public Builder SetPauseInterval(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPauseInterval = true;
        result.pauseInterval_ = builderForValue.Build();
        return this;
      }
      public Builder MergePauseInterval(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPauseInterval &&
            result.pauseInterval_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.pauseInterval_ = global::google.protobuf.UInt32Value.CreateBuilder(result.pauseInterval_).MergeFrom(value).BuildPartial();
        } else {
          result.pauseInterval_ = value;
        }
        result.hasPauseInterval = true;
        return this;
      }
      public Builder ClearPauseInterval() {
        PrepareBuilder();
        result.hasPauseInterval = false;
        result.pauseInterval_ = null;
        return this;
      }
      
      public bool HasFinishInterval {
        get { return result.hasFinishInterval; }
      }
      public global::google.protobuf.UInt32Value FinishInterval {
        get { return result.FinishInterval; }
        set { SetFinishInterval(value); }
      }
      public Builder SetFinishInterval(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFinishInterval = true;
        result.finishInterval_ = value;
        return this;
      }
      public Builder SetFinishInterval(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFinishInterval = true;
        result.finishInterval_ = builderForValue.Build();
        return this;
      }
      public Builder MergeFinishInterval(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFinishInterval &&
            result.finishInterval_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.finishInterval_ = global::google.protobuf.UInt32Value.CreateBuilder(result.finishInterval_).MergeFrom(value).BuildPartial();
        } else {
          result.finishInterval_ = value;
        }
        result.hasFinishInterval = true;
        return this;
      }
      public Builder ClearFinishInterval() {
        PrepareBuilder();
        result.hasFinishInterval = false;
        result.finishInterval_ = null;
        return this;
      }
      
    }
    static TProtoStepRecord() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoLoopResi : pb::GeneratedMessage<TProtoLoopResi, TProtoLoopResi.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoLoopResi() { }
    private static readonly TProtoLoopResi defaultInstance = new TProtoLoopResi().MakeReadOnly();
    private static readonly string[] _tProtoLoopResiFieldNames = new string[] { "CurrSections", "LoopResi", "LoopResiDetalVol", "LoopResiDiffCur", "LoopResiDiffVol" };
    private static readonly uint[] _tProtoLoopResiFieldTags = new uint[] { 42, 13, 18, 34, 26 };
    public static TProtoLoopResi DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoLoopResi DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoLoopResi ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoLoopResi__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoLoopResi, TProtoLoopResi.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoLoopResi__FieldAccessorTable; }
    }
    
    public const int LoopResiFieldNumber = 1;
    private bool hasLoopResi;
    private float loopResi_;
    public bool HasLoopResi {
      get { return hasLoopResi; }
    }
    public float LoopResi {
      get { return loopResi_; }
    }
    
    public const int LoopResiDetalVolFieldNumber = 2;
    private bool hasLoopResiDetalVol;
    private global::google.protobuf.FloatValue loopResiDetalVol_;
    public bool HasLoopResiDetalVol {
      get { return hasLoopResiDetalVol; }
    }
    public global::google.protobuf.FloatValue LoopResiDetalVol {
      get { return loopResiDetalVol_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int LoopResiDiffVolFieldNumber = 3;
    private bool hasLoopResiDiffVol;
    private global::google.protobuf.FloatValue loopResiDiffVol_;
    public bool HasLoopResiDiffVol {
      get { return hasLoopResiDiffVol; }
    }
    public global::google.protobuf.FloatValue LoopResiDiffVol {
      get { return loopResiDiffVol_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int LoopResiDiffCurFieldNumber = 4;
    private bool hasLoopResiDiffCur;
    private global::google.protobuf.FloatValue loopResiDiffCur_;
    public bool HasLoopResiDiffCur {
      get { return hasLoopResiDiffCur; }
    }
    public global::google.protobuf.FloatValue LoopResiDiffCur {
      get { return loopResiDiffCur_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int CurrSectionsFieldNumber = 5;
    private pbc::PopsicleList<global::SELNEVEX.TProtoLoopResiCurrSection> currSections_ = new pbc::PopsicleList<global::SELNEVEX.TProtoLoopResiCurrSection>();
    public scg::IList<global::SELNEVEX.TProtoLoopResiCurrSection> CurrSectionsList {
      get { return currSections_; }
    }
    public int CurrSectionsCount {
      get { return currSections_.Count; }
    }
    public global::SELNEVEX.TProtoLoopResiCurrSection GetCurrSections(int index) {
      return currSections_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoLoopResiFieldNames;
      if (hasLoopResi) {
        output.WriteFloat(1, field_names[1], LoopResi);
      }
      if (hasLoopResiDetalVol) {
        output.WriteMessage(2, field_names[2], LoopResiDetalVol);
      }
      if (hasLoopResiDiffVol) {
        output.WriteMessage(3, field_names[4], LoopResiDiffVol);
      }
      if (hasLoopResiDiffCur) {
        output.WriteMessage(4, field_names[3], LoopResiDiffCur);
      }
      if (currSections_.Count > 0) {
        output.WriteMessageArray(5, field_names[0], currSections_);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasLoopResi) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, LoopResi);
      }
      if (hasLoopResiDetalVol) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, LoopResiDetalVol);
      }
      if (hasLoopResiDiffVol) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, LoopResiDiffVol);
      }
      if (hasLoopResiDiffCur) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, LoopResiDiffCur);
      }
      foreach (global::SELNEVEX.TProtoLoopResiCurrSection element in CurrSectionsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoLoopResi ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoLoopResi ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoLoopResi ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoLoopResi ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoLoopResi ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoLoopResi ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoLoopResi ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoLoopResi ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoLoopResi ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoLoopResi ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoLoopResi MakeReadOnly() {
      currSections_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoLoopResi prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoLoopResi, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoLoopResi cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoLoopResi result;
      
      private TProtoLoopResi PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoLoopResi original = result;
          result = new TProtoLoopResi();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoLoopResi MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoLoopResi.Descriptor; }
      }
      
      public override TProtoLoopResi DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoLoopResi.DefaultInstance; }
      }
      
      public override TProtoLoopResi BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoLoopResi) {
          return MergeFrom((TProtoLoopResi) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoLoopResi other) {
        if (other == global::SELNEVEX.TProtoLoopResi.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLoopResi) {
          LoopResi = other.LoopResi;
        }
        if (other.HasLoopResiDetalVol) {
          MergeLoopResiDetalVol(other.LoopResiDetalVol);
        }
        if (other.HasLoopResiDiffVol) {
          MergeLoopResiDiffVol(other.LoopResiDiffVol);
        }
        if (other.HasLoopResiDiffCur) {
          MergeLoopResiDiffCur(other.LoopResiDiffCur);
        }
        if (other.currSections_.Count != 0) {
          result.currSections_.Add(other.currSections_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoLoopResiFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoLoopResiFieldTags[field_ordinal];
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
          case 13: {
            result.hasLoopResi = input.ReadFloat(ref result.loopResi_);
            break;
          }
          case 18: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasLoopResiDetalVol) {
              subBuilder.MergeFrom(LoopResiDetalVol);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            LoopResiDetalVol = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasLoopResiDiffVol) {
              subBuilder.MergeFrom(LoopResiDiffVol);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            LoopResiDiffVol = subBuilder.BuildPartial();
            break;
          }
          case 34: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasLoopResiDiffCur) {
              subBuilder.MergeFrom(LoopResiDiffCur);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            LoopResiDiffCur = subBuilder.BuildPartial();
            break;
          }
          case 42: {
            input.ReadMessageArray(tag, field_name, result.currSections_, global::SELNEVEX.TProtoLoopResiCurrSection.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasLoopResi {
        get { return result.hasLoopResi; }
      }
      public float LoopResi {
        get { return result.LoopResi; }
        set { SetLoopResi(value); }
      }
      public Builder SetLoopResi(float value) {
        PrepareBuilder();
        result.hasLoopResi = true;
        result.loopResi_ = value;
        return this;
      }
      public Builder ClearLoopResi() {
        PrepareBuilder();
        result.hasLoopResi = false;
        result.loopResi_ = 0F;
        return this;
      }
      
      public bool HasLoopResiDetalVol {
        get { return result.hasLoopResiDetalVol; }
      }
      public global::google.protobuf.FloatValue LoopResiDetalVol {
        get { return result.LoopResiDetalVol; }
        set { SetLoopResiDetalVol(value); }
      }
      public Builder SetLoopResiDetalVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLoopResiDetalVol = true;
        result.loopResiDetalVol_ = value;
        return this;
      }
      public Builder SetLoopResiDetalVol(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLoopResiDetalVol = true;
        result.loopResiDetalVol_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLoopResiDetalVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLoopResiDetalVol &&
            result.loopResiDetalVol_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.loopResiDetalVol_ = global::google.protobuf.FloatValue.CreateBuilder(result.loopResiDetalVol_).MergeFrom(value).BuildPartial();
        } else {
          result.loopResiDetalVol_ = value;
        }
        result.hasLoopResiDetalVol = true;
        return this;
      }
      public Builder ClearLoopResiDetalVol() {
        PrepareBuilder();
        result.hasLoopResiDetalVol = false;
        result.loopResiDetalVol_ = null;
        return this;
      }
      
      public bool HasLoopResiDiffVol {
        get { return result.hasLoopResiDiffVol; }
      }
      public global::google.protobuf.FloatValue LoopResiDiffVol {
        get { return result.LoopResiDiffVol; }
        set { SetLoopResiDiffVol(value); }
      }
      public Builder SetLoopResiDiffVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLoopResiDiffVol = true;
        result.loopResiDiffVol_ = value;
        return this;
      }
      public Builder SetLoopResiDiffVol(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLoopResiDiffVol = true;
        result.loopResiDiffVol_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLoopResiDiffVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLoopResiDiffVol &&
            result.loopResiDiffVol_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.loopResiDiffVol_ = global::google.protobuf.FloatValue.CreateBuilder(result.loopResiDiffVol_).MergeFrom(value).BuildPartial();
        } else {
          result.loopResiDiffVol_ = value;
        }
        result.hasLoopResiDiffVol = true;
        return this;
      }
      public Builder ClearLoopResiDiffVol() {
        PrepareBuilder();
        result.hasLoopResiDiffVol = false;
        result.loopResiDiffVol_ = null;
        return this;
      }
      
      public bool HasLoopResiDiffCur {
        get { return result.hasLoopResiDiffCur; }
      }
      public global::google.protobuf.FloatValue LoopResiDiffCur {
        get { return result.LoopResiDiffCur; }
        set { SetLoopResiDiffCur(value); }
      }
      public Builder SetLoopResiDiffCur(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLoopResiDiffCur = true;
        result.loopResiDiffCur_ = value;
        return this;
      }
      public Builder SetLoopResiDiffCur(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLoopResiDiffCur = true;
        result.loopResiDiffCur_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLoopResiDiffCur(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLoopResiDiffCur &&
            result.loopResiDiffCur_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.loopResiDiffCur_ = global::google.protobuf.FloatValue.CreateBuilder(result.loopResiDiffCur_).MergeFrom(value).BuildPartial();
        } else {
          result.loopResiDiffCur_ = value;
        }
        result.hasLoopResiDiffCur = true;
        return this;
      }
      public Builder ClearLoopResiDiffCur() {
        PrepareBuilder();
        result.hasLoopResiDiffCur = false;
        result.loopResiDiffCur_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoLoopResiCurrSection> CurrSectionsList {
        get { return PrepareBuilder().currSections_; }
      }
      public int CurrSectionsCount {
        get { return result.CurrSectionsCount; }
      }
      public global::SELNEVEX.TProtoLoopResiCurrSection GetCurrSections(int index) {
        return result.GetCurrSections(index);
      }
      public Builder SetCurrSections(int index, global::SELNEVEX.TProtoLoopResiCurrSection value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.currSections_[index] = value;
        return this;
      }
      public Builder SetCurrSections(int index, global::SELNEVEX.TProtoLoopResiCurrSection.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.currSections_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCurrSections(global::SELNEVEX.TProtoLoopResiCurrSection value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.currSections_.Add(value);
        return this;
      }
      public Builder AddCurrSections(global::SELNEVEX.TProtoLoopResiCurrSection.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.currSections_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeCurrSections(scg::IEnumerable<global::SELNEVEX.TProtoLoopResiCurrSection> values) {
        PrepareBuilder();
        result.currSections_.Add(values);
        return this;
      }
      public Builder ClearCurrSections() {
        PrepareBuilder();
        result.currSections_.Clear();
        return this;
      }
      
    }
    static TProtoLoopResi() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoLoopResiCurrSection : pb::GeneratedMessage<TProtoLoopResiCurrSection, TProtoLoopResiCurrSection.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoLoopResiCurrSection() { }
    private static readonly TProtoLoopResiCurrSection defaultInstance = new TProtoLoopResiCurrSection().MakeReadOnly();
    private static readonly string[] _tProtoLoopResiCurrSectionFieldNames = new string[] { "CurrLower", "CurrUpper", "IR" };
    private static readonly uint[] _tProtoLoopResiCurrSectionFieldTags = new uint[] { 21, 13, 29 };
    public static TProtoLoopResiCurrSection DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoLoopResiCurrSection DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoLoopResiCurrSection ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoLoopResiCurrSection__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoLoopResiCurrSection, TProtoLoopResiCurrSection.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoLoopResiCurrSection__FieldAccessorTable; }
    }
    
    public const int CurrUpperFieldNumber = 1;
    private bool hasCurrUpper;
    private float currUpper_;
    public bool HasCurrUpper {
      get { return hasCurrUpper; }
    }
    public float CurrUpper {
      get { return currUpper_; }
    }
    
    public const int CurrLowerFieldNumber = 2;
    private bool hasCurrLower;
    private float currLower_;
    public bool HasCurrLower {
      get { return hasCurrLower; }
    }
    public float CurrLower {
      get { return currLower_; }
    }
    
    public const int IRFieldNumber = 3;
    private bool hasIR;
    private float iR_;
    public bool HasIR {
      get { return hasIR; }
    }
    public float IR {
      get { return iR_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoLoopResiCurrSectionFieldNames;
      if (hasCurrUpper) {
        output.WriteFloat(1, field_names[1], CurrUpper);
      }
      if (hasCurrLower) {
        output.WriteFloat(2, field_names[0], CurrLower);
      }
      if (hasIR) {
        output.WriteFloat(3, field_names[2], IR);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasCurrUpper) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, CurrUpper);
      }
      if (hasCurrLower) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, CurrLower);
      }
      if (hasIR) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, IR);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoLoopResiCurrSection ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoLoopResiCurrSection ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoLoopResiCurrSection ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoLoopResiCurrSection ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoLoopResiCurrSection ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoLoopResiCurrSection ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoLoopResiCurrSection ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoLoopResiCurrSection ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoLoopResiCurrSection ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoLoopResiCurrSection ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoLoopResiCurrSection MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoLoopResiCurrSection prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoLoopResiCurrSection, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoLoopResiCurrSection cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoLoopResiCurrSection result;
      
      private TProtoLoopResiCurrSection PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoLoopResiCurrSection original = result;
          result = new TProtoLoopResiCurrSection();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoLoopResiCurrSection MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoLoopResiCurrSection.Descriptor; }
      }
      
      public override TProtoLoopResiCurrSection DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoLoopResiCurrSection.DefaultInstance; }
      }
      
      public override TProtoLoopResiCurrSection BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoLoopResiCurrSection) {
          return MergeFrom((TProtoLoopResiCurrSection) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoLoopResiCurrSection other) {
        if (other == global::SELNEVEX.TProtoLoopResiCurrSection.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCurrUpper) {
          CurrUpper = other.CurrUpper;
        }
        if (other.HasCurrLower) {
          CurrLower = other.CurrLower;
        }
        if (other.HasIR) {
          IR = other.IR;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoLoopResiCurrSectionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoLoopResiCurrSectionFieldTags[field_ordinal];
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
          case 13: {
            result.hasCurrUpper = input.ReadFloat(ref result.currUpper_);
            break;
          }
          case 21: {
            result.hasCurrLower = input.ReadFloat(ref result.currLower_);
            break;
          }
          case 29: {
            result.hasIR = input.ReadFloat(ref result.iR_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasCurrUpper {
        get { return result.hasCurrUpper; }
      }
      public float CurrUpper {
        get { return result.CurrUpper; }
        set { SetCurrUpper(value); }
      }
      public Builder SetCurrUpper(float value) {
        PrepareBuilder();
        result.hasCurrUpper = true;
        result.currUpper_ = value;
        return this;
      }
      public Builder ClearCurrUpper() {
        PrepareBuilder();
        result.hasCurrUpper = false;
        result.currUpper_ = 0F;
        return this;
      }
      
      public bool HasCurrLower {
        get { return result.hasCurrLower; }
      }
      public float CurrLower {
        get { return result.CurrLower; }
        set { SetCurrLower(value); }
      }
      public Builder SetCurrLower(float value) {
        PrepareBuilder();
        result.hasCurrLower = true;
        result.currLower_ = value;
        return this;
      }
      public Builder ClearCurrLower() {
        PrepareBuilder();
        result.hasCurrLower = false;
        result.currLower_ = 0F;
        return this;
      }
      
      public bool HasIR {
        get { return result.hasIR; }
      }
      public float IR {
        get { return result.IR; }
        set { SetIR(value); }
      }
      public Builder SetIR(float value) {
        PrepareBuilder();
        result.hasIR = true;
        result.iR_ = value;
        return this;
      }
      public Builder ClearIR() {
        PrepareBuilder();
        result.hasIR = false;
        result.iR_ = 0F;
        return this;
      }
      
    }
    static TProtoLoopResiCurrSection() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoTailBattery : pb::GeneratedMessage<TProtoTailBattery, TProtoTailBattery.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoTailBattery() { }
    private static readonly TProtoTailBattery defaultInstance = new TProtoTailBattery().MakeReadOnly();
    private static readonly string[] _tProtoTailBatteryFieldNames = new string[] { "FinishedChlCount", "TimeOut" };
    private static readonly uint[] _tProtoTailBatteryFieldTags = new uint[] { 8, 16 };
    public static TProtoTailBattery DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoTailBattery DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoTailBattery ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoTailBattery__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoTailBattery, TProtoTailBattery.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoTailBattery__FieldAccessorTable; }
    }
    
    public const int FinishedChlCountFieldNumber = 1;
    private bool hasFinishedChlCount;
    private uint finishedChlCount_;
    public bool HasFinishedChlCount {
      get { return hasFinishedChlCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint FinishedChlCount {
      get { return finishedChlCount_; }
    }
    
    public const int TimeOutFieldNumber = 2;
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
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoTailBatteryFieldNames;
      if (hasFinishedChlCount) {
        output.WriteUInt32(1, field_names[0], FinishedChlCount);
      }
      if (hasTimeOut) {
        output.WriteUInt32(2, field_names[1], TimeOut);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasFinishedChlCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, FinishedChlCount);
      }
      if (hasTimeOut) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, TimeOut);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoTailBattery ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoTailBattery ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoTailBattery ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoTailBattery ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoTailBattery ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoTailBattery ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoTailBattery ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoTailBattery ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoTailBattery ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoTailBattery ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoTailBattery MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoTailBattery prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoTailBattery, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoTailBattery cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoTailBattery result;
      
      private TProtoTailBattery PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoTailBattery original = result;
          result = new TProtoTailBattery();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoTailBattery MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoTailBattery.Descriptor; }
      }
      
      public override TProtoTailBattery DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoTailBattery.DefaultInstance; }
      }
      
      public override TProtoTailBattery BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoTailBattery) {
          return MergeFrom((TProtoTailBattery) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoTailBattery other) {
        if (other == global::SELNEVEX.TProtoTailBattery.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFinishedChlCount) {
          FinishedChlCount = other.FinishedChlCount;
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
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoTailBatteryFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoTailBatteryFieldTags[field_ordinal];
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
            result.hasFinishedChlCount = input.ReadUInt32(ref result.finishedChlCount_);
            break;
          }
          case 16: {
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
      
      public bool HasFinishedChlCount {
        get { return result.hasFinishedChlCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint FinishedChlCount {
        get { return result.FinishedChlCount; }
        set { SetFinishedChlCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFinishedChlCount(uint value) {
        PrepareBuilder();
        result.hasFinishedChlCount = true;
        result.finishedChlCount_ = value;
        return this;
      }
      public Builder ClearFinishedChlCount() {
        PrepareBuilder();
        result.hasFinishedChlCount = false;
        result.finishedChlCount_ = 0;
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
    static TProtoTailBattery() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoPulseSet : pb::GeneratedMessage<TProtoPulseSet, TProtoPulseSet.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoPulseSet() { }
    private static readonly TProtoPulseSet defaultInstance = new TProtoPulseSet().MakeReadOnly();
    private static readonly string[] _tProtoPulseSetFieldNames = new string[] { "PulseCont", "PulseCycleNum", "PulseType" };
    private static readonly uint[] _tProtoPulseSetFieldTags = new uint[] { 34, 16, 24 };
    public static TProtoPulseSet DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoPulseSet DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoPulseSet ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoPulseSet__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoPulseSet, TProtoPulseSet.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoPulseSet__FieldAccessorTable; }
    }
    
    public const int PulseCycleNumFieldNumber = 2;
    private bool hasPulseCycleNum;
    private uint pulseCycleNum_;
    public bool HasPulseCycleNum {
      get { return hasPulseCycleNum; }
    }
    [global::System.CLSCompliant(false)]
    public uint PulseCycleNum {
      get { return pulseCycleNum_; }
    }
    
    public const int PulseTypeFieldNumber = 3;
    private bool hasPulseType;
    private uint pulseType_;
    public bool HasPulseType {
      get { return hasPulseType; }
    }
    [global::System.CLSCompliant(false)]
    public uint PulseType {
      get { return pulseType_; }
    }
    
    public const int PulseContFieldNumber = 4;
    private pbc::PopsicleList<global::SELNEVEX.TProtoPulseCont> pulseCont_ = new pbc::PopsicleList<global::SELNEVEX.TProtoPulseCont>();
    public scg::IList<global::SELNEVEX.TProtoPulseCont> PulseContList {
      get { return pulseCont_; }
    }
    public int PulseContCount {
      get { return pulseCont_.Count; }
    }
    public global::SELNEVEX.TProtoPulseCont GetPulseCont(int index) {
      return pulseCont_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoPulseSetFieldNames;
      if (hasPulseCycleNum) {
        output.WriteUInt32(2, field_names[1], PulseCycleNum);
      }
      if (hasPulseType) {
        output.WriteUInt32(3, field_names[2], PulseType);
      }
      if (pulseCont_.Count > 0) {
        output.WriteMessageArray(4, field_names[0], pulseCont_);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasPulseCycleNum) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, PulseCycleNum);
      }
      if (hasPulseType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, PulseType);
      }
      foreach (global::SELNEVEX.TProtoPulseCont element in PulseContList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoPulseSet ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPulseSet ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPulseSet ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPulseSet ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPulseSet ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPulseSet ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoPulseSet ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoPulseSet ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoPulseSet ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPulseSet ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoPulseSet MakeReadOnly() {
      pulseCont_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoPulseSet prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoPulseSet, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoPulseSet cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoPulseSet result;
      
      private TProtoPulseSet PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoPulseSet original = result;
          result = new TProtoPulseSet();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoPulseSet MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoPulseSet.Descriptor; }
      }
      
      public override TProtoPulseSet DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoPulseSet.DefaultInstance; }
      }
      
      public override TProtoPulseSet BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoPulseSet) {
          return MergeFrom((TProtoPulseSet) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoPulseSet other) {
        if (other == global::SELNEVEX.TProtoPulseSet.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPulseCycleNum) {
          PulseCycleNum = other.PulseCycleNum;
        }
        if (other.HasPulseType) {
          PulseType = other.PulseType;
        }
        if (other.pulseCont_.Count != 0) {
          result.pulseCont_.Add(other.pulseCont_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoPulseSetFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoPulseSetFieldTags[field_ordinal];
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
          case 16: {
            result.hasPulseCycleNum = input.ReadUInt32(ref result.pulseCycleNum_);
            break;
          }
          case 24: {
            result.hasPulseType = input.ReadUInt32(ref result.pulseType_);
            break;
          }
          case 34: {
            input.ReadMessageArray(tag, field_name, result.pulseCont_, global::SELNEVEX.TProtoPulseCont.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasPulseCycleNum {
        get { return result.hasPulseCycleNum; }
      }
      [global::System.CLSCompliant(false)]
      public uint PulseCycleNum {
        get { return result.PulseCycleNum; }
        set { SetPulseCycleNum(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPulseCycleNum(uint value) {
        PrepareBuilder();
        result.hasPulseCycleNum = true;
        result.pulseCycleNum_ = value;
        return this;
      }
      public Builder ClearPulseCycleNum() {
        PrepareBuilder();
        result.hasPulseCycleNum = false;
        result.pulseCycleNum_ = 0;
        return this;
      }
      
      public bool HasPulseType {
        get { return result.hasPulseType; }
      }
      [global::System.CLSCompliant(false)]
      public uint PulseType {
        get { return result.PulseType; }
        set { SetPulseType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPulseType(uint value) {
        PrepareBuilder();
        result.hasPulseType = true;
        result.pulseType_ = value;
        return this;
      }
      public Builder ClearPulseType() {
        PrepareBuilder();
        result.hasPulseType = false;
        result.pulseType_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoPulseCont> PulseContList {
        get { return PrepareBuilder().pulseCont_; }
      }
      public int PulseContCount {
        get { return result.PulseContCount; }
      }
      public global::SELNEVEX.TProtoPulseCont GetPulseCont(int index) {
        return result.GetPulseCont(index);
      }
      public Builder SetPulseCont(int index, global::SELNEVEX.TProtoPulseCont value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.pulseCont_[index] = value;
        return this;
      }
      public Builder SetPulseCont(int index, global::SELNEVEX.TProtoPulseCont.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.pulseCont_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPulseCont(global::SELNEVEX.TProtoPulseCont value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.pulseCont_.Add(value);
        return this;
      }
      public Builder AddPulseCont(global::SELNEVEX.TProtoPulseCont.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.pulseCont_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangePulseCont(scg::IEnumerable<global::SELNEVEX.TProtoPulseCont> values) {
        PrepareBuilder();
        result.pulseCont_.Add(values);
        return this;
      }
      public Builder ClearPulseCont() {
        PrepareBuilder();
        result.pulseCont_.Clear();
        return this;
      }
      
    }
    static TProtoPulseSet() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoPulseCont : pb::GeneratedMessage<TProtoPulseCont, TProtoPulseCont.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoPulseCont() { }
    private static readonly TProtoPulseCont defaultInstance = new TProtoPulseCont().MakeReadOnly();
    private static readonly string[] _tProtoPulseContFieldNames = new string[] { "EndValue", "PulseTime", "PulseValue", "RecordValue", "SlopeValue" };
    private static readonly uint[] _tProtoPulseContFieldTags = new uint[] { 37, 16, 13, 29, 45 };
    public static TProtoPulseCont DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoPulseCont DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoPulseCont ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoPulseCont__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoPulseCont, TProtoPulseCont.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoPulseCont__FieldAccessorTable; }
    }
    
    public const int PulseValueFieldNumber = 1;
    private bool hasPulseValue;
    private float pulseValue_;
    public bool HasPulseValue {
      get { return hasPulseValue; }
    }
    public float PulseValue {
      get { return pulseValue_; }
    }
    
    public const int PulseTimeFieldNumber = 2;
    private bool hasPulseTime;
    private uint pulseTime_;
    public bool HasPulseTime {
      get { return hasPulseTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint PulseTime {
      get { return pulseTime_; }
    }
    
    public const int RecordValueFieldNumber = 3;
    private pbc::PopsicleList<float> recordValue_ = new pbc::PopsicleList<float>();
    public scg::IList<float> RecordValueList {
      get { return pbc::Lists.AsReadOnly(recordValue_); }
    }
    public int RecordValueCount {
      get { return recordValue_.Count; }
    }
    public float GetRecordValue(int index) {
      return recordValue_[index];
    }
    
    public const int EndValueFieldNumber = 4;
    private bool hasEndValue;
    private float endValue_;
    public bool HasEndValue {
      get { return hasEndValue; }
    }
    public float EndValue {
      get { return endValue_; }
    }
    
    public const int SlopeValueFieldNumber = 5;
    private bool hasSlopeValue;
    private float slopeValue_;
    public bool HasSlopeValue {
      get { return hasSlopeValue; }
    }
    public float SlopeValue {
      get { return slopeValue_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoPulseContFieldNames;
      if (hasPulseValue) {
        output.WriteFloat(1, field_names[2], PulseValue);
      }
      if (hasPulseTime) {
        output.WriteUInt32(2, field_names[1], PulseTime);
      }
      if (recordValue_.Count > 0) {
        output.WriteFloatArray(3, field_names[3], recordValue_);
      }
      if (hasEndValue) {
        output.WriteFloat(4, field_names[0], EndValue);
      }
      if (hasSlopeValue) {
        output.WriteFloat(5, field_names[4], SlopeValue);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasPulseValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, PulseValue);
      }
      if (hasPulseTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, PulseTime);
      }
      {
        int dataSize = 0;
        dataSize = 4 * recordValue_.Count;
        size += dataSize;
        size += 1 * recordValue_.Count;
      }
      if (hasEndValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(4, EndValue);
      }
      if (hasSlopeValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(5, SlopeValue);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoPulseCont ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPulseCont ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPulseCont ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPulseCont ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPulseCont ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPulseCont ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoPulseCont ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoPulseCont ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoPulseCont ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPulseCont ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoPulseCont MakeReadOnly() {
      recordValue_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoPulseCont prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoPulseCont, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoPulseCont cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoPulseCont result;
      
      private TProtoPulseCont PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoPulseCont original = result;
          result = new TProtoPulseCont();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoPulseCont MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoPulseCont.Descriptor; }
      }
      
      public override TProtoPulseCont DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoPulseCont.DefaultInstance; }
      }
      
      public override TProtoPulseCont BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoPulseCont) {
          return MergeFrom((TProtoPulseCont) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoPulseCont other) {
        if (other == global::SELNEVEX.TProtoPulseCont.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPulseValue) {
          PulseValue = other.PulseValue;
        }
        if (other.HasPulseTime) {
          PulseTime = other.PulseTime;
        }
        if (other.recordValue_.Count != 0) {
          result.recordValue_.Add(other.recordValue_);
        }
        if (other.HasEndValue) {
          EndValue = other.EndValue;
        }
        if (other.HasSlopeValue) {
          SlopeValue = other.SlopeValue;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoPulseContFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoPulseContFieldTags[field_ordinal];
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
          case 13: {
            result.hasPulseValue = input.ReadFloat(ref result.pulseValue_);
            break;
          }
          case 16: {
            result.hasPulseTime = input.ReadUInt32(ref result.pulseTime_);
            break;
          }
          case 26: case 29: {
            input.ReadFloatArray(tag, field_name, result.recordValue_);
            break;
          }
          case 37: {
            result.hasEndValue = input.ReadFloat(ref result.endValue_);
            break;
          }
          case 45: {
            result.hasSlopeValue = input.ReadFloat(ref result.slopeValue_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasPulseValue {
        get { return result.hasPulseValue; }
      }
      public float PulseValue {
        get { return result.PulseValue; }
        set { SetPulseValue(value); }
      }
      public Builder SetPulseValue(float value) {
        PrepareBuilder();
        result.hasPulseValue = true;
        result.pulseValue_ = value;
        return this;
      }
      public Builder ClearPulseValue() {
        PrepareBuilder();
        result.hasPulseValue = false;
        result.pulseValue_ = 0F;
        return this;
      }
      
      public bool HasPulseTime {
        get { return result.hasPulseTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint PulseTime {
        get { return result.PulseTime; }
        set { SetPulseTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPulseTime(uint value) {
        PrepareBuilder();
        result.hasPulseTime = true;
        result.pulseTime_ = value;
        return this;
      }
      public Builder ClearPulseTime() {
        PrepareBuilder();
        result.hasPulseTime = false;
        result.pulseTime_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<float> RecordValueList {
        get { return PrepareBuilder().recordValue_; }
      }
      public int RecordValueCount {
        get { return result.RecordValueCount; }
      }
      public float GetRecordValue(int index) {
        return result.GetRecordValue(index);
      }
      public Builder SetRecordValue(int index, float value) {
        PrepareBuilder();
        result.recordValue_[index] = value;
        return this;
      }
      public Builder AddRecordValue(float value) {
        PrepareBuilder();
        result.recordValue_.Add(value);
        return this;
      }
      public Builder AddRangeRecordValue(scg::IEnumerable<float> values) {
        PrepareBuilder();
        result.recordValue_.Add(values);
        return this;
      }
      public Builder ClearRecordValue() {
        PrepareBuilder();
        result.recordValue_.Clear();
        return this;
      }
      
      public bool HasEndValue {
        get { return result.hasEndValue; }
      }
      public float EndValue {
        get { return result.EndValue; }
        set { SetEndValue(value); }
      }
      public Builder SetEndValue(float value) {
        PrepareBuilder();
        result.hasEndValue = true;
        result.endValue_ = value;
        return this;
      }
      public Builder ClearEndValue() {
        PrepareBuilder();
        result.hasEndValue = false;
        result.endValue_ = 0F;
        return this;
      }
      
      public bool HasSlopeValue {
        get { return result.hasSlopeValue; }
      }
      public float SlopeValue {
        get { return result.SlopeValue; }
        set { SetSlopeValue(value); }
      }
      public Builder SetSlopeValue(float value) {
        PrepareBuilder();
        result.hasSlopeValue = true;
        result.slopeValue_ = value;
        return this;
      }
      public Builder ClearSlopeValue() {
        PrepareBuilder();
        result.hasSlopeValue = false;
        result.slopeValue_ = 0F;
        return this;
      }
      
    }
    static TProtoPulseCont() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoWaterCooler : pb::GeneratedMessage<TProtoWaterCooler, TProtoWaterCooler.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoWaterCooler() { }
    private static readonly TProtoWaterCooler defaultInstance = new TProtoWaterCooler().MakeReadOnly();
    private static readonly string[] _tProtoWaterCoolerFieldNames = new string[] { "Flow", "Temp" };
    private static readonly uint[] _tProtoWaterCoolerFieldTags = new uint[] { 21, 13 };
    public static TProtoWaterCooler DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoWaterCooler DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoWaterCooler ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoWaterCooler__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoWaterCooler, TProtoWaterCooler.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoWaterCooler__FieldAccessorTable; }
    }
    
    public const int TempFieldNumber = 1;
    private bool hasTemp;
    private float temp_;
    public bool HasTemp {
      get { return hasTemp; }
    }
    public float Temp {
      get { return temp_; }
    }
    
    public const int FlowFieldNumber = 2;
    private bool hasFlow;
    private float flow_;
    public bool HasFlow {
      get { return hasFlow; }
    }
    public float Flow {
      get { return flow_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoWaterCoolerFieldNames;
      if (hasTemp) {
        output.WriteFloat(1, field_names[1], Temp);
      }
      if (hasFlow) {
        output.WriteFloat(2, field_names[0], Flow);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasTemp) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, Temp);
      }
      if (hasFlow) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, Flow);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoWaterCooler ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoWaterCooler ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoWaterCooler ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoWaterCooler ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoWaterCooler ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoWaterCooler ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoWaterCooler ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoWaterCooler ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoWaterCooler ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoWaterCooler ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoWaterCooler MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoWaterCooler prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoWaterCooler, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoWaterCooler cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoWaterCooler result;
      
      private TProtoWaterCooler PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoWaterCooler original = result;
          result = new TProtoWaterCooler();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoWaterCooler MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoWaterCooler.Descriptor; }
      }
      
      public override TProtoWaterCooler DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoWaterCooler.DefaultInstance; }
      }
      
      public override TProtoWaterCooler BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoWaterCooler) {
          return MergeFrom((TProtoWaterCooler) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoWaterCooler other) {
        if (other == global::SELNEVEX.TProtoWaterCooler.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTemp) {
          Temp = other.Temp;
        }
        if (other.HasFlow) {
          Flow = other.Flow;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoWaterCoolerFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoWaterCoolerFieldTags[field_ordinal];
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
          case 13: {
            result.hasTemp = input.ReadFloat(ref result.temp_);
            break;
          }
          case 21: {
            result.hasFlow = input.ReadFloat(ref result.flow_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasTemp {
        get { return result.hasTemp; }
      }
      public float Temp {
        get { return result.Temp; }
        set { SetTemp(value); }
      }
      public Builder SetTemp(float value) {
        PrepareBuilder();
        result.hasTemp = true;
        result.temp_ = value;
        return this;
      }
      public Builder ClearTemp() {
        PrepareBuilder();
        result.hasTemp = false;
        result.temp_ = 0F;
        return this;
      }
      
      public bool HasFlow {
        get { return result.hasFlow; }
      }
      public float Flow {
        get { return result.Flow; }
        set { SetFlow(value); }
      }
      public Builder SetFlow(float value) {
        PrepareBuilder();
        result.hasFlow = true;
        result.flow_ = value;
        return this;
      }
      public Builder ClearFlow() {
        PrepareBuilder();
        result.hasFlow = false;
        result.flow_ = 0F;
        return this;
      }
      
    }
    static TProtoWaterCooler() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoSimSet : pb::GeneratedMessage<TProtoSimSet, TProtoSimSet.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoSimSet() { }
    private static readonly TProtoSimSet defaultInstance = new TProtoSimSet().MakeReadOnly();
    private static readonly string[] _tProtoSimSetFieldNames = new string[] { "SimGuid", "SimMode", "SimMult" };
    private static readonly uint[] _tProtoSimSetFieldTags = new uint[] { 10, 16, 24 };
    public static TProtoSimSet DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoSimSet DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoSimSet ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoSimSet__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoSimSet, TProtoSimSet.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoSimSet__FieldAccessorTable; }
    }
    
    public const int SimGuidFieldNumber = 1;
    private bool hasSimGuid;
    private pb::ByteString simGuid_ = pb::ByteString.Empty;
    public bool HasSimGuid {
      get { return hasSimGuid; }
    }
    public pb::ByteString SimGuid {
      get { return simGuid_; }
    }
    
    public const int SimModeFieldNumber = 2;
    private bool hasSimMode;
    private uint simMode_;
    public bool HasSimMode {
      get { return hasSimMode; }
    }
    [global::System.CLSCompliant(false)]
    public uint SimMode {
      get { return simMode_; }
    }
    
    public const int SimMultFieldNumber = 3;
    private bool hasSimMult;
    private uint simMult_;
    public bool HasSimMult {
      get { return hasSimMult; }
    }
    [global::System.CLSCompliant(false)]
    public uint SimMult {
      get { return simMult_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoSimSetFieldNames;
      if (hasSimGuid) {
        output.WriteBytes(1, field_names[0], SimGuid);
      }
      if (hasSimMode) {
        output.WriteUInt32(2, field_names[1], SimMode);
      }
      if (hasSimMult) {
        output.WriteUInt32(3, field_names[2], SimMult);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasSimGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(1, SimGuid);
      }
      if (hasSimMode) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, SimMode);
      }
      if (hasSimMult) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, SimMult);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoSimSet ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSimSet ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSimSet ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSimSet ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSimSet ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSimSet ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoSimSet ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoSimSet ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoSimSet ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSimSet ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoSimSet MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoSimSet prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoSimSet, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoSimSet cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoSimSet result;
      
      private TProtoSimSet PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoSimSet original = result;
          result = new TProtoSimSet();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoSimSet MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoSimSet.Descriptor; }
      }
      
      public override TProtoSimSet DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoSimSet.DefaultInstance; }
      }
      
      public override TProtoSimSet BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoSimSet) {
          return MergeFrom((TProtoSimSet) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoSimSet other) {
        if (other == global::SELNEVEX.TProtoSimSet.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSimGuid) {
          SimGuid = other.SimGuid;
        }
        if (other.HasSimMode) {
          SimMode = other.SimMode;
        }
        if (other.HasSimMult) {
          SimMult = other.SimMult;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoSimSetFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoSimSetFieldTags[field_ordinal];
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
          case 10: {
            result.hasSimGuid = input.ReadBytes(ref result.simGuid_);
            break;
          }
          case 16: {
            result.hasSimMode = input.ReadUInt32(ref result.simMode_);
            break;
          }
          case 24: {
            result.hasSimMult = input.ReadUInt32(ref result.simMult_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasSimGuid {
        get { return result.hasSimGuid; }
      }
      public pb::ByteString SimGuid {
        get { return result.SimGuid; }
        set { SetSimGuid(value); }
      }
      public Builder SetSimGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSimGuid = true;
        result.simGuid_ = value;
        return this;
      }
      public Builder ClearSimGuid() {
        PrepareBuilder();
        result.hasSimGuid = false;
        result.simGuid_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasSimMode {
        get { return result.hasSimMode; }
      }
      [global::System.CLSCompliant(false)]
      public uint SimMode {
        get { return result.SimMode; }
        set { SetSimMode(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSimMode(uint value) {
        PrepareBuilder();
        result.hasSimMode = true;
        result.simMode_ = value;
        return this;
      }
      public Builder ClearSimMode() {
        PrepareBuilder();
        result.hasSimMode = false;
        result.simMode_ = 0;
        return this;
      }
      
      public bool HasSimMult {
        get { return result.hasSimMult; }
      }
      [global::System.CLSCompliant(false)]
      public uint SimMult {
        get { return result.SimMult; }
        set { SetSimMult(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSimMult(uint value) {
        PrepareBuilder();
        result.hasSimMult = true;
        result.simMult_ = value;
        return this;
      }
      public Builder ClearSimMult() {
        PrepareBuilder();
        result.hasSimMult = false;
        result.simMult_ = 0;
        return this;
      }
      
    }
    static TProtoSimSet() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoSpeedSetting : pb::GeneratedMessage<TProtoSpeedSetting, TProtoSpeedSetting.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoSpeedSetting() { }
    private static readonly TProtoSpeedSetting defaultInstance = new TProtoSpeedSetting().MakeReadOnly();
    private static readonly string[] _tProtoSpeedSettingFieldNames = new string[] { "DetalValue", "Opration", "TimeInterval", "ValueLower", "ValueUpper" };
    private static readonly uint[] _tProtoSpeedSettingFieldTags = new uint[] { 45, 32, 24, 13, 21 };
    public static TProtoSpeedSetting DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoSpeedSetting DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoSpeedSetting ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoSpeedSetting__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoSpeedSetting, TProtoSpeedSetting.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoSpeedSetting__FieldAccessorTable; }
    }
    
    public const int ValueLowerFieldNumber = 1;
    private bool hasValueLower;
    private float valueLower_;
    public bool HasValueLower {
      get { return hasValueLower; }
    }
    public float ValueLower {
      get { return valueLower_; }
    }
    
    public const int ValueUpperFieldNumber = 2;
    private bool hasValueUpper;
    private float valueUpper_;
    public bool HasValueUpper {
      get { return hasValueUpper; }
    }
    public float ValueUpper {
      get { return valueUpper_; }
    }
    
    public const int TimeIntervalFieldNumber = 3;
    private bool hasTimeInterval;
    private uint timeInterval_;
    public bool HasTimeInterval {
      get { return hasTimeInterval; }
    }
    [global::System.CLSCompliant(false)]
    public uint TimeInterval {
      get { return timeInterval_; }
    }
    
    public const int OprationFieldNumber = 4;
    private bool hasOpration;
    private uint opration_;
    public bool HasOpration {
      get { return hasOpration; }
    }
    [global::System.CLSCompliant(false)]
    public uint Opration {
      get { return opration_; }
    }
    
    public const int DetalValueFieldNumber = 5;
    private bool hasDetalValue;
    private float detalValue_;
    public bool HasDetalValue {
      get { return hasDetalValue; }
    }
    public float DetalValue {
      get { return detalValue_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoSpeedSettingFieldNames;
      if (hasValueLower) {
        output.WriteFloat(1, field_names[3], ValueLower);
      }
      if (hasValueUpper) {
        output.WriteFloat(2, field_names[4], ValueUpper);
      }
      if (hasTimeInterval) {
        output.WriteUInt32(3, field_names[2], TimeInterval);
      }
      if (hasOpration) {
        output.WriteUInt32(4, field_names[1], Opration);
      }
      if (hasDetalValue) {
        output.WriteFloat(5, field_names[0], DetalValue);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasValueLower) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, ValueLower);
      }
      if (hasValueUpper) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, ValueUpper);
      }
      if (hasTimeInterval) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, TimeInterval);
      }
      if (hasOpration) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, Opration);
      }
      if (hasDetalValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(5, DetalValue);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoSpeedSetting ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSpeedSetting ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSpeedSetting ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSpeedSetting ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSpeedSetting ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSpeedSetting ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoSpeedSetting ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoSpeedSetting ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoSpeedSetting ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSpeedSetting ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoSpeedSetting MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoSpeedSetting prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoSpeedSetting, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoSpeedSetting cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoSpeedSetting result;
      
      private TProtoSpeedSetting PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoSpeedSetting original = result;
          result = new TProtoSpeedSetting();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoSpeedSetting MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoSpeedSetting.Descriptor; }
      }
      
      public override TProtoSpeedSetting DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoSpeedSetting.DefaultInstance; }
      }
      
      public override TProtoSpeedSetting BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoSpeedSetting) {
          return MergeFrom((TProtoSpeedSetting) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoSpeedSetting other) {
        if (other == global::SELNEVEX.TProtoSpeedSetting.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasValueLower) {
          ValueLower = other.ValueLower;
        }
        if (other.HasValueUpper) {
          ValueUpper = other.ValueUpper;
        }
        if (other.HasTimeInterval) {
          TimeInterval = other.TimeInterval;
        }
        if (other.HasOpration) {
          Opration = other.Opration;
        }
        if (other.HasDetalValue) {
          DetalValue = other.DetalValue;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoSpeedSettingFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoSpeedSettingFieldTags[field_ordinal];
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
          case 13: {
            result.hasValueLower = input.ReadFloat(ref result.valueLower_);
            break;
          }
          case 21: {
            result.hasValueUpper = input.ReadFloat(ref result.valueUpper_);
            break;
          }
          case 24: {
            result.hasTimeInterval = input.ReadUInt32(ref result.timeInterval_);
            break;
          }
          case 32: {
            result.hasOpration = input.ReadUInt32(ref result.opration_);
            break;
          }
          case 45: {
            result.hasDetalValue = input.ReadFloat(ref result.detalValue_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasValueLower {
        get { return result.hasValueLower; }
      }
      public float ValueLower {
        get { return result.ValueLower; }
        set { SetValueLower(value); }
      }
      public Builder SetValueLower(float value) {
        PrepareBuilder();
        result.hasValueLower = true;
        result.valueLower_ = value;
        return this;
      }
      public Builder ClearValueLower() {
        PrepareBuilder();
        result.hasValueLower = false;
        result.valueLower_ = 0F;
        return this;
      }
      
      public bool HasValueUpper {
        get { return result.hasValueUpper; }
      }
      public float ValueUpper {
        get { return result.ValueUpper; }
        set { SetValueUpper(value); }
      }
      public Builder SetValueUpper(float value) {
        PrepareBuilder();
        result.hasValueUpper = true;
        result.valueUpper_ = value;
        return this;
      }
      public Builder ClearValueUpper() {
        PrepareBuilder();
        result.hasValueUpper = false;
        result.valueUpper_ = 0F;
        return this;
      }
      
      public bool HasTimeInterval {
        get { return result.hasTimeInterval; }
      }
      [global::System.CLSCompliant(false)]
      public uint TimeInterval {
        get { return result.TimeInterval; }
        set { SetTimeInterval(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTimeInterval(uint value) {
        PrepareBuilder();
        result.hasTimeInterval = true;
        result.timeInterval_ = value;
        return this;
      }
      public Builder ClearTimeInterval() {
        PrepareBuilder();
        result.hasTimeInterval = false;
        result.timeInterval_ = 0;
        return this;
      }
      
      public bool HasOpration {
        get { return result.hasOpration; }
      }
      [global::System.CLSCompliant(false)]
      public uint Opration {
        get { return result.Opration; }
        set { SetOpration(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOpration(uint value) {
        PrepareBuilder();
        result.hasOpration = true;
        result.opration_ = value;
        return this;
      }
      public Builder ClearOpration() {
        PrepareBuilder();
        result.hasOpration = false;
        result.opration_ = 0;
        return this;
      }
      
      public bool HasDetalValue {
        get { return result.hasDetalValue; }
      }
      public float DetalValue {
        get { return result.DetalValue; }
        set { SetDetalValue(value); }
      }
      public Builder SetDetalValue(float value) {
        PrepareBuilder();
        result.hasDetalValue = true;
        result.detalValue_ = value;
        return this;
      }
      public Builder ClearDetalValue() {
        PrepareBuilder();
        result.hasDetalValue = false;
        result.detalValue_ = 0F;
        return this;
      }
      
    }
    static TProtoSpeedSetting() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoBiasDeviate : pb::GeneratedMessage<TProtoBiasDeviate, TProtoBiasDeviate.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoBiasDeviate() { }
    private static readonly TProtoBiasDeviate defaultInstance = new TProtoBiasDeviate().MakeReadOnly();
    private static readonly string[] _tProtoBiasDeviateFieldNames = new string[] { "DetalValue", "ValueLower", "ValueUpper" };
    private static readonly uint[] _tProtoBiasDeviateFieldTags = new uint[] { 29, 13, 21 };
    public static TProtoBiasDeviate DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoBiasDeviate DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoBiasDeviate ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoBiasDeviate__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoBiasDeviate, TProtoBiasDeviate.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoBiasDeviate__FieldAccessorTable; }
    }
    
    public const int ValueLowerFieldNumber = 1;
    private bool hasValueLower;
    private float valueLower_;
    public bool HasValueLower {
      get { return hasValueLower; }
    }
    public float ValueLower {
      get { return valueLower_; }
    }
    
    public const int ValueUpperFieldNumber = 2;
    private bool hasValueUpper;
    private float valueUpper_;
    public bool HasValueUpper {
      get { return hasValueUpper; }
    }
    public float ValueUpper {
      get { return valueUpper_; }
    }
    
    public const int DetalValueFieldNumber = 3;
    private bool hasDetalValue;
    private float detalValue_;
    public bool HasDetalValue {
      get { return hasDetalValue; }
    }
    public float DetalValue {
      get { return detalValue_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoBiasDeviateFieldNames;
      if (hasValueLower) {
        output.WriteFloat(1, field_names[1], ValueLower);
      }
      if (hasValueUpper) {
        output.WriteFloat(2, field_names[2], ValueUpper);
      }
      if (hasDetalValue) {
        output.WriteFloat(3, field_names[0], DetalValue);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasValueLower) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, ValueLower);
      }
      if (hasValueUpper) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, ValueUpper);
      }
      if (hasDetalValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, DetalValue);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoBiasDeviate ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoBiasDeviate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoBiasDeviate ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoBiasDeviate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoBiasDeviate ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoBiasDeviate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoBiasDeviate ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoBiasDeviate ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoBiasDeviate ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoBiasDeviate ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoBiasDeviate MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoBiasDeviate prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoBiasDeviate, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoBiasDeviate cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoBiasDeviate result;
      
      private TProtoBiasDeviate PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoBiasDeviate original = result;
          result = new TProtoBiasDeviate();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoBiasDeviate MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoBiasDeviate.Descriptor; }
      }
      
      public override TProtoBiasDeviate DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoBiasDeviate.DefaultInstance; }
      }
      
      public override TProtoBiasDeviate BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoBiasDeviate) {
          return MergeFrom((TProtoBiasDeviate) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoBiasDeviate other) {
        if (other == global::SELNEVEX.TProtoBiasDeviate.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasValueLower) {
          ValueLower = other.ValueLower;
        }
        if (other.HasValueUpper) {
          ValueUpper = other.ValueUpper;
        }
        if (other.HasDetalValue) {
          DetalValue = other.DetalValue;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoBiasDeviateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoBiasDeviateFieldTags[field_ordinal];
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
          case 13: {
            result.hasValueLower = input.ReadFloat(ref result.valueLower_);
            break;
          }
          case 21: {
            result.hasValueUpper = input.ReadFloat(ref result.valueUpper_);
            break;
          }
          case 29: {
            result.hasDetalValue = input.ReadFloat(ref result.detalValue_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasValueLower {
        get { return result.hasValueLower; }
      }
      public float ValueLower {
        get { return result.ValueLower; }
        set { SetValueLower(value); }
      }
      public Builder SetValueLower(float value) {
        PrepareBuilder();
        result.hasValueLower = true;
        result.valueLower_ = value;
        return this;
      }
      public Builder ClearValueLower() {
        PrepareBuilder();
        result.hasValueLower = false;
        result.valueLower_ = 0F;
        return this;
      }
      
      public bool HasValueUpper {
        get { return result.hasValueUpper; }
      }
      public float ValueUpper {
        get { return result.ValueUpper; }
        set { SetValueUpper(value); }
      }
      public Builder SetValueUpper(float value) {
        PrepareBuilder();
        result.hasValueUpper = true;
        result.valueUpper_ = value;
        return this;
      }
      public Builder ClearValueUpper() {
        PrepareBuilder();
        result.hasValueUpper = false;
        result.valueUpper_ = 0F;
        return this;
      }
      
      public bool HasDetalValue {
        get { return result.hasDetalValue; }
      }
      public float DetalValue {
        get { return result.DetalValue; }
        set { SetDetalValue(value); }
      }
      public Builder SetDetalValue(float value) {
        PrepareBuilder();
        result.hasDetalValue = true;
        result.detalValue_ = value;
        return this;
      }
      public Builder ClearDetalValue() {
        PrepareBuilder();
        result.hasDetalValue = false;
        result.detalValue_ = 0F;
        return this;
      }
      
    }
    static TProtoBiasDeviate() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoSecondParaType : pb::GeneratedMessage<TProtoSecondParaType, TProtoSecondParaType.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoSecondParaType() { }
    private static readonly TProtoSecondParaType defaultInstance = new TProtoSecondParaType().MakeReadOnly();
    private static readonly string[] _tProtoSecondParaTypeFieldNames = new string[] { "AbnormalTempCnt", "AbnormalVolCnt", "ChangeTemp", "ChangeVol", "TimeInterval" };
    private static readonly uint[] _tProtoSecondParaTypeFieldTags = new uint[] { 32, 16, 29, 13, 40 };
    public static TProtoSecondParaType DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoSecondParaType DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoSecondParaType ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoSecondParaType__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoSecondParaType, TProtoSecondParaType.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoSecondParaType__FieldAccessorTable; }
    }
    
    public const int ChangeVolFieldNumber = 1;
    private bool hasChangeVol;
    private float changeVol_;
    public bool HasChangeVol {
      get { return hasChangeVol; }
    }
    public float ChangeVol {
      get { return changeVol_; }
    }
    
    public const int AbnormalVolCntFieldNumber = 2;
    private bool hasAbnormalVolCnt;
    private uint abnormalVolCnt_;
    public bool HasAbnormalVolCnt {
      get { return hasAbnormalVolCnt; }
    }
    [global::System.CLSCompliant(false)]
    public uint AbnormalVolCnt {
      get { return abnormalVolCnt_; }
    }
    
    public const int ChangeTempFieldNumber = 3;
    private bool hasChangeTemp;
    private float changeTemp_;
    public bool HasChangeTemp {
      get { return hasChangeTemp; }
    }
    public float ChangeTemp {
      get { return changeTemp_; }
    }
    
    public const int AbnormalTempCntFieldNumber = 4;
    private bool hasAbnormalTempCnt;
    private uint abnormalTempCnt_;
    public bool HasAbnormalTempCnt {
      get { return hasAbnormalTempCnt; }
    }
    [global::System.CLSCompliant(false)]
    public uint AbnormalTempCnt {
      get { return abnormalTempCnt_; }
    }
    
    public const int TimeIntervalFieldNumber = 5;
    private bool hasTimeInterval;
    private uint timeInterval_;
    public bool HasTimeInterval {
      get { return hasTimeInterval; }
    }
    [global::System.CLSCompliant(false)]
    public uint TimeInterval {
      get { return timeInterval_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoSecondParaTypeFieldNames;
      if (hasChangeVol) {
        output.WriteFloat(1, field_names[3], ChangeVol);
      }
      if (hasAbnormalVolCnt) {
        output.WriteUInt32(2, field_names[1], AbnormalVolCnt);
      }
      if (hasChangeTemp) {
        output.WriteFloat(3, field_names[2], ChangeTemp);
      }
      if (hasAbnormalTempCnt) {
        output.WriteUInt32(4, field_names[0], AbnormalTempCnt);
      }
      if (hasTimeInterval) {
        output.WriteUInt32(5, field_names[4], TimeInterval);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasChangeVol) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, ChangeVol);
      }
      if (hasAbnormalVolCnt) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, AbnormalVolCnt);
      }
      if (hasChangeTemp) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, ChangeTemp);
      }
      if (hasAbnormalTempCnt) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, AbnormalTempCnt);
      }
      if (hasTimeInterval) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, TimeInterval);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoSecondParaType ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSecondParaType ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSecondParaType ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSecondParaType ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSecondParaType ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSecondParaType ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoSecondParaType ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoSecondParaType ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoSecondParaType ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSecondParaType ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoSecondParaType MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoSecondParaType prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoSecondParaType, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoSecondParaType cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoSecondParaType result;
      
      private TProtoSecondParaType PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoSecondParaType original = result;
          result = new TProtoSecondParaType();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoSecondParaType MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoSecondParaType.Descriptor; }
      }
      
      public override TProtoSecondParaType DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoSecondParaType.DefaultInstance; }
      }
      
      public override TProtoSecondParaType BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoSecondParaType) {
          return MergeFrom((TProtoSecondParaType) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoSecondParaType other) {
        if (other == global::SELNEVEX.TProtoSecondParaType.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChangeVol) {
          ChangeVol = other.ChangeVol;
        }
        if (other.HasAbnormalVolCnt) {
          AbnormalVolCnt = other.AbnormalVolCnt;
        }
        if (other.HasChangeTemp) {
          ChangeTemp = other.ChangeTemp;
        }
        if (other.HasAbnormalTempCnt) {
          AbnormalTempCnt = other.AbnormalTempCnt;
        }
        if (other.HasTimeInterval) {
          TimeInterval = other.TimeInterval;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoSecondParaTypeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoSecondParaTypeFieldTags[field_ordinal];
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
          case 13: {
            result.hasChangeVol = input.ReadFloat(ref result.changeVol_);
            break;
          }
          case 16: {
            result.hasAbnormalVolCnt = input.ReadUInt32(ref result.abnormalVolCnt_);
            break;
          }
          case 29: {
            result.hasChangeTemp = input.ReadFloat(ref result.changeTemp_);
            break;
          }
          case 32: {
            result.hasAbnormalTempCnt = input.ReadUInt32(ref result.abnormalTempCnt_);
            break;
          }
          case 40: {
            result.hasTimeInterval = input.ReadUInt32(ref result.timeInterval_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasChangeVol {
        get { return result.hasChangeVol; }
      }
      public float ChangeVol {
        get { return result.ChangeVol; }
        set { SetChangeVol(value); }
      }
      public Builder SetChangeVol(float value) {
        PrepareBuilder();
        result.hasChangeVol = true;
        result.changeVol_ = value;
        return this;
      }
      public Builder ClearChangeVol() {
        PrepareBuilder();
        result.hasChangeVol = false;
        result.changeVol_ = 0F;
        return this;
      }
      
      public bool HasAbnormalVolCnt {
        get { return result.hasAbnormalVolCnt; }
      }
      [global::System.CLSCompliant(false)]
      public uint AbnormalVolCnt {
        get { return result.AbnormalVolCnt; }
        set { SetAbnormalVolCnt(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAbnormalVolCnt(uint value) {
        PrepareBuilder();
        result.hasAbnormalVolCnt = true;
        result.abnormalVolCnt_ = value;
        return this;
      }
      public Builder ClearAbnormalVolCnt() {
        PrepareBuilder();
        result.hasAbnormalVolCnt = false;
        result.abnormalVolCnt_ = 0;
        return this;
      }
      
      public bool HasChangeTemp {
        get { return result.hasChangeTemp; }
      }
      public float ChangeTemp {
        get { return result.ChangeTemp; }
        set { SetChangeTemp(value); }
      }
      public Builder SetChangeTemp(float value) {
        PrepareBuilder();
        result.hasChangeTemp = true;
        result.changeTemp_ = value;
        return this;
      }
      public Builder ClearChangeTemp() {
        PrepareBuilder();
        result.hasChangeTemp = false;
        result.changeTemp_ = 0F;
        return this;
      }
      
      public bool HasAbnormalTempCnt {
        get { return result.hasAbnormalTempCnt; }
      }
      [global::System.CLSCompliant(false)]
      public uint AbnormalTempCnt {
        get { return result.AbnormalTempCnt; }
        set { SetAbnormalTempCnt(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAbnormalTempCnt(uint value) {
        PrepareBuilder();
        result.hasAbnormalTempCnt = true;
        result.abnormalTempCnt_ = value;
        return this;
      }
      public Builder ClearAbnormalTempCnt() {
        PrepareBuilder();
        result.hasAbnormalTempCnt = false;
        result.abnormalTempCnt_ = 0;
        return this;
      }
      
      public bool HasTimeInterval {
        get { return result.hasTimeInterval; }
      }
      [global::System.CLSCompliant(false)]
      public uint TimeInterval {
        get { return result.TimeInterval; }
        set { SetTimeInterval(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTimeInterval(uint value) {
        PrepareBuilder();
        result.hasTimeInterval = true;
        result.timeInterval_ = value;
        return this;
      }
      public Builder ClearTimeInterval() {
        PrepareBuilder();
        result.hasTimeInterval = false;
        result.timeInterval_ = 0;
        return this;
      }
      
    }
    static TProtoSecondParaType() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoBmsTriggerSendSignal : pb::GeneratedMessage<TProtoBmsTriggerSendSignal, TProtoBmsTriggerSendSignal.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoBmsTriggerSendSignal() { }
    private static readonly TProtoBmsTriggerSendSignal defaultInstance = new TProtoBmsTriggerSendSignal().MakeReadOnly();
    private static readonly string[] _tProtoBmsTriggerSendSignalFieldNames = new string[] { "BmsBusID", "Name", "SendIndex" };
    private static readonly uint[] _tProtoBmsTriggerSendSignalFieldTags = new uint[] { 16, 26, 8 };
    public static TProtoBmsTriggerSendSignal DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoBmsTriggerSendSignal DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoBmsTriggerSendSignal ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoBmsTriggerSendSignal__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoBmsTriggerSendSignal, TProtoBmsTriggerSendSignal.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoBmsTriggerSendSignal__FieldAccessorTable; }
    }
    
    public const int SendIndexFieldNumber = 1;
    private bool hasSendIndex;
    private uint sendIndex_;
    public bool HasSendIndex {
      get { return hasSendIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint SendIndex {
      get { return sendIndex_; }
    }
    
    public const int BmsBusIDFieldNumber = 2;
    private bool hasBmsBusID;
    private uint bmsBusID_;
    public bool HasBmsBusID {
      get { return hasBmsBusID; }
    }
    [global::System.CLSCompliant(false)]
    public uint BmsBusID {
      get { return bmsBusID_; }
    }
    
    public const int NameFieldNumber = 3;
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoBmsTriggerSendSignalFieldNames;
      if (hasSendIndex) {
        output.WriteUInt32(1, field_names[2], SendIndex);
      }
      if (hasBmsBusID) {
        output.WriteUInt32(2, field_names[0], BmsBusID);
      }
      if (hasName) {
        output.WriteString(3, field_names[1], Name);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasSendIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, SendIndex);
      }
      if (hasBmsBusID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, BmsBusID);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Name);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoBmsTriggerSendSignal ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoBmsTriggerSendSignal ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoBmsTriggerSendSignal ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoBmsTriggerSendSignal ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoBmsTriggerSendSignal ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoBmsTriggerSendSignal ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoBmsTriggerSendSignal ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoBmsTriggerSendSignal ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoBmsTriggerSendSignal ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoBmsTriggerSendSignal ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoBmsTriggerSendSignal MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoBmsTriggerSendSignal prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoBmsTriggerSendSignal, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoBmsTriggerSendSignal cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoBmsTriggerSendSignal result;
      
      private TProtoBmsTriggerSendSignal PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoBmsTriggerSendSignal original = result;
          result = new TProtoBmsTriggerSendSignal();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoBmsTriggerSendSignal MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoBmsTriggerSendSignal.Descriptor; }
      }
      
      public override TProtoBmsTriggerSendSignal DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoBmsTriggerSendSignal.DefaultInstance; }
      }
      
      public override TProtoBmsTriggerSendSignal BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoBmsTriggerSendSignal) {
          return MergeFrom((TProtoBmsTriggerSendSignal) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoBmsTriggerSendSignal other) {
        if (other == global::SELNEVEX.TProtoBmsTriggerSendSignal.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSendIndex) {
          SendIndex = other.SendIndex;
        }
        if (other.HasBmsBusID) {
          BmsBusID = other.BmsBusID;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoBmsTriggerSendSignalFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoBmsTriggerSendSignalFieldTags[field_ordinal];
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
            result.hasSendIndex = input.ReadUInt32(ref result.sendIndex_);
            break;
          }
          case 16: {
            result.hasBmsBusID = input.ReadUInt32(ref result.bmsBusID_);
            break;
          }
          case 26: {
            result.hasName = input.ReadString(ref result.name_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasSendIndex {
        get { return result.hasSendIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint SendIndex {
        get { return result.SendIndex; }
        set { SetSendIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSendIndex(uint value) {
        PrepareBuilder();
        result.hasSendIndex = true;
        result.sendIndex_ = value;
        return this;
      }
      public Builder ClearSendIndex() {
        PrepareBuilder();
        result.hasSendIndex = false;
        result.sendIndex_ = 0;
        return this;
      }
      
      public bool HasBmsBusID {
        get { return result.hasBmsBusID; }
      }
      [global::System.CLSCompliant(false)]
      public uint BmsBusID {
        get { return result.BmsBusID; }
        set { SetBmsBusID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBmsBusID(uint value) {
        PrepareBuilder();
        result.hasBmsBusID = true;
        result.bmsBusID_ = value;
        return this;
      }
      public Builder ClearBmsBusID() {
        PrepareBuilder();
        result.hasBmsBusID = false;
        result.bmsBusID_ = 0;
        return this;
      }
      
      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }
      
    }
    static TProtoBmsTriggerSendSignal() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoExpressionLimit : pb::GeneratedMessage<TProtoExpressionLimit, TProtoExpressionLimit.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoExpressionLimit() { }
    private static readonly TProtoExpressionLimit defaultInstance = new TProtoExpressionLimit().MakeReadOnly();
    private static readonly string[] _tProtoExpressionLimitFieldNames = new string[] { "ExpCode", "ExpCodeBuf", "ExpCodeName" };
    private static readonly uint[] _tProtoExpressionLimitFieldTags = new uint[] { 18, 10, 26 };
    public static TProtoExpressionLimit DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoExpressionLimit DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoExpressionLimit ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoExpressionLimit__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoExpressionLimit, TProtoExpressionLimit.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoExpressionLimit__FieldAccessorTable; }
    }
    
    public const int ExpCodeBufFieldNumber = 1;
    private bool hasExpCodeBuf;
    private pb::ByteString expCodeBuf_ = pb::ByteString.Empty;
    public bool HasExpCodeBuf {
      get { return hasExpCodeBuf; }
    }
    public pb::ByteString ExpCodeBuf {
      get { return expCodeBuf_; }
    }
    
    public const int ExpCodeFieldNumber = 2;
    private bool hasExpCode;
    private string expCode_ = "";
    public bool HasExpCode {
      get { return hasExpCode; }
    }
    public string ExpCode {
      get { return expCode_; }
    }
    
    public const int ExpCodeNameFieldNumber = 3;
    private bool hasExpCodeName;
    private string expCodeName_ = "";
    public bool HasExpCodeName {
      get { return hasExpCodeName; }
    }
    public string ExpCodeName {
      get { return expCodeName_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoExpressionLimitFieldNames;
      if (hasExpCodeBuf) {
        output.WriteBytes(1, field_names[1], ExpCodeBuf);
      }
      if (hasExpCode) {
        output.WriteString(2, field_names[0], ExpCode);
      }
      if (hasExpCodeName) {
        output.WriteString(3, field_names[2], ExpCodeName);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasExpCodeBuf) {
        size += pb::CodedOutputStream.ComputeBytesSize(1, ExpCodeBuf);
      }
      if (hasExpCode) {
        size += pb::CodedOutputStream.ComputeStringSize(2, ExpCode);
      }
      if (hasExpCodeName) {
        size += pb::CodedOutputStream.ComputeStringSize(3, ExpCodeName);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoExpressionLimit ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoExpressionLimit ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoExpressionLimit ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoExpressionLimit ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoExpressionLimit ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoExpressionLimit ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoExpressionLimit ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoExpressionLimit ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoExpressionLimit ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoExpressionLimit ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoExpressionLimit MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoExpressionLimit prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoExpressionLimit, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoExpressionLimit cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoExpressionLimit result;
      
      private TProtoExpressionLimit PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoExpressionLimit original = result;
          result = new TProtoExpressionLimit();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoExpressionLimit MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoExpressionLimit.Descriptor; }
      }
      
      public override TProtoExpressionLimit DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoExpressionLimit.DefaultInstance; }
      }
      
      public override TProtoExpressionLimit BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoExpressionLimit) {
          return MergeFrom((TProtoExpressionLimit) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoExpressionLimit other) {
        if (other == global::SELNEVEX.TProtoExpressionLimit.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasExpCodeBuf) {
          ExpCodeBuf = other.ExpCodeBuf;
        }
        if (other.HasExpCode) {
          ExpCode = other.ExpCode;
        }
        if (other.HasExpCodeName) {
          ExpCodeName = other.ExpCodeName;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoExpressionLimitFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoExpressionLimitFieldTags[field_ordinal];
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
          case 10: {
            result.hasExpCodeBuf = input.ReadBytes(ref result.expCodeBuf_);
            break;
          }
          case 18: {
            result.hasExpCode = input.ReadString(ref result.expCode_);
            break;
          }
          case 26: {
            result.hasExpCodeName = input.ReadString(ref result.expCodeName_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasExpCodeBuf {
        get { return result.hasExpCodeBuf; }
      }
      public pb::ByteString ExpCodeBuf {
        get { return result.ExpCodeBuf; }
        set { SetExpCodeBuf(value); }
      }
      public Builder SetExpCodeBuf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasExpCodeBuf = true;
        result.expCodeBuf_ = value;
        return this;
      }
      public Builder ClearExpCodeBuf() {
        PrepareBuilder();
        result.hasExpCodeBuf = false;
        result.expCodeBuf_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasExpCode {
        get { return result.hasExpCode; }
      }
      public string ExpCode {
        get { return result.ExpCode; }
        set { SetExpCode(value); }
      }
      public Builder SetExpCode(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasExpCode = true;
        result.expCode_ = value;
        return this;
      }
      public Builder ClearExpCode() {
        PrepareBuilder();
        result.hasExpCode = false;
        result.expCode_ = "";
        return this;
      }
      
      public bool HasExpCodeName {
        get { return result.hasExpCodeName; }
      }
      public string ExpCodeName {
        get { return result.ExpCodeName; }
        set { SetExpCodeName(value); }
      }
      public Builder SetExpCodeName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasExpCodeName = true;
        result.expCodeName_ = value;
        return this;
      }
      public Builder ClearExpCodeName() {
        PrepareBuilder();
        result.hasExpCodeName = false;
        result.expCodeName_ = "";
        return this;
      }
      
    }
    static TProtoExpressionLimit() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoEnvironment : pb::GeneratedMessage<TProtoEnvironment, TProtoEnvironment.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoEnvironment() { }
    private static readonly TProtoEnvironment defaultInstance = new TProtoEnvironment().MakeReadOnly();
    private static readonly string[] _tProtoEnvironmentFieldNames = new string[] { "AirPressure", "Bar", "Flow", "Press", "Temp" };
    private static readonly uint[] _tProtoEnvironmentFieldTags = new uint[] { 34, 42, 18, 26, 10 };
    public static TProtoEnvironment DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoEnvironment DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoEnvironment ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoEnvironment__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoEnvironment, TProtoEnvironment.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoEnvironment__FieldAccessorTable; }
    }
    
    public const int TempFieldNumber = 1;
    private bool hasTemp;
    private global::google.protobuf.FloatValue temp_;
    public bool HasTemp {
      get { return hasTemp; }
    }
    public global::google.protobuf.FloatValue Temp {
      get { return temp_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int FlowFieldNumber = 2;
    private bool hasFlow;
    private global::google.protobuf.FloatValue flow_;
    public bool HasFlow {
      get { return hasFlow; }
    }
    public global::google.protobuf.FloatValue Flow {
      get { return flow_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int PressFieldNumber = 3;
    private bool hasPress;
    private global::google.protobuf.FloatValue press_;
    public bool HasPress {
      get { return hasPress; }
    }
    public global::google.protobuf.FloatValue Press {
      get { return press_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int AirPressureFieldNumber = 4;
    private bool hasAirPressure;
    private global::google.protobuf.FloatValue airPressure_;
    public bool HasAirPressure {
      get { return hasAirPressure; }
    }
    public global::google.protobuf.FloatValue AirPressure {
      get { return airPressure_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int BarFieldNumber = 5;
    private bool hasBar;
    private global::google.protobuf.FloatValue bar_;
    public bool HasBar {
      get { return hasBar; }
    }
    public global::google.protobuf.FloatValue Bar {
      get { return bar_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoEnvironmentFieldNames;
      if (hasTemp) {
        output.WriteMessage(1, field_names[4], Temp);
      }
      if (hasFlow) {
        output.WriteMessage(2, field_names[2], Flow);
      }
      if (hasPress) {
        output.WriteMessage(3, field_names[3], Press);
      }
      if (hasAirPressure) {
        output.WriteMessage(4, field_names[0], AirPressure);
      }
      if (hasBar) {
        output.WriteMessage(5, field_names[1], Bar);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasTemp) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Temp);
      }
      if (hasFlow) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Flow);
      }
      if (hasPress) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, Press);
      }
      if (hasAirPressure) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, AirPressure);
      }
      if (hasBar) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, Bar);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoEnvironment ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoEnvironment ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoEnvironment ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoEnvironment ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoEnvironment ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoEnvironment ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoEnvironment ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoEnvironment ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoEnvironment ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoEnvironment ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoEnvironment MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoEnvironment prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoEnvironment, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoEnvironment cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoEnvironment result;
      
      private TProtoEnvironment PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoEnvironment original = result;
          result = new TProtoEnvironment();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoEnvironment MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoEnvironment.Descriptor; }
      }
      
      public override TProtoEnvironment DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoEnvironment.DefaultInstance; }
      }
      
      public override TProtoEnvironment BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoEnvironment) {
          return MergeFrom((TProtoEnvironment) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoEnvironment other) {
        if (other == global::SELNEVEX.TProtoEnvironment.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTemp) {
          MergeTemp(other.Temp);
        }
        if (other.HasFlow) {
          MergeFlow(other.Flow);
        }
        if (other.HasPress) {
          MergePress(other.Press);
        }
        if (other.HasAirPressure) {
          MergeAirPressure(other.AirPressure);
        }
        if (other.HasBar) {
          MergeBar(other.Bar);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoEnvironmentFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoEnvironmentFieldTags[field_ordinal];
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
          case 10: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasTemp) {
              subBuilder.MergeFrom(Temp);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Temp = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasFlow) {
              subBuilder.MergeFrom(Flow);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Flow = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasPress) {
              subBuilder.MergeFrom(Press);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Press = subBuilder.BuildPartial();
            break;
          }
          case 34: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasAirPressure) {
              subBuilder.MergeFrom(AirPressure);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AirPressure = subBuilder.BuildPartial();
            break;
          }
          case 42: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasBar) {
              subBuilder.MergeFrom(Bar);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Bar = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasTemp {
        get { return result.hasTemp; }
      }
      public global::google.protobuf.FloatValue Temp {
        get { return result.Temp; }
        set { SetTemp(value); }
      }
      public Builder SetTemp(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTemp = true;
        result.temp_ = value;
        return this;
      }
      public Builder SetTemp(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTemp = true;
        result.temp_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTemp(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTemp &&
            result.temp_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.temp_ = global::google.protobuf.FloatValue.CreateBuilder(result.temp_).MergeFrom(value).BuildPartial();
        } else {
          result.temp_ = value;
        }
        result.hasTemp = true;
        return this;
      }
      public Builder ClearTemp() {
        PrepareBuilder();
        result.hasTemp = false;
        result.temp_ = null;
        return this;
      }
      
      public bool HasFlow {
        get { return result.hasFlow; }
      }
      public global::google.protobuf.FloatValue Flow {
        get { return result.Flow; }
        set { SetFlow(value); }
      }
      public Builder SetFlow(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFlow = true;
        result.flow_ = value;
        return this;
      }
      public Builder SetFlow(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFlow = true;
        result.flow_ = builderForValue.Build();
        return this;
      }
      public Builder MergeFlow(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFlow &&
            result.flow_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.flow_ = global::google.protobuf.FloatValue.CreateBuilder(result.flow_).MergeFrom(value).BuildPartial();
        } else {
          result.flow_ = value;
        }
        result.hasFlow = true;
        return this;
      }
      public Builder ClearFlow() {
        PrepareBuilder();
        result.hasFlow = false;
        result.flow_ = null;
        return this;
      }
      
      public bool HasPress {
        get { return result.hasPress; }
      }
      public global::google.protobuf.FloatValue Press {
        get { return result.Press; }
        set { SetPress(value); }
      }
      public Builder SetPress(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPress = true;
        result.press_ = value;
        return this;
      }
      public Builder SetPress(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPress = true;
        result.press_ = builderForValue.Build();
        return this;
      }
      public Builder MergePress(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPress &&
            result.press_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.press_ = global::google.protobuf.FloatValue.CreateBuilder(result.press_).MergeFrom(value).BuildPartial();
        } else {
          result.press_ = value;
        }
        result.hasPress = true;
        return this;
      }
      public Builder ClearPress() {
        PrepareBuilder();
        result.hasPress = false;
        result.press_ = null;
        return this;
      }
      
      public bool HasAirPressure {
        get { return result.hasAirPressure; }
      }
      public global::google.protobuf.FloatValue AirPressure {
        get { return result.AirPressure; }
        set { SetAirPressure(value); }
      }
      public Builder SetAirPressure(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAirPressure = true;
        result.airPressure_ = value;
        return this;
      }
      public Builder SetAirPressure(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAirPressure = true;
        result.airPressure_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAirPressure(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAirPressure &&
            result.airPressure_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.airPressure_ = global::google.protobuf.FloatValue.CreateBuilder(result.airPressure_).MergeFrom(value).BuildPartial();
        } else {
          result.airPressure_ = value;
        }
        result.hasAirPressure = true;
        return this;
      }
      public Builder ClearAirPressure() {
        PrepareBuilder();
        result.hasAirPressure = false;
        result.airPressure_ = null;
        return this;
      }
      
      public bool HasBar {
        get { return result.hasBar; }
      }
      public global::google.protobuf.FloatValue Bar {
        get { return result.Bar; }
        set { SetBar(value); }
      }
      public Builder SetBar(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBar = true;
        result.bar_ = value;
        return this;
      }
      public Builder SetBar(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBar = true;
        result.bar_ = builderForValue.Build();
        return this;
      }
      public Builder MergeBar(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBar &&
            result.bar_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.bar_ = global::google.protobuf.FloatValue.CreateBuilder(result.bar_).MergeFrom(value).BuildPartial();
        } else {
          result.bar_ = value;
        }
        result.hasBar = true;
        return this;
      }
      public Builder ClearBar() {
        PrepareBuilder();
        result.hasBar = false;
        result.bar_ = null;
        return this;
      }
      
    }
    static TProtoEnvironment() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoMultTemp : pb::GeneratedMessage<TProtoMultTemp, TProtoMultTemp.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoMultTemp() { }
    private static readonly TProtoMultTemp defaultInstance = new TProtoMultTemp().MakeReadOnly();
    private static readonly string[] _tProtoMultTempFieldNames = new string[] { "HasMultTempOper", "MultChNum", "MultTemp" };
    private static readonly uint[] _tProtoMultTempFieldTags = new uint[] { 24, 8, 21 };
    public static TProtoMultTemp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoMultTemp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoMultTemp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoMultTemp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoMultTemp, TProtoMultTemp.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoMultTemp__FieldAccessorTable; }
    }
    
    public const int MultChNumFieldNumber = 1;
    private bool hasMultChNum;
    private uint multChNum_;
    public bool HasMultChNum {
      get { return hasMultChNum; }
    }
    [global::System.CLSCompliant(false)]
    public uint MultChNum {
      get { return multChNum_; }
    }
    
    public const int MultTempFieldNumber = 2;
    private bool hasMultTemp;
    private float multTemp_;
    public bool HasMultTemp {
      get { return hasMultTemp; }
    }
    public float MultTemp {
      get { return multTemp_; }
    }
    
    public const int HasMultTempOperFieldNumber = 3;
    private bool hasHasMultTempOper;
    private bool hasMultTempOper_;
    public bool HasHasMultTempOper {
      get { return hasHasMultTempOper; }
    }
    public bool HasMultTempOper {
      get { return hasMultTempOper_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoMultTempFieldNames;
      if (hasMultChNum) {
        output.WriteUInt32(1, field_names[1], MultChNum);
      }
      if (hasMultTemp) {
        output.WriteFloat(2, field_names[2], MultTemp);
      }
      if (hasHasMultTempOper) {
        output.WriteBool(3, field_names[0], HasMultTempOper);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasMultChNum) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, MultChNum);
      }
      if (hasMultTemp) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, MultTemp);
      }
      if (hasHasMultTempOper) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, HasMultTempOper);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoMultTemp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoMultTemp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoMultTemp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoMultTemp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoMultTemp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoMultTemp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoMultTemp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoMultTemp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoMultTemp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoMultTemp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoMultTemp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoMultTemp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoMultTemp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoMultTemp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoMultTemp result;
      
      private TProtoMultTemp PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoMultTemp original = result;
          result = new TProtoMultTemp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoMultTemp MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoMultTemp.Descriptor; }
      }
      
      public override TProtoMultTemp DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoMultTemp.DefaultInstance; }
      }
      
      public override TProtoMultTemp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoMultTemp) {
          return MergeFrom((TProtoMultTemp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoMultTemp other) {
        if (other == global::SELNEVEX.TProtoMultTemp.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMultChNum) {
          MultChNum = other.MultChNum;
        }
        if (other.HasMultTemp) {
          MultTemp = other.MultTemp;
        }
        if (other.HasHasMultTempOper) {
          HasMultTempOper = other.HasMultTempOper;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoMultTempFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoMultTempFieldTags[field_ordinal];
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
            result.hasMultChNum = input.ReadUInt32(ref result.multChNum_);
            break;
          }
          case 21: {
            result.hasMultTemp = input.ReadFloat(ref result.multTemp_);
            break;
          }
          case 24: {
            result.hasHasMultTempOper = input.ReadBool(ref result.hasMultTempOper_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasMultChNum {
        get { return result.hasMultChNum; }
      }
      [global::System.CLSCompliant(false)]
      public uint MultChNum {
        get { return result.MultChNum; }
        set { SetMultChNum(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMultChNum(uint value) {
        PrepareBuilder();
        result.hasMultChNum = true;
        result.multChNum_ = value;
        return this;
      }
      public Builder ClearMultChNum() {
        PrepareBuilder();
        result.hasMultChNum = false;
        result.multChNum_ = 0;
        return this;
      }
      
      public bool HasMultTemp {
        get { return result.hasMultTemp; }
      }
      public float MultTemp {
        get { return result.MultTemp; }
        set { SetMultTemp(value); }
      }
      public Builder SetMultTemp(float value) {
        PrepareBuilder();
        result.hasMultTemp = true;
        result.multTemp_ = value;
        return this;
      }
      public Builder ClearMultTemp() {
        PrepareBuilder();
        result.hasMultTemp = false;
        result.multTemp_ = 0F;
        return this;
      }
      
      public bool HasHasMultTempOper {
        get { return result.hasHasMultTempOper; }
      }
      public bool HasMultTempOper {
        get { return result.HasMultTempOper; }
        set { SetHasMultTempOper(value); }
      }
      public Builder SetHasMultTempOper(bool value) {
        PrepareBuilder();
        result.hasHasMultTempOper = true;
        result.hasMultTempOper_ = value;
        return this;
      }
      public Builder ClearHasMultTempOper() {
        PrepareBuilder();
        result.hasHasMultTempOper = false;
        result.hasMultTempOper_ = false;
        return this;
      }
      
    }
    static TProtoMultTemp() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoSecTempUnion : pb::GeneratedMessage<TProtoSecTempUnion, TProtoSecTempUnion.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoSecTempUnion() { }
    private static readonly TProtoSecTempUnion defaultInstance = new TProtoSecTempUnion().MakeReadOnly();
    private static readonly string[] _tProtoSecTempUnionFieldNames = new string[] { "SecondTempUpper", "SecondTempUpperCnt", "SecondTempUpperSmokeCnt" };
    private static readonly uint[] _tProtoSecTempUnionFieldTags = new uint[] { 13, 16, 24 };
    public static TProtoSecTempUnion DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoSecTempUnion DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoSecTempUnion ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoSecTempUnion__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoSecTempUnion, TProtoSecTempUnion.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoSecTempUnion__FieldAccessorTable; }
    }
    
    public const int SecondTempUpperFieldNumber = 1;
    private bool hasSecondTempUpper;
    private float secondTempUpper_;
    public bool HasSecondTempUpper {
      get { return hasSecondTempUpper; }
    }
    public float SecondTempUpper {
      get { return secondTempUpper_; }
    }
    
    public const int SecondTempUpperCntFieldNumber = 2;
    private bool hasSecondTempUpperCnt;
    private uint secondTempUpperCnt_;
    public bool HasSecondTempUpperCnt {
      get { return hasSecondTempUpperCnt; }
    }
    [global::System.CLSCompliant(false)]
    public uint SecondTempUpperCnt {
      get { return secondTempUpperCnt_; }
    }
    
    public const int SecondTempUpperSmokeCntFieldNumber = 3;
    private bool hasSecondTempUpperSmokeCnt;
    private uint secondTempUpperSmokeCnt_;
    public bool HasSecondTempUpperSmokeCnt {
      get { return hasSecondTempUpperSmokeCnt; }
    }
    [global::System.CLSCompliant(false)]
    public uint SecondTempUpperSmokeCnt {
      get { return secondTempUpperSmokeCnt_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoSecTempUnionFieldNames;
      if (hasSecondTempUpper) {
        output.WriteFloat(1, field_names[0], SecondTempUpper);
      }
      if (hasSecondTempUpperCnt) {
        output.WriteUInt32(2, field_names[1], SecondTempUpperCnt);
      }
      if (hasSecondTempUpperSmokeCnt) {
        output.WriteUInt32(3, field_names[2], SecondTempUpperSmokeCnt);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasSecondTempUpper) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, SecondTempUpper);
      }
      if (hasSecondTempUpperCnt) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, SecondTempUpperCnt);
      }
      if (hasSecondTempUpperSmokeCnt) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, SecondTempUpperSmokeCnt);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoSecTempUnion ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSecTempUnion ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSecTempUnion ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSecTempUnion ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSecTempUnion ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSecTempUnion ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoSecTempUnion ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoSecTempUnion ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoSecTempUnion ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSecTempUnion ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoSecTempUnion MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoSecTempUnion prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoSecTempUnion, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoSecTempUnion cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoSecTempUnion result;
      
      private TProtoSecTempUnion PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoSecTempUnion original = result;
          result = new TProtoSecTempUnion();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoSecTempUnion MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoSecTempUnion.Descriptor; }
      }
      
      public override TProtoSecTempUnion DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoSecTempUnion.DefaultInstance; }
      }
      
      public override TProtoSecTempUnion BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoSecTempUnion) {
          return MergeFrom((TProtoSecTempUnion) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoSecTempUnion other) {
        if (other == global::SELNEVEX.TProtoSecTempUnion.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSecondTempUpper) {
          SecondTempUpper = other.SecondTempUpper;
        }
        if (other.HasSecondTempUpperCnt) {
          SecondTempUpperCnt = other.SecondTempUpperCnt;
        }
        if (other.HasSecondTempUpperSmokeCnt) {
          SecondTempUpperSmokeCnt = other.SecondTempUpperSmokeCnt;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoSecTempUnionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoSecTempUnionFieldTags[field_ordinal];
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
          case 13: {
            result.hasSecondTempUpper = input.ReadFloat(ref result.secondTempUpper_);
            break;
          }
          case 16: {
            result.hasSecondTempUpperCnt = input.ReadUInt32(ref result.secondTempUpperCnt_);
            break;
          }
          case 24: {
            result.hasSecondTempUpperSmokeCnt = input.ReadUInt32(ref result.secondTempUpperSmokeCnt_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasSecondTempUpper {
        get { return result.hasSecondTempUpper; }
      }
      public float SecondTempUpper {
        get { return result.SecondTempUpper; }
        set { SetSecondTempUpper(value); }
      }
      public Builder SetSecondTempUpper(float value) {
        PrepareBuilder();
        result.hasSecondTempUpper = true;
        result.secondTempUpper_ = value;
        return this;
      }
      public Builder ClearSecondTempUpper() {
        PrepareBuilder();
        result.hasSecondTempUpper = false;
        result.secondTempUpper_ = 0F;
        return this;
      }
      
      public bool HasSecondTempUpperCnt {
        get { return result.hasSecondTempUpperCnt; }
      }
      [global::System.CLSCompliant(false)]
      public uint SecondTempUpperCnt {
        get { return result.SecondTempUpperCnt; }
        set { SetSecondTempUpperCnt(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSecondTempUpperCnt(uint value) {
        PrepareBuilder();
        result.hasSecondTempUpperCnt = true;
        result.secondTempUpperCnt_ = value;
        return this;
      }
      public Builder ClearSecondTempUpperCnt() {
        PrepareBuilder();
        result.hasSecondTempUpperCnt = false;
        result.secondTempUpperCnt_ = 0;
        return this;
      }
      
      public bool HasSecondTempUpperSmokeCnt {
        get { return result.hasSecondTempUpperSmokeCnt; }
      }
      [global::System.CLSCompliant(false)]
      public uint SecondTempUpperSmokeCnt {
        get { return result.SecondTempUpperSmokeCnt; }
        set { SetSecondTempUpperSmokeCnt(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSecondTempUpperSmokeCnt(uint value) {
        PrepareBuilder();
        result.hasSecondTempUpperSmokeCnt = true;
        result.secondTempUpperSmokeCnt_ = value;
        return this;
      }
      public Builder ClearSecondTempUpperSmokeCnt() {
        PrepareBuilder();
        result.hasSecondTempUpperSmokeCnt = false;
        result.secondTempUpperSmokeCnt_ = 0;
        return this;
      }
      
    }
    static TProtoSecTempUnion() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoPrtVoltDrop : pb::GeneratedMessage<TProtoPrtVoltDrop, TProtoPrtVoltDrop.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoPrtVoltDrop() { }
    private static readonly TProtoPrtVoltDrop defaultInstance = new TProtoPrtVoltDrop().MakeReadOnly();
    private static readonly string[] _tProtoPrtVoltDropFieldNames = new string[] { "Time", "Value" };
    private static readonly uint[] _tProtoPrtVoltDropFieldTags = new uint[] { 21, 13 };
    public static TProtoPrtVoltDrop DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoPrtVoltDrop DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoPrtVoltDrop ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoPrtVoltDrop__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoPrtVoltDrop, TProtoPrtVoltDrop.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoPrtVoltDrop__FieldAccessorTable; }
    }
    
    public const int ValueFieldNumber = 1;
    private bool hasValue;
    private float value_;
    public bool HasValue {
      get { return hasValue; }
    }
    public float Value {
      get { return value_; }
    }
    
    public const int TimeFieldNumber = 2;
    private bool hasTime;
    private float time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public float Time {
      get { return time_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoPrtVoltDropFieldNames;
      if (hasValue) {
        output.WriteFloat(1, field_names[1], Value);
      }
      if (hasTime) {
        output.WriteFloat(2, field_names[0], Time);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, Value);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, Time);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoPrtVoltDrop ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPrtVoltDrop ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPrtVoltDrop ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPrtVoltDrop ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPrtVoltDrop ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPrtVoltDrop ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoPrtVoltDrop ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoPrtVoltDrop ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoPrtVoltDrop ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPrtVoltDrop ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoPrtVoltDrop MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoPrtVoltDrop prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoPrtVoltDrop, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoPrtVoltDrop cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoPrtVoltDrop result;
      
      private TProtoPrtVoltDrop PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoPrtVoltDrop original = result;
          result = new TProtoPrtVoltDrop();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoPrtVoltDrop MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoPrtVoltDrop.Descriptor; }
      }
      
      public override TProtoPrtVoltDrop DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoPrtVoltDrop.DefaultInstance; }
      }
      
      public override TProtoPrtVoltDrop BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoPrtVoltDrop) {
          return MergeFrom((TProtoPrtVoltDrop) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoPrtVoltDrop other) {
        if (other == global::SELNEVEX.TProtoPrtVoltDrop.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasValue) {
          Value = other.Value;
        }
        if (other.HasTime) {
          Time = other.Time;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoPrtVoltDropFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoPrtVoltDropFieldTags[field_ordinal];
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
          case 13: {
            result.hasValue = input.ReadFloat(ref result.value_);
            break;
          }
          case 21: {
            result.hasTime = input.ReadFloat(ref result.time_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      public float Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      public Builder SetValue(float value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0F;
        return this;
      }
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      public float Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      public Builder SetTime(float value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0F;
        return this;
      }
      
    }
    static TProtoPrtVoltDrop() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoContinuous : pb::GeneratedMessage<TProtoContinuous, TProtoContinuous.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoContinuous() { }
    private static readonly TProtoContinuous defaultInstance = new TProtoContinuous().MakeReadOnly();
    private static readonly string[] _tProtoContinuousFieldNames = new string[] { "AbnormalCnt", "ChangeVal", "LiveTime" };
    private static readonly uint[] _tProtoContinuousFieldTags = new uint[] { 16, 13, 26 };
    public static TProtoContinuous DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoContinuous DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoContinuous ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoContinuous__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoContinuous, TProtoContinuous.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoContinuous__FieldAccessorTable; }
    }
    
    public const int ChangeValFieldNumber = 1;
    private bool hasChangeVal;
    private float changeVal_;
    public bool HasChangeVal {
      get { return hasChangeVal; }
    }
    public float ChangeVal {
      get { return changeVal_; }
    }
    
    public const int AbnormalCntFieldNumber = 2;
    private bool hasAbnormalCnt;
    private uint abnormalCnt_;
    public bool HasAbnormalCnt {
      get { return hasAbnormalCnt; }
    }
    [global::System.CLSCompliant(false)]
    public uint AbnormalCnt {
      get { return abnormalCnt_; }
    }
    
    public const int LiveTimeFieldNumber = 3;
    private bool hasLiveTime;
    private global::google.protobuf.UInt32Value liveTime_;
    public bool HasLiveTime {
      get { return hasLiveTime; }
    }
    public global::google.protobuf.UInt32Value LiveTime {
      get { return liveTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoContinuousFieldNames;
      if (hasChangeVal) {
        output.WriteFloat(1, field_names[1], ChangeVal);
      }
      if (hasAbnormalCnt) {
        output.WriteUInt32(2, field_names[0], AbnormalCnt);
      }
      if (hasLiveTime) {
        output.WriteMessage(3, field_names[2], LiveTime);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasChangeVal) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, ChangeVal);
      }
      if (hasAbnormalCnt) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, AbnormalCnt);
      }
      if (hasLiveTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, LiveTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoContinuous ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoContinuous ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoContinuous ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoContinuous ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoContinuous ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoContinuous ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoContinuous ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoContinuous ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoContinuous ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoContinuous ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoContinuous MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoContinuous prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoContinuous, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoContinuous cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoContinuous result;
      
      private TProtoContinuous PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoContinuous original = result;
          result = new TProtoContinuous();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoContinuous MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoContinuous.Descriptor; }
      }
      
      public override TProtoContinuous DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoContinuous.DefaultInstance; }
      }
      
      public override TProtoContinuous BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoContinuous) {
          return MergeFrom((TProtoContinuous) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoContinuous other) {
        if (other == global::SELNEVEX.TProtoContinuous.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChangeVal) {
          ChangeVal = other.ChangeVal;
        }
        if (other.HasAbnormalCnt) {
          AbnormalCnt = other.AbnormalCnt;
        }
        if (other.HasLiveTime) {
          MergeLiveTime(other.LiveTime);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoContinuousFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoContinuousFieldTags[field_ordinal];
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
          case 13: {
            result.hasChangeVal = input.ReadFloat(ref result.changeVal_);
            break;
          }
          case 16: {
            result.hasAbnormalCnt = input.ReadUInt32(ref result.abnormalCnt_);
            break;
          }
          case 26: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasLiveTime) {
              subBuilder.MergeFrom(LiveTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            LiveTime = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasChangeVal {
        get { return result.hasChangeVal; }
      }
      public float ChangeVal {
        get { return result.ChangeVal; }
        set { SetChangeVal(value); }
      }
      public Builder SetChangeVal(float value) {
        PrepareBuilder();
        result.hasChangeVal = true;
        result.changeVal_ = value;
        return this;
      }
      public Builder ClearChangeVal() {
        PrepareBuilder();
        result.hasChangeVal = false;
        result.changeVal_ = 0F;
        return this;
      }
      
      public bool HasAbnormalCnt {
        get { return result.hasAbnormalCnt; }
      }
      [global::System.CLSCompliant(false)]
      public uint AbnormalCnt {
        get { return result.AbnormalCnt; }
        set { SetAbnormalCnt(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAbnormalCnt(uint value) {
        PrepareBuilder();
        result.hasAbnormalCnt = true;
        result.abnormalCnt_ = value;
        return this;
      }
      public Builder ClearAbnormalCnt() {
        PrepareBuilder();
        result.hasAbnormalCnt = false;
        result.abnormalCnt_ = 0;
        return this;
      }
      
      public bool HasLiveTime {
        get { return result.hasLiveTime; }
      }
      public global::google.protobuf.UInt32Value LiveTime {
        get { return result.LiveTime; }
        set { SetLiveTime(value); }
      }
      public Builder SetLiveTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLiveTime = true;
        result.liveTime_ = value;
        return this;
      }
      public Builder SetLiveTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLiveTime = true;
        result.liveTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLiveTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLiveTime &&
            result.liveTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.liveTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.liveTime_).MergeFrom(value).BuildPartial();
        } else {
          result.liveTime_ = value;
        }
        result.hasLiveTime = true;
        return this;
      }
      public Builder ClearLiveTime() {
        PrepareBuilder();
        result.hasLiveTime = false;
        result.liveTime_ = null;
        return this;
      }
      
    }
    static TProtoContinuous() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoSuddenChange : pb::GeneratedMessage<TProtoSuddenChange, TProtoSuddenChange.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoSuddenChange() { }
    private static readonly TProtoSuddenChange defaultInstance = new TProtoSuddenChange().MakeReadOnly();
    private static readonly string[] _tProtoSuddenChangeFieldNames = new string[] { "ChangeVal", "LiveTime" };
    private static readonly uint[] _tProtoSuddenChangeFieldTags = new uint[] { 13, 18 };
    public static TProtoSuddenChange DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoSuddenChange DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoSuddenChange ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoSuddenChange__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoSuddenChange, TProtoSuddenChange.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoSuddenChange__FieldAccessorTable; }
    }
    
    public const int ChangeValFieldNumber = 1;
    private bool hasChangeVal;
    private float changeVal_;
    public bool HasChangeVal {
      get { return hasChangeVal; }
    }
    public float ChangeVal {
      get { return changeVal_; }
    }
    
    public const int LiveTimeFieldNumber = 2;
    private bool hasLiveTime;
    private global::google.protobuf.UInt32Value liveTime_;
    public bool HasLiveTime {
      get { return hasLiveTime; }
    }
    public global::google.protobuf.UInt32Value LiveTime {
      get { return liveTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoSuddenChangeFieldNames;
      if (hasChangeVal) {
        output.WriteFloat(1, field_names[0], ChangeVal);
      }
      if (hasLiveTime) {
        output.WriteMessage(2, field_names[1], LiveTime);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasChangeVal) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, ChangeVal);
      }
      if (hasLiveTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, LiveTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoSuddenChange ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSuddenChange ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSuddenChange ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSuddenChange ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSuddenChange ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSuddenChange ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoSuddenChange ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoSuddenChange ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoSuddenChange ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSuddenChange ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoSuddenChange MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoSuddenChange prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoSuddenChange, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoSuddenChange cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoSuddenChange result;
      
      private TProtoSuddenChange PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoSuddenChange original = result;
          result = new TProtoSuddenChange();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoSuddenChange MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoSuddenChange.Descriptor; }
      }
      
      public override TProtoSuddenChange DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoSuddenChange.DefaultInstance; }
      }
      
      public override TProtoSuddenChange BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoSuddenChange) {
          return MergeFrom((TProtoSuddenChange) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoSuddenChange other) {
        if (other == global::SELNEVEX.TProtoSuddenChange.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChangeVal) {
          ChangeVal = other.ChangeVal;
        }
        if (other.HasLiveTime) {
          MergeLiveTime(other.LiveTime);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoSuddenChangeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoSuddenChangeFieldTags[field_ordinal];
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
          case 13: {
            result.hasChangeVal = input.ReadFloat(ref result.changeVal_);
            break;
          }
          case 18: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasLiveTime) {
              subBuilder.MergeFrom(LiveTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            LiveTime = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasChangeVal {
        get { return result.hasChangeVal; }
      }
      public float ChangeVal {
        get { return result.ChangeVal; }
        set { SetChangeVal(value); }
      }
      public Builder SetChangeVal(float value) {
        PrepareBuilder();
        result.hasChangeVal = true;
        result.changeVal_ = value;
        return this;
      }
      public Builder ClearChangeVal() {
        PrepareBuilder();
        result.hasChangeVal = false;
        result.changeVal_ = 0F;
        return this;
      }
      
      public bool HasLiveTime {
        get { return result.hasLiveTime; }
      }
      public global::google.protobuf.UInt32Value LiveTime {
        get { return result.LiveTime; }
        set { SetLiveTime(value); }
      }
      public Builder SetLiveTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLiveTime = true;
        result.liveTime_ = value;
        return this;
      }
      public Builder SetLiveTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLiveTime = true;
        result.liveTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLiveTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLiveTime &&
            result.liveTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.liveTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.liveTime_).MergeFrom(value).BuildPartial();
        } else {
          result.liveTime_ = value;
        }
        result.hasLiveTime = true;
        return this;
      }
      public Builder ClearLiveTime() {
        PrepareBuilder();
        result.hasLiveTime = false;
        result.liveTime_ = null;
        return this;
      }
      
    }
    static TProtoSuddenChange() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoSuddenChangeUint : pb::GeneratedMessage<TProtoSuddenChangeUint, TProtoSuddenChangeUint.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoSuddenChangeUint() { }
    private static readonly TProtoSuddenChangeUint defaultInstance = new TProtoSuddenChangeUint().MakeReadOnly();
    private static readonly string[] _tProtoSuddenChangeUintFieldNames = new string[] { "ChangeVal", "LiveTime" };
    private static readonly uint[] _tProtoSuddenChangeUintFieldTags = new uint[] { 8, 18 };
    public static TProtoSuddenChangeUint DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoSuddenChangeUint DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoSuddenChangeUint ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoSuddenChangeUint__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoSuddenChangeUint, TProtoSuddenChangeUint.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoSuddenChangeUint__FieldAccessorTable; }
    }
    
    public const int ChangeValFieldNumber = 1;
    private bool hasChangeVal;
    private uint changeVal_;
    public bool HasChangeVal {
      get { return hasChangeVal; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChangeVal {
      get { return changeVal_; }
    }
    
    public const int LiveTimeFieldNumber = 2;
    private bool hasLiveTime;
    private global::google.protobuf.UInt32Value liveTime_;
    public bool HasLiveTime {
      get { return hasLiveTime; }
    }
    public global::google.protobuf.UInt32Value LiveTime {
      get { return liveTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoSuddenChangeUintFieldNames;
      if (hasChangeVal) {
        output.WriteUInt32(1, field_names[0], ChangeVal);
      }
      if (hasLiveTime) {
        output.WriteMessage(2, field_names[1], LiveTime);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasChangeVal) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ChangeVal);
      }
      if (hasLiveTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, LiveTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoSuddenChangeUint ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSuddenChangeUint ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSuddenChangeUint ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSuddenChangeUint ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSuddenChangeUint ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSuddenChangeUint ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoSuddenChangeUint ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoSuddenChangeUint ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoSuddenChangeUint ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSuddenChangeUint ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoSuddenChangeUint MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoSuddenChangeUint prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoSuddenChangeUint, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoSuddenChangeUint cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoSuddenChangeUint result;
      
      private TProtoSuddenChangeUint PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoSuddenChangeUint original = result;
          result = new TProtoSuddenChangeUint();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoSuddenChangeUint MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoSuddenChangeUint.Descriptor; }
      }
      
      public override TProtoSuddenChangeUint DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoSuddenChangeUint.DefaultInstance; }
      }
      
      public override TProtoSuddenChangeUint BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoSuddenChangeUint) {
          return MergeFrom((TProtoSuddenChangeUint) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoSuddenChangeUint other) {
        if (other == global::SELNEVEX.TProtoSuddenChangeUint.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChangeVal) {
          ChangeVal = other.ChangeVal;
        }
        if (other.HasLiveTime) {
          MergeLiveTime(other.LiveTime);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoSuddenChangeUintFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoSuddenChangeUintFieldTags[field_ordinal];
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
            result.hasChangeVal = input.ReadUInt32(ref result.changeVal_);
            break;
          }
          case 18: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasLiveTime) {
              subBuilder.MergeFrom(LiveTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            LiveTime = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasChangeVal {
        get { return result.hasChangeVal; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChangeVal {
        get { return result.ChangeVal; }
        set { SetChangeVal(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChangeVal(uint value) {
        PrepareBuilder();
        result.hasChangeVal = true;
        result.changeVal_ = value;
        return this;
      }
      public Builder ClearChangeVal() {
        PrepareBuilder();
        result.hasChangeVal = false;
        result.changeVal_ = 0;
        return this;
      }
      
      public bool HasLiveTime {
        get { return result.hasLiveTime; }
      }
      public global::google.protobuf.UInt32Value LiveTime {
        get { return result.LiveTime; }
        set { SetLiveTime(value); }
      }
      public Builder SetLiveTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLiveTime = true;
        result.liveTime_ = value;
        return this;
      }
      public Builder SetLiveTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLiveTime = true;
        result.liveTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLiveTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLiveTime &&
            result.liveTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.liveTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.liveTime_).MergeFrom(value).BuildPartial();
        } else {
          result.liveTime_ = value;
        }
        result.hasLiveTime = true;
        return this;
      }
      public Builder ClearLiveTime() {
        PrepareBuilder();
        result.hasLiveTime = false;
        result.liveTime_ = null;
        return this;
      }
      
    }
    static TProtoSuddenChangeUint() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoBiasDeviateCond : pb::GeneratedMessage<TProtoBiasDeviateCond, TProtoBiasDeviateCond.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoBiasDeviateCond() { }
    private static readonly TProtoBiasDeviateCond defaultInstance = new TProtoBiasDeviateCond().MakeReadOnly();
    private static readonly string[] _tProtoBiasDeviateCondFieldNames = new string[] { "BiasDeviate", "ErrCount", "LiveTime", "TimeInterval" };
    private static readonly uint[] _tProtoBiasDeviateCondFieldTags = new uint[] { 10, 18, 26, 34 };
    public static TProtoBiasDeviateCond DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoBiasDeviateCond DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoBiasDeviateCond ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoBiasDeviateCond__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoBiasDeviateCond, TProtoBiasDeviateCond.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoBiasDeviateCond__FieldAccessorTable; }
    }
    
    public const int BiasDeviateFieldNumber = 1;
    private bool hasBiasDeviate;
    private global::SELNEVEX.TProtoBiasDeviate biasDeviate_;
    public bool HasBiasDeviate {
      get { return hasBiasDeviate; }
    }
    public global::SELNEVEX.TProtoBiasDeviate BiasDeviate {
      get { return biasDeviate_ ?? global::SELNEVEX.TProtoBiasDeviate.DefaultInstance; }
    }
    
    public const int ErrCountFieldNumber = 2;
    private bool hasErrCount;
    private global::google.protobuf.UInt32Value errCount_;
    public bool HasErrCount {
      get { return hasErrCount; }
    }
    public global::google.protobuf.UInt32Value ErrCount {
      get { return errCount_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int LiveTimeFieldNumber = 3;
    private bool hasLiveTime;
    private global::google.protobuf.UInt32Value liveTime_;
    public bool HasLiveTime {
      get { return hasLiveTime; }
    }
    public global::google.protobuf.UInt32Value LiveTime {
      get { return liveTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int TimeIntervalFieldNumber = 4;
    private bool hasTimeInterval;
    private global::google.protobuf.UInt32Value timeInterval_;
    public bool HasTimeInterval {
      get { return hasTimeInterval; }
    }
    public global::google.protobuf.UInt32Value TimeInterval {
      get { return timeInterval_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoBiasDeviateCondFieldNames;
      if (hasBiasDeviate) {
        output.WriteMessage(1, field_names[0], BiasDeviate);
      }
      if (hasErrCount) {
        output.WriteMessage(2, field_names[1], ErrCount);
      }
      if (hasLiveTime) {
        output.WriteMessage(3, field_names[2], LiveTime);
      }
      if (hasTimeInterval) {
        output.WriteMessage(4, field_names[3], TimeInterval);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasBiasDeviate) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, BiasDeviate);
      }
      if (hasErrCount) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, ErrCount);
      }
      if (hasLiveTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, LiveTime);
      }
      if (hasTimeInterval) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, TimeInterval);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoBiasDeviateCond ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoBiasDeviateCond ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoBiasDeviateCond ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoBiasDeviateCond ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoBiasDeviateCond ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoBiasDeviateCond ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoBiasDeviateCond ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoBiasDeviateCond ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoBiasDeviateCond ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoBiasDeviateCond ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoBiasDeviateCond MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoBiasDeviateCond prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoBiasDeviateCond, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoBiasDeviateCond cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoBiasDeviateCond result;
      
      private TProtoBiasDeviateCond PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoBiasDeviateCond original = result;
          result = new TProtoBiasDeviateCond();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoBiasDeviateCond MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoBiasDeviateCond.Descriptor; }
      }
      
      public override TProtoBiasDeviateCond DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoBiasDeviateCond.DefaultInstance; }
      }
      
      public override TProtoBiasDeviateCond BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoBiasDeviateCond) {
          return MergeFrom((TProtoBiasDeviateCond) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoBiasDeviateCond other) {
        if (other == global::SELNEVEX.TProtoBiasDeviateCond.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBiasDeviate) {
          MergeBiasDeviate(other.BiasDeviate);
        }
        if (other.HasErrCount) {
          MergeErrCount(other.ErrCount);
        }
        if (other.HasLiveTime) {
          MergeLiveTime(other.LiveTime);
        }
        if (other.HasTimeInterval) {
          MergeTimeInterval(other.TimeInterval);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoBiasDeviateCondFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoBiasDeviateCondFieldTags[field_ordinal];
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
          case 10: {
            global::SELNEVEX.TProtoBiasDeviate.Builder subBuilder = global::SELNEVEX.TProtoBiasDeviate.CreateBuilder();
            if (result.hasBiasDeviate) {
              subBuilder.MergeFrom(BiasDeviate);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            BiasDeviate = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasErrCount) {
              subBuilder.MergeFrom(ErrCount);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ErrCount = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasLiveTime) {
              subBuilder.MergeFrom(LiveTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            LiveTime = subBuilder.BuildPartial();
            break;
          }
          case 34: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasTimeInterval) {
              subBuilder.MergeFrom(TimeInterval);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            TimeInterval = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasBiasDeviate {
        get { return result.hasBiasDeviate; }
      }
      public global::SELNEVEX.TProtoBiasDeviate BiasDeviate {
        get { return result.BiasDeviate; }
        set { SetBiasDeviate(value); }
      }
      public Builder SetBiasDeviate(global::SELNEVEX.TProtoBiasDeviate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBiasDeviate = true;
        result.biasDeviate_ = value;
        return this;
      }
      public Builder SetBiasDeviate(global::SELNEVEX.TProtoBiasDeviate.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBiasDeviate = true;
        result.biasDeviate_ = builderForValue.Build();
        return this;
      }
      public Builder MergeBiasDeviate(global::SELNEVEX.TProtoBiasDeviate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBiasDeviate &&
            result.biasDeviate_ != global::SELNEVEX.TProtoBiasDeviate.DefaultInstance) {
            result.biasDeviate_ = global::SELNEVEX.TProtoBiasDeviate.CreateBuilder(result.biasDeviate_).MergeFrom(value).BuildPartial();
        } else {
          result.biasDeviate_ = value;
        }
        result.hasBiasDeviate = true;
        return this;
      }
      public Builder ClearBiasDeviate() {
        PrepareBuilder();
        result.hasBiasDeviate = false;
        result.biasDeviate_ = null;
        return this;
      }
      
      public bool HasErrCount {
        get { return result.hasErrCount; }
      }
      public global::google.protobuf.UInt32Value ErrCount {
        get { return result.ErrCount; }
        set { SetErrCount(value); }
      }
      public Builder SetErrCount(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasErrCount = true;
        result.errCount_ = value;
        return this;
      }
      public Builder SetErrCount(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasErrCount = true;
        result.errCount_ = builderForValue.Build();
        return this;
      }
      public Builder MergeErrCount(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasErrCount &&
            result.errCount_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.errCount_ = global::google.protobuf.UInt32Value.CreateBuilder(result.errCount_).MergeFrom(value).BuildPartial();
        } else {
          result.errCount_ = value;
        }
        result.hasErrCount = true;
        return this;
      }
      public Builder ClearErrCount() {
        PrepareBuilder();
        result.hasErrCount = false;
        result.errCount_ = null;
        return this;
      }
      
      public bool HasLiveTime {
        get { return result.hasLiveTime; }
      }
      public global::google.protobuf.UInt32Value LiveTime {
        get { return result.LiveTime; }
        set { SetLiveTime(value); }
      }
      public Builder SetLiveTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLiveTime = true;
        result.liveTime_ = value;
        return this;
      }
      public Builder SetLiveTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLiveTime = true;
        result.liveTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLiveTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLiveTime &&
            result.liveTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.liveTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.liveTime_).MergeFrom(value).BuildPartial();
        } else {
          result.liveTime_ = value;
        }
        result.hasLiveTime = true;
        return this;
      }
      public Builder ClearLiveTime() {
        PrepareBuilder();
        result.hasLiveTime = false;
        result.liveTime_ = null;
        return this;
      }
      
      public bool HasTimeInterval {
        get { return result.hasTimeInterval; }
      }
      public global::google.protobuf.UInt32Value TimeInterval {
        get { return result.TimeInterval; }
        set { SetTimeInterval(value); }
      }
      public Builder SetTimeInterval(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTimeInterval = true;
        result.timeInterval_ = value;
        return this;
      }
      public Builder SetTimeInterval(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTimeInterval = true;
        result.timeInterval_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTimeInterval(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTimeInterval &&
            result.timeInterval_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.timeInterval_ = global::google.protobuf.UInt32Value.CreateBuilder(result.timeInterval_).MergeFrom(value).BuildPartial();
        } else {
          result.timeInterval_ = value;
        }
        result.hasTimeInterval = true;
        return this;
      }
      public Builder ClearTimeInterval() {
        PrepareBuilder();
        result.hasTimeInterval = false;
        result.timeInterval_ = null;
        return this;
      }
      
    }
    static TProtoBiasDeviateCond() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoRestVolSuddenly : pb::GeneratedMessage<TProtoRestVolSuddenly, TProtoRestVolSuddenly.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoRestVolSuddenly() { }
    private static readonly TProtoRestVolSuddenly defaultInstance = new TProtoRestVolSuddenly().MakeReadOnly();
    private static readonly string[] _tProtoRestVolSuddenlyFieldNames = new string[] { "ChangeDown", "ChangeTime", "ChangeUp", "LiveTime" };
    private static readonly uint[] _tProtoRestVolSuddenlyFieldTags = new uint[] { 18, 26, 10, 34 };
    public static TProtoRestVolSuddenly DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoRestVolSuddenly DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoRestVolSuddenly ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoRestVolSuddenly__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoRestVolSuddenly, TProtoRestVolSuddenly.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoRestVolSuddenly__FieldAccessorTable; }
    }
    
    public const int ChangeUpFieldNumber = 1;
    private bool hasChangeUp;
    private global::google.protobuf.FloatValue changeUp_;
    public bool HasChangeUp {
      get { return hasChangeUp; }
    }
    public global::google.protobuf.FloatValue ChangeUp {
      get { return changeUp_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int ChangeDownFieldNumber = 2;
    private bool hasChangeDown;
    private global::google.protobuf.FloatValue changeDown_;
    public bool HasChangeDown {
      get { return hasChangeDown; }
    }
    public global::google.protobuf.FloatValue ChangeDown {
      get { return changeDown_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int ChangeTimeFieldNumber = 3;
    private bool hasChangeTime;
    private global::google.protobuf.UInt32Value changeTime_;
    public bool HasChangeTime {
      get { return hasChangeTime; }
    }
    public global::google.protobuf.UInt32Value ChangeTime {
      get { return changeTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int LiveTimeFieldNumber = 4;
    private bool hasLiveTime;
    private global::google.protobuf.UInt32Value liveTime_;
    public bool HasLiveTime {
      get { return hasLiveTime; }
    }
    public global::google.protobuf.UInt32Value LiveTime {
      get { return liveTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoRestVolSuddenlyFieldNames;
      if (hasChangeUp) {
        output.WriteMessage(1, field_names[2], ChangeUp);
      }
      if (hasChangeDown) {
        output.WriteMessage(2, field_names[0], ChangeDown);
      }
      if (hasChangeTime) {
        output.WriteMessage(3, field_names[1], ChangeTime);
      }
      if (hasLiveTime) {
        output.WriteMessage(4, field_names[3], LiveTime);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasChangeUp) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, ChangeUp);
      }
      if (hasChangeDown) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, ChangeDown);
      }
      if (hasChangeTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, ChangeTime);
      }
      if (hasLiveTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, LiveTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoRestVolSuddenly ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoRestVolSuddenly ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoRestVolSuddenly ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoRestVolSuddenly ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoRestVolSuddenly ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoRestVolSuddenly ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoRestVolSuddenly ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoRestVolSuddenly ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoRestVolSuddenly ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoRestVolSuddenly ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoRestVolSuddenly MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoRestVolSuddenly prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoRestVolSuddenly, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoRestVolSuddenly cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoRestVolSuddenly result;
      
      private TProtoRestVolSuddenly PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoRestVolSuddenly original = result;
          result = new TProtoRestVolSuddenly();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoRestVolSuddenly MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoRestVolSuddenly.Descriptor; }
      }
      
      public override TProtoRestVolSuddenly DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoRestVolSuddenly.DefaultInstance; }
      }
      
      public override TProtoRestVolSuddenly BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoRestVolSuddenly) {
          return MergeFrom((TProtoRestVolSuddenly) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoRestVolSuddenly other) {
        if (other == global::SELNEVEX.TProtoRestVolSuddenly.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChangeUp) {
          MergeChangeUp(other.ChangeUp);
        }
        if (other.HasChangeDown) {
          MergeChangeDown(other.ChangeDown);
        }
        if (other.HasChangeTime) {
          MergeChangeTime(other.ChangeTime);
        }
        if (other.HasLiveTime) {
          MergeLiveTime(other.LiveTime);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoRestVolSuddenlyFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoRestVolSuddenlyFieldTags[field_ordinal];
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
          case 10: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasChangeUp) {
              subBuilder.MergeFrom(ChangeUp);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ChangeUp = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasChangeDown) {
              subBuilder.MergeFrom(ChangeDown);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ChangeDown = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasChangeTime) {
              subBuilder.MergeFrom(ChangeTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ChangeTime = subBuilder.BuildPartial();
            break;
          }
          case 34: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasLiveTime) {
              subBuilder.MergeFrom(LiveTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            LiveTime = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasChangeUp {
        get { return result.hasChangeUp; }
      }
      public global::google.protobuf.FloatValue ChangeUp {
        get { return result.ChangeUp; }
        set { SetChangeUp(value); }
      }
      public Builder SetChangeUp(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChangeUp = true;
        result.changeUp_ = value;
        return this;
      }
      public Builder SetChangeUp(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChangeUp = true;
        result.changeUp_ = builderForValue.Build();
        return this;
      }
      public Builder MergeChangeUp(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChangeUp &&
            result.changeUp_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.changeUp_ = global::google.protobuf.FloatValue.CreateBuilder(result.changeUp_).MergeFrom(value).BuildPartial();
        } else {
          result.changeUp_ = value;
        }
        result.hasChangeUp = true;
        return this;
      }
      public Builder ClearChangeUp() {
        PrepareBuilder();
        result.hasChangeUp = false;
        result.changeUp_ = null;
        return this;
      }
      
      public bool HasChangeDown {
        get { return result.hasChangeDown; }
      }
      public global::google.protobuf.FloatValue ChangeDown {
        get { return result.ChangeDown; }
        set { SetChangeDown(value); }
      }
      public Builder SetChangeDown(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChangeDown = true;
        result.changeDown_ = value;
        return this;
      }
      public Builder SetChangeDown(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChangeDown = true;
        result.changeDown_ = builderForValue.Build();
        return this;
      }
      public Builder MergeChangeDown(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChangeDown &&
            result.changeDown_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.changeDown_ = global::google.protobuf.FloatValue.CreateBuilder(result.changeDown_).MergeFrom(value).BuildPartial();
        } else {
          result.changeDown_ = value;
        }
        result.hasChangeDown = true;
        return this;
      }
      public Builder ClearChangeDown() {
        PrepareBuilder();
        result.hasChangeDown = false;
        result.changeDown_ = null;
        return this;
      }
      
      public bool HasChangeTime {
        get { return result.hasChangeTime; }
      }
      public global::google.protobuf.UInt32Value ChangeTime {
        get { return result.ChangeTime; }
        set { SetChangeTime(value); }
      }
      public Builder SetChangeTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChangeTime = true;
        result.changeTime_ = value;
        return this;
      }
      public Builder SetChangeTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChangeTime = true;
        result.changeTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergeChangeTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChangeTime &&
            result.changeTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.changeTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.changeTime_).MergeFrom(value).BuildPartial();
        } else {
          result.changeTime_ = value;
        }
        result.hasChangeTime = true;
        return this;
      }
      public Builder ClearChangeTime() {
        PrepareBuilder();
        result.hasChangeTime = false;
        result.changeTime_ = null;
        return this;
      }
      
      public bool HasLiveTime {
        get { return result.hasLiveTime; }
      }
      public global::google.protobuf.UInt32Value LiveTime {
        get { return result.LiveTime; }
        set { SetLiveTime(value); }
      }
      public Builder SetLiveTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLiveTime = true;
        result.liveTime_ = value;
        return this;
      }
      public Builder SetLiveTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLiveTime = true;
        result.liveTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLiveTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLiveTime &&
            result.liveTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.liveTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.liveTime_).MergeFrom(value).BuildPartial();
        } else {
          result.liveTime_ = value;
        }
        result.hasLiveTime = true;
        return this;
      }
      public Builder ClearLiveTime() {
        PrepareBuilder();
        result.hasLiveTime = false;
        result.liveTime_ = null;
        return this;
      }
      
    }
    static TProtoRestVolSuddenly() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoSuperDiff : pb::GeneratedMessage<TProtoSuperDiff, TProtoSuperDiff.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoSuperDiff() { }
    private static readonly TProtoSuperDiff defaultInstance = new TProtoSuperDiff().MakeReadOnly();
    private static readonly string[] _tProtoSuperDiffFieldNames = new string[] { "LiveTime", "VolAbs", "VolPer" };
    private static readonly uint[] _tProtoSuperDiffFieldTags = new uint[] { 26, 10, 18 };
    public static TProtoSuperDiff DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoSuperDiff DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoSuperDiff ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoSuperDiff__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoSuperDiff, TProtoSuperDiff.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoSuperDiff__FieldAccessorTable; }
    }
    
    public const int VolAbsFieldNumber = 1;
    private bool hasVolAbs;
    private global::google.protobuf.FloatValue volAbs_;
    public bool HasVolAbs {
      get { return hasVolAbs; }
    }
    public global::google.protobuf.FloatValue VolAbs {
      get { return volAbs_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int VolPerFieldNumber = 2;
    private bool hasVolPer;
    private global::google.protobuf.FloatValue volPer_;
    public bool HasVolPer {
      get { return hasVolPer; }
    }
    public global::google.protobuf.FloatValue VolPer {
      get { return volPer_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int LiveTimeFieldNumber = 3;
    private bool hasLiveTime;
    private global::google.protobuf.UInt32Value liveTime_;
    public bool HasLiveTime {
      get { return hasLiveTime; }
    }
    public global::google.protobuf.UInt32Value LiveTime {
      get { return liveTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoSuperDiffFieldNames;
      if (hasVolAbs) {
        output.WriteMessage(1, field_names[1], VolAbs);
      }
      if (hasVolPer) {
        output.WriteMessage(2, field_names[2], VolPer);
      }
      if (hasLiveTime) {
        output.WriteMessage(3, field_names[0], LiveTime);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasVolAbs) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, VolAbs);
      }
      if (hasVolPer) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, VolPer);
      }
      if (hasLiveTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, LiveTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoSuperDiff ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSuperDiff ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSuperDiff ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoSuperDiff ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoSuperDiff ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSuperDiff ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoSuperDiff ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoSuperDiff ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoSuperDiff ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoSuperDiff ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoSuperDiff MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoSuperDiff prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoSuperDiff, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoSuperDiff cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoSuperDiff result;
      
      private TProtoSuperDiff PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoSuperDiff original = result;
          result = new TProtoSuperDiff();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoSuperDiff MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoSuperDiff.Descriptor; }
      }
      
      public override TProtoSuperDiff DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoSuperDiff.DefaultInstance; }
      }
      
      public override TProtoSuperDiff BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoSuperDiff) {
          return MergeFrom((TProtoSuperDiff) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoSuperDiff other) {
        if (other == global::SELNEVEX.TProtoSuperDiff.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasVolAbs) {
          MergeVolAbs(other.VolAbs);
        }
        if (other.HasVolPer) {
          MergeVolPer(other.VolPer);
        }
        if (other.HasLiveTime) {
          MergeLiveTime(other.LiveTime);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoSuperDiffFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoSuperDiffFieldTags[field_ordinal];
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
          case 10: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasVolAbs) {
              subBuilder.MergeFrom(VolAbs);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            VolAbs = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasVolPer) {
              subBuilder.MergeFrom(VolPer);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            VolPer = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasLiveTime) {
              subBuilder.MergeFrom(LiveTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            LiveTime = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasVolAbs {
        get { return result.hasVolAbs; }
      }
      public global::google.protobuf.FloatValue VolAbs {
        get { return result.VolAbs; }
        set { SetVolAbs(value); }
      }
      public Builder SetVolAbs(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVolAbs = true;
        result.volAbs_ = value;
        return this;
      }
      public Builder SetVolAbs(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVolAbs = true;
        result.volAbs_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVolAbs(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVolAbs &&
            result.volAbs_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.volAbs_ = global::google.protobuf.FloatValue.CreateBuilder(result.volAbs_).MergeFrom(value).BuildPartial();
        } else {
          result.volAbs_ = value;
        }
        result.hasVolAbs = true;
        return this;
      }
      public Builder ClearVolAbs() {
        PrepareBuilder();
        result.hasVolAbs = false;
        result.volAbs_ = null;
        return this;
      }
      
      public bool HasVolPer {
        get { return result.hasVolPer; }
      }
      public global::google.protobuf.FloatValue VolPer {
        get { return result.VolPer; }
        set { SetVolPer(value); }
      }
      public Builder SetVolPer(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVolPer = true;
        result.volPer_ = value;
        return this;
      }
      public Builder SetVolPer(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVolPer = true;
        result.volPer_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVolPer(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVolPer &&
            result.volPer_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.volPer_ = global::google.protobuf.FloatValue.CreateBuilder(result.volPer_).MergeFrom(value).BuildPartial();
        } else {
          result.volPer_ = value;
        }
        result.hasVolPer = true;
        return this;
      }
      public Builder ClearVolPer() {
        PrepareBuilder();
        result.hasVolPer = false;
        result.volPer_ = null;
        return this;
      }
      
      public bool HasLiveTime {
        get { return result.hasLiveTime; }
      }
      public global::google.protobuf.UInt32Value LiveTime {
        get { return result.LiveTime; }
        set { SetLiveTime(value); }
      }
      public Builder SetLiveTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLiveTime = true;
        result.liveTime_ = value;
        return this;
      }
      public Builder SetLiveTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLiveTime = true;
        result.liveTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLiveTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLiveTime &&
            result.liveTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.liveTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.liveTime_).MergeFrom(value).BuildPartial();
        } else {
          result.liveTime_ = value;
        }
        result.hasLiveTime = true;
        return this;
      }
      public Builder ClearLiveTime() {
        PrepareBuilder();
        result.hasLiveTime = false;
        result.liveTime_ = null;
        return this;
      }
      
    }
    static TProtoSuperDiff() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoN2UserDefinedCombination : pb::GeneratedMessage<TProtoN2UserDefinedCombination, TProtoN2UserDefinedCombination.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoN2UserDefinedCombination() { }
    private static readonly TProtoN2UserDefinedCombination defaultInstance = new TProtoN2UserDefinedCombination().MakeReadOnly();
    private static readonly string[] _tProtoN2UserDefinedCombinationFieldNames = new string[] { "P1", "P2", "S1", "T1", "T2", "T3", "T4", "V1", "V2", "V3", "V4", "V5", "V6", "V7" };
    private static readonly uint[] _tProtoN2UserDefinedCombinationFieldTags = new uint[] { 98, 106, 114, 66, 74, 82, 90, 10, 18, 26, 34, 42, 50, 58 };
    public static TProtoN2UserDefinedCombination DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoN2UserDefinedCombination DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoN2UserDefinedCombination ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoN2UserDefinedCombination__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoN2UserDefinedCombination, TProtoN2UserDefinedCombination.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoN2UserDefinedCombination__FieldAccessorTable; }
    }
    
    public const int V1FieldNumber = 1;
    private bool hasV1;
    private global::SELNEVEX.TProtoContinuous v1_;
    public bool HasV1 {
      get { return hasV1; }
    }
    public global::SELNEVEX.TProtoContinuous V1 {
      get { return v1_ ?? global::SELNEVEX.TProtoContinuous.DefaultInstance; }
    }
    
    public const int V2FieldNumber = 2;
    private bool hasV2;
    private global::SELNEVEX.TProtoSuddenChange v2_;
    public bool HasV2 {
      get { return hasV2; }
    }
    public global::SELNEVEX.TProtoSuddenChange V2 {
      get { return v2_ ?? global::SELNEVEX.TProtoSuddenChange.DefaultInstance; }
    }
    
    public const int V3FieldNumber = 3;
    private pbc::PopsicleList<global::SELNEVEX.TProtoBiasDeviateCond> v3_ = new pbc::PopsicleList<global::SELNEVEX.TProtoBiasDeviateCond>();
    public scg::IList<global::SELNEVEX.TProtoBiasDeviateCond> V3List {
      get { return v3_; }
    }
    public int V3Count {
      get { return v3_.Count; }
    }
    public global::SELNEVEX.TProtoBiasDeviateCond GetV3(int index) {
      return v3_[index];
    }
    
    public const int V4FieldNumber = 4;
    private bool hasV4;
    private global::SELNEVEX.TProtoSuddenChange v4_;
    public bool HasV4 {
      get { return hasV4; }
    }
    public global::SELNEVEX.TProtoSuddenChange V4 {
      get { return v4_ ?? global::SELNEVEX.TProtoSuddenChange.DefaultInstance; }
    }
    
    public const int V5FieldNumber = 5;
    private bool hasV5;
    private global::SELNEVEX.TProtoRestVolSuddenly v5_;
    public bool HasV5 {
      get { return hasV5; }
    }
    public global::SELNEVEX.TProtoRestVolSuddenly V5 {
      get { return v5_ ?? global::SELNEVEX.TProtoRestVolSuddenly.DefaultInstance; }
    }
    
    public const int V6FieldNumber = 6;
    private bool hasV6;
    private global::SELNEVEX.TProtoSuddenChange v6_;
    public bool HasV6 {
      get { return hasV6; }
    }
    public global::SELNEVEX.TProtoSuddenChange V6 {
      get { return v6_ ?? global::SELNEVEX.TProtoSuddenChange.DefaultInstance; }
    }
    
    public const int V7FieldNumber = 7;
    private bool hasV7;
    private global::SELNEVEX.TProtoSuperDiff v7_;
    public bool HasV7 {
      get { return hasV7; }
    }
    public global::SELNEVEX.TProtoSuperDiff V7 {
      get { return v7_ ?? global::SELNEVEX.TProtoSuperDiff.DefaultInstance; }
    }
    
    public const int T1FieldNumber = 8;
    private bool hasT1;
    private global::SELNEVEX.TProtoContinuous t1_;
    public bool HasT1 {
      get { return hasT1; }
    }
    public global::SELNEVEX.TProtoContinuous T1 {
      get { return t1_ ?? global::SELNEVEX.TProtoContinuous.DefaultInstance; }
    }
    
    public const int T2FieldNumber = 9;
    private bool hasT2;
    private global::SELNEVEX.TProtoSuddenChange t2_;
    public bool HasT2 {
      get { return hasT2; }
    }
    public global::SELNEVEX.TProtoSuddenChange T2 {
      get { return t2_ ?? global::SELNEVEX.TProtoSuddenChange.DefaultInstance; }
    }
    
    public const int T3FieldNumber = 10;
    private bool hasT3;
    private global::SELNEVEX.TProtoSuddenChange t3_;
    public bool HasT3 {
      get { return hasT3; }
    }
    public global::SELNEVEX.TProtoSuddenChange T3 {
      get { return t3_ ?? global::SELNEVEX.TProtoSuddenChange.DefaultInstance; }
    }
    
    public const int T4FieldNumber = 11;
    private bool hasT4;
    private global::SELNEVEX.TProtoSuddenChange t4_;
    public bool HasT4 {
      get { return hasT4; }
    }
    public global::SELNEVEX.TProtoSuddenChange T4 {
      get { return t4_ ?? global::SELNEVEX.TProtoSuddenChange.DefaultInstance; }
    }
    
    public const int P1FieldNumber = 12;
    private bool hasP1;
    private global::SELNEVEX.TProtoSuddenChange p1_;
    public bool HasP1 {
      get { return hasP1; }
    }
    public global::SELNEVEX.TProtoSuddenChange P1 {
      get { return p1_ ?? global::SELNEVEX.TProtoSuddenChange.DefaultInstance; }
    }
    
    public const int P2FieldNumber = 13;
    private bool hasP2;
    private global::SELNEVEX.TProtoSuddenChange p2_;
    public bool HasP2 {
      get { return hasP2; }
    }
    public global::SELNEVEX.TProtoSuddenChange P2 {
      get { return p2_ ?? global::SELNEVEX.TProtoSuddenChange.DefaultInstance; }
    }
    
    public const int S1FieldNumber = 14;
    private bool hasS1;
    private global::SELNEVEX.TProtoSuddenChangeUint s1_;
    public bool HasS1 {
      get { return hasS1; }
    }
    public global::SELNEVEX.TProtoSuddenChangeUint S1 {
      get { return s1_ ?? global::SELNEVEX.TProtoSuddenChangeUint.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoN2UserDefinedCombinationFieldNames;
      if (hasV1) {
        output.WriteMessage(1, field_names[7], V1);
      }
      if (hasV2) {
        output.WriteMessage(2, field_names[8], V2);
      }
      if (v3_.Count > 0) {
        output.WriteMessageArray(3, field_names[9], v3_);
      }
      if (hasV4) {
        output.WriteMessage(4, field_names[10], V4);
      }
      if (hasV5) {
        output.WriteMessage(5, field_names[11], V5);
      }
      if (hasV6) {
        output.WriteMessage(6, field_names[12], V6);
      }
      if (hasV7) {
        output.WriteMessage(7, field_names[13], V7);
      }
      if (hasT1) {
        output.WriteMessage(8, field_names[3], T1);
      }
      if (hasT2) {
        output.WriteMessage(9, field_names[4], T2);
      }
      if (hasT3) {
        output.WriteMessage(10, field_names[5], T3);
      }
      if (hasT4) {
        output.WriteMessage(11, field_names[6], T4);
      }
      if (hasP1) {
        output.WriteMessage(12, field_names[0], P1);
      }
      if (hasP2) {
        output.WriteMessage(13, field_names[1], P2);
      }
      if (hasS1) {
        output.WriteMessage(14, field_names[2], S1);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasV1) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, V1);
      }
      if (hasV2) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, V2);
      }
      foreach (global::SELNEVEX.TProtoBiasDeviateCond element in V3List) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      if (hasV4) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, V4);
      }
      if (hasV5) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, V5);
      }
      if (hasV6) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, V6);
      }
      if (hasV7) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, V7);
      }
      if (hasT1) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, T1);
      }
      if (hasT2) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, T2);
      }
      if (hasT3) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, T3);
      }
      if (hasT4) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, T4);
      }
      if (hasP1) {
        size += pb::CodedOutputStream.ComputeMessageSize(12, P1);
      }
      if (hasP2) {
        size += pb::CodedOutputStream.ComputeMessageSize(13, P2);
      }
      if (hasS1) {
        size += pb::CodedOutputStream.ComputeMessageSize(14, S1);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoN2UserDefinedCombination ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoN2UserDefinedCombination ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoN2UserDefinedCombination ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoN2UserDefinedCombination ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoN2UserDefinedCombination ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoN2UserDefinedCombination ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoN2UserDefinedCombination ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoN2UserDefinedCombination ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoN2UserDefinedCombination ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoN2UserDefinedCombination ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoN2UserDefinedCombination MakeReadOnly() {
      v3_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoN2UserDefinedCombination prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoN2UserDefinedCombination, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoN2UserDefinedCombination cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoN2UserDefinedCombination result;
      
      private TProtoN2UserDefinedCombination PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoN2UserDefinedCombination original = result;
          result = new TProtoN2UserDefinedCombination();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoN2UserDefinedCombination MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoN2UserDefinedCombination.Descriptor; }
      }
      
      public override TProtoN2UserDefinedCombination DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoN2UserDefinedCombination.DefaultInstance; }
      }
      
      public override TProtoN2UserDefinedCombination BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoN2UserDefinedCombination) {
          return MergeFrom((TProtoN2UserDefinedCombination) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoN2UserDefinedCombination other) {
        if (other == global::SELNEVEX.TProtoN2UserDefinedCombination.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasV1) {
          MergeV1(other.V1);
        }
        if (other.HasV2) {
          MergeV2(other.V2);
        }
        if (other.v3_.Count != 0) {
          result.v3_.Add(other.v3_);
        }
        if (other.HasV4) {
          MergeV4(other.V4);
        }
        if (other.HasV5) {
          MergeV5(other.V5);
        }
        if (other.HasV6) {
          MergeV6(other.V6);
        }
        if (other.HasV7) {
          MergeV7(other.V7);
        }
        if (other.HasT1) {
          MergeT1(other.T1);
        }
        if (other.HasT2) {
          MergeT2(other.T2);
        }
        if (other.HasT3) {
          MergeT3(other.T3);
        }
        if (other.HasT4) {
          MergeT4(other.T4);
        }
        if (other.HasP1) {
          MergeP1(other.P1);
        }
        if (other.HasP2) {
          MergeP2(other.P2);
        }
        if (other.HasS1) {
          MergeS1(other.S1);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoN2UserDefinedCombinationFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoN2UserDefinedCombinationFieldTags[field_ordinal];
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
          case 10: {
            global::SELNEVEX.TProtoContinuous.Builder subBuilder = global::SELNEVEX.TProtoContinuous.CreateBuilder();
            if (result.hasV1) {
              subBuilder.MergeFrom(V1);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            V1 = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            global::SELNEVEX.TProtoSuddenChange.Builder subBuilder = global::SELNEVEX.TProtoSuddenChange.CreateBuilder();
            if (result.hasV2) {
              subBuilder.MergeFrom(V2);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            V2 = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            input.ReadMessageArray(tag, field_name, result.v3_, global::SELNEVEX.TProtoBiasDeviateCond.DefaultInstance, extensionRegistry);
            break;
          }
          case 34: {
            global::SELNEVEX.TProtoSuddenChange.Builder subBuilder = global::SELNEVEX.TProtoSuddenChange.CreateBuilder();
            if (result.hasV4) {
              subBuilder.MergeFrom(V4);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            V4 = subBuilder.BuildPartial();
            break;
          }
          case 42: {
            global::SELNEVEX.TProtoRestVolSuddenly.Builder subBuilder = global::SELNEVEX.TProtoRestVolSuddenly.CreateBuilder();
            if (result.hasV5) {
              subBuilder.MergeFrom(V5);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            V5 = subBuilder.BuildPartial();
            break;
          }
          case 50: {
            global::SELNEVEX.TProtoSuddenChange.Builder subBuilder = global::SELNEVEX.TProtoSuddenChange.CreateBuilder();
            if (result.hasV6) {
              subBuilder.MergeFrom(V6);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            V6 = subBuilder.BuildPartial();
            break;
          }
          case 58: {
            global::SELNEVEX.TProtoSuperDiff.Builder subBuilder = global::SELNEVEX.TProtoSuperDiff.CreateBuilder();
            if (result.hasV7) {
              subBuilder.MergeFrom(V7);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            V7 = subBuilder.BuildPartial();
            break;
          }
          case 66: {
            global::SELNEVEX.TProtoContinuous.Builder subBuilder = global::SELNEVEX.TProtoContinuous.CreateBuilder();
            if (result.hasT1) {
              subBuilder.MergeFrom(T1);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            T1 = subBuilder.BuildPartial();
            break;
          }
          case 74: {
            global::SELNEVEX.TProtoSuddenChange.Builder subBuilder = global::SELNEVEX.TProtoSuddenChange.CreateBuilder();
            if (result.hasT2) {
              subBuilder.MergeFrom(T2);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            T2 = subBuilder.BuildPartial();
            break;
          }
          case 82: {
            global::SELNEVEX.TProtoSuddenChange.Builder subBuilder = global::SELNEVEX.TProtoSuddenChange.CreateBuilder();
            if (result.hasT3) {
              subBuilder.MergeFrom(T3);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            T3 = subBuilder.BuildPartial();
            break;
          }
          case 90: {
            global::SELNEVEX.TProtoSuddenChange.Builder subBuilder = global::SELNEVEX.TProtoSuddenChange.CreateBuilder();
            if (result.hasT4) {
              subBuilder.MergeFrom(T4);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            T4 = subBuilder.BuildPartial();
            break;
          }
          case 98: {
            global::SELNEVEX.TProtoSuddenChange.Builder subBuilder = global::SELNEVEX.TProtoSuddenChange.CreateBuilder();
            if (result.hasP1) {
              subBuilder.MergeFrom(P1);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            P1 = subBuilder.BuildPartial();
            break;
          }
          case 106: {
            global::SELNEVEX.TProtoSuddenChange.Builder subBuilder = global::SELNEVEX.TProtoSuddenChange.CreateBuilder();
            if (result.hasP2) {
              subBuilder.MergeFrom(P2);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            P2 = subBuilder.BuildPartial();
            break;
          }
          case 114: {
            global::SELNEVEX.TProtoSuddenChangeUint.Builder subBuilder = global::SELNEVEX.TProtoSuddenChangeUint.CreateBuilder();
            if (result.hasS1) {
              subBuilder.MergeFrom(S1);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            S1 = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasV1 {
        get { return result.hasV1; }
      }
      public global::SELNEVEX.TProtoContinuous V1 {
        get { return result.V1; }
        set { SetV1(value); }
      }
      public Builder SetV1(global::SELNEVEX.TProtoContinuous value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasV1 = true;
        result.v1_ = value;
        return this;
      }
      public Builder SetV1(global::SELNEVEX.TProtoContinuous.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasV1 = true;
        result.v1_ = builderForValue.Build();
        return this;
      }
      public Builder MergeV1(global::SELNEVEX.TProtoContinuous value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasV1 &&
            result.v1_ != global::SELNEVEX.TProtoContinuous.DefaultInstance) {
            result.v1_ = global::SELNEVEX.TProtoContinuous.CreateBuilder(result.v1_).MergeFrom(value).BuildPartial();
        } else {
          result.v1_ = value;
        }
        result.hasV1 = true;
        return this;
      }
      public Builder ClearV1() {
        PrepareBuilder();
        result.hasV1 = false;
        result.v1_ = null;
        return this;
      }
      
      public bool HasV2 {
        get { return result.hasV2; }
      }
      public global::SELNEVEX.TProtoSuddenChange V2 {
        get { return result.V2; }
        set { SetV2(value); }
      }
      public Builder SetV2(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasV2 = true;
        result.v2_ = value;
        return this;
      }
      public Builder SetV2(global::SELNEVEX.TProtoSuddenChange.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasV2 = true;
        result.v2_ = builderForValue.Build();
        return this;
      }
      public Builder MergeV2(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasV2 &&
            result.v2_ != global::SELNEVEX.TProtoSuddenChange.DefaultInstance) {
            result.v2_ = global::SELNEVEX.TProtoSuddenChange.CreateBuilder(result.v2_).MergeFrom(value).BuildPartial();
        } else {
          result.v2_ = value;
        }
        result.hasV2 = true;
        return this;
      }
      public Builder ClearV2() {
        PrepareBuilder();
        result.hasV2 = false;
        result.v2_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoBiasDeviateCond> V3List {
        get { return PrepareBuilder().v3_; }
      }
      public int V3Count {
        get { return result.V3Count; }
      }
      public global::SELNEVEX.TProtoBiasDeviateCond GetV3(int index) {
        return result.GetV3(index);
      }
      public Builder SetV3(int index, global::SELNEVEX.TProtoBiasDeviateCond value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.v3_[index] = value;
        return this;
      }
      public Builder SetV3(int index, global::SELNEVEX.TProtoBiasDeviateCond.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.v3_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddV3(global::SELNEVEX.TProtoBiasDeviateCond value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.v3_.Add(value);
        return this;
      }
      public Builder AddV3(global::SELNEVEX.TProtoBiasDeviateCond.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.v3_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeV3(scg::IEnumerable<global::SELNEVEX.TProtoBiasDeviateCond> values) {
        PrepareBuilder();
        result.v3_.Add(values);
        return this;
      }
      public Builder ClearV3() {
        PrepareBuilder();
        result.v3_.Clear();
        return this;
      }
      
      public bool HasV4 {
        get { return result.hasV4; }
      }
      public global::SELNEVEX.TProtoSuddenChange V4 {
        get { return result.V4; }
        set { SetV4(value); }
      }
      public Builder SetV4(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasV4 = true;
        result.v4_ = value;
        return this;
      }
      public Builder SetV4(global::SELNEVEX.TProtoSuddenChange.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasV4 = true;
        result.v4_ = builderForValue.Build();
        return this;
      }
      public Builder MergeV4(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasV4 &&
            result.v4_ != global::SELNEVEX.TProtoSuddenChange.DefaultInstance) {
            result.v4_ = global::SELNEVEX.TProtoSuddenChange.CreateBuilder(result.v4_).MergeFrom(value).BuildPartial();
        } else {
          result.v4_ = value;
        }
        result.hasV4 = true;
        return this;
      }
      public Builder ClearV4() {
        PrepareBuilder();
        result.hasV4 = false;
        result.v4_ = null;
        return this;
      }
      
      public bool HasV5 {
        get { return result.hasV5; }
      }
      public global::SELNEVEX.TProtoRestVolSuddenly V5 {
        get { return result.V5; }
        set { SetV5(value); }
      }
      public Builder SetV5(global::SELNEVEX.TProtoRestVolSuddenly value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasV5 = true;
        result.v5_ = value;
        return this;
      }
      public Builder SetV5(global::SELNEVEX.TProtoRestVolSuddenly.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasV5 = true;
        result.v5_ = builderForValue.Build();
        return this;
      }
      public Builder MergeV5(global::SELNEVEX.TProtoRestVolSuddenly value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasV5 &&
            result.v5_ != global::SELNEVEX.TProtoRestVolSuddenly.DefaultInstance) {
            result.v5_ = global::SELNEVEX.TProtoRestVolSuddenly.CreateBuilder(result.v5_).MergeFrom(value).BuildPartial();
        } else {
          result.v5_ = value;
        }
        result.hasV5 = true;
        return this;
      }
      public Builder ClearV5() {
        PrepareBuilder();
        result.hasV5 = false;
        result.v5_ = null;
        return this;
      }
      
      public bool HasV6 {
        get { return result.hasV6; }
      }
      public global::SELNEVEX.TProtoSuddenChange V6 {
        get { return result.V6; }
        set { SetV6(value); }
      }
      public Builder SetV6(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasV6 = true;
        result.v6_ = value;
        return this;
      }
      public Builder SetV6(global::SELNEVEX.TProtoSuddenChange.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasV6 = true;
        result.v6_ = builderForValue.Build();
        return this;
      }
      public Builder MergeV6(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasV6 &&
            result.v6_ != global::SELNEVEX.TProtoSuddenChange.DefaultInstance) {
            result.v6_ = global::SELNEVEX.TProtoSuddenChange.CreateBuilder(result.v6_).MergeFrom(value).BuildPartial();
        } else {
          result.v6_ = value;
        }
        result.hasV6 = true;
        return this;
      }
      public Builder ClearV6() {
        PrepareBuilder();
        result.hasV6 = false;
        result.v6_ = null;
        return this;
      }
      
      public bool HasV7 {
        get { return result.hasV7; }
      }
      public global::SELNEVEX.TProtoSuperDiff V7 {
        get { return result.V7; }
        set { SetV7(value); }
      }
      public Builder SetV7(global::SELNEVEX.TProtoSuperDiff value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasV7 = true;
        result.v7_ = value;
        return this;
      }
      public Builder SetV7(global::SELNEVEX.TProtoSuperDiff.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasV7 = true;
        result.v7_ = builderForValue.Build();
        return this;
      }
      public Builder MergeV7(global::SELNEVEX.TProtoSuperDiff value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasV7 &&
            result.v7_ != global::SELNEVEX.TProtoSuperDiff.DefaultInstance) {
            result.v7_ = global::SELNEVEX.TProtoSuperDiff.CreateBuilder(result.v7_).MergeFrom(value).BuildPartial();
        } else {
          result.v7_ = value;
        }
        result.hasV7 = true;
        return this;
      }
      public Builder ClearV7() {
        PrepareBuilder();
        result.hasV7 = false;
        result.v7_ = null;
        return this;
      }
      
      public bool HasT1 {
        get { return result.hasT1; }
      }
      public global::SELNEVEX.TProtoContinuous T1 {
        get { return result.T1; }
        set { SetT1(value); }
      }
      public Builder SetT1(global::SELNEVEX.TProtoContinuous value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasT1 = true;
        result.t1_ = value;
        return this;
      }
      public Builder SetT1(global::SELNEVEX.TProtoContinuous.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasT1 = true;
        result.t1_ = builderForValue.Build();
        return this;
      }
      public Builder MergeT1(global::SELNEVEX.TProtoContinuous value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasT1 &&
            result.t1_ != global::SELNEVEX.TProtoContinuous.DefaultInstance) {
            result.t1_ = global::SELNEVEX.TProtoContinuous.CreateBuilder(result.t1_).MergeFrom(value).BuildPartial();
        } else {
          result.t1_ = value;
        }
        result.hasT1 = true;
        return this;
      }
      public Builder ClearT1() {
        PrepareBuilder();
        result.hasT1 = false;
        result.t1_ = null;
        return this;
      }
      
      public bool HasT2 {
        get { return result.hasT2; }
      }
      public global::SELNEVEX.TProtoSuddenChange T2 {
        get { return result.T2; }
        set { SetT2(value); }
      }
      public Builder SetT2(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasT2 = true;
        result.t2_ = value;
        return this;
      }
      public Builder SetT2(global::SELNEVEX.TProtoSuddenChange.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasT2 = true;
        result.t2_ = builderForValue.Build();
        return this;
      }
      public Builder MergeT2(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasT2 &&
            result.t2_ != global::SELNEVEX.TProtoSuddenChange.DefaultInstance) {
            result.t2_ = global::SELNEVEX.TProtoSuddenChange.CreateBuilder(result.t2_).MergeFrom(value).BuildPartial();
        } else {
          result.t2_ = value;
        }
        result.hasT2 = true;
        return this;
      }
      public Builder ClearT2() {
        PrepareBuilder();
        result.hasT2 = false;
        result.t2_ = null;
        return this;
      }
      
      public bool HasT3 {
        get { return result.hasT3; }
      }
      public global::SELNEVEX.TProtoSuddenChange T3 {
        get { return result.T3; }
        set { SetT3(value); }
      }
      public Builder SetT3(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasT3 = true;
        result.t3_ = value;
        return this;
      }
      public Builder SetT3(global::SELNEVEX.TProtoSuddenChange.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasT3 = true;
        result.t3_ = builderForValue.Build();
        return this;
      }
      public Builder MergeT3(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasT3 &&
            result.t3_ != global::SELNEVEX.TProtoSuddenChange.DefaultInstance) {
            result.t3_ = global::SELNEVEX.TProtoSuddenChange.CreateBuilder(result.t3_).MergeFrom(value).BuildPartial();
        } else {
          result.t3_ = value;
        }
        result.hasT3 = true;
        return this;
      }
      public Builder ClearT3() {
        PrepareBuilder();
        result.hasT3 = false;
        result.t3_ = null;
        return this;
      }
      
      public bool HasT4 {
        get { return result.hasT4; }
      }
      public global::SELNEVEX.TProtoSuddenChange T4 {
        get { return result.T4; }
        set { SetT4(value); }
      }
      public Builder SetT4(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasT4 = true;
        result.t4_ = value;
        return this;
      }
      public Builder SetT4(global::SELNEVEX.TProtoSuddenChange.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasT4 = true;
        result.t4_ = builderForValue.Build();
        return this;
      }
      public Builder MergeT4(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasT4 &&
            result.t4_ != global::SELNEVEX.TProtoSuddenChange.DefaultInstance) {
            result.t4_ = global::SELNEVEX.TProtoSuddenChange.CreateBuilder(result.t4_).MergeFrom(value).BuildPartial();
        } else {
          result.t4_ = value;
        }
        result.hasT4 = true;
        return this;
      }
      public Builder ClearT4() {
        PrepareBuilder();
        result.hasT4 = false;
        result.t4_ = null;
        return this;
      }
      
      public bool HasP1 {
        get { return result.hasP1; }
      }
      public global::SELNEVEX.TProtoSuddenChange P1 {
        get { return result.P1; }
        set { SetP1(value); }
      }
      public Builder SetP1(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasP1 = true;
        result.p1_ = value;
        return this;
      }
      public Builder SetP1(global::SELNEVEX.TProtoSuddenChange.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasP1 = true;
        result.p1_ = builderForValue.Build();
        return this;
      }
      public Builder MergeP1(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasP1 &&
            result.p1_ != global::SELNEVEX.TProtoSuddenChange.DefaultInstance) {
            result.p1_ = global::SELNEVEX.TProtoSuddenChange.CreateBuilder(result.p1_).MergeFrom(value).BuildPartial();
        } else {
          result.p1_ = value;
        }
        result.hasP1 = true;
        return this;
      }
      public Builder ClearP1() {
        PrepareBuilder();
        result.hasP1 = false;
        result.p1_ = null;
        return this;
      }
      
      public bool HasP2 {
        get { return result.hasP2; }
      }
      public global::SELNEVEX.TProtoSuddenChange P2 {
        get { return result.P2; }
        set { SetP2(value); }
      }
      public Builder SetP2(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasP2 = true;
        result.p2_ = value;
        return this;
      }
      public Builder SetP2(global::SELNEVEX.TProtoSuddenChange.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasP2 = true;
        result.p2_ = builderForValue.Build();
        return this;
      }
      public Builder MergeP2(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasP2 &&
            result.p2_ != global::SELNEVEX.TProtoSuddenChange.DefaultInstance) {
            result.p2_ = global::SELNEVEX.TProtoSuddenChange.CreateBuilder(result.p2_).MergeFrom(value).BuildPartial();
        } else {
          result.p2_ = value;
        }
        result.hasP2 = true;
        return this;
      }
      public Builder ClearP2() {
        PrepareBuilder();
        result.hasP2 = false;
        result.p2_ = null;
        return this;
      }
      
      public bool HasS1 {
        get { return result.hasS1; }
      }
      public global::SELNEVEX.TProtoSuddenChangeUint S1 {
        get { return result.S1; }
        set { SetS1(value); }
      }
      public Builder SetS1(global::SELNEVEX.TProtoSuddenChangeUint value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasS1 = true;
        result.s1_ = value;
        return this;
      }
      public Builder SetS1(global::SELNEVEX.TProtoSuddenChangeUint.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasS1 = true;
        result.s1_ = builderForValue.Build();
        return this;
      }
      public Builder MergeS1(global::SELNEVEX.TProtoSuddenChangeUint value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasS1 &&
            result.s1_ != global::SELNEVEX.TProtoSuddenChangeUint.DefaultInstance) {
            result.s1_ = global::SELNEVEX.TProtoSuddenChangeUint.CreateBuilder(result.s1_).MergeFrom(value).BuildPartial();
        } else {
          result.s1_ = value;
        }
        result.hasS1 = true;
        return this;
      }
      public Builder ClearS1() {
        PrepareBuilder();
        result.hasS1 = false;
        result.s1_ = null;
        return this;
      }
      
    }
    static TProtoN2UserDefinedCombination() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoTempResumAuto : pb::GeneratedMessage<TProtoTempResumAuto, TProtoTempResumAuto.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoTempResumAuto() { }
    private static readonly TProtoTempResumAuto defaultInstance = new TProtoTempResumAuto().MakeReadOnly();
    private static readonly string[] _tProtoTempResumAutoFieldNames = new string[] { "LowTemp", "UpTemp" };
    private static readonly uint[] _tProtoTempResumAutoFieldTags = new uint[] { 10, 18 };
    public static TProtoTempResumAuto DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoTempResumAuto DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoTempResumAuto ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoTempResumAuto__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoTempResumAuto, TProtoTempResumAuto.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoTempResumAuto__FieldAccessorTable; }
    }
    
    public const int LowTempFieldNumber = 1;
    private bool hasLowTemp;
    private global::google.protobuf.FloatValue lowTemp_;
    public bool HasLowTemp {
      get { return hasLowTemp; }
    }
    public global::google.protobuf.FloatValue LowTemp {
      get { return lowTemp_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int UpTempFieldNumber = 2;
    private bool hasUpTemp;
    private global::google.protobuf.FloatValue upTemp_;
    public bool HasUpTemp {
      get { return hasUpTemp; }
    }
    public global::google.protobuf.FloatValue UpTemp {
      get { return upTemp_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoTempResumAutoFieldNames;
      if (hasLowTemp) {
        output.WriteMessage(1, field_names[0], LowTemp);
      }
      if (hasUpTemp) {
        output.WriteMessage(2, field_names[1], UpTemp);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasLowTemp) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, LowTemp);
      }
      if (hasUpTemp) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, UpTemp);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoTempResumAuto ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoTempResumAuto ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoTempResumAuto ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoTempResumAuto ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoTempResumAuto ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoTempResumAuto ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoTempResumAuto ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoTempResumAuto ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoTempResumAuto ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoTempResumAuto ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoTempResumAuto MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoTempResumAuto prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoTempResumAuto, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoTempResumAuto cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoTempResumAuto result;
      
      private TProtoTempResumAuto PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoTempResumAuto original = result;
          result = new TProtoTempResumAuto();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoTempResumAuto MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoTempResumAuto.Descriptor; }
      }
      
      public override TProtoTempResumAuto DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoTempResumAuto.DefaultInstance; }
      }
      
      public override TProtoTempResumAuto BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoTempResumAuto) {
          return MergeFrom((TProtoTempResumAuto) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoTempResumAuto other) {
        if (other == global::SELNEVEX.TProtoTempResumAuto.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLowTemp) {
          MergeLowTemp(other.LowTemp);
        }
        if (other.HasUpTemp) {
          MergeUpTemp(other.UpTemp);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoTempResumAutoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoTempResumAutoFieldTags[field_ordinal];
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
          case 10: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasLowTemp) {
              subBuilder.MergeFrom(LowTemp);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            LowTemp = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasUpTemp) {
              subBuilder.MergeFrom(UpTemp);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UpTemp = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasLowTemp {
        get { return result.hasLowTemp; }
      }
      public global::google.protobuf.FloatValue LowTemp {
        get { return result.LowTemp; }
        set { SetLowTemp(value); }
      }
      public Builder SetLowTemp(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLowTemp = true;
        result.lowTemp_ = value;
        return this;
      }
      public Builder SetLowTemp(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLowTemp = true;
        result.lowTemp_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLowTemp(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLowTemp &&
            result.lowTemp_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.lowTemp_ = global::google.protobuf.FloatValue.CreateBuilder(result.lowTemp_).MergeFrom(value).BuildPartial();
        } else {
          result.lowTemp_ = value;
        }
        result.hasLowTemp = true;
        return this;
      }
      public Builder ClearLowTemp() {
        PrepareBuilder();
        result.hasLowTemp = false;
        result.lowTemp_ = null;
        return this;
      }
      
      public bool HasUpTemp {
        get { return result.hasUpTemp; }
      }
      public global::google.protobuf.FloatValue UpTemp {
        get { return result.UpTemp; }
        set { SetUpTemp(value); }
      }
      public Builder SetUpTemp(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpTemp = true;
        result.upTemp_ = value;
        return this;
      }
      public Builder SetUpTemp(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUpTemp = true;
        result.upTemp_ = builderForValue.Build();
        return this;
      }
      public Builder MergeUpTemp(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUpTemp &&
            result.upTemp_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.upTemp_ = global::google.protobuf.FloatValue.CreateBuilder(result.upTemp_).MergeFrom(value).BuildPartial();
        } else {
          result.upTemp_ = value;
        }
        result.hasUpTemp = true;
        return this;
      }
      public Builder ClearUpTemp() {
        PrepareBuilder();
        result.hasUpTemp = false;
        result.upTemp_ = null;
        return this;
      }
      
    }
    static TProtoTempResumAuto() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoUpLowerLimit : pb::GeneratedMessage<TProtoUpLowerLimit, TProtoUpLowerLimit.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoUpLowerLimit() { }
    private static readonly TProtoUpLowerLimit defaultInstance = new TProtoUpLowerLimit().MakeReadOnly();
    private static readonly string[] _tProtoUpLowerLimitFieldNames = new string[] { "LiveTime", "Lower", "Upper" };
    private static readonly uint[] _tProtoUpLowerLimitFieldTags = new uint[] { 24, 21, 13 };
    public static TProtoUpLowerLimit DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoUpLowerLimit DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoUpLowerLimit ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoUpLowerLimit__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoUpLowerLimit, TProtoUpLowerLimit.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoUpLowerLimit__FieldAccessorTable; }
    }
    
    public const int UpperFieldNumber = 1;
    private bool hasUpper;
    private float upper_;
    public bool HasUpper {
      get { return hasUpper; }
    }
    public float Upper {
      get { return upper_; }
    }
    
    public const int LowerFieldNumber = 2;
    private bool hasLower;
    private float lower_;
    public bool HasLower {
      get { return hasLower; }
    }
    public float Lower {
      get { return lower_; }
    }
    
    public const int LiveTimeFieldNumber = 3;
    private bool hasLiveTime;
    private uint liveTime_;
    public bool HasLiveTime {
      get { return hasLiveTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint LiveTime {
      get { return liveTime_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoUpLowerLimitFieldNames;
      if (hasUpper) {
        output.WriteFloat(1, field_names[2], Upper);
      }
      if (hasLower) {
        output.WriteFloat(2, field_names[1], Lower);
      }
      if (hasLiveTime) {
        output.WriteUInt32(3, field_names[0], LiveTime);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasUpper) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, Upper);
      }
      if (hasLower) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, Lower);
      }
      if (hasLiveTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, LiveTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoUpLowerLimit ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoUpLowerLimit ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoUpLowerLimit ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoUpLowerLimit ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoUpLowerLimit ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoUpLowerLimit ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoUpLowerLimit ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoUpLowerLimit ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoUpLowerLimit ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoUpLowerLimit ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoUpLowerLimit MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoUpLowerLimit prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoUpLowerLimit, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoUpLowerLimit cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoUpLowerLimit result;
      
      private TProtoUpLowerLimit PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoUpLowerLimit original = result;
          result = new TProtoUpLowerLimit();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoUpLowerLimit MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoUpLowerLimit.Descriptor; }
      }
      
      public override TProtoUpLowerLimit DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoUpLowerLimit.DefaultInstance; }
      }
      
      public override TProtoUpLowerLimit BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoUpLowerLimit) {
          return MergeFrom((TProtoUpLowerLimit) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoUpLowerLimit other) {
        if (other == global::SELNEVEX.TProtoUpLowerLimit.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUpper) {
          Upper = other.Upper;
        }
        if (other.HasLower) {
          Lower = other.Lower;
        }
        if (other.HasLiveTime) {
          LiveTime = other.LiveTime;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoUpLowerLimitFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoUpLowerLimitFieldTags[field_ordinal];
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
          case 13: {
            result.hasUpper = input.ReadFloat(ref result.upper_);
            break;
          }
          case 21: {
            result.hasLower = input.ReadFloat(ref result.lower_);
            break;
          }
          case 24: {
            result.hasLiveTime = input.ReadUInt32(ref result.liveTime_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasUpper {
        get { return result.hasUpper; }
      }
      public float Upper {
        get { return result.Upper; }
        set { SetUpper(value); }
      }
      public Builder SetUpper(float value) {
        PrepareBuilder();
        result.hasUpper = true;
        result.upper_ = value;
        return this;
      }
      public Builder ClearUpper() {
        PrepareBuilder();
        result.hasUpper = false;
        result.upper_ = 0F;
        return this;
      }
      
      public bool HasLower {
        get { return result.hasLower; }
      }
      public float Lower {
        get { return result.Lower; }
        set { SetLower(value); }
      }
      public Builder SetLower(float value) {
        PrepareBuilder();
        result.hasLower = true;
        result.lower_ = value;
        return this;
      }
      public Builder ClearLower() {
        PrepareBuilder();
        result.hasLower = false;
        result.lower_ = 0F;
        return this;
      }
      
      public bool HasLiveTime {
        get { return result.hasLiveTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint LiveTime {
        get { return result.LiveTime; }
        set { SetLiveTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLiveTime(uint value) {
        PrepareBuilder();
        result.hasLiveTime = true;
        result.liveTime_ = value;
        return this;
      }
      public Builder ClearLiveTime() {
        PrepareBuilder();
        result.hasLiveTime = false;
        result.liveTime_ = 0;
        return this;
      }
      
    }
    static TProtoUpLowerLimit() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoPPMCond : pb::GeneratedMessage<TProtoPPMCond, TProtoPPMCond.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoPPMCond() { }
    private static readonly TProtoPPMCond defaultInstance = new TProtoPPMCond().MakeReadOnly();
    private static readonly string[] _tProtoPPMCondFieldNames = new string[] { "F1", "F2", "F3", "F4", "F5" };
    private static readonly uint[] _tProtoPPMCondFieldTags = new uint[] { 10, 18, 26, 34, 42 };
    public static TProtoPPMCond DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoPPMCond DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoPPMCond ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoPPMCond__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoPPMCond, TProtoPPMCond.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoPPMCond__FieldAccessorTable; }
    }
    
    public const int F1FieldNumber = 1;
    private bool hasF1;
    private global::SELNEVEX.TProtoUpLowerLimit f1_;
    public bool HasF1 {
      get { return hasF1; }
    }
    public global::SELNEVEX.TProtoUpLowerLimit F1 {
      get { return f1_ ?? global::SELNEVEX.TProtoUpLowerLimit.DefaultInstance; }
    }
    
    public const int F2FieldNumber = 2;
    private bool hasF2;
    private global::SELNEVEX.TProtoUpLowerLimit f2_;
    public bool HasF2 {
      get { return hasF2; }
    }
    public global::SELNEVEX.TProtoUpLowerLimit F2 {
      get { return f2_ ?? global::SELNEVEX.TProtoUpLowerLimit.DefaultInstance; }
    }
    
    public const int F3FieldNumber = 3;
    private bool hasF3;
    private global::SELNEVEX.TProtoContinuous f3_;
    public bool HasF3 {
      get { return hasF3; }
    }
    public global::SELNEVEX.TProtoContinuous F3 {
      get { return f3_ ?? global::SELNEVEX.TProtoContinuous.DefaultInstance; }
    }
    
    public const int F4FieldNumber = 4;
    private bool hasF4;
    private global::SELNEVEX.TProtoSuddenChange f4_;
    public bool HasF4 {
      get { return hasF4; }
    }
    public global::SELNEVEX.TProtoSuddenChange F4 {
      get { return f4_ ?? global::SELNEVEX.TProtoSuddenChange.DefaultInstance; }
    }
    
    public const int F5FieldNumber = 5;
    private bool hasF5;
    private global::SELNEVEX.TProtoSuddenChange f5_;
    public bool HasF5 {
      get { return hasF5; }
    }
    public global::SELNEVEX.TProtoSuddenChange F5 {
      get { return f5_ ?? global::SELNEVEX.TProtoSuddenChange.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoPPMCondFieldNames;
      if (hasF1) {
        output.WriteMessage(1, field_names[0], F1);
      }
      if (hasF2) {
        output.WriteMessage(2, field_names[1], F2);
      }
      if (hasF3) {
        output.WriteMessage(3, field_names[2], F3);
      }
      if (hasF4) {
        output.WriteMessage(4, field_names[3], F4);
      }
      if (hasF5) {
        output.WriteMessage(5, field_names[4], F5);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasF1) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, F1);
      }
      if (hasF2) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, F2);
      }
      if (hasF3) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, F3);
      }
      if (hasF4) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, F4);
      }
      if (hasF5) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, F5);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoPPMCond ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPPMCond ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPPMCond ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPPMCond ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPPMCond ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPPMCond ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoPPMCond ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoPPMCond ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoPPMCond ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPPMCond ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoPPMCond MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoPPMCond prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoPPMCond, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoPPMCond cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoPPMCond result;
      
      private TProtoPPMCond PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoPPMCond original = result;
          result = new TProtoPPMCond();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoPPMCond MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoPPMCond.Descriptor; }
      }
      
      public override TProtoPPMCond DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoPPMCond.DefaultInstance; }
      }
      
      public override TProtoPPMCond BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoPPMCond) {
          return MergeFrom((TProtoPPMCond) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoPPMCond other) {
        if (other == global::SELNEVEX.TProtoPPMCond.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasF1) {
          MergeF1(other.F1);
        }
        if (other.HasF2) {
          MergeF2(other.F2);
        }
        if (other.HasF3) {
          MergeF3(other.F3);
        }
        if (other.HasF4) {
          MergeF4(other.F4);
        }
        if (other.HasF5) {
          MergeF5(other.F5);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoPPMCondFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoPPMCondFieldTags[field_ordinal];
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
          case 10: {
            global::SELNEVEX.TProtoUpLowerLimit.Builder subBuilder = global::SELNEVEX.TProtoUpLowerLimit.CreateBuilder();
            if (result.hasF1) {
              subBuilder.MergeFrom(F1);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            F1 = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            global::SELNEVEX.TProtoUpLowerLimit.Builder subBuilder = global::SELNEVEX.TProtoUpLowerLimit.CreateBuilder();
            if (result.hasF2) {
              subBuilder.MergeFrom(F2);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            F2 = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            global::SELNEVEX.TProtoContinuous.Builder subBuilder = global::SELNEVEX.TProtoContinuous.CreateBuilder();
            if (result.hasF3) {
              subBuilder.MergeFrom(F3);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            F3 = subBuilder.BuildPartial();
            break;
          }
          case 34: {
            global::SELNEVEX.TProtoSuddenChange.Builder subBuilder = global::SELNEVEX.TProtoSuddenChange.CreateBuilder();
            if (result.hasF4) {
              subBuilder.MergeFrom(F4);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            F4 = subBuilder.BuildPartial();
            break;
          }
          case 42: {
            global::SELNEVEX.TProtoSuddenChange.Builder subBuilder = global::SELNEVEX.TProtoSuddenChange.CreateBuilder();
            if (result.hasF5) {
              subBuilder.MergeFrom(F5);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            F5 = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasF1 {
        get { return result.hasF1; }
      }
      public global::SELNEVEX.TProtoUpLowerLimit F1 {
        get { return result.F1; }
        set { SetF1(value); }
      }
      public Builder SetF1(global::SELNEVEX.TProtoUpLowerLimit value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasF1 = true;
        result.f1_ = value;
        return this;
      }
      public Builder SetF1(global::SELNEVEX.TProtoUpLowerLimit.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasF1 = true;
        result.f1_ = builderForValue.Build();
        return this;
      }
      public Builder MergeF1(global::SELNEVEX.TProtoUpLowerLimit value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasF1 &&
            result.f1_ != global::SELNEVEX.TProtoUpLowerLimit.DefaultInstance) {
            result.f1_ = global::SELNEVEX.TProtoUpLowerLimit.CreateBuilder(result.f1_).MergeFrom(value).BuildPartial();
        } else {
          result.f1_ = value;
        }
        result.hasF1 = true;
        return this;
      }
      public Builder ClearF1() {
        PrepareBuilder();
        result.hasF1 = false;
        result.f1_ = null;
        return this;
      }
      
      public bool HasF2 {
        get { return result.hasF2; }
      }
      public global::SELNEVEX.TProtoUpLowerLimit F2 {
        get { return result.F2; }
        set { SetF2(value); }
      }
      public Builder SetF2(global::SELNEVEX.TProtoUpLowerLimit value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasF2 = true;
        result.f2_ = value;
        return this;
      }
      public Builder SetF2(global::SELNEVEX.TProtoUpLowerLimit.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasF2 = true;
        result.f2_ = builderForValue.Build();
        return this;
      }
      public Builder MergeF2(global::SELNEVEX.TProtoUpLowerLimit value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasF2 &&
            result.f2_ != global::SELNEVEX.TProtoUpLowerLimit.DefaultInstance) {
            result.f2_ = global::SELNEVEX.TProtoUpLowerLimit.CreateBuilder(result.f2_).MergeFrom(value).BuildPartial();
        } else {
          result.f2_ = value;
        }
        result.hasF2 = true;
        return this;
      }
      public Builder ClearF2() {
        PrepareBuilder();
        result.hasF2 = false;
        result.f2_ = null;
        return this;
      }
      
      public bool HasF3 {
        get { return result.hasF3; }
      }
      public global::SELNEVEX.TProtoContinuous F3 {
        get { return result.F3; }
        set { SetF3(value); }
      }
      public Builder SetF3(global::SELNEVEX.TProtoContinuous value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasF3 = true;
        result.f3_ = value;
        return this;
      }
      public Builder SetF3(global::SELNEVEX.TProtoContinuous.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasF3 = true;
        result.f3_ = builderForValue.Build();
        return this;
      }
      public Builder MergeF3(global::SELNEVEX.TProtoContinuous value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasF3 &&
            result.f3_ != global::SELNEVEX.TProtoContinuous.DefaultInstance) {
            result.f3_ = global::SELNEVEX.TProtoContinuous.CreateBuilder(result.f3_).MergeFrom(value).BuildPartial();
        } else {
          result.f3_ = value;
        }
        result.hasF3 = true;
        return this;
      }
      public Builder ClearF3() {
        PrepareBuilder();
        result.hasF3 = false;
        result.f3_ = null;
        return this;
      }
      
      public bool HasF4 {
        get { return result.hasF4; }
      }
      public global::SELNEVEX.TProtoSuddenChange F4 {
        get { return result.F4; }
        set { SetF4(value); }
      }
      public Builder SetF4(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasF4 = true;
        result.f4_ = value;
        return this;
      }
      public Builder SetF4(global::SELNEVEX.TProtoSuddenChange.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasF4 = true;
        result.f4_ = builderForValue.Build();
        return this;
      }
      public Builder MergeF4(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasF4 &&
            result.f4_ != global::SELNEVEX.TProtoSuddenChange.DefaultInstance) {
            result.f4_ = global::SELNEVEX.TProtoSuddenChange.CreateBuilder(result.f4_).MergeFrom(value).BuildPartial();
        } else {
          result.f4_ = value;
        }
        result.hasF4 = true;
        return this;
      }
      public Builder ClearF4() {
        PrepareBuilder();
        result.hasF4 = false;
        result.f4_ = null;
        return this;
      }
      
      public bool HasF5 {
        get { return result.hasF5; }
      }
      public global::SELNEVEX.TProtoSuddenChange F5 {
        get { return result.F5; }
        set { SetF5(value); }
      }
      public Builder SetF5(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasF5 = true;
        result.f5_ = value;
        return this;
      }
      public Builder SetF5(global::SELNEVEX.TProtoSuddenChange.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasF5 = true;
        result.f5_ = builderForValue.Build();
        return this;
      }
      public Builder MergeF5(global::SELNEVEX.TProtoSuddenChange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasF5 &&
            result.f5_ != global::SELNEVEX.TProtoSuddenChange.DefaultInstance) {
            result.f5_ = global::SELNEVEX.TProtoSuddenChange.CreateBuilder(result.f5_).MergeFrom(value).BuildPartial();
        } else {
          result.f5_ = value;
        }
        result.hasF5 = true;
        return this;
      }
      public Builder ClearF5() {
        PrepareBuilder();
        result.hasF5 = false;
        result.f5_ = null;
        return this;
      }
      
    }
    static TProtoPPMCond() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoPPMUserDefinedCombination : pb::GeneratedMessage<TProtoPPMUserDefinedCombination, TProtoPPMUserDefinedCombination.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoPPMUserDefinedCombination() { }
    private static readonly TProtoPPMUserDefinedCombination defaultInstance = new TProtoPPMUserDefinedCombination().MakeReadOnly();
    private static readonly string[] _tProtoPPMUserDefinedCombinationFieldNames = new string[] { "DResi", "LResi", "Press", "RResi", "UResi" };
    private static readonly uint[] _tProtoPPMUserDefinedCombinationFieldTags = new uint[] { 34, 10, 42, 18, 26 };
    public static TProtoPPMUserDefinedCombination DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoPPMUserDefinedCombination DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoPPMUserDefinedCombination ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoPPMUserDefinedCombination__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoPPMUserDefinedCombination, TProtoPPMUserDefinedCombination.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoPPMUserDefinedCombination__FieldAccessorTable; }
    }
    
    public const int LResiFieldNumber = 1;
    private bool hasLResi;
    private global::SELNEVEX.TProtoPPMCond lResi_;
    public bool HasLResi {
      get { return hasLResi; }
    }
    public global::SELNEVEX.TProtoPPMCond LResi {
      get { return lResi_ ?? global::SELNEVEX.TProtoPPMCond.DefaultInstance; }
    }
    
    public const int RResiFieldNumber = 2;
    private bool hasRResi;
    private global::SELNEVEX.TProtoPPMCond rResi_;
    public bool HasRResi {
      get { return hasRResi; }
    }
    public global::SELNEVEX.TProtoPPMCond RResi {
      get { return rResi_ ?? global::SELNEVEX.TProtoPPMCond.DefaultInstance; }
    }
    
    public const int UResiFieldNumber = 3;
    private bool hasUResi;
    private global::SELNEVEX.TProtoPPMCond uResi_;
    public bool HasUResi {
      get { return hasUResi; }
    }
    public global::SELNEVEX.TProtoPPMCond UResi {
      get { return uResi_ ?? global::SELNEVEX.TProtoPPMCond.DefaultInstance; }
    }
    
    public const int DResiFieldNumber = 4;
    private bool hasDResi;
    private global::SELNEVEX.TProtoPPMCond dResi_;
    public bool HasDResi {
      get { return hasDResi; }
    }
    public global::SELNEVEX.TProtoPPMCond DResi {
      get { return dResi_ ?? global::SELNEVEX.TProtoPPMCond.DefaultInstance; }
    }
    
    public const int PressFieldNumber = 5;
    private bool hasPress;
    private global::SELNEVEX.TProtoPPMCond press_;
    public bool HasPress {
      get { return hasPress; }
    }
    public global::SELNEVEX.TProtoPPMCond Press {
      get { return press_ ?? global::SELNEVEX.TProtoPPMCond.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoPPMUserDefinedCombinationFieldNames;
      if (hasLResi) {
        output.WriteMessage(1, field_names[1], LResi);
      }
      if (hasRResi) {
        output.WriteMessage(2, field_names[3], RResi);
      }
      if (hasUResi) {
        output.WriteMessage(3, field_names[4], UResi);
      }
      if (hasDResi) {
        output.WriteMessage(4, field_names[0], DResi);
      }
      if (hasPress) {
        output.WriteMessage(5, field_names[2], Press);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasLResi) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, LResi);
      }
      if (hasRResi) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, RResi);
      }
      if (hasUResi) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, UResi);
      }
      if (hasDResi) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, DResi);
      }
      if (hasPress) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, Press);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoPPMUserDefinedCombination ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPPMUserDefinedCombination ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPPMUserDefinedCombination ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPPMUserDefinedCombination ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPPMUserDefinedCombination ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPPMUserDefinedCombination ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoPPMUserDefinedCombination ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoPPMUserDefinedCombination ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoPPMUserDefinedCombination ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPPMUserDefinedCombination ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoPPMUserDefinedCombination MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoPPMUserDefinedCombination prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoPPMUserDefinedCombination, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoPPMUserDefinedCombination cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoPPMUserDefinedCombination result;
      
      private TProtoPPMUserDefinedCombination PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoPPMUserDefinedCombination original = result;
          result = new TProtoPPMUserDefinedCombination();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoPPMUserDefinedCombination MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoPPMUserDefinedCombination.Descriptor; }
      }
      
      public override TProtoPPMUserDefinedCombination DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoPPMUserDefinedCombination.DefaultInstance; }
      }
      
      public override TProtoPPMUserDefinedCombination BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoPPMUserDefinedCombination) {
          return MergeFrom((TProtoPPMUserDefinedCombination) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoPPMUserDefinedCombination other) {
        if (other == global::SELNEVEX.TProtoPPMUserDefinedCombination.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLResi) {
          MergeLResi(other.LResi);
        }
        if (other.HasRResi) {
          MergeRResi(other.RResi);
        }
        if (other.HasUResi) {
          MergeUResi(other.UResi);
        }
        if (other.HasDResi) {
          MergeDResi(other.DResi);
        }
        if (other.HasPress) {
          MergePress(other.Press);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoPPMUserDefinedCombinationFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoPPMUserDefinedCombinationFieldTags[field_ordinal];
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
          case 10: {
            global::SELNEVEX.TProtoPPMCond.Builder subBuilder = global::SELNEVEX.TProtoPPMCond.CreateBuilder();
            if (result.hasLResi) {
              subBuilder.MergeFrom(LResi);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            LResi = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            global::SELNEVEX.TProtoPPMCond.Builder subBuilder = global::SELNEVEX.TProtoPPMCond.CreateBuilder();
            if (result.hasRResi) {
              subBuilder.MergeFrom(RResi);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            RResi = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            global::SELNEVEX.TProtoPPMCond.Builder subBuilder = global::SELNEVEX.TProtoPPMCond.CreateBuilder();
            if (result.hasUResi) {
              subBuilder.MergeFrom(UResi);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            UResi = subBuilder.BuildPartial();
            break;
          }
          case 34: {
            global::SELNEVEX.TProtoPPMCond.Builder subBuilder = global::SELNEVEX.TProtoPPMCond.CreateBuilder();
            if (result.hasDResi) {
              subBuilder.MergeFrom(DResi);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DResi = subBuilder.BuildPartial();
            break;
          }
          case 42: {
            global::SELNEVEX.TProtoPPMCond.Builder subBuilder = global::SELNEVEX.TProtoPPMCond.CreateBuilder();
            if (result.hasPress) {
              subBuilder.MergeFrom(Press);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Press = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasLResi {
        get { return result.hasLResi; }
      }
      public global::SELNEVEX.TProtoPPMCond LResi {
        get { return result.LResi; }
        set { SetLResi(value); }
      }
      public Builder SetLResi(global::SELNEVEX.TProtoPPMCond value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLResi = true;
        result.lResi_ = value;
        return this;
      }
      public Builder SetLResi(global::SELNEVEX.TProtoPPMCond.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLResi = true;
        result.lResi_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLResi(global::SELNEVEX.TProtoPPMCond value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasLResi &&
            result.lResi_ != global::SELNEVEX.TProtoPPMCond.DefaultInstance) {
            result.lResi_ = global::SELNEVEX.TProtoPPMCond.CreateBuilder(result.lResi_).MergeFrom(value).BuildPartial();
        } else {
          result.lResi_ = value;
        }
        result.hasLResi = true;
        return this;
      }
      public Builder ClearLResi() {
        PrepareBuilder();
        result.hasLResi = false;
        result.lResi_ = null;
        return this;
      }
      
      public bool HasRResi {
        get { return result.hasRResi; }
      }
      public global::SELNEVEX.TProtoPPMCond RResi {
        get { return result.RResi; }
        set { SetRResi(value); }
      }
      public Builder SetRResi(global::SELNEVEX.TProtoPPMCond value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRResi = true;
        result.rResi_ = value;
        return this;
      }
      public Builder SetRResi(global::SELNEVEX.TProtoPPMCond.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRResi = true;
        result.rResi_ = builderForValue.Build();
        return this;
      }
      public Builder MergeRResi(global::SELNEVEX.TProtoPPMCond value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRResi &&
            result.rResi_ != global::SELNEVEX.TProtoPPMCond.DefaultInstance) {
            result.rResi_ = global::SELNEVEX.TProtoPPMCond.CreateBuilder(result.rResi_).MergeFrom(value).BuildPartial();
        } else {
          result.rResi_ = value;
        }
        result.hasRResi = true;
        return this;
      }
      public Builder ClearRResi() {
        PrepareBuilder();
        result.hasRResi = false;
        result.rResi_ = null;
        return this;
      }
      
      public bool HasUResi {
        get { return result.hasUResi; }
      }
      public global::SELNEVEX.TProtoPPMCond UResi {
        get { return result.UResi; }
        set { SetUResi(value); }
      }
      public Builder SetUResi(global::SELNEVEX.TProtoPPMCond value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUResi = true;
        result.uResi_ = value;
        return this;
      }
      public Builder SetUResi(global::SELNEVEX.TProtoPPMCond.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUResi = true;
        result.uResi_ = builderForValue.Build();
        return this;
      }
      public Builder MergeUResi(global::SELNEVEX.TProtoPPMCond value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUResi &&
            result.uResi_ != global::SELNEVEX.TProtoPPMCond.DefaultInstance) {
            result.uResi_ = global::SELNEVEX.TProtoPPMCond.CreateBuilder(result.uResi_).MergeFrom(value).BuildPartial();
        } else {
          result.uResi_ = value;
        }
        result.hasUResi = true;
        return this;
      }
      public Builder ClearUResi() {
        PrepareBuilder();
        result.hasUResi = false;
        result.uResi_ = null;
        return this;
      }
      
      public bool HasDResi {
        get { return result.hasDResi; }
      }
      public global::SELNEVEX.TProtoPPMCond DResi {
        get { return result.DResi; }
        set { SetDResi(value); }
      }
      public Builder SetDResi(global::SELNEVEX.TProtoPPMCond value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDResi = true;
        result.dResi_ = value;
        return this;
      }
      public Builder SetDResi(global::SELNEVEX.TProtoPPMCond.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDResi = true;
        result.dResi_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDResi(global::SELNEVEX.TProtoPPMCond value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDResi &&
            result.dResi_ != global::SELNEVEX.TProtoPPMCond.DefaultInstance) {
            result.dResi_ = global::SELNEVEX.TProtoPPMCond.CreateBuilder(result.dResi_).MergeFrom(value).BuildPartial();
        } else {
          result.dResi_ = value;
        }
        result.hasDResi = true;
        return this;
      }
      public Builder ClearDResi() {
        PrepareBuilder();
        result.hasDResi = false;
        result.dResi_ = null;
        return this;
      }
      
      public bool HasPress {
        get { return result.hasPress; }
      }
      public global::SELNEVEX.TProtoPPMCond Press {
        get { return result.Press; }
        set { SetPress(value); }
      }
      public Builder SetPress(global::SELNEVEX.TProtoPPMCond value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPress = true;
        result.press_ = value;
        return this;
      }
      public Builder SetPress(global::SELNEVEX.TProtoPPMCond.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPress = true;
        result.press_ = builderForValue.Build();
        return this;
      }
      public Builder MergePress(global::SELNEVEX.TProtoPPMCond value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPress &&
            result.press_ != global::SELNEVEX.TProtoPPMCond.DefaultInstance) {
            result.press_ = global::SELNEVEX.TProtoPPMCond.CreateBuilder(result.press_).MergeFrom(value).BuildPartial();
        } else {
          result.press_ = value;
        }
        result.hasPress = true;
        return this;
      }
      public Builder ClearPress() {
        PrepareBuilder();
        result.hasPress = false;
        result.press_ = null;
        return this;
      }
      
    }
    static TProtoPPMUserDefinedCombination() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoVoltBiasByTime : pb::GeneratedMessage<TProtoVoltBiasByTime, TProtoVoltBiasByTime.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoVoltBiasByTime() { }
    private static readonly TProtoVoltBiasByTime defaultInstance = new TProtoVoltBiasByTime().MakeReadOnly();
    private static readonly string[] _tProtoVoltBiasByTimeFieldNames = new string[] { "Bias", "Time" };
    private static readonly uint[] _tProtoVoltBiasByTimeFieldTags = new uint[] { 21, 8 };
    public static TProtoVoltBiasByTime DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoVoltBiasByTime DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoVoltBiasByTime ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoVoltBiasByTime__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoVoltBiasByTime, TProtoVoltBiasByTime.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoVoltBiasByTime__FieldAccessorTable; }
    }
    
    public const int TimeFieldNumber = 1;
    private bool hasTime;
    private uint time_;
    public bool HasTime {
      get { return hasTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint Time {
      get { return time_; }
    }
    
    public const int BiasFieldNumber = 2;
    private bool hasBias;
    private float bias_;
    public bool HasBias {
      get { return hasBias; }
    }
    public float Bias {
      get { return bias_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoVoltBiasByTimeFieldNames;
      if (hasTime) {
        output.WriteUInt32(1, field_names[1], Time);
      }
      if (hasBias) {
        output.WriteFloat(2, field_names[0], Bias);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Time);
      }
      if (hasBias) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, Bias);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoVoltBiasByTime ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoVoltBiasByTime ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoVoltBiasByTime ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoVoltBiasByTime ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoVoltBiasByTime ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoVoltBiasByTime ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoVoltBiasByTime ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoVoltBiasByTime ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoVoltBiasByTime ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoVoltBiasByTime ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoVoltBiasByTime MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoVoltBiasByTime prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoVoltBiasByTime, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoVoltBiasByTime cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoVoltBiasByTime result;
      
      private TProtoVoltBiasByTime PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoVoltBiasByTime original = result;
          result = new TProtoVoltBiasByTime();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoVoltBiasByTime MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoVoltBiasByTime.Descriptor; }
      }
      
      public override TProtoVoltBiasByTime DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoVoltBiasByTime.DefaultInstance; }
      }
      
      public override TProtoVoltBiasByTime BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoVoltBiasByTime) {
          return MergeFrom((TProtoVoltBiasByTime) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoVoltBiasByTime other) {
        if (other == global::SELNEVEX.TProtoVoltBiasByTime.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTime) {
          Time = other.Time;
        }
        if (other.HasBias) {
          Bias = other.Bias;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoVoltBiasByTimeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoVoltBiasByTimeFieldTags[field_ordinal];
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
            result.hasTime = input.ReadUInt32(ref result.time_);
            break;
          }
          case 21: {
            result.hasBias = input.ReadFloat(ref result.bias_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTime(uint value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0;
        return this;
      }
      
      public bool HasBias {
        get { return result.hasBias; }
      }
      public float Bias {
        get { return result.Bias; }
        set { SetBias(value); }
      }
      public Builder SetBias(float value) {
        PrepareBuilder();
        result.hasBias = true;
        result.bias_ = value;
        return this;
      }
      public Builder ClearBias() {
        PrepareBuilder();
        result.hasBias = false;
        result.bias_ = 0F;
        return this;
      }
      
    }
    static TProtoVoltBiasByTime() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoDTdtSetting : pb::GeneratedMessage<TProtoDTdtSetting, TProtoDTdtSetting.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoDTdtSetting() { }
    private static readonly TProtoDTdtSetting defaultInstance = new TProtoDTdtSetting().MakeReadOnly();
    private static readonly string[] _tProtoDTdtSettingFieldNames = new string[] { "TheDT", "Timedt" };
    private static readonly uint[] _tProtoDTdtSettingFieldTags = new uint[] { 13, 16 };
    public static TProtoDTdtSetting DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoDTdtSetting DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoDTdtSetting ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoDTdtSetting__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoDTdtSetting, TProtoDTdtSetting.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoDTdtSetting__FieldAccessorTable; }
    }
    
    public const int TheDTFieldNumber = 1;
    private bool hasTheDT;
    private float theDT_;
    public bool HasTheDT {
      get { return hasTheDT; }
    }
    public float TheDT {
      get { return theDT_; }
    }
    
    public const int TimedtFieldNumber = 2;
    private bool hasTimedt;
    private uint timedt_;
    public bool HasTimedt {
      get { return hasTimedt; }
    }
    [global::System.CLSCompliant(false)]
    public uint Timedt {
      get { return timedt_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoDTdtSettingFieldNames;
      if (hasTheDT) {
        output.WriteFloat(1, field_names[0], TheDT);
      }
      if (hasTimedt) {
        output.WriteUInt32(2, field_names[1], Timedt);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasTheDT) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, TheDT);
      }
      if (hasTimedt) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Timedt);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoDTdtSetting ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoDTdtSetting ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoDTdtSetting ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoDTdtSetting ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoDTdtSetting ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoDTdtSetting ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoDTdtSetting ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoDTdtSetting ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoDTdtSetting ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoDTdtSetting ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoDTdtSetting MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoDTdtSetting prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoDTdtSetting, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoDTdtSetting cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoDTdtSetting result;
      
      private TProtoDTdtSetting PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoDTdtSetting original = result;
          result = new TProtoDTdtSetting();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoDTdtSetting MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoDTdtSetting.Descriptor; }
      }
      
      public override TProtoDTdtSetting DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoDTdtSetting.DefaultInstance; }
      }
      
      public override TProtoDTdtSetting BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoDTdtSetting) {
          return MergeFrom((TProtoDTdtSetting) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoDTdtSetting other) {
        if (other == global::SELNEVEX.TProtoDTdtSetting.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTheDT) {
          TheDT = other.TheDT;
        }
        if (other.HasTimedt) {
          Timedt = other.Timedt;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoDTdtSettingFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoDTdtSettingFieldTags[field_ordinal];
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
          case 13: {
            result.hasTheDT = input.ReadFloat(ref result.theDT_);
            break;
          }
          case 16: {
            result.hasTimedt = input.ReadUInt32(ref result.timedt_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasTheDT {
        get { return result.hasTheDT; }
      }
      public float TheDT {
        get { return result.TheDT; }
        set { SetTheDT(value); }
      }
      public Builder SetTheDT(float value) {
        PrepareBuilder();
        result.hasTheDT = true;
        result.theDT_ = value;
        return this;
      }
      public Builder ClearTheDT() {
        PrepareBuilder();
        result.hasTheDT = false;
        result.theDT_ = 0F;
        return this;
      }
      
      public bool HasTimedt {
        get { return result.hasTimedt; }
      }
      [global::System.CLSCompliant(false)]
      public uint Timedt {
        get { return result.Timedt; }
        set { SetTimedt(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTimedt(uint value) {
        PrepareBuilder();
        result.hasTimedt = true;
        result.timedt_ = value;
        return this;
      }
      public Builder ClearTimedt() {
        PrepareBuilder();
        result.hasTimedt = false;
        result.timedt_ = 0;
        return this;
      }
      
    }
    static TProtoDTdtSetting() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoVoltIntervalDeviation : pb::GeneratedMessage<TProtoVoltIntervalDeviation, TProtoVoltIntervalDeviation.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoVoltIntervalDeviation() { }
    private static readonly TProtoVoltIntervalDeviation defaultInstance = new TProtoVoltIntervalDeviation().MakeReadOnly();
    private static readonly string[] _tProtoVoltIntervalDeviationFieldNames = new string[] { "DiffVolt", "IntervalTime", "RecordTime" };
    private static readonly uint[] _tProtoVoltIntervalDeviationFieldTags = new uint[] { 29, 16, 8 };
    public static TProtoVoltIntervalDeviation DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoVoltIntervalDeviation DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoVoltIntervalDeviation ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoVoltIntervalDeviation__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoVoltIntervalDeviation, TProtoVoltIntervalDeviation.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoVoltIntervalDeviation__FieldAccessorTable; }
    }
    
    public const int RecordTimeFieldNumber = 1;
    private bool hasRecordTime;
    private uint recordTime_;
    public bool HasRecordTime {
      get { return hasRecordTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint RecordTime {
      get { return recordTime_; }
    }
    
    public const int IntervalTimeFieldNumber = 2;
    private bool hasIntervalTime;
    private uint intervalTime_;
    public bool HasIntervalTime {
      get { return hasIntervalTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint IntervalTime {
      get { return intervalTime_; }
    }
    
    public const int DiffVoltFieldNumber = 3;
    private bool hasDiffVolt;
    private float diffVolt_;
    public bool HasDiffVolt {
      get { return hasDiffVolt; }
    }
    public float DiffVolt {
      get { return diffVolt_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoVoltIntervalDeviationFieldNames;
      if (hasRecordTime) {
        output.WriteUInt32(1, field_names[2], RecordTime);
      }
      if (hasIntervalTime) {
        output.WriteUInt32(2, field_names[1], IntervalTime);
      }
      if (hasDiffVolt) {
        output.WriteFloat(3, field_names[0], DiffVolt);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasRecordTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, RecordTime);
      }
      if (hasIntervalTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, IntervalTime);
      }
      if (hasDiffVolt) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, DiffVolt);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoVoltIntervalDeviation ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoVoltIntervalDeviation ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoVoltIntervalDeviation ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoVoltIntervalDeviation ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoVoltIntervalDeviation ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoVoltIntervalDeviation ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoVoltIntervalDeviation ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoVoltIntervalDeviation ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoVoltIntervalDeviation ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoVoltIntervalDeviation ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoVoltIntervalDeviation MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoVoltIntervalDeviation prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoVoltIntervalDeviation, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoVoltIntervalDeviation cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoVoltIntervalDeviation result;
      
      private TProtoVoltIntervalDeviation PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoVoltIntervalDeviation original = result;
          result = new TProtoVoltIntervalDeviation();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoVoltIntervalDeviation MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoVoltIntervalDeviation.Descriptor; }
      }
      
      public override TProtoVoltIntervalDeviation DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoVoltIntervalDeviation.DefaultInstance; }
      }
      
      public override TProtoVoltIntervalDeviation BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoVoltIntervalDeviation) {
          return MergeFrom((TProtoVoltIntervalDeviation) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoVoltIntervalDeviation other) {
        if (other == global::SELNEVEX.TProtoVoltIntervalDeviation.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRecordTime) {
          RecordTime = other.RecordTime;
        }
        if (other.HasIntervalTime) {
          IntervalTime = other.IntervalTime;
        }
        if (other.HasDiffVolt) {
          DiffVolt = other.DiffVolt;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoVoltIntervalDeviationFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoVoltIntervalDeviationFieldTags[field_ordinal];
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
            result.hasRecordTime = input.ReadUInt32(ref result.recordTime_);
            break;
          }
          case 16: {
            result.hasIntervalTime = input.ReadUInt32(ref result.intervalTime_);
            break;
          }
          case 29: {
            result.hasDiffVolt = input.ReadFloat(ref result.diffVolt_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasRecordTime {
        get { return result.hasRecordTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint RecordTime {
        get { return result.RecordTime; }
        set { SetRecordTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRecordTime(uint value) {
        PrepareBuilder();
        result.hasRecordTime = true;
        result.recordTime_ = value;
        return this;
      }
      public Builder ClearRecordTime() {
        PrepareBuilder();
        result.hasRecordTime = false;
        result.recordTime_ = 0;
        return this;
      }
      
      public bool HasIntervalTime {
        get { return result.hasIntervalTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint IntervalTime {
        get { return result.IntervalTime; }
        set { SetIntervalTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIntervalTime(uint value) {
        PrepareBuilder();
        result.hasIntervalTime = true;
        result.intervalTime_ = value;
        return this;
      }
      public Builder ClearIntervalTime() {
        PrepareBuilder();
        result.hasIntervalTime = false;
        result.intervalTime_ = 0;
        return this;
      }
      
      public bool HasDiffVolt {
        get { return result.hasDiffVolt; }
      }
      public float DiffVolt {
        get { return result.DiffVolt; }
        set { SetDiffVolt(value); }
      }
      public Builder SetDiffVolt(float value) {
        PrepareBuilder();
        result.hasDiffVolt = true;
        result.diffVolt_ = value;
        return this;
      }
      public Builder ClearDiffVolt() {
        PrepareBuilder();
        result.hasDiffVolt = false;
        result.diffVolt_ = 0F;
        return this;
      }
      
    }
    static TProtoVoltIntervalDeviation() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoChgDchgStartVoltRate : pb::GeneratedMessage<TProtoChgDchgStartVoltRate, TProtoChgDchgStartVoltRate.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoChgDchgStartVoltRate() { }
    private static readonly TProtoChgDchgStartVoltRate defaultInstance = new TProtoChgDchgStartVoltRate().MakeReadOnly();
    private static readonly string[] _tProtoChgDchgStartVoltRateFieldNames = new string[] { "Time", "Volt" };
    private static readonly uint[] _tProtoChgDchgStartVoltRateFieldTags = new uint[] { 8, 21 };
    public static TProtoChgDchgStartVoltRate DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoChgDchgStartVoltRate DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoChgDchgStartVoltRate ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoChgDchgStartVoltRate__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoChgDchgStartVoltRate, TProtoChgDchgStartVoltRate.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoChgDchgStartVoltRate__FieldAccessorTable; }
    }
    
    public const int TimeFieldNumber = 1;
    private bool hasTime;
    private uint time_;
    public bool HasTime {
      get { return hasTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint Time {
      get { return time_; }
    }
    
    public const int VoltFieldNumber = 2;
    private bool hasVolt;
    private float volt_;
    public bool HasVolt {
      get { return hasVolt; }
    }
    public float Volt {
      get { return volt_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoChgDchgStartVoltRateFieldNames;
      if (hasTime) {
        output.WriteUInt32(1, field_names[0], Time);
      }
      if (hasVolt) {
        output.WriteFloat(2, field_names[1], Volt);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Time);
      }
      if (hasVolt) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, Volt);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoChgDchgStartVoltRate ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoChgDchgStartVoltRate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoChgDchgStartVoltRate ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoChgDchgStartVoltRate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoChgDchgStartVoltRate ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoChgDchgStartVoltRate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoChgDchgStartVoltRate ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoChgDchgStartVoltRate ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoChgDchgStartVoltRate ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoChgDchgStartVoltRate ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoChgDchgStartVoltRate MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoChgDchgStartVoltRate prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoChgDchgStartVoltRate, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoChgDchgStartVoltRate cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoChgDchgStartVoltRate result;
      
      private TProtoChgDchgStartVoltRate PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoChgDchgStartVoltRate original = result;
          result = new TProtoChgDchgStartVoltRate();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoChgDchgStartVoltRate MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoChgDchgStartVoltRate.Descriptor; }
      }
      
      public override TProtoChgDchgStartVoltRate DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoChgDchgStartVoltRate.DefaultInstance; }
      }
      
      public override TProtoChgDchgStartVoltRate BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoChgDchgStartVoltRate) {
          return MergeFrom((TProtoChgDchgStartVoltRate) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoChgDchgStartVoltRate other) {
        if (other == global::SELNEVEX.TProtoChgDchgStartVoltRate.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTime) {
          Time = other.Time;
        }
        if (other.HasVolt) {
          Volt = other.Volt;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoChgDchgStartVoltRateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoChgDchgStartVoltRateFieldTags[field_ordinal];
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
            result.hasTime = input.ReadUInt32(ref result.time_);
            break;
          }
          case 21: {
            result.hasVolt = input.ReadFloat(ref result.volt_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTime(uint value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0;
        return this;
      }
      
      public bool HasVolt {
        get { return result.hasVolt; }
      }
      public float Volt {
        get { return result.Volt; }
        set { SetVolt(value); }
      }
      public Builder SetVolt(float value) {
        PrepareBuilder();
        result.hasVolt = true;
        result.volt_ = value;
        return this;
      }
      public Builder ClearVolt() {
        PrepareBuilder();
        result.hasVolt = false;
        result.volt_ = 0F;
        return this;
      }
      
    }
    static TProtoChgDchgStartVoltRate() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoCycleCap : pb::GeneratedMessage<TProtoCycleCap, TProtoCycleCap.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoCycleCap() { }
    private static readonly TProtoCycleCap defaultInstance = new TProtoCycleCap().MakeReadOnly();
    private static readonly string[] _tProtoCycleCapFieldNames = new string[] { "Cap", "CycleMode" };
    private static readonly uint[] _tProtoCycleCapFieldTags = new uint[] { 21, 8 };
    public static TProtoCycleCap DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoCycleCap DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoCycleCap ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoCycleCap__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoCycleCap, TProtoCycleCap.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoCycleCap__FieldAccessorTable; }
    }
    
    public const int CycleModeFieldNumber = 1;
    private bool hasCycleMode;
    private uint cycleMode_;
    public bool HasCycleMode {
      get { return hasCycleMode; }
    }
    [global::System.CLSCompliant(false)]
    public uint CycleMode {
      get { return cycleMode_; }
    }
    
    public const int CapFieldNumber = 2;
    private bool hasCap;
    private float cap_;
    public bool HasCap {
      get { return hasCap; }
    }
    public float Cap {
      get { return cap_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoCycleCapFieldNames;
      if (hasCycleMode) {
        output.WriteUInt32(1, field_names[1], CycleMode);
      }
      if (hasCap) {
        output.WriteFloat(2, field_names[0], Cap);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasCycleMode) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, CycleMode);
      }
      if (hasCap) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, Cap);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoCycleCap ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoCycleCap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoCycleCap ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoCycleCap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoCycleCap ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoCycleCap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoCycleCap ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoCycleCap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoCycleCap ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoCycleCap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoCycleCap MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoCycleCap prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoCycleCap, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoCycleCap cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoCycleCap result;
      
      private TProtoCycleCap PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoCycleCap original = result;
          result = new TProtoCycleCap();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoCycleCap MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoCycleCap.Descriptor; }
      }
      
      public override TProtoCycleCap DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoCycleCap.DefaultInstance; }
      }
      
      public override TProtoCycleCap BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoCycleCap) {
          return MergeFrom((TProtoCycleCap) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoCycleCap other) {
        if (other == global::SELNEVEX.TProtoCycleCap.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCycleMode) {
          CycleMode = other.CycleMode;
        }
        if (other.HasCap) {
          Cap = other.Cap;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoCycleCapFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoCycleCapFieldTags[field_ordinal];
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
            result.hasCycleMode = input.ReadUInt32(ref result.cycleMode_);
            break;
          }
          case 21: {
            result.hasCap = input.ReadFloat(ref result.cap_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasCycleMode {
        get { return result.hasCycleMode; }
      }
      [global::System.CLSCompliant(false)]
      public uint CycleMode {
        get { return result.CycleMode; }
        set { SetCycleMode(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCycleMode(uint value) {
        PrepareBuilder();
        result.hasCycleMode = true;
        result.cycleMode_ = value;
        return this;
      }
      public Builder ClearCycleMode() {
        PrepareBuilder();
        result.hasCycleMode = false;
        result.cycleMode_ = 0;
        return this;
      }
      
      public bool HasCap {
        get { return result.hasCap; }
      }
      public float Cap {
        get { return result.Cap; }
        set { SetCap(value); }
      }
      public Builder SetCap(float value) {
        PrepareBuilder();
        result.hasCap = true;
        result.cap_ = value;
        return this;
      }
      public Builder ClearCap() {
        PrepareBuilder();
        result.hasCap = false;
        result.cap_ = 0F;
        return this;
      }
      
    }
    static TProtoCycleCap() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoFollowParam : pb::GeneratedMessage<TProtoFollowParam, TProtoFollowParam.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoFollowParam() { }
    private static readonly TProtoFollowParam defaultInstance = new TProtoFollowParam().MakeReadOnly();
    private static readonly string[] _tProtoFollowParamFieldNames = new string[] { "CurrFollow", "CutoffValue", "DiffValue", "FollowType", "GARRAVEXGlobalID", "MaxValue", "MinValue", "MsgUnit", "PowerFollow", "SignalType", "VoltFollow" };
    private static readonly uint[] _tProtoFollowParamFieldTags = new uint[] { 74, 45, 53, 8, 16, 29, 37, 56, 82, 64, 90 };
    public static TProtoFollowParam DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoFollowParam DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoFollowParam ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoFollowParam__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoFollowParam, TProtoFollowParam.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoFollowParam__FieldAccessorTable; }
    }
    
    public const int FollowTypeFieldNumber = 1;
    private bool hasFollowType;
    private uint followType_;
    public bool HasFollowType {
      get { return hasFollowType; }
    }
    [global::System.CLSCompliant(false)]
    public uint FollowType {
      get { return followType_; }
    }
    
    public const int GARRAVEXGlobalIDFieldNumber = 2;
    private bool hasGARRAVEXGlobalID;
    private uint gARRAVEXGlobalID_;
    public bool HasGARRAVEXGlobalID {
      get { return hasGARRAVEXGlobalID; }
    }
    [global::System.CLSCompliant(false)]
    public uint GARRAVEXGlobalID {
      get { return gARRAVEXGlobalID_; }
    }
    
    public const int MaxValueFieldNumber = 3;
    private bool hasMaxValue;
    private float maxValue_;
    public bool HasMaxValue {
      get { return hasMaxValue; }
    }
    public float MaxValue {
      get { return maxValue_; }
    }
    
    public const int MinValueFieldNumber = 4;
    private bool hasMinValue;
    private float minValue_;
    public bool HasMinValue {
      get { return hasMinValue; }
    }
    public float MinValue {
      get { return minValue_; }
    }
    
    public const int CutoffValueFieldNumber = 5;
    private bool hasCutoffValue;
    private float cutoffValue_;
    public bool HasCutoffValue {
      get { return hasCutoffValue; }
    }
    public float CutoffValue {
      get { return cutoffValue_; }
    }
    
    public const int DiffValueFieldNumber = 6;
    private bool hasDiffValue;
    private float diffValue_;
    public bool HasDiffValue {
      get { return hasDiffValue; }
    }
    public float DiffValue {
      get { return diffValue_; }
    }
    
    public const int MsgUnitFieldNumber = 7;
    private bool hasMsgUnit;
    private uint msgUnit_;
    public bool HasMsgUnit {
      get { return hasMsgUnit; }
    }
    [global::System.CLSCompliant(false)]
    public uint MsgUnit {
      get { return msgUnit_; }
    }
    
    public const int SignalTypeFieldNumber = 8;
    private bool hasSignalType;
    private uint signalType_;
    public bool HasSignalType {
      get { return hasSignalType; }
    }
    [global::System.CLSCompliant(false)]
    public uint SignalType {
      get { return signalType_; }
    }
    
    public const int CurrFollowFieldNumber = 9;
    private bool hasCurrFollow;
    private global::SELNEVEX.TProtoFollowParamItem currFollow_;
    public bool HasCurrFollow {
      get { return hasCurrFollow; }
    }
    public global::SELNEVEX.TProtoFollowParamItem CurrFollow {
      get { return currFollow_ ?? global::SELNEVEX.TProtoFollowParamItem.DefaultInstance; }
    }
    
    public const int PowerFollowFieldNumber = 10;
    private bool hasPowerFollow;
    private global::SELNEVEX.TProtoFollowParamItem powerFollow_;
    public bool HasPowerFollow {
      get { return hasPowerFollow; }
    }
    public global::SELNEVEX.TProtoFollowParamItem PowerFollow {
      get { return powerFollow_ ?? global::SELNEVEX.TProtoFollowParamItem.DefaultInstance; }
    }
    
    public const int VoltFollowFieldNumber = 11;
    private bool hasVoltFollow;
    private global::SELNEVEX.TProtoFollowParamItem voltFollow_;
    public bool HasVoltFollow {
      get { return hasVoltFollow; }
    }
    public global::SELNEVEX.TProtoFollowParamItem VoltFollow {
      get { return voltFollow_ ?? global::SELNEVEX.TProtoFollowParamItem.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoFollowParamFieldNames;
      if (hasFollowType) {
        output.WriteUInt32(1, field_names[3], FollowType);
      }
      if (hasGARRAVEXGlobalID) {
        output.WriteUInt32(2, field_names[4], GARRAVEXGlobalID);
      }
      if (hasMaxValue) {
        output.WriteFloat(3, field_names[5], MaxValue);
      }
      if (hasMinValue) {
        output.WriteFloat(4, field_names[6], MinValue);
      }
      if (hasCutoffValue) {
        output.WriteFloat(5, field_names[1], CutoffValue);
      }
      if (hasDiffValue) {
        output.WriteFloat(6, field_names[2], DiffValue);
      }
      if (hasMsgUnit) {
        output.WriteUInt32(7, field_names[7], MsgUnit);
      }
      if (hasSignalType) {
        output.WriteUInt32(8, field_names[9], SignalType);
      }
      if (hasCurrFollow) {
        output.WriteMessage(9, field_names[0], CurrFollow);
      }
      if (hasPowerFollow) {
        output.WriteMessage(10, field_names[8], PowerFollow);
      }
      if (hasVoltFollow) {
        output.WriteMessage(11, field_names[10], VoltFollow);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasFollowType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, FollowType);
      }
      if (hasGARRAVEXGlobalID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, GARRAVEXGlobalID);
      }
      if (hasMaxValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, MaxValue);
      }
      if (hasMinValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(4, MinValue);
      }
      if (hasCutoffValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(5, CutoffValue);
      }
      if (hasDiffValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(6, DiffValue);
      }
      if (hasMsgUnit) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, MsgUnit);
      }
      if (hasSignalType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, SignalType);
      }
      if (hasCurrFollow) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, CurrFollow);
      }
      if (hasPowerFollow) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, PowerFollow);
      }
      if (hasVoltFollow) {
        size += pb::CodedOutputStream.ComputeMessageSize(11, VoltFollow);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoFollowParam ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoFollowParam ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoFollowParam ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoFollowParam ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoFollowParam ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoFollowParam ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoFollowParam ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoFollowParam ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoFollowParam ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoFollowParam ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoFollowParam MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoFollowParam prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoFollowParam, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoFollowParam cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoFollowParam result;
      
      private TProtoFollowParam PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoFollowParam original = result;
          result = new TProtoFollowParam();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoFollowParam MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoFollowParam.Descriptor; }
      }
      
      public override TProtoFollowParam DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoFollowParam.DefaultInstance; }
      }
      
      public override TProtoFollowParam BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoFollowParam) {
          return MergeFrom((TProtoFollowParam) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoFollowParam other) {
        if (other == global::SELNEVEX.TProtoFollowParam.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFollowType) {
          FollowType = other.FollowType;
        }
        if (other.HasGARRAVEXGlobalID) {
          GARRAVEXGlobalID = other.GARRAVEXGlobalID;
        }
        if (other.HasMaxValue) {
          MaxValue = other.MaxValue;
        }
        if (other.HasMinValue) {
          MinValue = other.MinValue;
        }
        if (other.HasCutoffValue) {
          CutoffValue = other.CutoffValue;
        }
        if (other.HasDiffValue) {
          DiffValue = other.DiffValue;
        }
        if (other.HasMsgUnit) {
          MsgUnit = other.MsgUnit;
        }
        if (other.HasSignalType) {
          SignalType = other.SignalType;
        }
        if (other.HasCurrFollow) {
          MergeCurrFollow(other.CurrFollow);
        }
        if (other.HasPowerFollow) {
          MergePowerFollow(other.PowerFollow);
        }
        if (other.HasVoltFollow) {
          MergeVoltFollow(other.VoltFollow);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoFollowParamFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoFollowParamFieldTags[field_ordinal];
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
            result.hasFollowType = input.ReadUInt32(ref result.followType_);
            break;
          }
          case 16: {
            result.hasGARRAVEXGlobalID = input.ReadUInt32(ref result.gARRAVEXGlobalID_);
            break;
          }
          case 29: {
            result.hasMaxValue = input.ReadFloat(ref result.maxValue_);
            break;
          }
          case 37: {
            result.hasMinValue = input.ReadFloat(ref result.minValue_);
            break;
          }
          case 45: {
            result.hasCutoffValue = input.ReadFloat(ref result.cutoffValue_);
            break;
          }
          case 53: {
            result.hasDiffValue = input.ReadFloat(ref result.diffValue_);
            break;
          }
          case 56: {
            result.hasMsgUnit = input.ReadUInt32(ref result.msgUnit_);
            break;
          }
          case 64: {
            result.hasSignalType = input.ReadUInt32(ref result.signalType_);
            break;
          }
          case 74: {
            global::SELNEVEX.TProtoFollowParamItem.Builder subBuilder = global::SELNEVEX.TProtoFollowParamItem.CreateBuilder();
            if (result.hasCurrFollow) {
              subBuilder.MergeFrom(CurrFollow);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            CurrFollow = subBuilder.BuildPartial();
            break;
          }
          case 82: {
            global::SELNEVEX.TProtoFollowParamItem.Builder subBuilder = global::SELNEVEX.TProtoFollowParamItem.CreateBuilder();
            if (result.hasPowerFollow) {
              subBuilder.MergeFrom(PowerFollow);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            PowerFollow = subBuilder.BuildPartial();
            break;
          }
          case 90: {
            global::SELNEVEX.TProtoFollowParamItem.Builder subBuilder = global::SELNEVEX.TProtoFollowParamItem.CreateBuilder();
            if (result.hasVoltFollow) {
              subBuilder.MergeFrom(VoltFollow);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            VoltFollow = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasFollowType {
        get { return result.hasFollowType; }
      }
      [global::System.CLSCompliant(false)]
      public uint FollowType {
        get { return result.FollowType; }
        set { SetFollowType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFollowType(uint value) {
        PrepareBuilder();
        result.hasFollowType = true;
        result.followType_ = value;
        return this;
      }
      public Builder ClearFollowType() {
        PrepareBuilder();
        result.hasFollowType = false;
        result.followType_ = 0;
        return this;
      }
      
      public bool HasGARRAVEXGlobalID {
        get { return result.hasGARRAVEXGlobalID; }
      }
      [global::System.CLSCompliant(false)]
      public uint GARRAVEXGlobalID {
        get { return result.GARRAVEXGlobalID; }
        set { SetGARRAVEXGlobalID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGARRAVEXGlobalID(uint value) {
        PrepareBuilder();
        result.hasGARRAVEXGlobalID = true;
        result.gARRAVEXGlobalID_ = value;
        return this;
      }
      public Builder ClearGARRAVEXGlobalID() {
        PrepareBuilder();
        result.hasGARRAVEXGlobalID = false;
        result.gARRAVEXGlobalID_ = 0;
        return this;
      }
      
      public bool HasMaxValue {
        get { return result.hasMaxValue; }
      }
      public float MaxValue {
        get { return result.MaxValue; }
        set { SetMaxValue(value); }
      }
      public Builder SetMaxValue(float value) {
        PrepareBuilder();
        result.hasMaxValue = true;
        result.maxValue_ = value;
        return this;
      }
      public Builder ClearMaxValue() {
        PrepareBuilder();
        result.hasMaxValue = false;
        result.maxValue_ = 0F;
        return this;
      }
      
      public bool HasMinValue {
        get { return result.hasMinValue; }
      }
      public float MinValue {
        get { return result.MinValue; }
        set { SetMinValue(value); }
      }
      public Builder SetMinValue(float value) {
        PrepareBuilder();
        result.hasMinValue = true;
        result.minValue_ = value;
        return this;
      }
      public Builder ClearMinValue() {
        PrepareBuilder();
        result.hasMinValue = false;
        result.minValue_ = 0F;
        return this;
      }
      
      public bool HasCutoffValue {
        get { return result.hasCutoffValue; }
      }
      public float CutoffValue {
        get { return result.CutoffValue; }
        set { SetCutoffValue(value); }
      }
      public Builder SetCutoffValue(float value) {
        PrepareBuilder();
        result.hasCutoffValue = true;
        result.cutoffValue_ = value;
        return this;
      }
      public Builder ClearCutoffValue() {
        PrepareBuilder();
        result.hasCutoffValue = false;
        result.cutoffValue_ = 0F;
        return this;
      }
      
      public bool HasDiffValue {
        get { return result.hasDiffValue; }
      }
      public float DiffValue {
        get { return result.DiffValue; }
        set { SetDiffValue(value); }
      }
      public Builder SetDiffValue(float value) {
        PrepareBuilder();
        result.hasDiffValue = true;
        result.diffValue_ = value;
        return this;
      }
      public Builder ClearDiffValue() {
        PrepareBuilder();
        result.hasDiffValue = false;
        result.diffValue_ = 0F;
        return this;
      }
      
      public bool HasMsgUnit {
        get { return result.hasMsgUnit; }
      }
      [global::System.CLSCompliant(false)]
      public uint MsgUnit {
        get { return result.MsgUnit; }
        set { SetMsgUnit(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMsgUnit(uint value) {
        PrepareBuilder();
        result.hasMsgUnit = true;
        result.msgUnit_ = value;
        return this;
      }
      public Builder ClearMsgUnit() {
        PrepareBuilder();
        result.hasMsgUnit = false;
        result.msgUnit_ = 0;
        return this;
      }
      
      public bool HasSignalType {
        get { return result.hasSignalType; }
      }
      [global::System.CLSCompliant(false)]
      public uint SignalType {
        get { return result.SignalType; }
        set { SetSignalType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSignalType(uint value) {
        PrepareBuilder();
        result.hasSignalType = true;
        result.signalType_ = value;
        return this;
      }
      public Builder ClearSignalType() {
        PrepareBuilder();
        result.hasSignalType = false;
        result.signalType_ = 0;
        return this;
      }
      
      public bool HasCurrFollow {
        get { return result.hasCurrFollow; }
      }
      public global::SELNEVEX.TProtoFollowParamItem CurrFollow {
        get { return result.CurrFollow; }
        set { SetCurrFollow(value); }
      }
      public Builder SetCurrFollow(global::SELNEVEX.TProtoFollowParamItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurrFollow = true;
        result.currFollow_ = value;
        return this;
      }
      public Builder SetCurrFollow(global::SELNEVEX.TProtoFollowParamItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurrFollow = true;
        result.currFollow_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCurrFollow(global::SELNEVEX.TProtoFollowParamItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCurrFollow &&
            result.currFollow_ != global::SELNEVEX.TProtoFollowParamItem.DefaultInstance) {
            result.currFollow_ = global::SELNEVEX.TProtoFollowParamItem.CreateBuilder(result.currFollow_).MergeFrom(value).BuildPartial();
        } else {
          result.currFollow_ = value;
        }
        result.hasCurrFollow = true;
        return this;
      }
      public Builder ClearCurrFollow() {
        PrepareBuilder();
        result.hasCurrFollow = false;
        result.currFollow_ = null;
        return this;
      }
      
      public bool HasPowerFollow {
        get { return result.hasPowerFollow; }
      }
      public global::SELNEVEX.TProtoFollowParamItem PowerFollow {
        get { return result.PowerFollow; }
        set { SetPowerFollow(value); }
      }
      public Builder SetPowerFollow(global::SELNEVEX.TProtoFollowParamItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPowerFollow = true;
        result.powerFollow_ = value;
        return this;
      }
      public Builder SetPowerFollow(global::SELNEVEX.TProtoFollowParamItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPowerFollow = true;
        result.powerFollow_ = builderForValue.Build();
        return this;
      }
      public Builder MergePowerFollow(global::SELNEVEX.TProtoFollowParamItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPowerFollow &&
            result.powerFollow_ != global::SELNEVEX.TProtoFollowParamItem.DefaultInstance) {
            result.powerFollow_ = global::SELNEVEX.TProtoFollowParamItem.CreateBuilder(result.powerFollow_).MergeFrom(value).BuildPartial();
        } else {
          result.powerFollow_ = value;
        }
        result.hasPowerFollow = true;
        return this;
      }
      public Builder ClearPowerFollow() {
        PrepareBuilder();
        result.hasPowerFollow = false;
        result.powerFollow_ = null;
        return this;
      }
      
      public bool HasVoltFollow {
        get { return result.hasVoltFollow; }
      }
      public global::SELNEVEX.TProtoFollowParamItem VoltFollow {
        get { return result.VoltFollow; }
        set { SetVoltFollow(value); }
      }
      public Builder SetVoltFollow(global::SELNEVEX.TProtoFollowParamItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVoltFollow = true;
        result.voltFollow_ = value;
        return this;
      }
      public Builder SetVoltFollow(global::SELNEVEX.TProtoFollowParamItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVoltFollow = true;
        result.voltFollow_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVoltFollow(global::SELNEVEX.TProtoFollowParamItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVoltFollow &&
            result.voltFollow_ != global::SELNEVEX.TProtoFollowParamItem.DefaultInstance) {
            result.voltFollow_ = global::SELNEVEX.TProtoFollowParamItem.CreateBuilder(result.voltFollow_).MergeFrom(value).BuildPartial();
        } else {
          result.voltFollow_ = value;
        }
        result.hasVoltFollow = true;
        return this;
      }
      public Builder ClearVoltFollow() {
        PrepareBuilder();
        result.hasVoltFollow = false;
        result.voltFollow_ = null;
        return this;
      }
      
    }
    static TProtoFollowParam() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoFollowParamItem : pb::GeneratedMessage<TProtoFollowParamItem, TProtoFollowParamItem.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoFollowParamItem() { }
    private static readonly TProtoFollowParamItem defaultInstance = new TProtoFollowParamItem().MakeReadOnly();
    private static readonly string[] _tProtoFollowParamItemFieldNames = new string[] { "CutoffValue", "DiffValue", "GARRAVEXGlobalID", "InitialValue", "MaxValue", "MinValue", "MsgUnit", "SignalName", "SignalUnit" };
    private static readonly uint[] _tProtoFollowParamItemFieldTags = new uint[] { 34, 42, 8, 74, 18, 26, 48, 58, 66 };
    public static TProtoFollowParamItem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoFollowParamItem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoFollowParamItem ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoFollowParamItem__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoFollowParamItem, TProtoFollowParamItem.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoFollowParamItem__FieldAccessorTable; }
    }
    
    public const int GARRAVEXGlobalIDFieldNumber = 1;
    private bool hasGARRAVEXGlobalID;
    private uint gARRAVEXGlobalID_;
    public bool HasGARRAVEXGlobalID {
      get { return hasGARRAVEXGlobalID; }
    }
    [global::System.CLSCompliant(false)]
    public uint GARRAVEXGlobalID {
      get { return gARRAVEXGlobalID_; }
    }
    
    public const int MaxValueFieldNumber = 2;
    private bool hasMaxValue;
    private global::google.protobuf.FloatValue maxValue_;
    public bool HasMaxValue {
      get { return hasMaxValue; }
    }
    public global::google.protobuf.FloatValue MaxValue {
      get { return maxValue_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int MinValueFieldNumber = 3;
    private bool hasMinValue;
    private global::google.protobuf.FloatValue minValue_;
    public bool HasMinValue {
      get { return hasMinValue; }
    }
    public global::google.protobuf.FloatValue MinValue {
      get { return minValue_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int CutoffValueFieldNumber = 4;
    private bool hasCutoffValue;
    private global::google.protobuf.FloatValue cutoffValue_;
    public bool HasCutoffValue {
      get { return hasCutoffValue; }
    }
    public global::google.protobuf.FloatValue CutoffValue {
      get { return cutoffValue_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int DiffValueFieldNumber = 5;
    private bool hasDiffValue;
    private global::google.protobuf.FloatValue diffValue_;
    public bool HasDiffValue {
      get { return hasDiffValue; }
    }
    public global::google.protobuf.FloatValue DiffValue {
      get { return diffValue_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int MsgUnitFieldNumber = 6;
    private bool hasMsgUnit;
    private uint msgUnit_;
    public bool HasMsgUnit {
      get { return hasMsgUnit; }
    }
    [global::System.CLSCompliant(false)]
    public uint MsgUnit {
      get { return msgUnit_; }
    }
    
    public const int SignalNameFieldNumber = 7;
    private bool hasSignalName;
    private string signalName_ = "";
    public bool HasSignalName {
      get { return hasSignalName; }
    }
    public string SignalName {
      get { return signalName_; }
    }
    
    public const int SignalUnitFieldNumber = 8;
    private bool hasSignalUnit;
    private string signalUnit_ = "";
    public bool HasSignalUnit {
      get { return hasSignalUnit; }
    }
    public string SignalUnit {
      get { return signalUnit_; }
    }
    
    public const int InitialValueFieldNumber = 9;
    private bool hasInitialValue;
    private global::google.protobuf.FloatValue initialValue_;
    public bool HasInitialValue {
      get { return hasInitialValue; }
    }
    public global::google.protobuf.FloatValue InitialValue {
      get { return initialValue_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoFollowParamItemFieldNames;
      if (hasGARRAVEXGlobalID) {
        output.WriteUInt32(1, field_names[2], GARRAVEXGlobalID);
      }
      if (hasMaxValue) {
        output.WriteMessage(2, field_names[4], MaxValue);
      }
      if (hasMinValue) {
        output.WriteMessage(3, field_names[5], MinValue);
      }
      if (hasCutoffValue) {
        output.WriteMessage(4, field_names[0], CutoffValue);
      }
      if (hasDiffValue) {
        output.WriteMessage(5, field_names[1], DiffValue);
      }
      if (hasMsgUnit) {
        output.WriteUInt32(6, field_names[6], MsgUnit);
      }
      if (hasSignalName) {
        output.WriteString(7, field_names[7], SignalName);
      }
      if (hasSignalUnit) {
        output.WriteString(8, field_names[8], SignalUnit);
      }
      if (hasInitialValue) {
        output.WriteMessage(9, field_names[3], InitialValue);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasGARRAVEXGlobalID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, GARRAVEXGlobalID);
      }
      if (hasMaxValue) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, MaxValue);
      }
      if (hasMinValue) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, MinValue);
      }
      if (hasCutoffValue) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, CutoffValue);
      }
      if (hasDiffValue) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, DiffValue);
      }
      if (hasMsgUnit) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, MsgUnit);
      }
      if (hasSignalName) {
        size += pb::CodedOutputStream.ComputeStringSize(7, SignalName);
      }
      if (hasSignalUnit) {
        size += pb::CodedOutputStream.ComputeStringSize(8, SignalUnit);
      }
      if (hasInitialValue) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, InitialValue);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoFollowParamItem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoFollowParamItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoFollowParamItem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoFollowParamItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoFollowParamItem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoFollowParamItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoFollowParamItem ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoFollowParamItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoFollowParamItem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoFollowParamItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoFollowParamItem MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoFollowParamItem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoFollowParamItem, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoFollowParamItem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoFollowParamItem result;
      
      private TProtoFollowParamItem PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoFollowParamItem original = result;
          result = new TProtoFollowParamItem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoFollowParamItem MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoFollowParamItem.Descriptor; }
      }
      
      public override TProtoFollowParamItem DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoFollowParamItem.DefaultInstance; }
      }
      
      public override TProtoFollowParamItem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoFollowParamItem) {
          return MergeFrom((TProtoFollowParamItem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoFollowParamItem other) {
        if (other == global::SELNEVEX.TProtoFollowParamItem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGARRAVEXGlobalID) {
          GARRAVEXGlobalID = other.GARRAVEXGlobalID;
        }
        if (other.HasMaxValue) {
          MergeMaxValue(other.MaxValue);
        }
        if (other.HasMinValue) {
          MergeMinValue(other.MinValue);
        }
        if (other.HasCutoffValue) {
          MergeCutoffValue(other.CutoffValue);
        }
        if (other.HasDiffValue) {
          MergeDiffValue(other.DiffValue);
        }
        if (other.HasMsgUnit) {
          MsgUnit = other.MsgUnit;
        }
        if (other.HasSignalName) {
          SignalName = other.SignalName;
        }
        if (other.HasSignalUnit) {
          SignalUnit = other.SignalUnit;
        }
        if (other.HasInitialValue) {
          MergeInitialValue(other.InitialValue);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoFollowParamItemFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoFollowParamItemFieldTags[field_ordinal];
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
            result.hasGARRAVEXGlobalID = input.ReadUInt32(ref result.gARRAVEXGlobalID_);
            break;
          }
          case 18: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasMaxValue) {
              subBuilder.MergeFrom(MaxValue);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            MaxValue = subBuilder.BuildPartial();
            break;
          }
          case 26: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasMinValue) {
              subBuilder.MergeFrom(MinValue);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            MinValue = subBuilder.BuildPartial();
            break;
          }
          case 34: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasCutoffValue) {
              subBuilder.MergeFrom(CutoffValue);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            CutoffValue = subBuilder.BuildPartial();
            break;
          }
          case 42: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasDiffValue) {
              subBuilder.MergeFrom(DiffValue);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DiffValue = subBuilder.BuildPartial();
            break;
          }
          case 48: {
            result.hasMsgUnit = input.ReadUInt32(ref result.msgUnit_);
            break;
          }
          case 58: {
            result.hasSignalName = input.ReadString(ref result.signalName_);
            break;
          }
          case 66: {
            result.hasSignalUnit = input.ReadString(ref result.signalUnit_);
            break;
          }
          case 74: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasInitialValue) {
              subBuilder.MergeFrom(InitialValue);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            InitialValue = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasGARRAVEXGlobalID {
        get { return result.hasGARRAVEXGlobalID; }
      }
      [global::System.CLSCompliant(false)]
      public uint GARRAVEXGlobalID {
        get { return result.GARRAVEXGlobalID; }
        set { SetGARRAVEXGlobalID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGARRAVEXGlobalID(uint value) {
        PrepareBuilder();
        result.hasGARRAVEXGlobalID = true;
        result.gARRAVEXGlobalID_ = value;
        return this;
      }
      public Builder ClearGARRAVEXGlobalID() {
        PrepareBuilder();
        result.hasGARRAVEXGlobalID = false;
        result.gARRAVEXGlobalID_ = 0;
        return this;
      }
      
      public bool HasMaxValue {
        get { return result.hasMaxValue; }
      }
      public global::google.protobuf.FloatValue MaxValue {
        get { return result.MaxValue; }
        set { SetMaxValue(value); }
      }
      public Builder SetMaxValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMaxValue = true;
        result.maxValue_ = value;
        return this;
      }
      public Builder SetMaxValue(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMaxValue = true;
        result.maxValue_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMaxValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMaxValue &&
            result.maxValue_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.maxValue_ = global::google.protobuf.FloatValue.CreateBuilder(result.maxValue_).MergeFrom(value).BuildPartial();
        } else {
          result.maxValue_ = value;
        }
        result.hasMaxValue = true;
        return this;
      }
      public Builder ClearMaxValue() {
        PrepareBuilder();
        result.hasMaxValue = false;
        result.maxValue_ = null;
        return this;
      }
      
      public bool HasMinValue {
        get { return result.hasMinValue; }
      }
      public global::google.protobuf.FloatValue MinValue {
        get { return result.MinValue; }
        set { SetMinValue(value); }
      }
      public Builder SetMinValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMinValue = true;
        result.minValue_ = value;
        return this;
      }
      public Builder SetMinValue(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMinValue = true;
        result.minValue_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMinValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMinValue &&
            result.minValue_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.minValue_ = global::google.protobuf.FloatValue.CreateBuilder(result.minValue_).MergeFrom(value).BuildPartial();
        } else {
          result.minValue_ = value;
        }
        result.hasMinValue = true;
        return this;
      }
      public Builder ClearMinValue() {
        PrepareBuilder();
        result.hasMinValue = false;
        result.minValue_ = null;
        return this;
      }
      
      public bool HasCutoffValue {
        get { return result.hasCutoffValue; }
      }
      public global::google.protobuf.FloatValue CutoffValue {
        get { return result.CutoffValue; }
        set { SetCutoffValue(value); }
      }
      public Builder SetCutoffValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCutoffValue = true;
        result.cutoffValue_ = value;
        return this;
      }
      public Builder SetCutoffValue(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCutoffValue = true;
        result.cutoffValue_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCutoffValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCutoffValue &&
            result.cutoffValue_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.cutoffValue_ = global::google.protobuf.FloatValue.CreateBuilder(result.cutoffValue_).MergeFrom(value).BuildPartial();
        } else {
          result.cutoffValue_ = value;
        }
        result.hasCutoffValue = true;
        return this;
      }
      public Builder ClearCutoffValue() {
        PrepareBuilder();
        result.hasCutoffValue = false;
        result.cutoffValue_ = null;
        return this;
      }
      
      public bool HasDiffValue {
        get { return result.hasDiffValue; }
      }
      public global::google.protobuf.FloatValue DiffValue {
        get { return result.DiffValue; }
        set { SetDiffValue(value); }
      }
      public Builder SetDiffValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDiffValue = true;
        result.diffValue_ = value;
        return this;
      }
      public Builder SetDiffValue(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDiffValue = true;
        result.diffValue_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDiffValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDiffValue &&
            result.diffValue_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.diffValue_ = global::google.protobuf.FloatValue.CreateBuilder(result.diffValue_).MergeFrom(value).BuildPartial();
        } else {
          result.diffValue_ = value;
        }
        result.hasDiffValue = true;
        return this;
      }
      public Builder ClearDiffValue() {
        PrepareBuilder();
        result.hasDiffValue = false;
        result.diffValue_ = null;
        return this;
      }
      
      public bool HasMsgUnit {
        get { return result.hasMsgUnit; }
      }
      [global::System.CLSCompliant(false)]
      public uint MsgUnit {
        get { return result.MsgUnit; }
        set { SetMsgUnit(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMsgUnit(uint value) {
        PrepareBuilder();
        result.hasMsgUnit = true;
        result.msgUnit_ = value;
        return this;
      }
      public Builder ClearMsgUnit() {
        PrepareBuilder();
        result.hasMsgUnit = false;
        result.msgUnit_ = 0;
        return this;
      }
      
      public bool HasSignalName {
        get { return result.hasSignalName; }
      }
      public string SignalName {
        get { return result.SignalName; }
        set { SetSignalName(value); }
      }
      public Builder SetSignalName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSignalName = true;
        result.signalName_ = value;
        return this;
      }
      public Builder ClearSignalName() {
        PrepareBuilder();
        result.hasSignalName = false;
        result.signalName_ = "";
        return this;
      }
      
      public bool HasSignalUnit {
        get { return result.hasSignalUnit; }
      }
      public string SignalUnit {
        get { return result.SignalUnit; }
        set { SetSignalUnit(value); }
      }
      public Builder SetSignalUnit(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSignalUnit = true;
        result.signalUnit_ = value;
        return this;
      }
      public Builder ClearSignalUnit() {
        PrepareBuilder();
        result.hasSignalUnit = false;
        result.signalUnit_ = "";
        return this;
      }
      
      public bool HasInitialValue {
        get { return result.hasInitialValue; }
      }
      public global::google.protobuf.FloatValue InitialValue {
        get { return result.InitialValue; }
        set { SetInitialValue(value); }
      }
      public Builder SetInitialValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasInitialValue = true;
        result.initialValue_ = value;
        return this;
      }
      public Builder SetInitialValue(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasInitialValue = true;
        result.initialValue_ = builderForValue.Build();
        return this;
      }
      public Builder MergeInitialValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasInitialValue &&
            result.initialValue_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.initialValue_ = global::google.protobuf.FloatValue.CreateBuilder(result.initialValue_).MergeFrom(value).BuildPartial();
        } else {
          result.initialValue_ = value;
        }
        result.hasInitialValue = true;
        return this;
      }
      public Builder ClearInitialValue() {
        PrepareBuilder();
        result.hasInitialValue = false;
        result.initialValue_ = null;
        return this;
      }
      
    }
    static TProtoFollowParamItem() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoBmsLimit : pb::GeneratedMessage<TProtoBmsLimit, TProtoBmsLimit.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoBmsLimit() { }
    private static readonly TProtoBmsLimit defaultInstance = new TProtoBmsLimit().MakeReadOnly();
    private static readonly string[] _tProtoBmsLimitFieldNames = new string[] { "Comparison", "GARRAVEXGlobalID", "IsAbs", "LimitType", "MsgUnit", "SignalName", "SignalUnit" };
    private static readonly uint[] _tProtoBmsLimitFieldTags = new uint[] { 40, 16, 32, 8, 24, 50, 58 };
    public static TProtoBmsLimit DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoBmsLimit DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoBmsLimit ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoBmsLimit__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoBmsLimit, TProtoBmsLimit.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoBmsLimit__FieldAccessorTable; }
    }
    
    public const int LimitTypeFieldNumber = 1;
    private bool hasLimitType;
    private uint limitType_;
    public bool HasLimitType {
      get { return hasLimitType; }
    }
    [global::System.CLSCompliant(false)]
    public uint LimitType {
      get { return limitType_; }
    }
    
    public const int GARRAVEXGlobalIDFieldNumber = 2;
    private bool hasGARRAVEXGlobalID;
    private uint gARRAVEXGlobalID_;
    public bool HasGARRAVEXGlobalID {
      get { return hasGARRAVEXGlobalID; }
    }
    [global::System.CLSCompliant(false)]
    public uint GARRAVEXGlobalID {
      get { return gARRAVEXGlobalID_; }
    }
    
    public const int MsgUnitFieldNumber = 3;
    private bool hasMsgUnit;
    private uint msgUnit_;
    public bool HasMsgUnit {
      get { return hasMsgUnit; }
    }
    [global::System.CLSCompliant(false)]
    public uint MsgUnit {
      get { return msgUnit_; }
    }
    
    public const int IsAbsFieldNumber = 4;
    private bool hasIsAbs;
    private uint isAbs_;
    public bool HasIsAbs {
      get { return hasIsAbs; }
    }
    [global::System.CLSCompliant(false)]
    public uint IsAbs {
      get { return isAbs_; }
    }
    
    public const int ComparisonFieldNumber = 5;
    private bool hasComparison;
    private uint comparison_;
    public bool HasComparison {
      get { return hasComparison; }
    }
    [global::System.CLSCompliant(false)]
    public uint Comparison {
      get { return comparison_; }
    }
    
    public const int SignalNameFieldNumber = 6;
    private bool hasSignalName;
    private string signalName_ = "";
    public bool HasSignalName {
      get { return hasSignalName; }
    }
    public string SignalName {
      get { return signalName_; }
    }
    
    public const int SignalUnitFieldNumber = 7;
    private bool hasSignalUnit;
    private string signalUnit_ = "";
    public bool HasSignalUnit {
      get { return hasSignalUnit; }
    }
    public string SignalUnit {
      get { return signalUnit_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoBmsLimitFieldNames;
      if (hasLimitType) {
        output.WriteUInt32(1, field_names[3], LimitType);
      }
      if (hasGARRAVEXGlobalID) {
        output.WriteUInt32(2, field_names[1], GARRAVEXGlobalID);
      }
      if (hasMsgUnit) {
        output.WriteUInt32(3, field_names[4], MsgUnit);
      }
      if (hasIsAbs) {
        output.WriteUInt32(4, field_names[2], IsAbs);
      }
      if (hasComparison) {
        output.WriteUInt32(5, field_names[0], Comparison);
      }
      if (hasSignalName) {
        output.WriteString(6, field_names[5], SignalName);
      }
      if (hasSignalUnit) {
        output.WriteString(7, field_names[6], SignalUnit);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasLimitType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, LimitType);
      }
      if (hasGARRAVEXGlobalID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, GARRAVEXGlobalID);
      }
      if (hasMsgUnit) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, MsgUnit);
      }
      if (hasIsAbs) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, IsAbs);
      }
      if (hasComparison) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Comparison);
      }
      if (hasSignalName) {
        size += pb::CodedOutputStream.ComputeStringSize(6, SignalName);
      }
      if (hasSignalUnit) {
        size += pb::CodedOutputStream.ComputeStringSize(7, SignalUnit);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoBmsLimit ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoBmsLimit ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoBmsLimit ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoBmsLimit ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoBmsLimit ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoBmsLimit ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoBmsLimit ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoBmsLimit ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoBmsLimit ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoBmsLimit ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoBmsLimit MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoBmsLimit prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoBmsLimit, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoBmsLimit cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoBmsLimit result;
      
      private TProtoBmsLimit PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoBmsLimit original = result;
          result = new TProtoBmsLimit();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoBmsLimit MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoBmsLimit.Descriptor; }
      }
      
      public override TProtoBmsLimit DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoBmsLimit.DefaultInstance; }
      }
      
      public override TProtoBmsLimit BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoBmsLimit) {
          return MergeFrom((TProtoBmsLimit) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoBmsLimit other) {
        if (other == global::SELNEVEX.TProtoBmsLimit.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLimitType) {
          LimitType = other.LimitType;
        }
        if (other.HasGARRAVEXGlobalID) {
          GARRAVEXGlobalID = other.GARRAVEXGlobalID;
        }
        if (other.HasMsgUnit) {
          MsgUnit = other.MsgUnit;
        }
        if (other.HasIsAbs) {
          IsAbs = other.IsAbs;
        }
        if (other.HasComparison) {
          Comparison = other.Comparison;
        }
        if (other.HasSignalName) {
          SignalName = other.SignalName;
        }
        if (other.HasSignalUnit) {
          SignalUnit = other.SignalUnit;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoBmsLimitFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoBmsLimitFieldTags[field_ordinal];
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
            result.hasLimitType = input.ReadUInt32(ref result.limitType_);
            break;
          }
          case 16: {
            result.hasGARRAVEXGlobalID = input.ReadUInt32(ref result.gARRAVEXGlobalID_);
            break;
          }
          case 24: {
            result.hasMsgUnit = input.ReadUInt32(ref result.msgUnit_);
            break;
          }
          case 32: {
            result.hasIsAbs = input.ReadUInt32(ref result.isAbs_);
            break;
          }
          case 40: {
            result.hasComparison = input.ReadUInt32(ref result.comparison_);
            break;
          }
          case 50: {
            result.hasSignalName = input.ReadString(ref result.signalName_);
            break;
          }
          case 58: {
            result.hasSignalUnit = input.ReadString(ref result.signalUnit_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasLimitType {
        get { return result.hasLimitType; }
      }
      [global::System.CLSCompliant(false)]
      public uint LimitType {
        get { return result.LimitType; }
        set { SetLimitType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLimitType(uint value) {
        PrepareBuilder();
        result.hasLimitType = true;
        result.limitType_ = value;
        return this;
      }
      public Builder ClearLimitType() {
        PrepareBuilder();
        result.hasLimitType = false;
        result.limitType_ = 0;
        return this;
      }
      
      public bool HasGARRAVEXGlobalID {
        get { return result.hasGARRAVEXGlobalID; }
      }
      [global::System.CLSCompliant(false)]
      public uint GARRAVEXGlobalID {
        get { return result.GARRAVEXGlobalID; }
        set { SetGARRAVEXGlobalID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGARRAVEXGlobalID(uint value) {
        PrepareBuilder();
        result.hasGARRAVEXGlobalID = true;
        result.gARRAVEXGlobalID_ = value;
        return this;
      }
      public Builder ClearGARRAVEXGlobalID() {
        PrepareBuilder();
        result.hasGARRAVEXGlobalID = false;
        result.gARRAVEXGlobalID_ = 0;
        return this;
      }
      
      public bool HasMsgUnit {
        get { return result.hasMsgUnit; }
      }
      [global::System.CLSCompliant(false)]
      public uint MsgUnit {
        get { return result.MsgUnit; }
        set { SetMsgUnit(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMsgUnit(uint value) {
        PrepareBuilder();
        result.hasMsgUnit = true;
        result.msgUnit_ = value;
        return this;
      }
      public Builder ClearMsgUnit() {
        PrepareBuilder();
        result.hasMsgUnit = false;
        result.msgUnit_ = 0;
        return this;
      }
      
      public bool HasIsAbs {
        get { return result.hasIsAbs; }
      }
      [global::System.CLSCompliant(false)]
      public uint IsAbs {
        get { return result.IsAbs; }
        set { SetIsAbs(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIsAbs(uint value) {
        PrepareBuilder();
        result.hasIsAbs = true;
        result.isAbs_ = value;
        return this;
      }
      public Builder ClearIsAbs() {
        PrepareBuilder();
        result.hasIsAbs = false;
        result.isAbs_ = 0;
        return this;
      }
      
      public bool HasComparison {
        get { return result.hasComparison; }
      }
      [global::System.CLSCompliant(false)]
      public uint Comparison {
        get { return result.Comparison; }
        set { SetComparison(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetComparison(uint value) {
        PrepareBuilder();
        result.hasComparison = true;
        result.comparison_ = value;
        return this;
      }
      public Builder ClearComparison() {
        PrepareBuilder();
        result.hasComparison = false;
        result.comparison_ = 0;
        return this;
      }
      
      public bool HasSignalName {
        get { return result.hasSignalName; }
      }
      public string SignalName {
        get { return result.SignalName; }
        set { SetSignalName(value); }
      }
      public Builder SetSignalName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSignalName = true;
        result.signalName_ = value;
        return this;
      }
      public Builder ClearSignalName() {
        PrepareBuilder();
        result.hasSignalName = false;
        result.signalName_ = "";
        return this;
      }
      
      public bool HasSignalUnit {
        get { return result.hasSignalUnit; }
      }
      public string SignalUnit {
        get { return result.SignalUnit; }
        set { SetSignalUnit(value); }
      }
      public Builder SetSignalUnit(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSignalUnit = true;
        result.signalUnit_ = value;
        return this;
      }
      public Builder ClearSignalUnit() {
        PrepareBuilder();
        result.hasSignalUnit = false;
        result.signalUnit_ = "";
        return this;
      }
      
    }
    static TProtoBmsLimit() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoTempFollow : pb::GeneratedMessage<TProtoTempFollow, TProtoTempFollow.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoTempFollow() { }
    private static readonly TProtoTempFollow defaultInstance = new TProtoTempFollow().MakeReadOnly();
    private static readonly string[] _tProtoTempFollowFieldNames = new string[] { "AuxID", "ChlID", "DevID", "IntervalType", "TempH", "TempL", "UnitID", "Value" };
    private static readonly uint[] _tProtoTempFollowFieldTags = new uint[] { 40, 64, 48, 24, 21, 13, 56, 37 };
    public static TProtoTempFollow DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoTempFollow DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoTempFollow ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoTempFollow__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoTempFollow, TProtoTempFollow.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoTempFollow__FieldAccessorTable; }
    }
    
    public const int TempLFieldNumber = 1;
    private bool hasTempL;
    private float tempL_;
    public bool HasTempL {
      get { return hasTempL; }
    }
    public float TempL {
      get { return tempL_; }
    }
    
    public const int TempHFieldNumber = 2;
    private bool hasTempH;
    private float tempH_;
    public bool HasTempH {
      get { return hasTempH; }
    }
    public float TempH {
      get { return tempH_; }
    }
    
    public const int IntervalTypeFieldNumber = 3;
    private bool hasIntervalType;
    private uint intervalType_;
    public bool HasIntervalType {
      get { return hasIntervalType; }
    }
    [global::System.CLSCompliant(false)]
    public uint IntervalType {
      get { return intervalType_; }
    }
    
    public const int ValueFieldNumber = 4;
    private bool hasValue;
    private float value_;
    public bool HasValue {
      get { return hasValue; }
    }
    public float Value {
      get { return value_; }
    }
    
    public const int AuxIDFieldNumber = 5;
    private bool hasAuxID;
    private uint auxID_;
    public bool HasAuxID {
      get { return hasAuxID; }
    }
    [global::System.CLSCompliant(false)]
    public uint AuxID {
      get { return auxID_; }
    }
    
    public const int DevIDFieldNumber = 6;
    private bool hasDevID;
    private uint devID_;
    public bool HasDevID {
      get { return hasDevID; }
    }
    [global::System.CLSCompliant(false)]
    public uint DevID {
      get { return devID_; }
    }
    
    public const int UnitIDFieldNumber = 7;
    private bool hasUnitID;
    private uint unitID_;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    [global::System.CLSCompliant(false)]
    public uint UnitID {
      get { return unitID_; }
    }
    
    public const int ChlIDFieldNumber = 8;
    private bool hasChlID;
    private uint chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChlID {
      get { return chlID_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoTempFollowFieldNames;
      if (hasTempL) {
        output.WriteFloat(1, field_names[5], TempL);
      }
      if (hasTempH) {
        output.WriteFloat(2, field_names[4], TempH);
      }
      if (hasIntervalType) {
        output.WriteUInt32(3, field_names[3], IntervalType);
      }
      if (hasValue) {
        output.WriteFloat(4, field_names[7], Value);
      }
      if (hasAuxID) {
        output.WriteUInt32(5, field_names[0], AuxID);
      }
      if (hasDevID) {
        output.WriteUInt32(6, field_names[2], DevID);
      }
      if (hasUnitID) {
        output.WriteUInt32(7, field_names[6], UnitID);
      }
      if (hasChlID) {
        output.WriteUInt32(8, field_names[1], ChlID);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasTempL) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, TempL);
      }
      if (hasTempH) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, TempH);
      }
      if (hasIntervalType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, IntervalType);
      }
      if (hasValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(4, Value);
      }
      if (hasAuxID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, AuxID);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, DevID);
      }
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, UnitID);
      }
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, ChlID);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoTempFollow ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoTempFollow ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoTempFollow ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoTempFollow ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoTempFollow ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoTempFollow ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoTempFollow ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoTempFollow ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoTempFollow ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoTempFollow ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoTempFollow MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoTempFollow prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoTempFollow, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoTempFollow cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoTempFollow result;
      
      private TProtoTempFollow PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoTempFollow original = result;
          result = new TProtoTempFollow();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoTempFollow MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoTempFollow.Descriptor; }
      }
      
      public override TProtoTempFollow DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoTempFollow.DefaultInstance; }
      }
      
      public override TProtoTempFollow BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoTempFollow) {
          return MergeFrom((TProtoTempFollow) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoTempFollow other) {
        if (other == global::SELNEVEX.TProtoTempFollow.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTempL) {
          TempL = other.TempL;
        }
        if (other.HasTempH) {
          TempH = other.TempH;
        }
        if (other.HasIntervalType) {
          IntervalType = other.IntervalType;
        }
        if (other.HasValue) {
          Value = other.Value;
        }
        if (other.HasAuxID) {
          AuxID = other.AuxID;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoTempFollowFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoTempFollowFieldTags[field_ordinal];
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
          case 13: {
            result.hasTempL = input.ReadFloat(ref result.tempL_);
            break;
          }
          case 21: {
            result.hasTempH = input.ReadFloat(ref result.tempH_);
            break;
          }
          case 24: {
            result.hasIntervalType = input.ReadUInt32(ref result.intervalType_);
            break;
          }
          case 37: {
            result.hasValue = input.ReadFloat(ref result.value_);
            break;
          }
          case 40: {
            result.hasAuxID = input.ReadUInt32(ref result.auxID_);
            break;
          }
          case 48: {
            result.hasDevID = input.ReadUInt32(ref result.devID_);
            break;
          }
          case 56: {
            result.hasUnitID = input.ReadUInt32(ref result.unitID_);
            break;
          }
          case 64: {
            result.hasChlID = input.ReadUInt32(ref result.chlID_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasTempL {
        get { return result.hasTempL; }
      }
      public float TempL {
        get { return result.TempL; }
        set { SetTempL(value); }
      }
      public Builder SetTempL(float value) {
        PrepareBuilder();
        result.hasTempL = true;
        result.tempL_ = value;
        return this;
      }
      public Builder ClearTempL() {
        PrepareBuilder();
        result.hasTempL = false;
        result.tempL_ = 0F;
        return this;
      }
      
      public bool HasTempH {
        get { return result.hasTempH; }
      }
      public float TempH {
        get { return result.TempH; }
        set { SetTempH(value); }
      }
      public Builder SetTempH(float value) {
        PrepareBuilder();
        result.hasTempH = true;
        result.tempH_ = value;
        return this;
      }
      public Builder ClearTempH() {
        PrepareBuilder();
        result.hasTempH = false;
        result.tempH_ = 0F;
        return this;
      }
      
      public bool HasIntervalType {
        get { return result.hasIntervalType; }
      }
      [global::System.CLSCompliant(false)]
      public uint IntervalType {
        get { return result.IntervalType; }
        set { SetIntervalType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIntervalType(uint value) {
        PrepareBuilder();
        result.hasIntervalType = true;
        result.intervalType_ = value;
        return this;
      }
      public Builder ClearIntervalType() {
        PrepareBuilder();
        result.hasIntervalType = false;
        result.intervalType_ = 0;
        return this;
      }
      
      public bool HasValue {
        get { return result.hasValue; }
      }
      public float Value {
        get { return result.Value; }
        set { SetValue(value); }
      }
      public Builder SetValue(float value) {
        PrepareBuilder();
        result.hasValue = true;
        result.value_ = value;
        return this;
      }
      public Builder ClearValue() {
        PrepareBuilder();
        result.hasValue = false;
        result.value_ = 0F;
        return this;
      }
      
      public bool HasAuxID {
        get { return result.hasAuxID; }
      }
      [global::System.CLSCompliant(false)]
      public uint AuxID {
        get { return result.AuxID; }
        set { SetAuxID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAuxID(uint value) {
        PrepareBuilder();
        result.hasAuxID = true;
        result.auxID_ = value;
        return this;
      }
      public Builder ClearAuxID() {
        PrepareBuilder();
        result.hasAuxID = false;
        result.auxID_ = 0;
        return this;
      }
      
      public bool HasDevID {
        get { return result.hasDevID; }
      }
      [global::System.CLSCompliant(false)]
      public uint DevID {
        get { return result.DevID; }
        set { SetDevID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDevID(uint value) {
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
      [global::System.CLSCompliant(false)]
      public uint UnitID {
        get { return result.UnitID; }
        set { SetUnitID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetUnitID(uint value) {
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
      
      public bool HasChlID {
        get { return result.hasChlID; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChlID {
        get { return result.ChlID; }
        set { SetChlID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChlID(uint value) {
        PrepareBuilder();
        result.hasChlID = true;
        result.chlID_ = value;
        return this;
      }
      public Builder ClearChlID() {
        PrepareBuilder();
        result.hasChlID = false;
        result.chlID_ = 0;
        return this;
      }
      
    }
    static TProtoTempFollow() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoBmsChgDchgSignalLimit : pb::GeneratedMessage<TProtoBmsChgDchgSignalLimit, TProtoBmsChgDchgSignalLimit.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoBmsChgDchgSignalLimit() { }
    private static readonly TProtoBmsChgDchgSignalLimit defaultInstance = new TProtoBmsChgDchgSignalLimit().MakeReadOnly();
    private static readonly string[] _tProtoBmsChgDchgSignalLimitFieldNames = new string[] { "GARRAVEXGlobalID", "IsAbs", "LimitMode", "LimitType", "MsgUnit", "SignalName", "SignalUnit" };
    private static readonly uint[] _tProtoBmsChgDchgSignalLimitFieldTags = new uint[] { 24, 40, 16, 8, 32, 50, 58 };
    public static TProtoBmsChgDchgSignalLimit DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoBmsChgDchgSignalLimit DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoBmsChgDchgSignalLimit ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoBmsChgDchgSignalLimit__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoBmsChgDchgSignalLimit, TProtoBmsChgDchgSignalLimit.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoBmsChgDchgSignalLimit__FieldAccessorTable; }
    }
    
    public const int LimitTypeFieldNumber = 1;
    private bool hasLimitType;
    private uint limitType_;
    public bool HasLimitType {
      get { return hasLimitType; }
    }
    [global::System.CLSCompliant(false)]
    public uint LimitType {
      get { return limitType_; }
    }
    
    public const int LimitModeFieldNumber = 2;
    private bool hasLimitMode;
    private uint limitMode_;
    public bool HasLimitMode {
      get { return hasLimitMode; }
    }
    [global::System.CLSCompliant(false)]
    public uint LimitMode {
      get { return limitMode_; }
    }
    
    public const int GARRAVEXGlobalIDFieldNumber = 3;
    private bool hasGARRAVEXGlobalID;
    private uint gARRAVEXGlobalID_;
    public bool HasGARRAVEXGlobalID {
      get { return hasGARRAVEXGlobalID; }
    }
    [global::System.CLSCompliant(false)]
    public uint GARRAVEXGlobalID {
      get { return gARRAVEXGlobalID_; }
    }
    
    public const int MsgUnitFieldNumber = 4;
    private bool hasMsgUnit;
    private uint msgUnit_;
    public bool HasMsgUnit {
      get { return hasMsgUnit; }
    }
    [global::System.CLSCompliant(false)]
    public uint MsgUnit {
      get { return msgUnit_; }
    }
    
    public const int IsAbsFieldNumber = 5;
    private bool hasIsAbs;
    private uint isAbs_;
    public bool HasIsAbs {
      get { return hasIsAbs; }
    }
    [global::System.CLSCompliant(false)]
    public uint IsAbs {
      get { return isAbs_; }
    }
    
    public const int SignalNameFieldNumber = 6;
    private bool hasSignalName;
    private string signalName_ = "";
    public bool HasSignalName {
      get { return hasSignalName; }
    }
    public string SignalName {
      get { return signalName_; }
    }
    
    public const int SignalUnitFieldNumber = 7;
    private bool hasSignalUnit;
    private string signalUnit_ = "";
    public bool HasSignalUnit {
      get { return hasSignalUnit; }
    }
    public string SignalUnit {
      get { return signalUnit_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoBmsChgDchgSignalLimitFieldNames;
      if (hasLimitType) {
        output.WriteUInt32(1, field_names[3], LimitType);
      }
      if (hasLimitMode) {
        output.WriteUInt32(2, field_names[2], LimitMode);
      }
      if (hasGARRAVEXGlobalID) {
        output.WriteUInt32(3, field_names[0], GARRAVEXGlobalID);
      }
      if (hasMsgUnit) {
        output.WriteUInt32(4, field_names[4], MsgUnit);
      }
      if (hasIsAbs) {
        output.WriteUInt32(5, field_names[1], IsAbs);
      }
      if (hasSignalName) {
        output.WriteString(6, field_names[5], SignalName);
      }
      if (hasSignalUnit) {
        output.WriteString(7, field_names[6], SignalUnit);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasLimitType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, LimitType);
      }
      if (hasLimitMode) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, LimitMode);
      }
      if (hasGARRAVEXGlobalID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GARRAVEXGlobalID);
      }
      if (hasMsgUnit) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, MsgUnit);
      }
      if (hasIsAbs) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, IsAbs);
      }
      if (hasSignalName) {
        size += pb::CodedOutputStream.ComputeStringSize(6, SignalName);
      }
      if (hasSignalUnit) {
        size += pb::CodedOutputStream.ComputeStringSize(7, SignalUnit);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoBmsChgDchgSignalLimit ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoBmsChgDchgSignalLimit ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoBmsChgDchgSignalLimit ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoBmsChgDchgSignalLimit ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoBmsChgDchgSignalLimit ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoBmsChgDchgSignalLimit ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoBmsChgDchgSignalLimit ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoBmsChgDchgSignalLimit ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoBmsChgDchgSignalLimit ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoBmsChgDchgSignalLimit ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoBmsChgDchgSignalLimit MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoBmsChgDchgSignalLimit prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoBmsChgDchgSignalLimit, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoBmsChgDchgSignalLimit cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoBmsChgDchgSignalLimit result;
      
      private TProtoBmsChgDchgSignalLimit PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoBmsChgDchgSignalLimit original = result;
          result = new TProtoBmsChgDchgSignalLimit();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoBmsChgDchgSignalLimit MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoBmsChgDchgSignalLimit.Descriptor; }
      }
      
      public override TProtoBmsChgDchgSignalLimit DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoBmsChgDchgSignalLimit.DefaultInstance; }
      }
      
      public override TProtoBmsChgDchgSignalLimit BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoBmsChgDchgSignalLimit) {
          return MergeFrom((TProtoBmsChgDchgSignalLimit) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoBmsChgDchgSignalLimit other) {
        if (other == global::SELNEVEX.TProtoBmsChgDchgSignalLimit.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasLimitType) {
          LimitType = other.LimitType;
        }
        if (other.HasLimitMode) {
          LimitMode = other.LimitMode;
        }
        if (other.HasGARRAVEXGlobalID) {
          GARRAVEXGlobalID = other.GARRAVEXGlobalID;
        }
        if (other.HasMsgUnit) {
          MsgUnit = other.MsgUnit;
        }
        if (other.HasIsAbs) {
          IsAbs = other.IsAbs;
        }
        if (other.HasSignalName) {
          SignalName = other.SignalName;
        }
        if (other.HasSignalUnit) {
          SignalUnit = other.SignalUnit;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoBmsChgDchgSignalLimitFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoBmsChgDchgSignalLimitFieldTags[field_ordinal];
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
            result.hasLimitType = input.ReadUInt32(ref result.limitType_);
            break;
          }
          case 16: {
            result.hasLimitMode = input.ReadUInt32(ref result.limitMode_);
            break;
          }
          case 24: {
            result.hasGARRAVEXGlobalID = input.ReadUInt32(ref result.gARRAVEXGlobalID_);
            break;
          }
          case 32: {
            result.hasMsgUnit = input.ReadUInt32(ref result.msgUnit_);
            break;
          }
          case 40: {
            result.hasIsAbs = input.ReadUInt32(ref result.isAbs_);
            break;
          }
          case 50: {
            result.hasSignalName = input.ReadString(ref result.signalName_);
            break;
          }
          case 58: {
            result.hasSignalUnit = input.ReadString(ref result.signalUnit_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasLimitType {
        get { return result.hasLimitType; }
      }
      [global::System.CLSCompliant(false)]
      public uint LimitType {
        get { return result.LimitType; }
        set { SetLimitType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLimitType(uint value) {
        PrepareBuilder();
        result.hasLimitType = true;
        result.limitType_ = value;
        return this;
      }
      public Builder ClearLimitType() {
        PrepareBuilder();
        result.hasLimitType = false;
        result.limitType_ = 0;
        return this;
      }
      
      public bool HasLimitMode {
        get { return result.hasLimitMode; }
      }
      [global::System.CLSCompliant(false)]
      public uint LimitMode {
        get { return result.LimitMode; }
        set { SetLimitMode(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLimitMode(uint value) {
        PrepareBuilder();
        result.hasLimitMode = true;
        result.limitMode_ = value;
        return this;
      }
      public Builder ClearLimitMode() {
        PrepareBuilder();
        result.hasLimitMode = false;
        result.limitMode_ = 0;
        return this;
      }
      
      public bool HasGARRAVEXGlobalID {
        get { return result.hasGARRAVEXGlobalID; }
      }
      [global::System.CLSCompliant(false)]
      public uint GARRAVEXGlobalID {
        get { return result.GARRAVEXGlobalID; }
        set { SetGARRAVEXGlobalID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGARRAVEXGlobalID(uint value) {
        PrepareBuilder();
        result.hasGARRAVEXGlobalID = true;
        result.gARRAVEXGlobalID_ = value;
        return this;
      }
      public Builder ClearGARRAVEXGlobalID() {
        PrepareBuilder();
        result.hasGARRAVEXGlobalID = false;
        result.gARRAVEXGlobalID_ = 0;
        return this;
      }
      
      public bool HasMsgUnit {
        get { return result.hasMsgUnit; }
      }
      [global::System.CLSCompliant(false)]
      public uint MsgUnit {
        get { return result.MsgUnit; }
        set { SetMsgUnit(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMsgUnit(uint value) {
        PrepareBuilder();
        result.hasMsgUnit = true;
        result.msgUnit_ = value;
        return this;
      }
      public Builder ClearMsgUnit() {
        PrepareBuilder();
        result.hasMsgUnit = false;
        result.msgUnit_ = 0;
        return this;
      }
      
      public bool HasIsAbs {
        get { return result.hasIsAbs; }
      }
      [global::System.CLSCompliant(false)]
      public uint IsAbs {
        get { return result.IsAbs; }
        set { SetIsAbs(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIsAbs(uint value) {
        PrepareBuilder();
        result.hasIsAbs = true;
        result.isAbs_ = value;
        return this;
      }
      public Builder ClearIsAbs() {
        PrepareBuilder();
        result.hasIsAbs = false;
        result.isAbs_ = 0;
        return this;
      }
      
      public bool HasSignalName {
        get { return result.hasSignalName; }
      }
      public string SignalName {
        get { return result.SignalName; }
        set { SetSignalName(value); }
      }
      public Builder SetSignalName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSignalName = true;
        result.signalName_ = value;
        return this;
      }
      public Builder ClearSignalName() {
        PrepareBuilder();
        result.hasSignalName = false;
        result.signalName_ = "";
        return this;
      }
      
      public bool HasSignalUnit {
        get { return result.hasSignalUnit; }
      }
      public string SignalUnit {
        get { return result.SignalUnit; }
        set { SetSignalUnit(value); }
      }
      public Builder SetSignalUnit(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSignalUnit = true;
        result.signalUnit_ = value;
        return this;
      }
      public Builder ClearSignalUnit() {
        PrepareBuilder();
        result.hasSignalUnit = false;
        result.signalUnit_ = "";
        return this;
      }
      
    }
    static TProtoBmsChgDchgSignalLimit() {
      object.ReferenceEquals(global::SELNEVEX.StepInfo.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
