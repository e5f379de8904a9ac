#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  public enum TPacketCMDType {
    ePktPutFile = 526,
    ePktSetGarravex = 549,
    ePktGetBmsSearch = 555,
  }

  public enum TPlcResultType {
    EtPlcFormatResult = 0,
  }

  public enum TAutoPlcStatusMapType {
    plcType53AutoSetPressure = 53,
    plcType54AutoActPressure = 54,
    plcType55AutoStatus = 55,
    plcType56AutoFixShield = 56,
    plcType57AutoSmokeAlarm = 57,
    plcType58PlcFlag = 58,
    plcType60AutoMaterials = 60,
    plcType59AutoFixTemp = 59,
    plcType61AutoProRequest = 61,
    plcType62AutoPressChange = 62,
    plcType63AutoWorkDone = 63,
    plcType64AutoHeartBeat = 64,
    plcType65AutoFormCabinetStatus = 65,
    plcType73FormCabinetCalibrationBegin = 73,
    plcType74FormCabinetCalibrationFinish = 74,
    plcType75AutoPreAlarm = 75,
    plcType76AutoTransplant2 = 76,
    plcType66AutoPanStatus = 66,
    plcType67AutoPretestStatus = 67,
    plcType68AutoCheckStart = 68,
    plcType69AutoCheckResult = 69,
    plcType70AutoCheckStatus = 70,
    plcType71AutoTempHeatingStop = 71,
    plcType642AutoPolarStatus = 642,
    plcType143AutoFixAlarm = 143,
    plcType150AutoSmokeParticles = 150,
    plcType151AutoCOAlarm = 151,
    plcType152AutoNoAllowFeed = 152,
    plcType155AutoVoltCurrentCheck = 155,
    plcType158AutoSmokeSignal = 158,
    plcType162AutoFire_ProDoor = 162,
    plcType175AutoEnvironmentTemp = 175,
    plcType176AutoSystemAirPressure = 176,
    plcType182AutoBlowerState1 = 182,
    plcType178AutoLightingStart = 178,
    plcType179AutoEmePowerOff = 179,
    plcType180AutoNeedleBedStatus = 180,
    plcType181AutoNeedleBedEvevt = 181,
    plcType183AutoTrayStatus = 183,
    plcType184autoFireSprinkler = 184,
    plcType185autoFireSprinklerFail = 185,
    plcType150AutoCommunicationStatus = 1150,
    plcType195AutoNeedleBedMutilPreAlarm = 195,
    plcType199AutoFireLevel = 199,
    plcType184AutoVoltChange = 1184,
    plcType218Auto165TempAlarm = 218,
    plcType227Auto165TempAlarmMore = 227,
    plcType232Auto165TempSetHigher = 232,
    plcType154AutoFixErrProssStop = 154,
    plcType177Auto2Transplant = 177,
    plcType175Auto_FormationOrCap = 1175,
    plcType62AutoPrtVoltH = 1062,
    plcType187AutoEntranceGuard = 187,
    plcType188AutoFixErrTempChgSuccess = 188,
    plcType189AutoFixErrPressChgSuccess = 189,
    plcType193AutoPushPullIntoPlace = 193,
    plcType194AutoPushPullReset = 194,
    plcType198AutoLamTemperature = 198,
    plcType203AutoInspectionTemp = 203,
    plcType230Auto165AllNG = 230,
    plcType352AutoPowerCalib = 352,
    plcType366Auto165TestLocation = 366,
    plcType368Auto165BarBind = 368,
    plcType178AutoFormErr = 1178,
    plcType179AutoFireAlarm = 1179,
    plcType181AutoFixtureOpen = 1181,
    plcType182AutoWhColException = 1182,
    plcType180AutoMESFireAlarm = 1180,
    plcType210AutoManualFire = 210,
    plcType186Auto_Sndg_Smoke = 186,
    plcType357AutoSndgSmokeAlarm = 357,
    plcType358AutoSndgFixErrTemp = 358,
    plcType361AutoSndgBarCode = 361,
    plcType362AutoSndgBatterySerialNumber = 362,
    plcType363AutoSndgFromCom = 363,
    plcType364AutoSndgLcoationAddr = 364,
    plcType365AutoSndgSetTemp = 365,
    plcType367AutoSndgTrayPosition = 367,
    plcType369AutoSndgTrayEntrance = 369,
    plcType370AutoSndgPressInPlace = 370,
    plcType371AutoSndgNetWorkMsg0Send43 = 371,
    plcType224AutoPressEleValve = 224,
    plcType191AutoMicPositivePre = 191,
    plcType362AutoLowVacuum = 1362,
    plcType363AutoHighVacuum = 1363,
    plcType365AutoTrayPosition = 1365,
    plcType344AutoGratingStatus = 344,
    plcType354AutoNegPreValue = 354,
    plcType355AutoControlMethod = 355,
    plcType356AutoErrorCode = 356,
    plcType372AutoTemFireAlarm = 372,
    plcType373AutoPressAbnAlarm = 373,
    plcType374AutoKumenInduction = 374,
    plcType403AutoProMachine = 403,
    plcType404AutoHeartBeat = 404,
    plcType405AutoState = 405,
    plcType406AutoResetError = 406,
    plcType407AutoAlarmReset = 407,
    plcType409AutoTestEvt = 409,
  }

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketStart : pb::GeneratedMessage<TPacketStart, TPacketStart.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketStart() { }
    private static readonly TPacketStart defaultInstance = new TPacketStart().MakeReadOnly();
    private static readonly string[] _tPacketStartFieldNames = new string[] { "Guid" };
    private static readonly uint[] _tPacketStartFieldTags = new uint[] { 10 };
    public static TPacketStart DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketStart DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketStart ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketStart__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketStart, TPacketStart.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketStart__FieldAccessorTable; }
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
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketStartFieldNames;
      if (hasGuid) {
        output.WriteBytes(1, field_names[0], Guid);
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketStart ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketStart ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketStart ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketStart ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketStart ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketStart ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketStart ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketStart ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketStart ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketStart ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketStart MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketStart prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketStart, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketStart cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketStart result;
      
      private TPacketStart PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketStart original = result;
          result = new TPacketStart();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketStart MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketStart.Descriptor; }
      }
      
      public override TPacketStart DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketStart.DefaultInstance; }
      }
      
      public override TPacketStart BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketStart) {
          return MergeFrom((TPacketStart) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketStart other) {
        if (other == global::SELNEVEX.TPacketStart.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketStartFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketStartFieldTags[field_ordinal];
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
      
    }
    static TPacketStart() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespStart : pb::GeneratedMessage<TRespStart, TRespStart.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespStart() { }
    private static readonly TRespStart defaultInstance = new TRespStart().MakeReadOnly();
    private static readonly string[] _tRespStartFieldNames = new string[] { "TestId" };
    private static readonly uint[] _tRespStartFieldTags = new uint[] { 8 };
    public static TRespStart DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespStart DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespStart ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespStart__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespStart, TRespStart.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespStart__FieldAccessorTable; }
    }
    
    public const int TestIdFieldNumber = 1;
    private bool hasTestId;
    private uint testId_;
    public bool HasTestId {
      get { return hasTestId; }
    }
    [global::System.CLSCompliant(false)]
    public uint TestId {
      get { return testId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespStartFieldNames;
      if (hasTestId) {
        output.WriteUInt32(1, field_names[0], TestId);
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
      if (hasTestId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, TestId);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespStart ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespStart ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespStart ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespStart ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespStart ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespStart ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespStart ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespStart ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespStart ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespStart ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespStart MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespStart prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespStart, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespStart cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespStart result;
      
      private TRespStart PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespStart original = result;
          result = new TRespStart();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespStart MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespStart.Descriptor; }
      }
      
      public override TRespStart DefaultInstanceForType {
        get { return global::SELNEVEX.TRespStart.DefaultInstance; }
      }
      
      public override TRespStart BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespStart) {
          return MergeFrom((TRespStart) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespStart other) {
        if (other == global::SELNEVEX.TRespStart.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTestId) {
          TestId = other.TestId;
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespStartFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespStartFieldTags[field_ordinal];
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
            result.hasTestId = input.ReadUInt32(ref result.testId_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasTestId {
        get { return result.hasTestId; }
      }
      [global::System.CLSCompliant(false)]
      public uint TestId {
        get { return result.TestId; }
        set { SetTestId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTestId(uint value) {
        PrepareBuilder();
        result.hasTestId = true;
        result.testId_ = value;
        return this;
      }
      public Builder ClearTestId() {
        PrepareBuilder();
        result.hasTestId = false;
        result.testId_ = 0;
        return this;
      }
      
    }
    static TRespStart() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketStartConfirm : pb::GeneratedMessage<TPacketStartConfirm, TPacketStartConfirm.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketStartConfirm() { }
    private static readonly TPacketStartConfirm defaultInstance = new TPacketStartConfirm().MakeReadOnly();
    private static readonly string[] _tPacketStartConfirmFieldNames = new string[] { "Guid", "TestId" };
    private static readonly uint[] _tPacketStartConfirmFieldTags = new uint[] { 10, 16 };
    public static TPacketStartConfirm DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketStartConfirm DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketStartConfirm ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketStartConfirm__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketStartConfirm, TPacketStartConfirm.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketStartConfirm__FieldAccessorTable; }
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
    
    public const int TestIdFieldNumber = 2;
    private bool hasTestId;
    private uint testId_;
    public bool HasTestId {
      get { return hasTestId; }
    }
    [global::System.CLSCompliant(false)]
    public uint TestId {
      get { return testId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketStartConfirmFieldNames;
      if (hasGuid) {
        output.WriteBytes(1, field_names[0], Guid);
      }
      if (hasTestId) {
        output.WriteUInt32(2, field_names[1], TestId);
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
      if (hasTestId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, TestId);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketStartConfirm ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketStartConfirm ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketStartConfirm ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketStartConfirm ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketStartConfirm ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketStartConfirm ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketStartConfirm ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketStartConfirm ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketStartConfirm ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketStartConfirm ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketStartConfirm MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketStartConfirm prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketStartConfirm, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketStartConfirm cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketStartConfirm result;
      
      private TPacketStartConfirm PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketStartConfirm original = result;
          result = new TPacketStartConfirm();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketStartConfirm MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketStartConfirm.Descriptor; }
      }
      
      public override TPacketStartConfirm DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketStartConfirm.DefaultInstance; }
      }
      
      public override TPacketStartConfirm BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketStartConfirm) {
          return MergeFrom((TPacketStartConfirm) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketStartConfirm other) {
        if (other == global::SELNEVEX.TPacketStartConfirm.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasTestId) {
          TestId = other.TestId;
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketStartConfirmFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketStartConfirmFieldTags[field_ordinal];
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
          case 16: {
            result.hasTestId = input.ReadUInt32(ref result.testId_);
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
      
      public bool HasTestId {
        get { return result.hasTestId; }
      }
      [global::System.CLSCompliant(false)]
      public uint TestId {
        get { return result.TestId; }
        set { SetTestId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTestId(uint value) {
        PrepareBuilder();
        result.hasTestId = true;
        result.testId_ = value;
        return this;
      }
      public Builder ClearTestId() {
        PrepareBuilder();
        result.hasTestId = false;
        result.testId_ = 0;
        return this;
      }
      
    }
    static TPacketStartConfirm() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespStartConfirm : pb::GeneratedMessage<TRespStartConfirm, TRespStartConfirm.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespStartConfirm() { }
    private static readonly TRespStartConfirm defaultInstance = new TRespStartConfirm().MakeReadOnly();
    private static readonly string[] _tRespStartConfirmFieldNames = new string[] { "TestId" };
    private static readonly uint[] _tRespStartConfirmFieldTags = new uint[] { 8 };
    public static TRespStartConfirm DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespStartConfirm DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespStartConfirm ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespStartConfirm__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespStartConfirm, TRespStartConfirm.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespStartConfirm__FieldAccessorTable; }
    }
    
    public const int TestIdFieldNumber = 1;
    private bool hasTestId;
    private uint testId_;
    public bool HasTestId {
      get { return hasTestId; }
    }
    [global::System.CLSCompliant(false)]
    public uint TestId {
      get { return testId_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespStartConfirmFieldNames;
      if (hasTestId) {
        output.WriteUInt32(1, field_names[0], TestId);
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
      if (hasTestId) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, TestId);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespStartConfirm ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespStartConfirm ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespStartConfirm ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespStartConfirm ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespStartConfirm ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespStartConfirm ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespStartConfirm ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespStartConfirm ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespStartConfirm ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespStartConfirm ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespStartConfirm MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespStartConfirm prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespStartConfirm, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespStartConfirm cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespStartConfirm result;
      
      private TRespStartConfirm PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespStartConfirm original = result;
          result = new TRespStartConfirm();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespStartConfirm MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespStartConfirm.Descriptor; }
      }
      
      public override TRespStartConfirm DefaultInstanceForType {
        get { return global::SELNEVEX.TRespStartConfirm.DefaultInstance; }
      }
      
      public override TRespStartConfirm BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespStartConfirm) {
          return MergeFrom((TRespStartConfirm) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespStartConfirm other) {
        if (other == global::SELNEVEX.TRespStartConfirm.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTestId) {
          TestId = other.TestId;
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespStartConfirmFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespStartConfirmFieldTags[field_ordinal];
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
            result.hasTestId = input.ReadUInt32(ref result.testId_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasTestId {
        get { return result.hasTestId; }
      }
      [global::System.CLSCompliant(false)]
      public uint TestId {
        get { return result.TestId; }
        set { SetTestId(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTestId(uint value) {
        PrepareBuilder();
        result.hasTestId = true;
        result.testId_ = value;
        return this;
      }
      public Builder ClearTestId() {
        PrepareBuilder();
        result.hasTestId = false;
        result.testId_ = 0;
        return this;
      }
      
    }
    static TRespStartConfirm() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TStartChl : pb::GeneratedMessage<TStartChl, TStartChl.Builder>, global::SELNEVEX.ProtoInterface {
    private TStartChl() { }
    private static readonly TStartChl defaultInstance = new TStartChl().MakeReadOnly();
    private static readonly string[] _tStartChlFieldNames = new string[] { "Barcode", "ChNo" };
    private static readonly uint[] _tStartChlFieldTags = new uint[] { 18, 8 };
    public static TStartChl DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TStartChl DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TStartChl ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TStartChl__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TStartChl, TStartChl.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TStartChl__FieldAccessorTable; }
    }
    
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
    
    public const int BarcodeFieldNumber = 2;
    private bool hasBarcode;
    private pb::ByteString barcode_ = pb::ByteString.Empty;
    public bool HasBarcode {
      get { return hasBarcode; }
    }
    public pb::ByteString Barcode {
      get { return barcode_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tStartChlFieldNames;
      if (hasChNo) {
        output.WriteUInt32(1, field_names[1], ChNo);
      }
      if (hasBarcode) {
        output.WriteBytes(2, field_names[0], Barcode);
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
      if (hasChNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ChNo);
      }
      if (hasBarcode) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, Barcode);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TStartChl ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TStartChl ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TStartChl ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TStartChl ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TStartChl ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TStartChl ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TStartChl ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TStartChl ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TStartChl ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TStartChl ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TStartChl MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TStartChl prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TStartChl, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TStartChl cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TStartChl result;
      
      private TStartChl PrepareBuilder() {
        if (resultIsReadOnly) {
          TStartChl original = result;
          result = new TStartChl();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TStartChl MessageBeingBuilt {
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
        get { return global::SELNEVEX.TStartChl.Descriptor; }
      }
      
      public override TStartChl DefaultInstanceForType {
        get { return global::SELNEVEX.TStartChl.DefaultInstance; }
      }
      
      public override TStartChl BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TStartChl) {
          return MergeFrom((TStartChl) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TStartChl other) {
        if (other == global::SELNEVEX.TStartChl.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChNo) {
          ChNo = other.ChNo;
        }
        if (other.HasBarcode) {
          Barcode = other.Barcode;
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
            int field_ordinal = global::System.Array.BinarySearch(_tStartChlFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tStartChlFieldTags[field_ordinal];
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
            result.hasChNo = input.ReadUInt32(ref result.chNo_);
            break;
          }
          case 18: {
            result.hasBarcode = input.ReadBytes(ref result.barcode_);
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
      [global::System.CLSCompliant(false)]
      public Builder SetChNo(uint value) {
        PrepareBuilder();
        result.hasChNo = true;
        result.chNo_ = value;
        return this;
      }
      public Builder ClearChNo() {
        PrepareBuilder();
        result.hasChNo = false;
        result.chNo_ = 0;
        return this;
      }
      
      public bool HasBarcode {
        get { return result.hasBarcode; }
      }
      public pb::ByteString Barcode {
        get { return result.Barcode; }
        set { SetBarcode(value); }
      }
      public Builder SetBarcode(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBarcode = true;
        result.barcode_ = value;
        return this;
      }
      public Builder ClearBarcode() {
        PrepareBuilder();
        result.hasBarcode = false;
        result.barcode_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    static TStartChl() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TStartChlStep : pb::GeneratedMessage<TStartChlStep, TStartChlStep.Builder>, global::SELNEVEX.ProtoInterface {
    private TStartChlStep() { }
    private static readonly TStartChlStep defaultInstance = new TStartChlStep().MakeReadOnly();
    private static readonly string[] _tStartChlStepFieldNames = new string[] { "Chs", "IsExist", "StepGuid" };
    private static readonly uint[] _tStartChlStepFieldTags = new uint[] { 18, 24, 10 };
    public static TStartChlStep DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TStartChlStep DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TStartChlStep ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TStartChlStep__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TStartChlStep, TStartChlStep.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TStartChlStep__FieldAccessorTable; }
    }
    
    public const int StepGuidFieldNumber = 1;
    private bool hasStepGuid;
    private pb::ByteString stepGuid_ = pb::ByteString.Empty;
    public bool HasStepGuid {
      get { return hasStepGuid; }
    }
    public pb::ByteString StepGuid {
      get { return stepGuid_; }
    }
    
    public const int ChsFieldNumber = 2;
    private pbc::PopsicleList<global::SELNEVEX.TStartChl> chs_ = new pbc::PopsicleList<global::SELNEVEX.TStartChl>();
    public scg::IList<global::SELNEVEX.TStartChl> ChsList {
      get { return chs_; }
    }
    public int ChsCount {
      get { return chs_.Count; }
    }
    public global::SELNEVEX.TStartChl GetChs(int index) {
      return chs_[index];
    }
    
    public const int IsExistFieldNumber = 3;
    private bool hasIsExist;
    private uint isExist_;
    public bool HasIsExist {
      get { return hasIsExist; }
    }
    [global::System.CLSCompliant(false)]
    public uint IsExist {
      get { return isExist_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tStartChlStepFieldNames;
      if (hasStepGuid) {
        output.WriteBytes(1, field_names[2], StepGuid);
      }
      if (chs_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], chs_);
      }
      if (hasIsExist) {
        output.WriteUInt32(3, field_names[1], IsExist);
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
      if (hasStepGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(1, StepGuid);
      }
      foreach (global::SELNEVEX.TStartChl element in ChsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasIsExist) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, IsExist);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TStartChlStep ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TStartChlStep ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TStartChlStep ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TStartChlStep ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TStartChlStep ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TStartChlStep ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TStartChlStep ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TStartChlStep ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TStartChlStep ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TStartChlStep ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TStartChlStep MakeReadOnly() {
      chs_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TStartChlStep prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TStartChlStep, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TStartChlStep cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TStartChlStep result;
      
      private TStartChlStep PrepareBuilder() {
        if (resultIsReadOnly) {
          TStartChlStep original = result;
          result = new TStartChlStep();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TStartChlStep MessageBeingBuilt {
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
        get { return global::SELNEVEX.TStartChlStep.Descriptor; }
      }
      
      public override TStartChlStep DefaultInstanceForType {
        get { return global::SELNEVEX.TStartChlStep.DefaultInstance; }
      }
      
      public override TStartChlStep BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TStartChlStep) {
          return MergeFrom((TStartChlStep) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TStartChlStep other) {
        if (other == global::SELNEVEX.TStartChlStep.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStepGuid) {
          StepGuid = other.StepGuid;
        }
        if (other.chs_.Count != 0) {
          result.chs_.Add(other.chs_);
        }
        if (other.HasIsExist) {
          IsExist = other.IsExist;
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
            int field_ordinal = global::System.Array.BinarySearch(_tStartChlStepFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tStartChlStepFieldTags[field_ordinal];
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
            result.hasStepGuid = input.ReadBytes(ref result.stepGuid_);
            break;
          }
          case 18: {
            input.ReadMessageArray(tag, field_name, result.chs_, global::SELNEVEX.TStartChl.DefaultInstance, extensionRegistry);
            break;
          }
          case 24: {
            result.hasIsExist = input.ReadUInt32(ref result.isExist_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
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
      
      public pbc::IPopsicleList<global::SELNEVEX.TStartChl> ChsList {
        get { return PrepareBuilder().chs_; }
      }
      public int ChsCount {
        get { return result.ChsCount; }
      }
      public global::SELNEVEX.TStartChl GetChs(int index) {
        return result.GetChs(index);
      }
      public Builder SetChs(int index, global::SELNEVEX.TStartChl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chs_[index] = value;
        return this;
      }
      public Builder SetChs(int index, global::SELNEVEX.TStartChl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chs_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChs(global::SELNEVEX.TStartChl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chs_.Add(value);
        return this;
      }
      public Builder AddChs(global::SELNEVEX.TStartChl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chs_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeChs(scg::IEnumerable<global::SELNEVEX.TStartChl> values) {
        PrepareBuilder();
        result.chs_.Add(values);
        return this;
      }
      public Builder ClearChs() {
        PrepareBuilder();
        result.chs_.Clear();
        return this;
      }
      
      public bool HasIsExist {
        get { return result.hasIsExist; }
      }
      [global::System.CLSCompliant(false)]
      public uint IsExist {
        get { return result.IsExist; }
        set { SetIsExist(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIsExist(uint value) {
        PrepareBuilder();
        result.hasIsExist = true;
        result.isExist_ = value;
        return this;
      }
      public Builder ClearIsExist() {
        PrepareBuilder();
        result.hasIsExist = false;
        result.isExist_ = 0;
        return this;
      }
      
    }
    static TStartChlStep() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketStartInfo : pb::GeneratedMessage<TPacketStartInfo, TPacketStartInfo.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketStartInfo() { }
    private static readonly TPacketStartInfo defaultInstance = new TPacketStartInfo().MakeReadOnly();
    private static readonly string[] _tPacketStartInfoFieldNames = new string[] { "ChAndStep", "Guid" };
    private static readonly uint[] _tPacketStartInfoFieldTags = new uint[] { 18, 10 };
    public static TPacketStartInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketStartInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketStartInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketStartInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketStartInfo, TPacketStartInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketStartInfo__FieldAccessorTable; }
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
    
    public const int ChAndStepFieldNumber = 2;
    private pbc::PopsicleList<global::SELNEVEX.TStartChlStep> chAndStep_ = new pbc::PopsicleList<global::SELNEVEX.TStartChlStep>();
    public scg::IList<global::SELNEVEX.TStartChlStep> ChAndStepList {
      get { return chAndStep_; }
    }
    public int ChAndStepCount {
      get { return chAndStep_.Count; }
    }
    public global::SELNEVEX.TStartChlStep GetChAndStep(int index) {
      return chAndStep_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketStartInfoFieldNames;
      if (hasGuid) {
        output.WriteBytes(1, field_names[1], Guid);
      }
      if (chAndStep_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], chAndStep_);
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
      foreach (global::SELNEVEX.TStartChlStep element in ChAndStepList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketStartInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketStartInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketStartInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketStartInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketStartInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketStartInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketStartInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketStartInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketStartInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketStartInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketStartInfo MakeReadOnly() {
      chAndStep_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketStartInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketStartInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketStartInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketStartInfo result;
      
      private TPacketStartInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketStartInfo original = result;
          result = new TPacketStartInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketStartInfo MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketStartInfo.Descriptor; }
      }
      
      public override TPacketStartInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketStartInfo.DefaultInstance; }
      }
      
      public override TPacketStartInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketStartInfo) {
          return MergeFrom((TPacketStartInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketStartInfo other) {
        if (other == global::SELNEVEX.TPacketStartInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.chAndStep_.Count != 0) {
          result.chAndStep_.Add(other.chAndStep_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketStartInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketStartInfoFieldTags[field_ordinal];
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
            input.ReadMessageArray(tag, field_name, result.chAndStep_, global::SELNEVEX.TStartChlStep.DefaultInstance, extensionRegistry);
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
      
      public pbc::IPopsicleList<global::SELNEVEX.TStartChlStep> ChAndStepList {
        get { return PrepareBuilder().chAndStep_; }
      }
      public int ChAndStepCount {
        get { return result.ChAndStepCount; }
      }
      public global::SELNEVEX.TStartChlStep GetChAndStep(int index) {
        return result.GetChAndStep(index);
      }
      public Builder SetChAndStep(int index, global::SELNEVEX.TStartChlStep value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chAndStep_[index] = value;
        return this;
      }
      public Builder SetChAndStep(int index, global::SELNEVEX.TStartChlStep.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chAndStep_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChAndStep(global::SELNEVEX.TStartChlStep value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chAndStep_.Add(value);
        return this;
      }
      public Builder AddChAndStep(global::SELNEVEX.TStartChlStep.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chAndStep_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeChAndStep(scg::IEnumerable<global::SELNEVEX.TStartChlStep> values) {
        PrepareBuilder();
        result.chAndStep_.Add(values);
        return this;
      }
      public Builder ClearChAndStep() {
        PrepareBuilder();
        result.chAndStep_.Clear();
        return this;
      }
      
    }
    static TPacketStartInfo() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespStartInfo : pb::GeneratedMessage<TRespStartInfo, TRespStartInfo.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespStartInfo() { }
    private static readonly TRespStartInfo defaultInstance = new TRespStartInfo().MakeReadOnly();
    private static readonly string[] _tRespStartInfoFieldNames = new string[] { "ChAndStep" };
    private static readonly uint[] _tRespStartInfoFieldTags = new uint[] { 10 };
    public static TRespStartInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespStartInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespStartInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespStartInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespStartInfo, TRespStartInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespStartInfo__FieldAccessorTable; }
    }
    
    public const int ChAndStepFieldNumber = 1;
    private pbc::PopsicleList<global::SELNEVEX.TStartChlStep> chAndStep_ = new pbc::PopsicleList<global::SELNEVEX.TStartChlStep>();
    public scg::IList<global::SELNEVEX.TStartChlStep> ChAndStepList {
      get { return chAndStep_; }
    }
    public int ChAndStepCount {
      get { return chAndStep_.Count; }
    }
    public global::SELNEVEX.TStartChlStep GetChAndStep(int index) {
      return chAndStep_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespStartInfoFieldNames;
      if (chAndStep_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], chAndStep_);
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
      foreach (global::SELNEVEX.TStartChlStep element in ChAndStepList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespStartInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespStartInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespStartInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespStartInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespStartInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespStartInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespStartInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespStartInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespStartInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespStartInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespStartInfo MakeReadOnly() {
      chAndStep_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespStartInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespStartInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespStartInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespStartInfo result;
      
      private TRespStartInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespStartInfo original = result;
          result = new TRespStartInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespStartInfo MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespStartInfo.Descriptor; }
      }
      
      public override TRespStartInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TRespStartInfo.DefaultInstance; }
      }
      
      public override TRespStartInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespStartInfo) {
          return MergeFrom((TRespStartInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespStartInfo other) {
        if (other == global::SELNEVEX.TRespStartInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.chAndStep_.Count != 0) {
          result.chAndStep_.Add(other.chAndStep_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespStartInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespStartInfoFieldTags[field_ordinal];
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
            input.ReadMessageArray(tag, field_name, result.chAndStep_, global::SELNEVEX.TStartChlStep.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TStartChlStep> ChAndStepList {
        get { return PrepareBuilder().chAndStep_; }
      }
      public int ChAndStepCount {
        get { return result.ChAndStepCount; }
      }
      public global::SELNEVEX.TStartChlStep GetChAndStep(int index) {
        return result.GetChAndStep(index);
      }
      public Builder SetChAndStep(int index, global::SELNEVEX.TStartChlStep value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chAndStep_[index] = value;
        return this;
      }
      public Builder SetChAndStep(int index, global::SELNEVEX.TStartChlStep.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chAndStep_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChAndStep(global::SELNEVEX.TStartChlStep value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chAndStep_.Add(value);
        return this;
      }
      public Builder AddChAndStep(global::SELNEVEX.TStartChlStep.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chAndStep_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeChAndStep(scg::IEnumerable<global::SELNEVEX.TStartChlStep> values) {
        PrepareBuilder();
        result.chAndStep_.Add(values);
        return this;
      }
      public Builder ClearChAndStep() {
        PrepareBuilder();
        result.chAndStep_.Clear();
        return this;
      }
      
    }
    static TRespStartInfo() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketStop : pb::GeneratedMessage<TPacketStop, TPacketStop.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketStop() { }
    private static readonly TPacketStop defaultInstance = new TPacketStop().MakeReadOnly();
    private static readonly string[] _tPacketStopFieldNames = new string[] { "ChNo" };
    private static readonly uint[] _tPacketStopFieldTags = new uint[] { 8 };
    public static TPacketStop DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketStop DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketStop ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketStop__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketStop, TPacketStop.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketStop__FieldAccessorTable; }
    }
    
    public const int ChNoFieldNumber = 1;
    private pbc::PopsicleList<uint> chNo_ = new pbc::PopsicleList<uint>();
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
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketStopFieldNames;
      if (chNo_.Count > 0) {
        output.WriteUInt32Array(1, field_names[0], chNo_);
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
      {
        int dataSize = 0;
        foreach (uint element in ChNoList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * chNo_.Count;
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketStop ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketStop ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketStop ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketStop ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketStop ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketStop ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketStop ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketStop ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketStop ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketStop ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketStop MakeReadOnly() {
      chNo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketStop prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketStop, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketStop cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketStop result;
      
      private TPacketStop PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketStop original = result;
          result = new TPacketStop();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketStop MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketStop.Descriptor; }
      }
      
      public override TPacketStop DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketStop.DefaultInstance; }
      }
      
      public override TPacketStop BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketStop) {
          return MergeFrom((TPacketStop) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketStop other) {
        if (other == global::SELNEVEX.TPacketStop.DefaultInstance) return this;
        PrepareBuilder();
        if (other.chNo_.Count != 0) {
          result.chNo_.Add(other.chNo_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketStopFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketStopFieldTags[field_ordinal];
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
          case 8: case 10: {
            input.ReadUInt32Array(tag, field_name, result.chNo_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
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
      
    }
    static TPacketStop() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespStop : pb::GeneratedMessage<TRespStop, TRespStop.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespStop() { }
    private static readonly TRespStop defaultInstance = new TRespStop().MakeReadOnly();
    private static readonly string[] _tRespStopFieldNames = new string[] {  };
    private static readonly uint[] _tRespStopFieldTags = new uint[] {  };
    public static TRespStop DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespStop DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespStop ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespStop__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespStop, TRespStop.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespStop__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespStopFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespStop ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespStop ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespStop ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespStop ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespStop ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespStop ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespStop ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespStop ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespStop ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespStop ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespStop MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespStop prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespStop, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespStop cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespStop result;
      
      private TRespStop PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespStop original = result;
          result = new TRespStop();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespStop MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespStop.Descriptor; }
      }
      
      public override TRespStop DefaultInstanceForType {
        get { return global::SELNEVEX.TRespStop.DefaultInstance; }
      }
      
      public override TRespStop BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespStop) {
          return MergeFrom((TRespStop) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespStop other) {
        if (other == global::SELNEVEX.TRespStop.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespStopFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespStopFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TRespStop() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketResume : pb::GeneratedMessage<TPacketResume, TPacketResume.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketResume() { }
    private static readonly TPacketResume defaultInstance = new TPacketResume().MakeReadOnly();
    private static readonly string[] _tPacketResumeFieldNames = new string[] { "ChNo", "Guid", "Type" };
    private static readonly uint[] _tPacketResumeFieldTags = new uint[] { 8, 18, 24 };
    public static TPacketResume DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketResume DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketResume ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketResume__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketResume, TPacketResume.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketResume__FieldAccessorTable; }
    }
    
    public const int ChNoFieldNumber = 1;
    private pbc::PopsicleList<uint> chNo_ = new pbc::PopsicleList<uint>();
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
    
    public const int GuidFieldNumber = 2;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int TypeFieldNumber = 3;
    private bool hasType;
    private uint type_;
    public bool HasType {
      get { return hasType; }
    }
    [global::System.CLSCompliant(false)]
    public uint Type {
      get { return type_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketResumeFieldNames;
      if (chNo_.Count > 0) {
        output.WriteUInt32Array(1, field_names[0], chNo_);
      }
      if (hasGuid) {
        output.WriteBytes(2, field_names[1], Guid);
      }
      if (hasType) {
        output.WriteUInt32(3, field_names[2], Type);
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
      {
        int dataSize = 0;
        foreach (uint element in ChNoList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * chNo_.Count;
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, Guid);
      }
      if (hasType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Type);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketResume ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketResume ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketResume ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketResume ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketResume ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketResume ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketResume ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketResume ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketResume ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketResume ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketResume MakeReadOnly() {
      chNo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketResume prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketResume, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketResume cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketResume result;
      
      private TPacketResume PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketResume original = result;
          result = new TPacketResume();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketResume MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketResume.Descriptor; }
      }
      
      public override TPacketResume DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketResume.DefaultInstance; }
      }
      
      public override TPacketResume BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketResume) {
          return MergeFrom((TPacketResume) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketResume other) {
        if (other == global::SELNEVEX.TPacketResume.DefaultInstance) return this;
        PrepareBuilder();
        if (other.chNo_.Count != 0) {
          result.chNo_.Add(other.chNo_);
        }
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasType) {
          Type = other.Type;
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketResumeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketResumeFieldTags[field_ordinal];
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
          case 8: case 10: {
            input.ReadUInt32Array(tag, field_name, result.chNo_);
            break;
          }
          case 18: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 24: {
            result.hasType = input.ReadUInt32(ref result.type_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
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
      
      public bool HasType {
        get { return result.hasType; }
      }
      [global::System.CLSCompliant(false)]
      public uint Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetType(uint value) {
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
      
    }
    static TPacketResume() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespResume : pb::GeneratedMessage<TRespResume, TRespResume.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespResume() { }
    private static readonly TRespResume defaultInstance = new TRespResume().MakeReadOnly();
    private static readonly string[] _tRespResumeFieldNames = new string[] {  };
    private static readonly uint[] _tRespResumeFieldTags = new uint[] {  };
    public static TRespResume DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespResume DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespResume ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespResume__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespResume, TRespResume.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespResume__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespResumeFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespResume ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespResume ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespResume ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespResume ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespResume ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespResume ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespResume ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespResume ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespResume ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespResume ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespResume MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespResume prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespResume, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespResume cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespResume result;
      
      private TRespResume PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespResume original = result;
          result = new TRespResume();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespResume MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespResume.Descriptor; }
      }
      
      public override TRespResume DefaultInstanceForType {
        get { return global::SELNEVEX.TRespResume.DefaultInstance; }
      }
      
      public override TRespResume BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespResume) {
          return MergeFrom((TRespResume) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespResume other) {
        if (other == global::SELNEVEX.TRespResume.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespResumeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespResumeFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TRespResume() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketJump : pb::GeneratedMessage<TPacketJump, TPacketJump.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketJump() { }
    private static readonly TPacketJump defaultInstance = new TPacketJump().MakeReadOnly();
    private static readonly string[] _tPacketJumpFieldNames = new string[] { "ChNo", "StepNo" };
    private static readonly uint[] _tPacketJumpFieldTags = new uint[] { 8, 16 };
    public static TPacketJump DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketJump DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketJump ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketJump__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketJump, TPacketJump.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketJump__FieldAccessorTable; }
    }
    
    public const int ChNoFieldNumber = 1;
    private pbc::PopsicleList<uint> chNo_ = new pbc::PopsicleList<uint>();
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
    
    public const int StepNoFieldNumber = 2;
    private pbc::PopsicleList<uint> stepNo_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> StepNoList {
      get { return pbc::Lists.AsReadOnly(stepNo_); }
    }
    public int StepNoCount {
      get { return stepNo_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetStepNo(int index) {
      return stepNo_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketJumpFieldNames;
      if (chNo_.Count > 0) {
        output.WriteUInt32Array(1, field_names[0], chNo_);
      }
      if (stepNo_.Count > 0) {
        output.WriteUInt32Array(2, field_names[1], stepNo_);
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
      {
        int dataSize = 0;
        foreach (uint element in ChNoList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * chNo_.Count;
      }
      {
        int dataSize = 0;
        foreach (uint element in StepNoList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * stepNo_.Count;
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketJump ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketJump ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketJump ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketJump ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketJump ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketJump ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketJump ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketJump ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketJump ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketJump ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketJump MakeReadOnly() {
      chNo_.MakeReadOnly();
      stepNo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketJump prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketJump, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketJump cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketJump result;
      
      private TPacketJump PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketJump original = result;
          result = new TPacketJump();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketJump MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketJump.Descriptor; }
      }
      
      public override TPacketJump DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketJump.DefaultInstance; }
      }
      
      public override TPacketJump BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketJump) {
          return MergeFrom((TPacketJump) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketJump other) {
        if (other == global::SELNEVEX.TPacketJump.DefaultInstance) return this;
        PrepareBuilder();
        if (other.chNo_.Count != 0) {
          result.chNo_.Add(other.chNo_);
        }
        if (other.stepNo_.Count != 0) {
          result.stepNo_.Add(other.stepNo_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketJumpFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketJumpFieldTags[field_ordinal];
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
          case 8: case 10: {
            input.ReadUInt32Array(tag, field_name, result.chNo_);
            break;
          }
          case 16: case 18: {
            input.ReadUInt32Array(tag, field_name, result.stepNo_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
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
      
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> StepNoList {
        get { return PrepareBuilder().stepNo_; }
      }
      public int StepNoCount {
        get { return result.StepNoCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetStepNo(int index) {
        return result.GetStepNo(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStepNo(int index, uint value) {
        PrepareBuilder();
        result.stepNo_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddStepNo(uint value) {
        PrepareBuilder();
        result.stepNo_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeStepNo(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.stepNo_.Add(values);
        return this;
      }
      public Builder ClearStepNo() {
        PrepareBuilder();
        result.stepNo_.Clear();
        return this;
      }
      
    }
    static TPacketJump() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespJump : pb::GeneratedMessage<TRespJump, TRespJump.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespJump() { }
    private static readonly TRespJump defaultInstance = new TRespJump().MakeReadOnly();
    private static readonly string[] _tRespJumpFieldNames = new string[] {  };
    private static readonly uint[] _tRespJumpFieldTags = new uint[] {  };
    public static TRespJump DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespJump DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespJump ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespJump__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespJump, TRespJump.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespJump__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespJumpFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespJump ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespJump ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespJump ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespJump ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespJump ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespJump ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespJump ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespJump ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespJump ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespJump ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespJump MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespJump prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespJump, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespJump cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespJump result;
      
      private TRespJump PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespJump original = result;
          result = new TRespJump();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespJump MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespJump.Descriptor; }
      }
      
      public override TRespJump DefaultInstanceForType {
        get { return global::SELNEVEX.TRespJump.DefaultInstance; }
      }
      
      public override TRespJump BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespJump) {
          return MergeFrom((TRespJump) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespJump other) {
        if (other == global::SELNEVEX.TRespJump.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespJumpFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespJumpFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TRespJump() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketClear : pb::GeneratedMessage<TPacketClear, TPacketClear.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketClear() { }
    private static readonly TPacketClear defaultInstance = new TPacketClear().MakeReadOnly();
    private static readonly string[] _tPacketClearFieldNames = new string[] { "ChNo" };
    private static readonly uint[] _tPacketClearFieldTags = new uint[] { 8 };
    public static TPacketClear DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketClear DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketClear ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketClear__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketClear, TPacketClear.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketClear__FieldAccessorTable; }
    }
    
    public const int ChNoFieldNumber = 1;
    private pbc::PopsicleList<uint> chNo_ = new pbc::PopsicleList<uint>();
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
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketClearFieldNames;
      if (chNo_.Count > 0) {
        output.WriteUInt32Array(1, field_names[0], chNo_);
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
      {
        int dataSize = 0;
        foreach (uint element in ChNoList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * chNo_.Count;
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketClear ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketClear ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketClear ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketClear ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketClear ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketClear ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketClear ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketClear ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketClear ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketClear ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketClear MakeReadOnly() {
      chNo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketClear prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketClear, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketClear cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketClear result;
      
      private TPacketClear PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketClear original = result;
          result = new TPacketClear();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketClear MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketClear.Descriptor; }
      }
      
      public override TPacketClear DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketClear.DefaultInstance; }
      }
      
      public override TPacketClear BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketClear) {
          return MergeFrom((TPacketClear) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketClear other) {
        if (other == global::SELNEVEX.TPacketClear.DefaultInstance) return this;
        PrepareBuilder();
        if (other.chNo_.Count != 0) {
          result.chNo_.Add(other.chNo_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketClearFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketClearFieldTags[field_ordinal];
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
          case 8: case 10: {
            input.ReadUInt32Array(tag, field_name, result.chNo_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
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
      
    }
    static TPacketClear() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespClear : pb::GeneratedMessage<TRespClear, TRespClear.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespClear() { }
    private static readonly TRespClear defaultInstance = new TRespClear().MakeReadOnly();
    private static readonly string[] _tRespClearFieldNames = new string[] {  };
    private static readonly uint[] _tRespClearFieldTags = new uint[] {  };
    public static TRespClear DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespClear DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespClear ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespClear__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespClear, TRespClear.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespClear__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespClearFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespClear ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespClear ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespClear ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespClear ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespClear ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespClear ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespClear ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespClear ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespClear ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespClear ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespClear MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespClear prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespClear, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespClear cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespClear result;
      
      private TRespClear PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespClear original = result;
          result = new TRespClear();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespClear MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespClear.Descriptor; }
      }
      
      public override TRespClear DefaultInstanceForType {
        get { return global::SELNEVEX.TRespClear.DefaultInstance; }
      }
      
      public override TRespClear BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespClear) {
          return MergeFrom((TRespClear) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespClear other) {
        if (other == global::SELNEVEX.TRespClear.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespClearFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespClearFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TRespClear() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketGetVersionInfo : pb::GeneratedMessage<TPacketGetVersionInfo, TPacketGetVersionInfo.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketGetVersionInfo() { }
    private static readonly TPacketGetVersionInfo defaultInstance = new TPacketGetVersionInfo().MakeReadOnly();
    private static readonly string[] _tPacketGetVersionInfoFieldNames = new string[] { "ChlID", "TestID" };
    private static readonly uint[] _tPacketGetVersionInfoFieldTags = new uint[] { 8, 16 };
    public static TPacketGetVersionInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketGetVersionInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketGetVersionInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketGetVersionInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketGetVersionInfo, TPacketGetVersionInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketGetVersionInfo__FieldAccessorTable; }
    }
    
    public const int ChlIDFieldNumber = 1;
    private bool hasChlID;
    private uint chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChlID {
      get { return chlID_; }
    }
    
    public const int TestIDFieldNumber = 2;
    private bool hasTestID;
    private uint testID_;
    public bool HasTestID {
      get { return hasTestID; }
    }
    [global::System.CLSCompliant(false)]
    public uint TestID {
      get { return testID_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketGetVersionInfoFieldNames;
      if (hasChlID) {
        output.WriteUInt32(1, field_names[0], ChlID);
      }
      if (hasTestID) {
        output.WriteUInt32(2, field_names[1], TestID);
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
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ChlID);
      }
      if (hasTestID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, TestID);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketGetVersionInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketGetVersionInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketGetVersionInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketGetVersionInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketGetVersionInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketGetVersionInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketGetVersionInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketGetVersionInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketGetVersionInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketGetVersionInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketGetVersionInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketGetVersionInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketGetVersionInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketGetVersionInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketGetVersionInfo result;
      
      private TPacketGetVersionInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketGetVersionInfo original = result;
          result = new TPacketGetVersionInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketGetVersionInfo MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketGetVersionInfo.Descriptor; }
      }
      
      public override TPacketGetVersionInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketGetVersionInfo.DefaultInstance; }
      }
      
      public override TPacketGetVersionInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketGetVersionInfo) {
          return MergeFrom((TPacketGetVersionInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketGetVersionInfo other) {
        if (other == global::SELNEVEX.TPacketGetVersionInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasTestID) {
          TestID = other.TestID;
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketGetVersionInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketGetVersionInfoFieldTags[field_ordinal];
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
            result.hasChlID = input.ReadUInt32(ref result.chlID_);
            break;
          }
          case 16: {
            result.hasTestID = input.ReadUInt32(ref result.testID_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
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
      
      public bool HasTestID {
        get { return result.hasTestID; }
      }
      [global::System.CLSCompliant(false)]
      public uint TestID {
        get { return result.TestID; }
        set { SetTestID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTestID(uint value) {
        PrepareBuilder();
        result.hasTestID = true;
        result.testID_ = value;
        return this;
      }
      public Builder ClearTestID() {
        PrepareBuilder();
        result.hasTestID = false;
        result.testID_ = 0;
        return this;
      }
      
    }
    static TPacketGetVersionInfo() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespGetVersionInfo : pb::GeneratedMessage<TRespGetVersionInfo, TRespGetVersionInfo.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespGetVersionInfo() { }
    private static readonly TRespGetVersionInfo defaultInstance = new TRespGetVersionInfo().MakeReadOnly();
    private static readonly string[] _tRespGetVersionInfoFieldNames = new string[] { "AuxZaldemexInfo", "CNPCompatib", "CNPLanguage", "CNPTime", "ChlID", "CopyCounter", "CurServerVer", "FactoryTime", "GarvimexSn", "GarvimexVer", "GuidNo", "GuidTime", "MainZaldemexInfo", "ServerVer", "TestID" };
    private static readonly uint[] _tRespGetVersionInfoFieldTags = new uint[] { 66, 120, 112, 106, 8, 96, 34, 90, 50, 42, 74, 82, 58, 26, 16 };
    public static TRespGetVersionInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespGetVersionInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespGetVersionInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespGetVersionInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespGetVersionInfo, TRespGetVersionInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespGetVersionInfo__FieldAccessorTable; }
    }
    
    public const int ChlIDFieldNumber = 1;
    private bool hasChlID;
    private uint chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChlID {
      get { return chlID_; }
    }
    
    public const int TestIDFieldNumber = 2;
    private bool hasTestID;
    private uint testID_;
    public bool HasTestID {
      get { return hasTestID; }
    }
    [global::System.CLSCompliant(false)]
    public uint TestID {
      get { return testID_; }
    }
    
    public const int ServerVerFieldNumber = 3;
    private bool hasServerVer;
    private pb::ByteString serverVer_ = pb::ByteString.Empty;
    public bool HasServerVer {
      get { return hasServerVer; }
    }
    public pb::ByteString ServerVer {
      get { return serverVer_; }
    }
    
    public const int CurServerVerFieldNumber = 4;
    private bool hasCurServerVer;
    private pb::ByteString curServerVer_ = pb::ByteString.Empty;
    public bool HasCurServerVer {
      get { return hasCurServerVer; }
    }
    public pb::ByteString CurServerVer {
      get { return curServerVer_; }
    }
    
    public const int GarvimexVerFieldNumber = 5;
    private bool hasGarvimexVer;
    private pb::ByteString garvimexVer_ = pb::ByteString.Empty;
    public bool HasGarvimexVer {
      get { return hasGarvimexVer; }
    }
    public pb::ByteString GarvimexVer {
      get { return garvimexVer_; }
    }
    
    public const int GarvimexSnFieldNumber = 6;
    private bool hasGarvimexSn;
    private pb::ByteString garvimexSn_ = pb::ByteString.Empty;
    public bool HasGarvimexSn {
      get { return hasGarvimexSn; }
    }
    public pb::ByteString GarvimexSn {
      get { return garvimexSn_; }
    }
    
    public const int MainZaldemexInfoFieldNumber = 7;
    private bool hasMainZaldemexInfo;
    private global::SELNEVEX.TProtoZaldemexInfo mainZaldemexInfo_;
    public bool HasMainZaldemexInfo {
      get { return hasMainZaldemexInfo; }
    }
    public global::SELNEVEX.TProtoZaldemexInfo MainZaldemexInfo {
      get { return mainZaldemexInfo_ ?? global::SELNEVEX.TProtoZaldemexInfo.DefaultInstance; }
    }
    
    public const int AuxZaldemexInfoFieldNumber = 8;
    private pbc::PopsicleList<global::SELNEVEX.TProtoZaldemexInfo> auxZaldemexInfo_ = new pbc::PopsicleList<global::SELNEVEX.TProtoZaldemexInfo>();
    public scg::IList<global::SELNEVEX.TProtoZaldemexInfo> AuxZaldemexInfoList {
      get { return auxZaldemexInfo_; }
    }
    public int AuxZaldemexInfoCount {
      get { return auxZaldemexInfo_.Count; }
    }
    public global::SELNEVEX.TProtoZaldemexInfo GetAuxZaldemexInfo(int index) {
      return auxZaldemexInfo_[index];
    }
    
    public const int GuidNoFieldNumber = 9;
    private bool hasGuidNo;
    private pb::ByteString guidNo_ = pb::ByteString.Empty;
    public bool HasGuidNo {
      get { return hasGuidNo; }
    }
    public pb::ByteString GuidNo {
      get { return guidNo_; }
    }
    
    public const int GuidTimeFieldNumber = 10;
    private bool hasGuidTime;
    private pb::ByteString guidTime_ = pb::ByteString.Empty;
    public bool HasGuidTime {
      get { return hasGuidTime; }
    }
    public pb::ByteString GuidTime {
      get { return guidTime_; }
    }
    
    public const int FactoryTimeFieldNumber = 11;
    private bool hasFactoryTime;
    private pb::ByteString factoryTime_ = pb::ByteString.Empty;
    public bool HasFactoryTime {
      get { return hasFactoryTime; }
    }
    public pb::ByteString FactoryTime {
      get { return factoryTime_; }
    }
    
    public const int CopyCounterFieldNumber = 12;
    private bool hasCopyCounter;
    private uint copyCounter_;
    public bool HasCopyCounter {
      get { return hasCopyCounter; }
    }
    [global::System.CLSCompliant(false)]
    public uint CopyCounter {
      get { return copyCounter_; }
    }
    
    public const int CNPTimeFieldNumber = 13;
    private bool hasCNPTime;
    private pb::ByteString cNPTime_ = pb::ByteString.Empty;
    public bool HasCNPTime {
      get { return hasCNPTime; }
    }
    public pb::ByteString CNPTime {
      get { return cNPTime_; }
    }
    
    public const int CNPLanguageFieldNumber = 14;
    private bool hasCNPLanguage;
    private uint cNPLanguage_;
    public bool HasCNPLanguage {
      get { return hasCNPLanguage; }
    }
    [global::System.CLSCompliant(false)]
    public uint CNPLanguage {
      get { return cNPLanguage_; }
    }
    
    public const int CNPCompatibFieldNumber = 15;
    private bool hasCNPCompatib;
    private uint cNPCompatib_;
    public bool HasCNPCompatib {
      get { return hasCNPCompatib; }
    }
    [global::System.CLSCompliant(false)]
    public uint CNPCompatib {
      get { return cNPCompatib_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespGetVersionInfoFieldNames;
      if (hasChlID) {
        output.WriteUInt32(1, field_names[4], ChlID);
      }
      if (hasTestID) {
        output.WriteUInt32(2, field_names[14], TestID);
      }
      if (hasServerVer) {
        output.WriteBytes(3, field_names[13], ServerVer);
      }
      if (hasCurServerVer) {
        output.WriteBytes(4, field_names[6], CurServerVer);
      }
      if (hasGarvimexVer) {
        output.WriteBytes(5, field_names[9], GarvimexVer);
      }
      if (hasGarvimexSn) {
        output.WriteBytes(6, field_names[8], GarvimexSn);
      }
      if (hasMainZaldemexInfo) {
        output.WriteMessage(7, field_names[12], MainZaldemexInfo);
      }
      if (auxZaldemexInfo_.Count > 0) {
        output.WriteMessageArray(8, field_names[0], auxZaldemexInfo_);
      }
      if (hasGuidNo) {
        output.WriteBytes(9, field_names[10], GuidNo);
      }
      if (hasGuidTime) {
        output.WriteBytes(10, field_names[11], GuidTime);
      }
      if (hasFactoryTime) {
        output.WriteBytes(11, field_names[7], FactoryTime);
      }
      if (hasCopyCounter) {
        output.WriteUInt32(12, field_names[5], CopyCounter);
      }
      if (hasCNPTime) {
        output.WriteBytes(13, field_names[3], CNPTime);
      }
      if (hasCNPLanguage) {
        output.WriteUInt32(14, field_names[2], CNPLanguage);
      }
      if (hasCNPCompatib) {
        output.WriteUInt32(15, field_names[1], CNPCompatib);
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
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ChlID);
      }
      if (hasTestID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, TestID);
      }
      if (hasServerVer) {
        size += pb::CodedOutputStream.ComputeBytesSize(3, ServerVer);
      }
      if (hasCurServerVer) {
        size += pb::CodedOutputStream.ComputeBytesSize(4, CurServerVer);
      }
      if (hasGarvimexVer) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, GarvimexVer);
      }
      if (hasGarvimexSn) {
        size += pb::CodedOutputStream.ComputeBytesSize(6, GarvimexSn);
      }
      if (hasMainZaldemexInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, MainZaldemexInfo);
      }
      foreach (global::SELNEVEX.TProtoZaldemexInfo element in AuxZaldemexInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      if (hasGuidNo) {
        size += pb::CodedOutputStream.ComputeBytesSize(9, GuidNo);
      }
      if (hasGuidTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(10, GuidTime);
      }
      if (hasFactoryTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(11, FactoryTime);
      }
      if (hasCopyCounter) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, CopyCounter);
      }
      if (hasCNPTime) {
        size += pb::CodedOutputStream.ComputeBytesSize(13, CNPTime);
      }
      if (hasCNPLanguage) {
        size += pb::CodedOutputStream.ComputeUInt32Size(14, CNPLanguage);
      }
      if (hasCNPCompatib) {
        size += pb::CodedOutputStream.ComputeUInt32Size(15, CNPCompatib);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespGetVersionInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespGetVersionInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespGetVersionInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespGetVersionInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespGetVersionInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespGetVersionInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespGetVersionInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespGetVersionInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespGetVersionInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespGetVersionInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespGetVersionInfo MakeReadOnly() {
      auxZaldemexInfo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespGetVersionInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespGetVersionInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespGetVersionInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespGetVersionInfo result;
      
      private TRespGetVersionInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespGetVersionInfo original = result;
          result = new TRespGetVersionInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespGetVersionInfo MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespGetVersionInfo.Descriptor; }
      }
      
      public override TRespGetVersionInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TRespGetVersionInfo.DefaultInstance; }
      }
      
      public override TRespGetVersionInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespGetVersionInfo) {
          return MergeFrom((TRespGetVersionInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespGetVersionInfo other) {
        if (other == global::SELNEVEX.TRespGetVersionInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasTestID) {
          TestID = other.TestID;
        }
        if (other.HasServerVer) {
          ServerVer = other.ServerVer;
        }
        if (other.HasCurServerVer) {
          CurServerVer = other.CurServerVer;
        }
        if (other.HasGarvimexVer) {
          GarvimexVer = other.GarvimexVer;
        }
        if (other.HasGarvimexSn) {
          GarvimexSn = other.GarvimexSn;
        }
        if (other.HasMainZaldemexInfo) {
          MergeMainZaldemexInfo(other.MainZaldemexInfo);
        }
        if (other.auxZaldemexInfo_.Count != 0) {
          result.auxZaldemexInfo_.Add(other.auxZaldemexInfo_);
        }
        if (other.HasGuidNo) {
          GuidNo = other.GuidNo;
        }
        if (other.HasGuidTime) {
          GuidTime = other.GuidTime;
        }
        if (other.HasFactoryTime) {
          FactoryTime = other.FactoryTime;
        }
        if (other.HasCopyCounter) {
          CopyCounter = other.CopyCounter;
        }
        if (other.HasCNPTime) {
          CNPTime = other.CNPTime;
        }
        if (other.HasCNPLanguage) {
          CNPLanguage = other.CNPLanguage;
        }
        if (other.HasCNPCompatib) {
          CNPCompatib = other.CNPCompatib;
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespGetVersionInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespGetVersionInfoFieldTags[field_ordinal];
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
            result.hasChlID = input.ReadUInt32(ref result.chlID_);
            break;
          }
          case 16: {
            result.hasTestID = input.ReadUInt32(ref result.testID_);
            break;
          }
          case 26: {
            result.hasServerVer = input.ReadBytes(ref result.serverVer_);
            break;
          }
          case 34: {
            result.hasCurServerVer = input.ReadBytes(ref result.curServerVer_);
            break;
          }
          case 42: {
            result.hasGarvimexVer = input.ReadBytes(ref result.garvimexVer_);
            break;
          }
          case 50: {
            result.hasGarvimexSn = input.ReadBytes(ref result.garvimexSn_);
            break;
          }
          case 58: {
            global::SELNEVEX.TProtoZaldemexInfo.Builder subBuilder = global::SELNEVEX.TProtoZaldemexInfo.CreateBuilder();
            if (result.hasMainZaldemexInfo) {
              subBuilder.MergeFrom(MainZaldemexInfo);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            MainZaldemexInfo = subBuilder.BuildPartial();
            break;
          }
          case 66: {
            input.ReadMessageArray(tag, field_name, result.auxZaldemexInfo_, global::SELNEVEX.TProtoZaldemexInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 74: {
            result.hasGuidNo = input.ReadBytes(ref result.guidNo_);
            break;
          }
          case 82: {
            result.hasGuidTime = input.ReadBytes(ref result.guidTime_);
            break;
          }
          case 90: {
            result.hasFactoryTime = input.ReadBytes(ref result.factoryTime_);
            break;
          }
          case 96: {
            result.hasCopyCounter = input.ReadUInt32(ref result.copyCounter_);
            break;
          }
          case 106: {
            result.hasCNPTime = input.ReadBytes(ref result.cNPTime_);
            break;
          }
          case 112: {
            result.hasCNPLanguage = input.ReadUInt32(ref result.cNPLanguage_);
            break;
          }
          case 120: {
            result.hasCNPCompatib = input.ReadUInt32(ref result.cNPCompatib_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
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
      
      public bool HasTestID {
        get { return result.hasTestID; }
      }
      [global::System.CLSCompliant(false)]
      public uint TestID {
        get { return result.TestID; }
        set { SetTestID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTestID(uint value) {
        PrepareBuilder();
        result.hasTestID = true;
        result.testID_ = value;
        return this;
      }
      public Builder ClearTestID() {
        PrepareBuilder();
        result.hasTestID = false;
        result.testID_ = 0;
        return this;
      }
      
      public bool HasServerVer {
        get { return result.hasServerVer; }
      }
      public pb::ByteString ServerVer {
        get { return result.ServerVer; }
        set { SetServerVer(value); }
      }
      public Builder SetServerVer(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasServerVer = true;
        result.serverVer_ = value;
        return this;
      }
      public Builder ClearServerVer() {
        PrepareBuilder();
        result.hasServerVer = false;
        result.serverVer_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasCurServerVer {
        get { return result.hasCurServerVer; }
      }
      public pb::ByteString CurServerVer {
        get { return result.CurServerVer; }
        set { SetCurServerVer(value); }
      }
      public Builder SetCurServerVer(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurServerVer = true;
        result.curServerVer_ = value;
        return this;
      }
      public Builder ClearCurServerVer() {
        PrepareBuilder();
        result.hasCurServerVer = false;
        result.curServerVer_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasGarvimexVer {
        get { return result.hasGarvimexVer; }
      }
      public pb::ByteString GarvimexVer {
        get { return result.GarvimexVer; }
        set { SetGarvimexVer(value); }
      }
      public Builder SetGarvimexVer(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGarvimexVer = true;
        result.garvimexVer_ = value;
        return this;
      }
      public Builder ClearGarvimexVer() {
        PrepareBuilder();
        result.hasGarvimexVer = false;
        result.garvimexVer_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasGarvimexSn {
        get { return result.hasGarvimexSn; }
      }
      public pb::ByteString GarvimexSn {
        get { return result.GarvimexSn; }
        set { SetGarvimexSn(value); }
      }
      public Builder SetGarvimexSn(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGarvimexSn = true;
        result.garvimexSn_ = value;
        return this;
      }
      public Builder ClearGarvimexSn() {
        PrepareBuilder();
        result.hasGarvimexSn = false;
        result.garvimexSn_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasMainZaldemexInfo {
        get { return result.hasMainZaldemexInfo; }
      }
      public global::SELNEVEX.TProtoZaldemexInfo MainZaldemexInfo {
        get { return result.MainZaldemexInfo; }
        set { SetMainZaldemexInfo(value); }
      }
      public Builder SetMainZaldemexInfo(global::SELNEVEX.TProtoZaldemexInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMainZaldemexInfo = true;
        result.mainZaldemexInfo_ = value;
        return this;
      }
      public Builder SetMainZaldemexInfo(global::SELNEVEX.TProtoZaldemexInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMainZaldemexInfo = true;
        result.mainZaldemexInfo_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMainZaldemexInfo(global::SELNEVEX.TProtoZaldemexInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMainZaldemexInfo &&
            result.mainZaldemexInfo_ != global::SELNEVEX.TProtoZaldemexInfo.DefaultInstance) {
            result.mainZaldemexInfo_ = global::SELNEVEX.TProtoZaldemexInfo.CreateBuilder(result.mainZaldemexInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.mainZaldemexInfo_ = value;
        }
        result.hasMainZaldemexInfo = true;
        return this;
      }
      public Builder ClearMainZaldemexInfo() {
        PrepareBuilder();
        result.hasMainZaldemexInfo = false;
        result.mainZaldemexInfo_ = null;
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoZaldemexInfo> AuxZaldemexInfoList {
        get { return PrepareBuilder().auxZaldemexInfo_; }
      }
      public int AuxZaldemexInfoCount {
        get { return result.AuxZaldemexInfoCount; }
      }
      public global::SELNEVEX.TProtoZaldemexInfo GetAuxZaldemexInfo(int index) {
        return result.GetAuxZaldemexInfo(index);
      }
      public Builder SetAuxZaldemexInfo(int index, global::SELNEVEX.TProtoZaldemexInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.auxZaldemexInfo_[index] = value;
        return this;
      }
      public Builder SetAuxZaldemexInfo(int index, global::SELNEVEX.TProtoZaldemexInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.auxZaldemexInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAuxZaldemexInfo(global::SELNEVEX.TProtoZaldemexInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.auxZaldemexInfo_.Add(value);
        return this;
      }
      public Builder AddAuxZaldemexInfo(global::SELNEVEX.TProtoZaldemexInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.auxZaldemexInfo_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeAuxZaldemexInfo(scg::IEnumerable<global::SELNEVEX.TProtoZaldemexInfo> values) {
        PrepareBuilder();
        result.auxZaldemexInfo_.Add(values);
        return this;
      }
      public Builder ClearAuxZaldemexInfo() {
        PrepareBuilder();
        result.auxZaldemexInfo_.Clear();
        return this;
      }
      
      public bool HasGuidNo {
        get { return result.hasGuidNo; }
      }
      public pb::ByteString GuidNo {
        get { return result.GuidNo; }
        set { SetGuidNo(value); }
      }
      public Builder SetGuidNo(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuidNo = true;
        result.guidNo_ = value;
        return this;
      }
      public Builder ClearGuidNo() {
        PrepareBuilder();
        result.hasGuidNo = false;
        result.guidNo_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasGuidTime {
        get { return result.hasGuidTime; }
      }
      public pb::ByteString GuidTime {
        get { return result.GuidTime; }
        set { SetGuidTime(value); }
      }
      public Builder SetGuidTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuidTime = true;
        result.guidTime_ = value;
        return this;
      }
      public Builder ClearGuidTime() {
        PrepareBuilder();
        result.hasGuidTime = false;
        result.guidTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasFactoryTime {
        get { return result.hasFactoryTime; }
      }
      public pb::ByteString FactoryTime {
        get { return result.FactoryTime; }
        set { SetFactoryTime(value); }
      }
      public Builder SetFactoryTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFactoryTime = true;
        result.factoryTime_ = value;
        return this;
      }
      public Builder ClearFactoryTime() {
        PrepareBuilder();
        result.hasFactoryTime = false;
        result.factoryTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasCopyCounter {
        get { return result.hasCopyCounter; }
      }
      [global::System.CLSCompliant(false)]
      public uint CopyCounter {
        get { return result.CopyCounter; }
        set { SetCopyCounter(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCopyCounter(uint value) {
        PrepareBuilder();
        result.hasCopyCounter = true;
        result.copyCounter_ = value;
        return this;
      }
      public Builder ClearCopyCounter() {
        PrepareBuilder();
        result.hasCopyCounter = false;
        result.copyCounter_ = 0;
        return this;
      }
      
      public bool HasCNPTime {
        get { return result.hasCNPTime; }
      }
      public pb::ByteString CNPTime {
        get { return result.CNPTime; }
        set { SetCNPTime(value); }
      }
      public Builder SetCNPTime(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCNPTime = true;
        result.cNPTime_ = value;
        return this;
      }
      public Builder ClearCNPTime() {
        PrepareBuilder();
        result.hasCNPTime = false;
        result.cNPTime_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasCNPLanguage {
        get { return result.hasCNPLanguage; }
      }
      [global::System.CLSCompliant(false)]
      public uint CNPLanguage {
        get { return result.CNPLanguage; }
        set { SetCNPLanguage(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCNPLanguage(uint value) {
        PrepareBuilder();
        result.hasCNPLanguage = true;
        result.cNPLanguage_ = value;
        return this;
      }
      public Builder ClearCNPLanguage() {
        PrepareBuilder();
        result.hasCNPLanguage = false;
        result.cNPLanguage_ = 0;
        return this;
      }
      
      public bool HasCNPCompatib {
        get { return result.hasCNPCompatib; }
      }
      [global::System.CLSCompliant(false)]
      public uint CNPCompatib {
        get { return result.CNPCompatib; }
        set { SetCNPCompatib(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCNPCompatib(uint value) {
        PrepareBuilder();
        result.hasCNPCompatib = true;
        result.cNPCompatib_ = value;
        return this;
      }
      public Builder ClearCNPCompatib() {
        PrepareBuilder();
        result.hasCNPCompatib = false;
        result.cNPCompatib_ = 0;
        return this;
      }
      
    }
    static TRespGetVersionInfo() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketSetAuxMap : pb::GeneratedMessage<TPacketSetAuxMap, TPacketSetAuxMap.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketSetAuxMap() { }
    private static readonly TPacketSetAuxMap defaultInstance = new TPacketSetAuxMap().MakeReadOnly();
    private static readonly string[] _tPacketSetAuxMapFieldNames = new string[] { "AuxMapSet", "Guid", "IsTotalMap" };
    private static readonly uint[] _tPacketSetAuxMapFieldTags = new uint[] { 10, 18, 24 };
    public static TPacketSetAuxMap DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketSetAuxMap DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketSetAuxMap ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketSetAuxMap__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketSetAuxMap, TPacketSetAuxMap.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketSetAuxMap__FieldAccessorTable; }
    }
    
    public const int AuxMapSetFieldNumber = 1;
    private pbc::PopsicleList<global::SELNEVEX.TAuxChlMap> auxMapSet_ = new pbc::PopsicleList<global::SELNEVEX.TAuxChlMap>();
    public scg::IList<global::SELNEVEX.TAuxChlMap> AuxMapSetList {
      get { return auxMapSet_; }
    }
    public int AuxMapSetCount {
      get { return auxMapSet_.Count; }
    }
    public global::SELNEVEX.TAuxChlMap GetAuxMapSet(int index) {
      return auxMapSet_[index];
    }
    
    public const int GuidFieldNumber = 2;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int IsTotalMapFieldNumber = 3;
    private bool hasIsTotalMap;
    private uint isTotalMap_;
    public bool HasIsTotalMap {
      get { return hasIsTotalMap; }
    }
    [global::System.CLSCompliant(false)]
    public uint IsTotalMap {
      get { return isTotalMap_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketSetAuxMapFieldNames;
      if (auxMapSet_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], auxMapSet_);
      }
      if (hasGuid) {
        output.WriteBytes(2, field_names[1], Guid);
      }
      if (hasIsTotalMap) {
        output.WriteUInt32(3, field_names[2], IsTotalMap);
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
      foreach (global::SELNEVEX.TAuxChlMap element in AuxMapSetList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, Guid);
      }
      if (hasIsTotalMap) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, IsTotalMap);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketSetAuxMap ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketSetAuxMap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketSetAuxMap ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketSetAuxMap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketSetAuxMap ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketSetAuxMap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketSetAuxMap ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketSetAuxMap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketSetAuxMap ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketSetAuxMap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketSetAuxMap MakeReadOnly() {
      auxMapSet_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketSetAuxMap prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketSetAuxMap, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketSetAuxMap cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketSetAuxMap result;
      
      private TPacketSetAuxMap PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketSetAuxMap original = result;
          result = new TPacketSetAuxMap();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketSetAuxMap MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketSetAuxMap.Descriptor; }
      }
      
      public override TPacketSetAuxMap DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketSetAuxMap.DefaultInstance; }
      }
      
      public override TPacketSetAuxMap BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketSetAuxMap) {
          return MergeFrom((TPacketSetAuxMap) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketSetAuxMap other) {
        if (other == global::SELNEVEX.TPacketSetAuxMap.DefaultInstance) return this;
        PrepareBuilder();
        if (other.auxMapSet_.Count != 0) {
          result.auxMapSet_.Add(other.auxMapSet_);
        }
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasIsTotalMap) {
          IsTotalMap = other.IsTotalMap;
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketSetAuxMapFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketSetAuxMapFieldTags[field_ordinal];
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
            input.ReadMessageArray(tag, field_name, result.auxMapSet_, global::SELNEVEX.TAuxChlMap.DefaultInstance, extensionRegistry);
            break;
          }
          case 18: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 24: {
            result.hasIsTotalMap = input.ReadUInt32(ref result.isTotalMap_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TAuxChlMap> AuxMapSetList {
        get { return PrepareBuilder().auxMapSet_; }
      }
      public int AuxMapSetCount {
        get { return result.AuxMapSetCount; }
      }
      public global::SELNEVEX.TAuxChlMap GetAuxMapSet(int index) {
        return result.GetAuxMapSet(index);
      }
      public Builder SetAuxMapSet(int index, global::SELNEVEX.TAuxChlMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.auxMapSet_[index] = value;
        return this;
      }
      public Builder SetAuxMapSet(int index, global::SELNEVEX.TAuxChlMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.auxMapSet_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAuxMapSet(global::SELNEVEX.TAuxChlMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.auxMapSet_.Add(value);
        return this;
      }
      public Builder AddAuxMapSet(global::SELNEVEX.TAuxChlMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.auxMapSet_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeAuxMapSet(scg::IEnumerable<global::SELNEVEX.TAuxChlMap> values) {
        PrepareBuilder();
        result.auxMapSet_.Add(values);
        return this;
      }
      public Builder ClearAuxMapSet() {
        PrepareBuilder();
        result.auxMapSet_.Clear();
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
      
      public bool HasIsTotalMap {
        get { return result.hasIsTotalMap; }
      }
      [global::System.CLSCompliant(false)]
      public uint IsTotalMap {
        get { return result.IsTotalMap; }
        set { SetIsTotalMap(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIsTotalMap(uint value) {
        PrepareBuilder();
        result.hasIsTotalMap = true;
        result.isTotalMap_ = value;
        return this;
      }
      public Builder ClearIsTotalMap() {
        PrepareBuilder();
        result.hasIsTotalMap = false;
        result.isTotalMap_ = 0;
        return this;
      }
      
    }
    static TPacketSetAuxMap() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespSetAuxMap : pb::GeneratedMessage<TRespSetAuxMap, TRespSetAuxMap.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespSetAuxMap() { }
    private static readonly TRespSetAuxMap defaultInstance = new TRespSetAuxMap().MakeReadOnly();
    private static readonly string[] _tRespSetAuxMapFieldNames = new string[] {  };
    private static readonly uint[] _tRespSetAuxMapFieldTags = new uint[] {  };
    public static TRespSetAuxMap DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespSetAuxMap DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespSetAuxMap ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespSetAuxMap__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespSetAuxMap, TRespSetAuxMap.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespSetAuxMap__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespSetAuxMapFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespSetAuxMap ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespSetAuxMap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespSetAuxMap ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespSetAuxMap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespSetAuxMap ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespSetAuxMap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespSetAuxMap ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespSetAuxMap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespSetAuxMap ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespSetAuxMap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespSetAuxMap MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespSetAuxMap prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespSetAuxMap, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespSetAuxMap cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespSetAuxMap result;
      
      private TRespSetAuxMap PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespSetAuxMap original = result;
          result = new TRespSetAuxMap();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespSetAuxMap MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespSetAuxMap.Descriptor; }
      }
      
      public override TRespSetAuxMap DefaultInstanceForType {
        get { return global::SELNEVEX.TRespSetAuxMap.DefaultInstance; }
      }
      
      public override TRespSetAuxMap BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespSetAuxMap) {
          return MergeFrom((TRespSetAuxMap) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespSetAuxMap other) {
        if (other == global::SELNEVEX.TRespSetAuxMap.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespSetAuxMapFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespSetAuxMapFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TRespSetAuxMap() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketSetDevID : pb::GeneratedMessage<TPacketSetDevID, TPacketSetDevID.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketSetDevID() { }
    private static readonly TPacketSetDevID defaultInstance = new TPacketSetDevID().MakeReadOnly();
    private static readonly string[] _tPacketSetDevIDFieldNames = new string[] { "NewDevID" };
    private static readonly uint[] _tPacketSetDevIDFieldTags = new uint[] { 8 };
    public static TPacketSetDevID DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketSetDevID DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketSetDevID ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketSetDevID__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketSetDevID, TPacketSetDevID.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketSetDevID__FieldAccessorTable; }
    }
    
    public const int NewDevIDFieldNumber = 1;
    private bool hasNewDevID;
    private uint newDevID_;
    public bool HasNewDevID {
      get { return hasNewDevID; }
    }
    [global::System.CLSCompliant(false)]
    public uint NewDevID {
      get { return newDevID_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketSetDevIDFieldNames;
      if (hasNewDevID) {
        output.WriteUInt32(1, field_names[0], NewDevID);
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
      if (hasNewDevID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, NewDevID);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketSetDevID ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketSetDevID ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketSetDevID ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketSetDevID ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketSetDevID ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketSetDevID ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketSetDevID ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketSetDevID ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketSetDevID ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketSetDevID ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketSetDevID MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketSetDevID prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketSetDevID, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketSetDevID cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketSetDevID result;
      
      private TPacketSetDevID PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketSetDevID original = result;
          result = new TPacketSetDevID();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketSetDevID MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketSetDevID.Descriptor; }
      }
      
      public override TPacketSetDevID DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketSetDevID.DefaultInstance; }
      }
      
      public override TPacketSetDevID BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketSetDevID) {
          return MergeFrom((TPacketSetDevID) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketSetDevID other) {
        if (other == global::SELNEVEX.TPacketSetDevID.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasNewDevID) {
          NewDevID = other.NewDevID;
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketSetDevIDFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketSetDevIDFieldTags[field_ordinal];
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
            result.hasNewDevID = input.ReadUInt32(ref result.newDevID_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasNewDevID {
        get { return result.hasNewDevID; }
      }
      [global::System.CLSCompliant(false)]
      public uint NewDevID {
        get { return result.NewDevID; }
        set { SetNewDevID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetNewDevID(uint value) {
        PrepareBuilder();
        result.hasNewDevID = true;
        result.newDevID_ = value;
        return this;
      }
      public Builder ClearNewDevID() {
        PrepareBuilder();
        result.hasNewDevID = false;
        result.newDevID_ = 0;
        return this;
      }
      
    }
    static TPacketSetDevID() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespSetDevID : pb::GeneratedMessage<TRespSetDevID, TRespSetDevID.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespSetDevID() { }
    private static readonly TRespSetDevID defaultInstance = new TRespSetDevID().MakeReadOnly();
    private static readonly string[] _tRespSetDevIDFieldNames = new string[] {  };
    private static readonly uint[] _tRespSetDevIDFieldTags = new uint[] {  };
    public static TRespSetDevID DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespSetDevID DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespSetDevID ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespSetDevID__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespSetDevID, TRespSetDevID.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespSetDevID__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespSetDevIDFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespSetDevID ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespSetDevID ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespSetDevID ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespSetDevID ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespSetDevID ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespSetDevID ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespSetDevID ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespSetDevID ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespSetDevID ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespSetDevID ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespSetDevID MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespSetDevID prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespSetDevID, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespSetDevID cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespSetDevID result;
      
      private TRespSetDevID PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespSetDevID original = result;
          result = new TRespSetDevID();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespSetDevID MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespSetDevID.Descriptor; }
      }
      
      public override TRespSetDevID DefaultInstanceForType {
        get { return global::SELNEVEX.TRespSetDevID.DefaultInstance; }
      }
      
      public override TRespSetDevID BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespSetDevID) {
          return MergeFrom((TRespSetDevID) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespSetDevID other) {
        if (other == global::SELNEVEX.TRespSetDevID.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespSetDevIDFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespSetDevIDFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TRespSetDevID() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketRestart : pb::GeneratedMessage<TPacketRestart, TPacketRestart.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketRestart() { }
    private static readonly TPacketRestart defaultInstance = new TPacketRestart().MakeReadOnly();
    private static readonly string[] _tPacketRestartFieldNames = new string[] {  };
    private static readonly uint[] _tPacketRestartFieldTags = new uint[] {  };
    public static TPacketRestart DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketRestart DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketRestart ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketRestart__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketRestart, TPacketRestart.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketRestart__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketRestartFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketRestart ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketRestart ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketRestart ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketRestart ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketRestart ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketRestart ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketRestart ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketRestart ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketRestart ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketRestart ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketRestart MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketRestart prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketRestart, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketRestart cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketRestart result;
      
      private TPacketRestart PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketRestart original = result;
          result = new TPacketRestart();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketRestart MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketRestart.Descriptor; }
      }
      
      public override TPacketRestart DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketRestart.DefaultInstance; }
      }
      
      public override TPacketRestart BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketRestart) {
          return MergeFrom((TPacketRestart) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketRestart other) {
        if (other == global::SELNEVEX.TPacketRestart.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketRestartFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketRestartFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TPacketRestart() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespRestart : pb::GeneratedMessage<TRespRestart, TRespRestart.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespRestart() { }
    private static readonly TRespRestart defaultInstance = new TRespRestart().MakeReadOnly();
    private static readonly string[] _tRespRestartFieldNames = new string[] {  };
    private static readonly uint[] _tRespRestartFieldTags = new uint[] {  };
    public static TRespRestart DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespRestart DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespRestart ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespRestart__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespRestart, TRespRestart.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespRestart__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespRestartFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespRestart ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespRestart ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespRestart ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespRestart ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespRestart ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespRestart ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespRestart ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespRestart ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespRestart ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespRestart ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespRestart MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespRestart prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespRestart, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespRestart cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespRestart result;
      
      private TRespRestart PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespRestart original = result;
          result = new TRespRestart();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespRestart MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespRestart.Descriptor; }
      }
      
      public override TRespRestart DefaultInstanceForType {
        get { return global::SELNEVEX.TRespRestart.DefaultInstance; }
      }
      
      public override TRespRestart BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespRestart) {
          return MergeFrom((TRespRestart) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespRestart other) {
        if (other == global::SELNEVEX.TRespRestart.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespRestartFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespRestartFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TRespRestart() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketParallel : pb::GeneratedMessage<TPacketParallel, TPacketParallel.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketParallel() { }
    private static readonly TPacketParallel defaultInstance = new TPacketParallel().MakeReadOnly();
    private static readonly string[] _tPacketParallelFieldNames = new string[] { "Operation", "Parallel" };
    private static readonly uint[] _tPacketParallelFieldTags = new uint[] { 8, 18 };
    public static TPacketParallel DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketParallel DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketParallel ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketParallel__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketParallel, TPacketParallel.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketParallel__FieldAccessorTable; }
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
    
    public const int ParallelFieldNumber = 2;
    private bool hasParallel;
    private global::SELNEVEX.TParallelMap parallel_;
    public bool HasParallel {
      get { return hasParallel; }
    }
    public global::SELNEVEX.TParallelMap Parallel {
      get { return parallel_ ?? global::SELNEVEX.TParallelMap.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketParallelFieldNames;
      if (hasOperation) {
        output.WriteUInt32(1, field_names[0], Operation);
      }
      if (hasParallel) {
        output.WriteMessage(2, field_names[1], Parallel);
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
      if (hasOperation) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Operation);
      }
      if (hasParallel) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Parallel);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketParallel ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketParallel ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketParallel ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketParallel ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketParallel ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketParallel ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketParallel ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketParallel ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketParallel ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketParallel ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketParallel MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketParallel prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketParallel, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketParallel cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketParallel result;
      
      private TPacketParallel PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketParallel original = result;
          result = new TPacketParallel();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketParallel MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketParallel.Descriptor; }
      }
      
      public override TPacketParallel DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketParallel.DefaultInstance; }
      }
      
      public override TPacketParallel BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketParallel) {
          return MergeFrom((TPacketParallel) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketParallel other) {
        if (other == global::SELNEVEX.TPacketParallel.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOperation) {
          Operation = other.Operation;
        }
        if (other.HasParallel) {
          MergeParallel(other.Parallel);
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketParallelFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketParallelFieldTags[field_ordinal];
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
          case 18: {
            global::SELNEVEX.TParallelMap.Builder subBuilder = global::SELNEVEX.TParallelMap.CreateBuilder();
            if (result.hasParallel) {
              subBuilder.MergeFrom(Parallel);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Parallel = subBuilder.BuildPartial();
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
      
      public bool HasParallel {
        get { return result.hasParallel; }
      }
      public global::SELNEVEX.TParallelMap Parallel {
        get { return result.Parallel; }
        set { SetParallel(value); }
      }
      public Builder SetParallel(global::SELNEVEX.TParallelMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasParallel = true;
        result.parallel_ = value;
        return this;
      }
      public Builder SetParallel(global::SELNEVEX.TParallelMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasParallel = true;
        result.parallel_ = builderForValue.Build();
        return this;
      }
      public Builder MergeParallel(global::SELNEVEX.TParallelMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasParallel &&
            result.parallel_ != global::SELNEVEX.TParallelMap.DefaultInstance) {
            result.parallel_ = global::SELNEVEX.TParallelMap.CreateBuilder(result.parallel_).MergeFrom(value).BuildPartial();
        } else {
          result.parallel_ = value;
        }
        result.hasParallel = true;
        return this;
      }
      public Builder ClearParallel() {
        PrepareBuilder();
        result.hasParallel = false;
        result.parallel_ = null;
        return this;
      }
      
    }
    static TPacketParallel() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespParallel : pb::GeneratedMessage<TRespParallel, TRespParallel.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespParallel() { }
    private static readonly TRespParallel defaultInstance = new TRespParallel().MakeReadOnly();
    private static readonly string[] _tRespParallelFieldNames = new string[] { "Operation", "Parallel" };
    private static readonly uint[] _tRespParallelFieldTags = new uint[] { 8, 18 };
    public static TRespParallel DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespParallel DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespParallel ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespParallel__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespParallel, TRespParallel.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespParallel__FieldAccessorTable; }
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
    
    public const int ParallelFieldNumber = 2;
    private bool hasParallel;
    private global::SELNEVEX.TParallelMap parallel_;
    public bool HasParallel {
      get { return hasParallel; }
    }
    public global::SELNEVEX.TParallelMap Parallel {
      get { return parallel_ ?? global::SELNEVEX.TParallelMap.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespParallelFieldNames;
      if (hasOperation) {
        output.WriteUInt32(1, field_names[0], Operation);
      }
      if (hasParallel) {
        output.WriteMessage(2, field_names[1], Parallel);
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
      if (hasOperation) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Operation);
      }
      if (hasParallel) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, Parallel);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespParallel ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespParallel ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespParallel ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespParallel ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespParallel ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespParallel ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespParallel ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespParallel ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespParallel ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespParallel ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespParallel MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespParallel prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespParallel, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespParallel cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespParallel result;
      
      private TRespParallel PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespParallel original = result;
          result = new TRespParallel();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespParallel MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespParallel.Descriptor; }
      }
      
      public override TRespParallel DefaultInstanceForType {
        get { return global::SELNEVEX.TRespParallel.DefaultInstance; }
      }
      
      public override TRespParallel BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespParallel) {
          return MergeFrom((TRespParallel) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespParallel other) {
        if (other == global::SELNEVEX.TRespParallel.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOperation) {
          Operation = other.Operation;
        }
        if (other.HasParallel) {
          MergeParallel(other.Parallel);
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespParallelFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespParallelFieldTags[field_ordinal];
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
          case 18: {
            global::SELNEVEX.TParallelMap.Builder subBuilder = global::SELNEVEX.TParallelMap.CreateBuilder();
            if (result.hasParallel) {
              subBuilder.MergeFrom(Parallel);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Parallel = subBuilder.BuildPartial();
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
      
      public bool HasParallel {
        get { return result.hasParallel; }
      }
      public global::SELNEVEX.TParallelMap Parallel {
        get { return result.Parallel; }
        set { SetParallel(value); }
      }
      public Builder SetParallel(global::SELNEVEX.TParallelMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasParallel = true;
        result.parallel_ = value;
        return this;
      }
      public Builder SetParallel(global::SELNEVEX.TParallelMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasParallel = true;
        result.parallel_ = builderForValue.Build();
        return this;
      }
      public Builder MergeParallel(global::SELNEVEX.TParallelMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasParallel &&
            result.parallel_ != global::SELNEVEX.TParallelMap.DefaultInstance) {
            result.parallel_ = global::SELNEVEX.TParallelMap.CreateBuilder(result.parallel_).MergeFrom(value).BuildPartial();
        } else {
          result.parallel_ = value;
        }
        result.hasParallel = true;
        return this;
      }
      public Builder ClearParallel() {
        PrepareBuilder();
        result.hasParallel = false;
        result.parallel_ = null;
        return this;
      }
      
    }
    static TRespParallel() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketTftpFile : pb::GeneratedMessage<TPacketTftpFile, TPacketTftpFile.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketTftpFile() { }
    private static readonly TPacketTftpFile defaultInstance = new TPacketTftpFile().MakeReadOnly();
    private static readonly string[] _tPacketTftpFileFieldNames = new string[] { "FileName", "FileType", "TftpPort" };
    private static readonly uint[] _tPacketTftpFileFieldTags = new uint[] { 18, 8, 24 };
    public static TPacketTftpFile DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketTftpFile DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketTftpFile ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketTftpFile__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketTftpFile, TPacketTftpFile.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketTftpFile__FieldAccessorTable; }
    }
    
    public const int FileTypeFieldNumber = 1;
    private bool hasFileType;
    private uint fileType_;
    public bool HasFileType {
      get { return hasFileType; }
    }
    [global::System.CLSCompliant(false)]
    public uint FileType {
      get { return fileType_; }
    }
    
    public const int FileNameFieldNumber = 2;
    private bool hasFileName;
    private pb::ByteString fileName_ = pb::ByteString.Empty;
    public bool HasFileName {
      get { return hasFileName; }
    }
    public pb::ByteString FileName {
      get { return fileName_; }
    }
    
    public const int TftpPortFieldNumber = 3;
    private bool hasTftpPort;
    private uint tftpPort_;
    public bool HasTftpPort {
      get { return hasTftpPort; }
    }
    [global::System.CLSCompliant(false)]
    public uint TftpPort {
      get { return tftpPort_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketTftpFileFieldNames;
      if (hasFileType) {
        output.WriteUInt32(1, field_names[1], FileType);
      }
      if (hasFileName) {
        output.WriteBytes(2, field_names[0], FileName);
      }
      if (hasTftpPort) {
        output.WriteUInt32(3, field_names[2], TftpPort);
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
      if (hasFileType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, FileType);
      }
      if (hasFileName) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, FileName);
      }
      if (hasTftpPort) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, TftpPort);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketTftpFile ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketTftpFile ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketTftpFile ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketTftpFile ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketTftpFile ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketTftpFile ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketTftpFile ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketTftpFile ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketTftpFile ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketTftpFile ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketTftpFile MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketTftpFile prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketTftpFile, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketTftpFile cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketTftpFile result;
      
      private TPacketTftpFile PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketTftpFile original = result;
          result = new TPacketTftpFile();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketTftpFile MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketTftpFile.Descriptor; }
      }
      
      public override TPacketTftpFile DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketTftpFile.DefaultInstance; }
      }
      
      public override TPacketTftpFile BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketTftpFile) {
          return MergeFrom((TPacketTftpFile) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketTftpFile other) {
        if (other == global::SELNEVEX.TPacketTftpFile.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFileType) {
          FileType = other.FileType;
        }
        if (other.HasFileName) {
          FileName = other.FileName;
        }
        if (other.HasTftpPort) {
          TftpPort = other.TftpPort;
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketTftpFileFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketTftpFileFieldTags[field_ordinal];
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
            result.hasFileType = input.ReadUInt32(ref result.fileType_);
            break;
          }
          case 18: {
            result.hasFileName = input.ReadBytes(ref result.fileName_);
            break;
          }
          case 24: {
            result.hasTftpPort = input.ReadUInt32(ref result.tftpPort_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasFileType {
        get { return result.hasFileType; }
      }
      [global::System.CLSCompliant(false)]
      public uint FileType {
        get { return result.FileType; }
        set { SetFileType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFileType(uint value) {
        PrepareBuilder();
        result.hasFileType = true;
        result.fileType_ = value;
        return this;
      }
      public Builder ClearFileType() {
        PrepareBuilder();
        result.hasFileType = false;
        result.fileType_ = 0;
        return this;
      }
      
      public bool HasFileName {
        get { return result.hasFileName; }
      }
      public pb::ByteString FileName {
        get { return result.FileName; }
        set { SetFileName(value); }
      }
      public Builder SetFileName(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFileName = true;
        result.fileName_ = value;
        return this;
      }
      public Builder ClearFileName() {
        PrepareBuilder();
        result.hasFileName = false;
        result.fileName_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasTftpPort {
        get { return result.hasTftpPort; }
      }
      [global::System.CLSCompliant(false)]
      public uint TftpPort {
        get { return result.TftpPort; }
        set { SetTftpPort(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTftpPort(uint value) {
        PrepareBuilder();
        result.hasTftpPort = true;
        result.tftpPort_ = value;
        return this;
      }
      public Builder ClearTftpPort() {
        PrepareBuilder();
        result.hasTftpPort = false;
        result.tftpPort_ = 0;
        return this;
      }
      
    }
    static TPacketTftpFile() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespTftpFile : pb::GeneratedMessage<TRespTftpFile, TRespTftpFile.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespTftpFile() { }
    private static readonly TRespTftpFile defaultInstance = new TRespTftpFile().MakeReadOnly();
    private static readonly string[] _tRespTftpFileFieldNames = new string[] { "FileType" };
    private static readonly uint[] _tRespTftpFileFieldTags = new uint[] { 8 };
    public static TRespTftpFile DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespTftpFile DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespTftpFile ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespTftpFile__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespTftpFile, TRespTftpFile.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespTftpFile__FieldAccessorTable; }
    }
    
    public const int FileTypeFieldNumber = 1;
    private bool hasFileType;
    private uint fileType_;
    public bool HasFileType {
      get { return hasFileType; }
    }
    [global::System.CLSCompliant(false)]
    public uint FileType {
      get { return fileType_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespTftpFileFieldNames;
      if (hasFileType) {
        output.WriteUInt32(1, field_names[0], FileType);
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
      if (hasFileType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, FileType);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespTftpFile ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespTftpFile ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespTftpFile ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespTftpFile ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespTftpFile ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespTftpFile ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespTftpFile ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespTftpFile ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespTftpFile ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespTftpFile ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespTftpFile MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespTftpFile prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespTftpFile, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespTftpFile cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespTftpFile result;
      
      private TRespTftpFile PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespTftpFile original = result;
          result = new TRespTftpFile();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespTftpFile MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespTftpFile.Descriptor; }
      }
      
      public override TRespTftpFile DefaultInstanceForType {
        get { return global::SELNEVEX.TRespTftpFile.DefaultInstance; }
      }
      
      public override TRespTftpFile BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespTftpFile) {
          return MergeFrom((TRespTftpFile) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespTftpFile other) {
        if (other == global::SELNEVEX.TRespTftpFile.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFileType) {
          FileType = other.FileType;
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespTftpFileFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespTftpFileFieldTags[field_ordinal];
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
            result.hasFileType = input.ReadUInt32(ref result.fileType_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasFileType {
        get { return result.hasFileType; }
      }
      [global::System.CLSCompliant(false)]
      public uint FileType {
        get { return result.FileType; }
        set { SetFileType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFileType(uint value) {
        PrepareBuilder();
        result.hasFileType = true;
        result.fileType_ = value;
        return this;
      }
      public Builder ClearFileType() {
        PrepareBuilder();
        result.hasFileType = false;
        result.fileType_ = 0;
        return this;
      }
      
    }
    static TRespTftpFile() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoLightenOne : pb::GeneratedMessage<TProtoLightenOne, TProtoLightenOne.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoLightenOne() { }
    private static readonly TProtoLightenOne defaultInstance = new TProtoLightenOne().MakeReadOnly();
    private static readonly string[] _tProtoLightenOneFieldNames = new string[] { "ChNo", "State" };
    private static readonly uint[] _tProtoLightenOneFieldTags = new uint[] { 8, 16 };
    public static TProtoLightenOne DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoLightenOne DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoLightenOne ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoLightenOne__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoLightenOne, TProtoLightenOne.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoLightenOne__FieldAccessorTable; }
    }
    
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
    
    public const int StateFieldNumber = 2;
    private bool hasState;
    private uint state_;
    public bool HasState {
      get { return hasState; }
    }
    [global::System.CLSCompliant(false)]
    public uint State {
      get { return state_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoLightenOneFieldNames;
      if (hasChNo) {
        output.WriteUInt32(1, field_names[0], ChNo);
      }
      if (hasState) {
        output.WriteUInt32(2, field_names[1], State);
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
      if (hasChNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ChNo);
      }
      if (hasState) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, State);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoLightenOne ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoLightenOne ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoLightenOne ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoLightenOne ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoLightenOne ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoLightenOne ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoLightenOne ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoLightenOne ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoLightenOne ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoLightenOne ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoLightenOne MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoLightenOne prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoLightenOne, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoLightenOne cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoLightenOne result;
      
      private TProtoLightenOne PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoLightenOne original = result;
          result = new TProtoLightenOne();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoLightenOne MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoLightenOne.Descriptor; }
      }
      
      public override TProtoLightenOne DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoLightenOne.DefaultInstance; }
      }
      
      public override TProtoLightenOne BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoLightenOne) {
          return MergeFrom((TProtoLightenOne) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoLightenOne other) {
        if (other == global::SELNEVEX.TProtoLightenOne.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChNo) {
          ChNo = other.ChNo;
        }
        if (other.HasState) {
          State = other.State;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoLightenOneFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoLightenOneFieldTags[field_ordinal];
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
            result.hasChNo = input.ReadUInt32(ref result.chNo_);
            break;
          }
          case 16: {
            result.hasState = input.ReadUInt32(ref result.state_);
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
      [global::System.CLSCompliant(false)]
      public Builder SetChNo(uint value) {
        PrepareBuilder();
        result.hasChNo = true;
        result.chNo_ = value;
        return this;
      }
      public Builder ClearChNo() {
        PrepareBuilder();
        result.hasChNo = false;
        result.chNo_ = 0;
        return this;
      }
      
      public bool HasState {
        get { return result.hasState; }
      }
      [global::System.CLSCompliant(false)]
      public uint State {
        get { return result.State; }
        set { SetState(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetState(uint value) {
        PrepareBuilder();
        result.hasState = true;
        result.state_ = value;
        return this;
      }
      public Builder ClearState() {
        PrepareBuilder();
        result.hasState = false;
        result.state_ = 0;
        return this;
      }
      
    }
    static TProtoLightenOne() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketLighten : pb::GeneratedMessage<TPacketLighten, TPacketLighten.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketLighten() { }
    private static readonly TPacketLighten defaultInstance = new TPacketLighten().MakeReadOnly();
    private static readonly string[] _tPacketLightenFieldNames = new string[] { "Light" };
    private static readonly uint[] _tPacketLightenFieldTags = new uint[] { 10 };
    public static TPacketLighten DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketLighten DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketLighten ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketLighten__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketLighten, TPacketLighten.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketLighten__FieldAccessorTable; }
    }
    
    public const int LightFieldNumber = 1;
    private pbc::PopsicleList<global::SELNEVEX.TProtoLightenOne> light_ = new pbc::PopsicleList<global::SELNEVEX.TProtoLightenOne>();
    public scg::IList<global::SELNEVEX.TProtoLightenOne> LightList {
      get { return light_; }
    }
    public int LightCount {
      get { return light_.Count; }
    }
    public global::SELNEVEX.TProtoLightenOne GetLight(int index) {
      return light_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketLightenFieldNames;
      if (light_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], light_);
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
      foreach (global::SELNEVEX.TProtoLightenOne element in LightList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketLighten ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketLighten ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketLighten ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketLighten ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketLighten ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketLighten ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketLighten ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketLighten ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketLighten ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketLighten ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketLighten MakeReadOnly() {
      light_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketLighten prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketLighten, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketLighten cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketLighten result;
      
      private TPacketLighten PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketLighten original = result;
          result = new TPacketLighten();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketLighten MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketLighten.Descriptor; }
      }
      
      public override TPacketLighten DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketLighten.DefaultInstance; }
      }
      
      public override TPacketLighten BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketLighten) {
          return MergeFrom((TPacketLighten) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketLighten other) {
        if (other == global::SELNEVEX.TPacketLighten.DefaultInstance) return this;
        PrepareBuilder();
        if (other.light_.Count != 0) {
          result.light_.Add(other.light_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketLightenFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketLightenFieldTags[field_ordinal];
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
            input.ReadMessageArray(tag, field_name, result.light_, global::SELNEVEX.TProtoLightenOne.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoLightenOne> LightList {
        get { return PrepareBuilder().light_; }
      }
      public int LightCount {
        get { return result.LightCount; }
      }
      public global::SELNEVEX.TProtoLightenOne GetLight(int index) {
        return result.GetLight(index);
      }
      public Builder SetLight(int index, global::SELNEVEX.TProtoLightenOne value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.light_[index] = value;
        return this;
      }
      public Builder SetLight(int index, global::SELNEVEX.TProtoLightenOne.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.light_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddLight(global::SELNEVEX.TProtoLightenOne value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.light_.Add(value);
        return this;
      }
      public Builder AddLight(global::SELNEVEX.TProtoLightenOne.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.light_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeLight(scg::IEnumerable<global::SELNEVEX.TProtoLightenOne> values) {
        PrepareBuilder();
        result.light_.Add(values);
        return this;
      }
      public Builder ClearLight() {
        PrepareBuilder();
        result.light_.Clear();
        return this;
      }
      
    }
    static TPacketLighten() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespLighten : pb::GeneratedMessage<TRespLighten, TRespLighten.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespLighten() { }
    private static readonly TRespLighten defaultInstance = new TRespLighten().MakeReadOnly();
    private static readonly string[] _tRespLightenFieldNames = new string[] {  };
    private static readonly uint[] _tRespLightenFieldTags = new uint[] {  };
    public static TRespLighten DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespLighten DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespLighten ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespLighten__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespLighten, TRespLighten.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespLighten__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespLightenFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespLighten ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespLighten ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespLighten ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespLighten ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespLighten ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespLighten ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespLighten ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespLighten ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespLighten ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespLighten ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespLighten MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespLighten prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespLighten, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespLighten cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespLighten result;
      
      private TRespLighten PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespLighten original = result;
          result = new TRespLighten();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespLighten MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespLighten.Descriptor; }
      }
      
      public override TRespLighten DefaultInstanceForType {
        get { return global::SELNEVEX.TRespLighten.DefaultInstance; }
      }
      
      public override TRespLighten BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespLighten) {
          return MergeFrom((TRespLighten) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespLighten other) {
        if (other == global::SELNEVEX.TRespLighten.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespLightenFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespLightenFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TRespLighten() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoVWResetOne : pb::GeneratedMessage<TProtoVWResetOne, TProtoVWResetOne.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoVWResetOne() { }
    private static readonly TProtoVWResetOne defaultInstance = new TProtoVWResetOne().MakeReadOnly();
    private static readonly string[] _tProtoVWResetOneFieldNames = new string[] { "ChNo", "State" };
    private static readonly uint[] _tProtoVWResetOneFieldTags = new uint[] { 8, 16 };
    public static TProtoVWResetOne DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoVWResetOne DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoVWResetOne ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoVWResetOne__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoVWResetOne, TProtoVWResetOne.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoVWResetOne__FieldAccessorTable; }
    }
    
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
    
    public const int StateFieldNumber = 2;
    private bool hasState;
    private uint state_;
    public bool HasState {
      get { return hasState; }
    }
    [global::System.CLSCompliant(false)]
    public uint State {
      get { return state_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoVWResetOneFieldNames;
      if (hasChNo) {
        output.WriteUInt32(1, field_names[0], ChNo);
      }
      if (hasState) {
        output.WriteUInt32(2, field_names[1], State);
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
      if (hasChNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ChNo);
      }
      if (hasState) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, State);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoVWResetOne ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoVWResetOne ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoVWResetOne ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoVWResetOne ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoVWResetOne ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoVWResetOne ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoVWResetOne ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoVWResetOne ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoVWResetOne ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoVWResetOne ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoVWResetOne MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoVWResetOne prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoVWResetOne, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoVWResetOne cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoVWResetOne result;
      
      private TProtoVWResetOne PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoVWResetOne original = result;
          result = new TProtoVWResetOne();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoVWResetOne MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoVWResetOne.Descriptor; }
      }
      
      public override TProtoVWResetOne DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoVWResetOne.DefaultInstance; }
      }
      
      public override TProtoVWResetOne BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoVWResetOne) {
          return MergeFrom((TProtoVWResetOne) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoVWResetOne other) {
        if (other == global::SELNEVEX.TProtoVWResetOne.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChNo) {
          ChNo = other.ChNo;
        }
        if (other.HasState) {
          State = other.State;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoVWResetOneFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoVWResetOneFieldTags[field_ordinal];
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
            result.hasChNo = input.ReadUInt32(ref result.chNo_);
            break;
          }
          case 16: {
            result.hasState = input.ReadUInt32(ref result.state_);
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
      [global::System.CLSCompliant(false)]
      public Builder SetChNo(uint value) {
        PrepareBuilder();
        result.hasChNo = true;
        result.chNo_ = value;
        return this;
      }
      public Builder ClearChNo() {
        PrepareBuilder();
        result.hasChNo = false;
        result.chNo_ = 0;
        return this;
      }
      
      public bool HasState {
        get { return result.hasState; }
      }
      [global::System.CLSCompliant(false)]
      public uint State {
        get { return result.State; }
        set { SetState(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetState(uint value) {
        PrepareBuilder();
        result.hasState = true;
        result.state_ = value;
        return this;
      }
      public Builder ClearState() {
        PrepareBuilder();
        result.hasState = false;
        result.state_ = 0;
        return this;
      }
      
    }
    static TProtoVWResetOne() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketVoiceWarmReset : pb::GeneratedMessage<TPacketVoiceWarmReset, TPacketVoiceWarmReset.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketVoiceWarmReset() { }
    private static readonly TPacketVoiceWarmReset defaultInstance = new TPacketVoiceWarmReset().MakeReadOnly();
    private static readonly string[] _tPacketVoiceWarmResetFieldNames = new string[] { "VWSet" };
    private static readonly uint[] _tPacketVoiceWarmResetFieldTags = new uint[] { 10 };
    public static TPacketVoiceWarmReset DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketVoiceWarmReset DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketVoiceWarmReset ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketVoiceWarmReset__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketVoiceWarmReset, TPacketVoiceWarmReset.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketVoiceWarmReset__FieldAccessorTable; }
    }
    
    public const int VWSetFieldNumber = 1;
    private pbc::PopsicleList<global::SELNEVEX.TProtoVWResetOne> vWSet_ = new pbc::PopsicleList<global::SELNEVEX.TProtoVWResetOne>();
    public scg::IList<global::SELNEVEX.TProtoVWResetOne> VWSetList {
      get { return vWSet_; }
    }
    public int VWSetCount {
      get { return vWSet_.Count; }
    }
    public global::SELNEVEX.TProtoVWResetOne GetVWSet(int index) {
      return vWSet_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketVoiceWarmResetFieldNames;
      if (vWSet_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], vWSet_);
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
      foreach (global::SELNEVEX.TProtoVWResetOne element in VWSetList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketVoiceWarmReset ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketVoiceWarmReset ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketVoiceWarmReset ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketVoiceWarmReset ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketVoiceWarmReset ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketVoiceWarmReset ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketVoiceWarmReset ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketVoiceWarmReset ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketVoiceWarmReset ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketVoiceWarmReset ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketVoiceWarmReset MakeReadOnly() {
      vWSet_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketVoiceWarmReset prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketVoiceWarmReset, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketVoiceWarmReset cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketVoiceWarmReset result;
      
      private TPacketVoiceWarmReset PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketVoiceWarmReset original = result;
          result = new TPacketVoiceWarmReset();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketVoiceWarmReset MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketVoiceWarmReset.Descriptor; }
      }
      
      public override TPacketVoiceWarmReset DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketVoiceWarmReset.DefaultInstance; }
      }
      
      public override TPacketVoiceWarmReset BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketVoiceWarmReset) {
          return MergeFrom((TPacketVoiceWarmReset) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketVoiceWarmReset other) {
        if (other == global::SELNEVEX.TPacketVoiceWarmReset.DefaultInstance) return this;
        PrepareBuilder();
        if (other.vWSet_.Count != 0) {
          result.vWSet_.Add(other.vWSet_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketVoiceWarmResetFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketVoiceWarmResetFieldTags[field_ordinal];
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
            input.ReadMessageArray(tag, field_name, result.vWSet_, global::SELNEVEX.TProtoVWResetOne.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoVWResetOne> VWSetList {
        get { return PrepareBuilder().vWSet_; }
      }
      public int VWSetCount {
        get { return result.VWSetCount; }
      }
      public global::SELNEVEX.TProtoVWResetOne GetVWSet(int index) {
        return result.GetVWSet(index);
      }
      public Builder SetVWSet(int index, global::SELNEVEX.TProtoVWResetOne value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.vWSet_[index] = value;
        return this;
      }
      public Builder SetVWSet(int index, global::SELNEVEX.TProtoVWResetOne.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.vWSet_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddVWSet(global::SELNEVEX.TProtoVWResetOne value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.vWSet_.Add(value);
        return this;
      }
      public Builder AddVWSet(global::SELNEVEX.TProtoVWResetOne.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.vWSet_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeVWSet(scg::IEnumerable<global::SELNEVEX.TProtoVWResetOne> values) {
        PrepareBuilder();
        result.vWSet_.Add(values);
        return this;
      }
      public Builder ClearVWSet() {
        PrepareBuilder();
        result.vWSet_.Clear();
        return this;
      }
      
    }
    static TPacketVoiceWarmReset() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespVoiceWarmReset : pb::GeneratedMessage<TRespVoiceWarmReset, TRespVoiceWarmReset.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespVoiceWarmReset() { }
    private static readonly TRespVoiceWarmReset defaultInstance = new TRespVoiceWarmReset().MakeReadOnly();
    private static readonly string[] _tRespVoiceWarmResetFieldNames = new string[] {  };
    private static readonly uint[] _tRespVoiceWarmResetFieldTags = new uint[] {  };
    public static TRespVoiceWarmReset DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespVoiceWarmReset DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespVoiceWarmReset ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespVoiceWarmReset__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespVoiceWarmReset, TRespVoiceWarmReset.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespVoiceWarmReset__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespVoiceWarmResetFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespVoiceWarmReset ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespVoiceWarmReset ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespVoiceWarmReset ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespVoiceWarmReset ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespVoiceWarmReset ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespVoiceWarmReset ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespVoiceWarmReset ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespVoiceWarmReset ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespVoiceWarmReset ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespVoiceWarmReset ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespVoiceWarmReset MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespVoiceWarmReset prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespVoiceWarmReset, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespVoiceWarmReset cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespVoiceWarmReset result;
      
      private TRespVoiceWarmReset PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespVoiceWarmReset original = result;
          result = new TRespVoiceWarmReset();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespVoiceWarmReset MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespVoiceWarmReset.Descriptor; }
      }
      
      public override TRespVoiceWarmReset DefaultInstanceForType {
        get { return global::SELNEVEX.TRespVoiceWarmReset.DefaultInstance; }
      }
      
      public override TRespVoiceWarmReset BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespVoiceWarmReset) {
          return MergeFrom((TRespVoiceWarmReset) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespVoiceWarmReset other) {
        if (other == global::SELNEVEX.TRespVoiceWarmReset.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespVoiceWarmResetFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespVoiceWarmResetFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TRespVoiceWarmReset() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketDeleteOfflineDev : pb::GeneratedMessage<TPacketDeleteOfflineDev, TPacketDeleteOfflineDev.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketDeleteOfflineDev() { }
    private static readonly TPacketDeleteOfflineDev defaultInstance = new TPacketDeleteOfflineDev().MakeReadOnly();
    private static readonly string[] _tPacketDeleteOfflineDevFieldNames = new string[] {  };
    private static readonly uint[] _tPacketDeleteOfflineDevFieldTags = new uint[] {  };
    public static TPacketDeleteOfflineDev DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketDeleteOfflineDev DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketDeleteOfflineDev ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketDeleteOfflineDev__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketDeleteOfflineDev, TPacketDeleteOfflineDev.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketDeleteOfflineDev__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketDeleteOfflineDevFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketDeleteOfflineDev ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketDeleteOfflineDev ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketDeleteOfflineDev ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketDeleteOfflineDev ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketDeleteOfflineDev ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketDeleteOfflineDev ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketDeleteOfflineDev ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketDeleteOfflineDev ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketDeleteOfflineDev ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketDeleteOfflineDev ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketDeleteOfflineDev MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketDeleteOfflineDev prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketDeleteOfflineDev, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketDeleteOfflineDev cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketDeleteOfflineDev result;
      
      private TPacketDeleteOfflineDev PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketDeleteOfflineDev original = result;
          result = new TPacketDeleteOfflineDev();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketDeleteOfflineDev MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketDeleteOfflineDev.Descriptor; }
      }
      
      public override TPacketDeleteOfflineDev DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketDeleteOfflineDev.DefaultInstance; }
      }
      
      public override TPacketDeleteOfflineDev BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketDeleteOfflineDev) {
          return MergeFrom((TPacketDeleteOfflineDev) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketDeleteOfflineDev other) {
        if (other == global::SELNEVEX.TPacketDeleteOfflineDev.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketDeleteOfflineDevFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketDeleteOfflineDevFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TPacketDeleteOfflineDev() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespDeleteOfflineDev : pb::GeneratedMessage<TRespDeleteOfflineDev, TRespDeleteOfflineDev.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespDeleteOfflineDev() { }
    private static readonly TRespDeleteOfflineDev defaultInstance = new TRespDeleteOfflineDev().MakeReadOnly();
    private static readonly string[] _tRespDeleteOfflineDevFieldNames = new string[] {  };
    private static readonly uint[] _tRespDeleteOfflineDevFieldTags = new uint[] {  };
    public static TRespDeleteOfflineDev DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespDeleteOfflineDev DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespDeleteOfflineDev ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespDeleteOfflineDev__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespDeleteOfflineDev, TRespDeleteOfflineDev.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespDeleteOfflineDev__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespDeleteOfflineDevFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespDeleteOfflineDev ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespDeleteOfflineDev ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespDeleteOfflineDev ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespDeleteOfflineDev ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespDeleteOfflineDev ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespDeleteOfflineDev ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespDeleteOfflineDev ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespDeleteOfflineDev ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespDeleteOfflineDev ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespDeleteOfflineDev ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespDeleteOfflineDev MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespDeleteOfflineDev prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespDeleteOfflineDev, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespDeleteOfflineDev cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespDeleteOfflineDev result;
      
      private TRespDeleteOfflineDev PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespDeleteOfflineDev original = result;
          result = new TRespDeleteOfflineDev();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespDeleteOfflineDev MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespDeleteOfflineDev.Descriptor; }
      }
      
      public override TRespDeleteOfflineDev DefaultInstanceForType {
        get { return global::SELNEVEX.TRespDeleteOfflineDev.DefaultInstance; }
      }
      
      public override TRespDeleteOfflineDev BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespDeleteOfflineDev) {
          return MergeFrom((TRespDeleteOfflineDev) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespDeleteOfflineDev other) {
        if (other == global::SELNEVEX.TRespDeleteOfflineDev.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespDeleteOfflineDevFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespDeleteOfflineDevFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TRespDeleteOfflineDev() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespUpdateDevStatus : pb::GeneratedMessage<TRespUpdateDevStatus, TRespUpdateDevStatus.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespUpdateDevStatus() { }
    private static readonly TRespUpdateDevStatus defaultInstance = new TRespUpdateDevStatus().MakeReadOnly();
    private static readonly string[] _tRespUpdateDevStatusFieldNames = new string[] { "Status" };
    private static readonly uint[] _tRespUpdateDevStatusFieldTags = new uint[] { 8 };
    public static TRespUpdateDevStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespUpdateDevStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespUpdateDevStatus ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespUpdateDevStatus__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespUpdateDevStatus, TRespUpdateDevStatus.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespUpdateDevStatus__FieldAccessorTable; }
    }
    
    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    private uint status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    [global::System.CLSCompliant(false)]
    public uint Status {
      get { return status_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespUpdateDevStatusFieldNames;
      if (hasStatus) {
        output.WriteUInt32(1, field_names[0], Status);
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
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Status);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespUpdateDevStatus ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespUpdateDevStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespUpdateDevStatus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespUpdateDevStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespUpdateDevStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespUpdateDevStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespUpdateDevStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespUpdateDevStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespUpdateDevStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespUpdateDevStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespUpdateDevStatus MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespUpdateDevStatus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespUpdateDevStatus, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespUpdateDevStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespUpdateDevStatus result;
      
      private TRespUpdateDevStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespUpdateDevStatus original = result;
          result = new TRespUpdateDevStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespUpdateDevStatus MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespUpdateDevStatus.Descriptor; }
      }
      
      public override TRespUpdateDevStatus DefaultInstanceForType {
        get { return global::SELNEVEX.TRespUpdateDevStatus.DefaultInstance; }
      }
      
      public override TRespUpdateDevStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespUpdateDevStatus) {
          return MergeFrom((TRespUpdateDevStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespUpdateDevStatus other) {
        if (other == global::SELNEVEX.TRespUpdateDevStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatus) {
          Status = other.Status;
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespUpdateDevStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespUpdateDevStatusFieldTags[field_ordinal];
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
            result.hasStatus = input.ReadUInt32(ref result.status_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasStatus {
        get { return result.hasStatus; }
      }
      [global::System.CLSCompliant(false)]
      public uint Status {
        get { return result.Status; }
        set { SetStatus(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStatus(uint value) {
        PrepareBuilder();
        result.hasStatus = true;
        result.status_ = value;
        return this;
      }
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        result.status_ = 0;
        return this;
      }
      
    }
    static TRespUpdateDevStatus() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketGetDeviceInfo : pb::GeneratedMessage<TPacketGetDeviceInfo, TPacketGetDeviceInfo.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketGetDeviceInfo() { }
    private static readonly TPacketGetDeviceInfo defaultInstance = new TPacketGetDeviceInfo().MakeReadOnly();
    private static readonly string[] _tPacketGetDeviceInfoFieldNames = new string[] {  };
    private static readonly uint[] _tPacketGetDeviceInfoFieldTags = new uint[] {  };
    public static TPacketGetDeviceInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketGetDeviceInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketGetDeviceInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketGetDeviceInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketGetDeviceInfo, TPacketGetDeviceInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketGetDeviceInfo__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketGetDeviceInfoFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketGetDeviceInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketGetDeviceInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketGetDeviceInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketGetDeviceInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketGetDeviceInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketGetDeviceInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketGetDeviceInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketGetDeviceInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketGetDeviceInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketGetDeviceInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketGetDeviceInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketGetDeviceInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketGetDeviceInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketGetDeviceInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketGetDeviceInfo result;
      
      private TPacketGetDeviceInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketGetDeviceInfo original = result;
          result = new TPacketGetDeviceInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketGetDeviceInfo MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketGetDeviceInfo.Descriptor; }
      }
      
      public override TPacketGetDeviceInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketGetDeviceInfo.DefaultInstance; }
      }
      
      public override TPacketGetDeviceInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketGetDeviceInfo) {
          return MergeFrom((TPacketGetDeviceInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketGetDeviceInfo other) {
        if (other == global::SELNEVEX.TPacketGetDeviceInfo.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketGetDeviceInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketGetDeviceInfoFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TPacketGetDeviceInfo() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespGetDeviceInfo : pb::GeneratedMessage<TRespGetDeviceInfo, TRespGetDeviceInfo.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespGetDeviceInfo() { }
    private static readonly TRespGetDeviceInfo defaultInstance = new TRespGetDeviceInfo().MakeReadOnly();
    private static readonly string[] _tRespGetDeviceInfoFieldNames = new string[] { "DeviceInfo", "DeviceInfo83", "IP", "Version" };
    private static readonly uint[] _tRespGetDeviceInfoFieldTags = new uint[] { 26, 34, 18, 8 };
    public static TRespGetDeviceInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespGetDeviceInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespGetDeviceInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespGetDeviceInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespGetDeviceInfo, TRespGetDeviceInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespGetDeviceInfo__FieldAccessorTable; }
    }
    
    public const int VersionFieldNumber = 1;
    private bool hasVersion;
    private uint version_;
    public bool HasVersion {
      get { return hasVersion; }
    }
    [global::System.CLSCompliant(false)]
    public uint Version {
      get { return version_; }
    }
    
    public const int IPFieldNumber = 2;
    private bool hasIP;
    private pb::ByteString iP_ = pb::ByteString.Empty;
    public bool HasIP {
      get { return hasIP; }
    }
    public pb::ByteString IP {
      get { return iP_; }
    }
    
    public const int DeviceInfoFieldNumber = 3;
    private bool hasDeviceInfo;
    private global::SELNEVEX.DevInfo deviceInfo_;
    public bool HasDeviceInfo {
      get { return hasDeviceInfo; }
    }
    public global::SELNEVEX.DevInfo DeviceInfo {
      get { return deviceInfo_ ?? global::SELNEVEX.DevInfo.DefaultInstance; }
    }
    
    public const int DeviceInfo83FieldNumber = 4;
    private bool hasDeviceInfo83;
    private global::SELNEVEX.DevInfo83 deviceInfo83_;
    public bool HasDeviceInfo83 {
      get { return hasDeviceInfo83; }
    }
    public global::SELNEVEX.DevInfo83 DeviceInfo83 {
      get { return deviceInfo83_ ?? global::SELNEVEX.DevInfo83.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespGetDeviceInfoFieldNames;
      if (hasVersion) {
        output.WriteUInt32(1, field_names[3], Version);
      }
      if (hasIP) {
        output.WriteBytes(2, field_names[2], IP);
      }
      if (hasDeviceInfo) {
        output.WriteMessage(3, field_names[0], DeviceInfo);
      }
      if (hasDeviceInfo83) {
        output.WriteMessage(4, field_names[1], DeviceInfo83);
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
      if (hasVersion) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Version);
      }
      if (hasIP) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, IP);
      }
      if (hasDeviceInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, DeviceInfo);
      }
      if (hasDeviceInfo83) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, DeviceInfo83);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespGetDeviceInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespGetDeviceInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespGetDeviceInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespGetDeviceInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespGetDeviceInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespGetDeviceInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespGetDeviceInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespGetDeviceInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespGetDeviceInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespGetDeviceInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespGetDeviceInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespGetDeviceInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespGetDeviceInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespGetDeviceInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespGetDeviceInfo result;
      
      private TRespGetDeviceInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespGetDeviceInfo original = result;
          result = new TRespGetDeviceInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespGetDeviceInfo MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespGetDeviceInfo.Descriptor; }
      }
      
      public override TRespGetDeviceInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TRespGetDeviceInfo.DefaultInstance; }
      }
      
      public override TRespGetDeviceInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespGetDeviceInfo) {
          return MergeFrom((TRespGetDeviceInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespGetDeviceInfo other) {
        if (other == global::SELNEVEX.TRespGetDeviceInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasVersion) {
          Version = other.Version;
        }
        if (other.HasIP) {
          IP = other.IP;
        }
        if (other.HasDeviceInfo) {
          MergeDeviceInfo(other.DeviceInfo);
        }
        if (other.HasDeviceInfo83) {
          MergeDeviceInfo83(other.DeviceInfo83);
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespGetDeviceInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespGetDeviceInfoFieldTags[field_ordinal];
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
            result.hasVersion = input.ReadUInt32(ref result.version_);
            break;
          }
          case 18: {
            result.hasIP = input.ReadBytes(ref result.iP_);
            break;
          }
          case 26: {
            global::SELNEVEX.DevInfo.Builder subBuilder = global::SELNEVEX.DevInfo.CreateBuilder();
            if (result.hasDeviceInfo) {
              subBuilder.MergeFrom(DeviceInfo);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DeviceInfo = subBuilder.BuildPartial();
            break;
          }
          case 34: {
            global::SELNEVEX.DevInfo83.Builder subBuilder = global::SELNEVEX.DevInfo83.CreateBuilder();
            if (result.hasDeviceInfo83) {
              subBuilder.MergeFrom(DeviceInfo83);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DeviceInfo83 = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasVersion {
        get { return result.hasVersion; }
      }
      [global::System.CLSCompliant(false)]
      public uint Version {
        get { return result.Version; }
        set { SetVersion(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetVersion(uint value) {
        PrepareBuilder();
        result.hasVersion = true;
        result.version_ = value;
        return this;
      }
      public Builder ClearVersion() {
        PrepareBuilder();
        result.hasVersion = false;
        result.version_ = 0;
        return this;
      }
      
      public bool HasIP {
        get { return result.hasIP; }
      }
      public pb::ByteString IP {
        get { return result.IP; }
        set { SetIP(value); }
      }
      public Builder SetIP(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasIP = true;
        result.iP_ = value;
        return this;
      }
      public Builder ClearIP() {
        PrepareBuilder();
        result.hasIP = false;
        result.iP_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasDeviceInfo {
        get { return result.hasDeviceInfo; }
      }
      public global::SELNEVEX.DevInfo DeviceInfo {
        get { return result.DeviceInfo; }
        set { SetDeviceInfo(value); }
      }
      public Builder SetDeviceInfo(global::SELNEVEX.DevInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeviceInfo = true;
        result.deviceInfo_ = value;
        return this;
      }
      public Builder SetDeviceInfo(global::SELNEVEX.DevInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeviceInfo = true;
        result.deviceInfo_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDeviceInfo(global::SELNEVEX.DevInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeviceInfo &&
            result.deviceInfo_ != global::SELNEVEX.DevInfo.DefaultInstance) {
            result.deviceInfo_ = global::SELNEVEX.DevInfo.CreateBuilder(result.deviceInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.deviceInfo_ = value;
        }
        result.hasDeviceInfo = true;
        return this;
      }
      public Builder ClearDeviceInfo() {
        PrepareBuilder();
        result.hasDeviceInfo = false;
        result.deviceInfo_ = null;
        return this;
      }
      
      public bool HasDeviceInfo83 {
        get { return result.hasDeviceInfo83; }
      }
      public global::SELNEVEX.DevInfo83 DeviceInfo83 {
        get { return result.DeviceInfo83; }
        set { SetDeviceInfo83(value); }
      }
      public Builder SetDeviceInfo83(global::SELNEVEX.DevInfo83 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeviceInfo83 = true;
        result.deviceInfo83_ = value;
        return this;
      }
      public Builder SetDeviceInfo83(global::SELNEVEX.DevInfo83.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeviceInfo83 = true;
        result.deviceInfo83_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDeviceInfo83(global::SELNEVEX.DevInfo83 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeviceInfo83 &&
            result.deviceInfo83_ != global::SELNEVEX.DevInfo83.DefaultInstance) {
            result.deviceInfo83_ = global::SELNEVEX.DevInfo83.CreateBuilder(result.deviceInfo83_).MergeFrom(value).BuildPartial();
        } else {
          result.deviceInfo83_ = value;
        }
        result.hasDeviceInfo83 = true;
        return this;
      }
      public Builder ClearDeviceInfo83() {
        PrepareBuilder();
        result.hasDeviceInfo83 = false;
        result.deviceInfo83_ = null;
        return this;
      }
      
    }
    static TRespGetDeviceInfo() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoDevStatus : pb::GeneratedMessage<TProtoDevStatus, TProtoDevStatus.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoDevStatus() { }
    private static readonly TProtoDevStatus defaultInstance = new TProtoDevStatus().MakeReadOnly();
    private static readonly string[] _tProtoDevStatusFieldNames = new string[] { "DevID", "DevType", "OnLineStatus", "Version" };
    private static readonly uint[] _tProtoDevStatusFieldTags = new uint[] { 16, 8, 32, 24 };
    public static TProtoDevStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoDevStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoDevStatus ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoDevStatus__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoDevStatus, TProtoDevStatus.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoDevStatus__FieldAccessorTable; }
    }
    
    public const int DevTypeFieldNumber = 1;
    private bool hasDevType;
    private uint devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    [global::System.CLSCompliant(false)]
    public uint DevType {
      get { return devType_; }
    }
    
    public const int DevIDFieldNumber = 2;
    private bool hasDevID;
    private uint devID_;
    public bool HasDevID {
      get { return hasDevID; }
    }
    [global::System.CLSCompliant(false)]
    public uint DevID {
      get { return devID_; }
    }
    
    public const int VersionFieldNumber = 3;
    private bool hasVersion;
    private uint version_;
    public bool HasVersion {
      get { return hasVersion; }
    }
    [global::System.CLSCompliant(false)]
    public uint Version {
      get { return version_; }
    }
    
    public const int OnLineStatusFieldNumber = 4;
    private bool hasOnLineStatus;
    private uint onLineStatus_;
    public bool HasOnLineStatus {
      get { return hasOnLineStatus; }
    }
    [global::System.CLSCompliant(false)]
    public uint OnLineStatus {
      get { return onLineStatus_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoDevStatusFieldNames;
      if (hasDevType) {
        output.WriteUInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteUInt32(2, field_names[0], DevID);
      }
      if (hasVersion) {
        output.WriteUInt32(3, field_names[3], Version);
      }
      if (hasOnLineStatus) {
        output.WriteUInt32(4, field_names[2], OnLineStatus);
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
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, DevID);
      }
      if (hasVersion) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Version);
      }
      if (hasOnLineStatus) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, OnLineStatus);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoDevStatus ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoDevStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoDevStatus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoDevStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoDevStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoDevStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoDevStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoDevStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoDevStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoDevStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoDevStatus MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoDevStatus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoDevStatus, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoDevStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoDevStatus result;
      
      private TProtoDevStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoDevStatus original = result;
          result = new TProtoDevStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoDevStatus MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoDevStatus.Descriptor; }
      }
      
      public override TProtoDevStatus DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoDevStatus.DefaultInstance; }
      }
      
      public override TProtoDevStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoDevStatus) {
          return MergeFrom((TProtoDevStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoDevStatus other) {
        if (other == global::SELNEVEX.TProtoDevStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasVersion) {
          Version = other.Version;
        }
        if (other.HasOnLineStatus) {
          OnLineStatus = other.OnLineStatus;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoDevStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoDevStatusFieldTags[field_ordinal];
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
            result.hasDevType = input.ReadUInt32(ref result.devType_);
            break;
          }
          case 16: {
            result.hasDevID = input.ReadUInt32(ref result.devID_);
            break;
          }
          case 24: {
            result.hasVersion = input.ReadUInt32(ref result.version_);
            break;
          }
          case 32: {
            result.hasOnLineStatus = input.ReadUInt32(ref result.onLineStatus_);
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
      
      public bool HasVersion {
        get { return result.hasVersion; }
      }
      [global::System.CLSCompliant(false)]
      public uint Version {
        get { return result.Version; }
        set { SetVersion(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetVersion(uint value) {
        PrepareBuilder();
        result.hasVersion = true;
        result.version_ = value;
        return this;
      }
      public Builder ClearVersion() {
        PrepareBuilder();
        result.hasVersion = false;
        result.version_ = 0;
        return this;
      }
      
      public bool HasOnLineStatus {
        get { return result.hasOnLineStatus; }
      }
      [global::System.CLSCompliant(false)]
      public uint OnLineStatus {
        get { return result.OnLineStatus; }
        set { SetOnLineStatus(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetOnLineStatus(uint value) {
        PrepareBuilder();
        result.hasOnLineStatus = true;
        result.onLineStatus_ = value;
        return this;
      }
      public Builder ClearOnLineStatus() {
        PrepareBuilder();
        result.hasOnLineStatus = false;
        result.onLineStatus_ = 0;
        return this;
      }
      
    }
    static TProtoDevStatus() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketGetDeviceList : pb::GeneratedMessage<TPacketGetDeviceList, TPacketGetDeviceList.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketGetDeviceList() { }
    private static readonly TPacketGetDeviceList defaultInstance = new TPacketGetDeviceList().MakeReadOnly();
    private static readonly string[] _tPacketGetDeviceListFieldNames = new string[] {  };
    private static readonly uint[] _tPacketGetDeviceListFieldTags = new uint[] {  };
    public static TPacketGetDeviceList DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketGetDeviceList DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketGetDeviceList ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketGetDeviceList__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketGetDeviceList, TPacketGetDeviceList.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketGetDeviceList__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketGetDeviceListFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketGetDeviceList ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketGetDeviceList ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketGetDeviceList ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketGetDeviceList ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketGetDeviceList ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketGetDeviceList ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketGetDeviceList ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketGetDeviceList ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketGetDeviceList ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketGetDeviceList ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketGetDeviceList MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketGetDeviceList prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketGetDeviceList, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketGetDeviceList cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketGetDeviceList result;
      
      private TPacketGetDeviceList PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketGetDeviceList original = result;
          result = new TPacketGetDeviceList();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketGetDeviceList MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketGetDeviceList.Descriptor; }
      }
      
      public override TPacketGetDeviceList DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketGetDeviceList.DefaultInstance; }
      }
      
      public override TPacketGetDeviceList BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketGetDeviceList) {
          return MergeFrom((TPacketGetDeviceList) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketGetDeviceList other) {
        if (other == global::SELNEVEX.TPacketGetDeviceList.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketGetDeviceListFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketGetDeviceListFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TPacketGetDeviceList() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespGetDeviceList : pb::GeneratedMessage<TRespGetDeviceList, TRespGetDeviceList.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespGetDeviceList() { }
    private static readonly TRespGetDeviceList defaultInstance = new TRespGetDeviceList().MakeReadOnly();
    private static readonly string[] _tRespGetDeviceListFieldNames = new string[] { "AbnDevs", "Devs" };
    private static readonly uint[] _tRespGetDeviceListFieldTags = new uint[] { 18, 10 };
    public static TRespGetDeviceList DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespGetDeviceList DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespGetDeviceList ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespGetDeviceList__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespGetDeviceList, TRespGetDeviceList.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespGetDeviceList__FieldAccessorTable; }
    }
    
    public const int DevsFieldNumber = 1;
    private pbc::PopsicleList<global::SELNEVEX.TProtoDevStatus> devs_ = new pbc::PopsicleList<global::SELNEVEX.TProtoDevStatus>();
    public scg::IList<global::SELNEVEX.TProtoDevStatus> DevsList {
      get { return devs_; }
    }
    public int DevsCount {
      get { return devs_.Count; }
    }
    public global::SELNEVEX.TProtoDevStatus GetDevs(int index) {
      return devs_[index];
    }
    
    public const int AbnDevsFieldNumber = 2;
    private pbc::PopsicleList<global::SELNEVEX.TAbnormalDevStatus> abnDevs_ = new pbc::PopsicleList<global::SELNEVEX.TAbnormalDevStatus>();
    public scg::IList<global::SELNEVEX.TAbnormalDevStatus> AbnDevsList {
      get { return abnDevs_; }
    }
    public int AbnDevsCount {
      get { return abnDevs_.Count; }
    }
    public global::SELNEVEX.TAbnormalDevStatus GetAbnDevs(int index) {
      return abnDevs_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespGetDeviceListFieldNames;
      if (devs_.Count > 0) {
        output.WriteMessageArray(1, field_names[1], devs_);
      }
      if (abnDevs_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], abnDevs_);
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
      foreach (global::SELNEVEX.TProtoDevStatus element in DevsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::SELNEVEX.TAbnormalDevStatus element in AbnDevsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespGetDeviceList ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespGetDeviceList ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespGetDeviceList ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespGetDeviceList ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespGetDeviceList ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespGetDeviceList ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespGetDeviceList ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespGetDeviceList ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespGetDeviceList ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespGetDeviceList ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespGetDeviceList MakeReadOnly() {
      devs_.MakeReadOnly();
      abnDevs_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespGetDeviceList prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespGetDeviceList, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespGetDeviceList cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespGetDeviceList result;
      
      private TRespGetDeviceList PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespGetDeviceList original = result;
          result = new TRespGetDeviceList();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespGetDeviceList MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespGetDeviceList.Descriptor; }
      }
      
      public override TRespGetDeviceList DefaultInstanceForType {
        get { return global::SELNEVEX.TRespGetDeviceList.DefaultInstance; }
      }
      
      public override TRespGetDeviceList BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespGetDeviceList) {
          return MergeFrom((TRespGetDeviceList) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespGetDeviceList other) {
        if (other == global::SELNEVEX.TRespGetDeviceList.DefaultInstance) return this;
        PrepareBuilder();
        if (other.devs_.Count != 0) {
          result.devs_.Add(other.devs_);
        }
        if (other.abnDevs_.Count != 0) {
          result.abnDevs_.Add(other.abnDevs_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespGetDeviceListFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespGetDeviceListFieldTags[field_ordinal];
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
            input.ReadMessageArray(tag, field_name, result.devs_, global::SELNEVEX.TProtoDevStatus.DefaultInstance, extensionRegistry);
            break;
          }
          case 18: {
            input.ReadMessageArray(tag, field_name, result.abnDevs_, global::SELNEVEX.TAbnormalDevStatus.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TProtoDevStatus> DevsList {
        get { return PrepareBuilder().devs_; }
      }
      public int DevsCount {
        get { return result.DevsCount; }
      }
      public global::SELNEVEX.TProtoDevStatus GetDevs(int index) {
        return result.GetDevs(index);
      }
      public Builder SetDevs(int index, global::SELNEVEX.TProtoDevStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.devs_[index] = value;
        return this;
      }
      public Builder SetDevs(int index, global::SELNEVEX.TProtoDevStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.devs_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddDevs(global::SELNEVEX.TProtoDevStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.devs_.Add(value);
        return this;
      }
      public Builder AddDevs(global::SELNEVEX.TProtoDevStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.devs_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeDevs(scg::IEnumerable<global::SELNEVEX.TProtoDevStatus> values) {
        PrepareBuilder();
        result.devs_.Add(values);
        return this;
      }
      public Builder ClearDevs() {
        PrepareBuilder();
        result.devs_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.TAbnormalDevStatus> AbnDevsList {
        get { return PrepareBuilder().abnDevs_; }
      }
      public int AbnDevsCount {
        get { return result.AbnDevsCount; }
      }
      public global::SELNEVEX.TAbnormalDevStatus GetAbnDevs(int index) {
        return result.GetAbnDevs(index);
      }
      public Builder SetAbnDevs(int index, global::SELNEVEX.TAbnormalDevStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.abnDevs_[index] = value;
        return this;
      }
      public Builder SetAbnDevs(int index, global::SELNEVEX.TAbnormalDevStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.abnDevs_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAbnDevs(global::SELNEVEX.TAbnormalDevStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.abnDevs_.Add(value);
        return this;
      }
      public Builder AddAbnDevs(global::SELNEVEX.TAbnormalDevStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.abnDevs_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeAbnDevs(scg::IEnumerable<global::SELNEVEX.TAbnormalDevStatus> values) {
        PrepareBuilder();
        result.abnDevs_.Add(values);
        return this;
      }
      public Builder ClearAbnDevs() {
        PrepareBuilder();
        result.abnDevs_.Clear();
        return this;
      }
      
    }
    static TRespGetDeviceList() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketCali : pb::GeneratedMessage<TPacketCali, TPacketCali.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketCali() { }
    private static readonly TPacketCali defaultInstance = new TPacketCali().MakeReadOnly();
    private static readonly string[] _tPacketCaliFieldNames = new string[] { "Buf" };
    private static readonly uint[] _tPacketCaliFieldTags = new uint[] { 10 };
    public static TPacketCali DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketCali DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketCali ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketCali__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketCali, TPacketCali.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketCali__FieldAccessorTable; }
    }
    
    public const int BufFieldNumber = 1;
    private bool hasBuf;
    private pb::ByteString buf_ = pb::ByteString.Empty;
    public bool HasBuf {
      get { return hasBuf; }
    }
    public pb::ByteString Buf {
      get { return buf_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketCaliFieldNames;
      if (hasBuf) {
        output.WriteBytes(1, field_names[0], Buf);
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
      if (hasBuf) {
        size += pb::CodedOutputStream.ComputeBytesSize(1, Buf);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketCali ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketCali ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketCali ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketCali ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketCali ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketCali ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketCali ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketCali ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketCali ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketCali ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketCali MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketCali prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketCali, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketCali cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketCali result;
      
      private TPacketCali PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketCali original = result;
          result = new TPacketCali();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketCali MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketCali.Descriptor; }
      }
      
      public override TPacketCali DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketCali.DefaultInstance; }
      }
      
      public override TPacketCali BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketCali) {
          return MergeFrom((TPacketCali) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketCali other) {
        if (other == global::SELNEVEX.TPacketCali.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBuf) {
          Buf = other.Buf;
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketCaliFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketCaliFieldTags[field_ordinal];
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
            result.hasBuf = input.ReadBytes(ref result.buf_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasBuf {
        get { return result.hasBuf; }
      }
      public pb::ByteString Buf {
        get { return result.Buf; }
        set { SetBuf(value); }
      }
      public Builder SetBuf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBuf = true;
        result.buf_ = value;
        return this;
      }
      public Builder ClearBuf() {
        PrepareBuilder();
        result.hasBuf = false;
        result.buf_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    static TPacketCali() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespCali : pb::GeneratedMessage<TRespCali, TRespCali.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespCali() { }
    private static readonly TRespCali defaultInstance = new TRespCali().MakeReadOnly();
    private static readonly string[] _tRespCaliFieldNames = new string[] { "Buf" };
    private static readonly uint[] _tRespCaliFieldTags = new uint[] { 10 };
    public static TRespCali DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespCali DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespCali ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespCali__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespCali, TRespCali.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespCali__FieldAccessorTable; }
    }
    
    public const int BufFieldNumber = 1;
    private bool hasBuf;
    private pb::ByteString buf_ = pb::ByteString.Empty;
    public bool HasBuf {
      get { return hasBuf; }
    }
    public pb::ByteString Buf {
      get { return buf_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespCaliFieldNames;
      if (hasBuf) {
        output.WriteBytes(1, field_names[0], Buf);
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
      if (hasBuf) {
        size += pb::CodedOutputStream.ComputeBytesSize(1, Buf);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespCali ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespCali ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespCali ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespCali ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespCali ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespCali ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespCali ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespCali ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespCali ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespCali ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespCali MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespCali prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespCali, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespCali cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespCali result;
      
      private TRespCali PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespCali original = result;
          result = new TRespCali();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespCali MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespCali.Descriptor; }
      }
      
      public override TRespCali DefaultInstanceForType {
        get { return global::SELNEVEX.TRespCali.DefaultInstance; }
      }
      
      public override TRespCali BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespCali) {
          return MergeFrom((TRespCali) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespCali other) {
        if (other == global::SELNEVEX.TRespCali.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBuf) {
          Buf = other.Buf;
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespCaliFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespCaliFieldTags[field_ordinal];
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
            result.hasBuf = input.ReadBytes(ref result.buf_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasBuf {
        get { return result.hasBuf; }
      }
      public pb::ByteString Buf {
        get { return result.Buf; }
        set { SetBuf(value); }
      }
      public Builder SetBuf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBuf = true;
        result.buf_ = value;
        return this;
      }
      public Builder ClearBuf() {
        PrepareBuilder();
        result.hasBuf = false;
        result.buf_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    static TRespCali() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketESFileInfo : pb::GeneratedMessage<TPacketESFileInfo, TPacketESFileInfo.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketESFileInfo() { }
    private static readonly TPacketESFileInfo defaultInstance = new TPacketESFileInfo().MakeReadOnly();
    private static readonly string[] _tPacketESFileInfoFieldNames = new string[] { "ChNo", "Crc32", "DF", "ESFile", "StartGuid", "TestID" };
    private static readonly uint[] _tPacketESFileInfoFieldTags = new uint[] { 8, 40, 50, 34, 26, 16 };
    public static TPacketESFileInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketESFileInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketESFileInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketESFileInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketESFileInfo, TPacketESFileInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketESFileInfo__FieldAccessorTable; }
    }
    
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
    
    public const int TestIDFieldNumber = 2;
    private bool hasTestID;
    private uint testID_;
    public bool HasTestID {
      get { return hasTestID; }
    }
    [global::System.CLSCompliant(false)]
    public uint TestID {
      get { return testID_; }
    }
    
    public const int StartGuidFieldNumber = 3;
    private bool hasStartGuid;
    private pb::ByteString startGuid_ = pb::ByteString.Empty;
    public bool HasStartGuid {
      get { return hasStartGuid; }
    }
    public pb::ByteString StartGuid {
      get { return startGuid_; }
    }
    
    public const int ESFileFieldNumber = 4;
    private bool hasESFile;
    private pb::ByteString eSFile_ = pb::ByteString.Empty;
    public bool HasESFile {
      get { return hasESFile; }
    }
    public pb::ByteString ESFile {
      get { return eSFile_; }
    }
    
    public const int Crc32FieldNumber = 5;
    private bool hasCrc32;
    private uint crc32_;
    public bool HasCrc32 {
      get { return hasCrc32; }
    }
    [global::System.CLSCompliant(false)]
    public uint Crc32 {
      get { return crc32_; }
    }
    
    public const int DFFieldNumber = 6;
    private bool hasDF;
    private global::SELNEVEX.TProtoOneDf dF_;
    public bool HasDF {
      get { return hasDF; }
    }
    public global::SELNEVEX.TProtoOneDf DF {
      get { return dF_ ?? global::SELNEVEX.TProtoOneDf.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketESFileInfoFieldNames;
      if (hasChNo) {
        output.WriteUInt32(1, field_names[0], ChNo);
      }
      if (hasTestID) {
        output.WriteUInt32(2, field_names[5], TestID);
      }
      if (hasStartGuid) {
        output.WriteBytes(3, field_names[4], StartGuid);
      }
      if (hasESFile) {
        output.WriteBytes(4, field_names[3], ESFile);
      }
      if (hasCrc32) {
        output.WriteUInt32(5, field_names[1], Crc32);
      }
      if (hasDF) {
        output.WriteMessage(6, field_names[2], DF);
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
      if (hasChNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ChNo);
      }
      if (hasTestID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, TestID);
      }
      if (hasStartGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(3, StartGuid);
      }
      if (hasESFile) {
        size += pb::CodedOutputStream.ComputeBytesSize(4, ESFile);
      }
      if (hasCrc32) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Crc32);
      }
      if (hasDF) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, DF);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketESFileInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketESFileInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketESFileInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketESFileInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketESFileInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketESFileInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketESFileInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketESFileInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketESFileInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketESFileInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketESFileInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketESFileInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketESFileInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketESFileInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketESFileInfo result;
      
      private TPacketESFileInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketESFileInfo original = result;
          result = new TPacketESFileInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketESFileInfo MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketESFileInfo.Descriptor; }
      }
      
      public override TPacketESFileInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketESFileInfo.DefaultInstance; }
      }
      
      public override TPacketESFileInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketESFileInfo) {
          return MergeFrom((TPacketESFileInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketESFileInfo other) {
        if (other == global::SELNEVEX.TPacketESFileInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChNo) {
          ChNo = other.ChNo;
        }
        if (other.HasTestID) {
          TestID = other.TestID;
        }
        if (other.HasStartGuid) {
          StartGuid = other.StartGuid;
        }
        if (other.HasESFile) {
          ESFile = other.ESFile;
        }
        if (other.HasCrc32) {
          Crc32 = other.Crc32;
        }
        if (other.HasDF) {
          MergeDF(other.DF);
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketESFileInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketESFileInfoFieldTags[field_ordinal];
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
            result.hasChNo = input.ReadUInt32(ref result.chNo_);
            break;
          }
          case 16: {
            result.hasTestID = input.ReadUInt32(ref result.testID_);
            break;
          }
          case 26: {
            result.hasStartGuid = input.ReadBytes(ref result.startGuid_);
            break;
          }
          case 34: {
            result.hasESFile = input.ReadBytes(ref result.eSFile_);
            break;
          }
          case 40: {
            result.hasCrc32 = input.ReadUInt32(ref result.crc32_);
            break;
          }
          case 50: {
            global::SELNEVEX.TProtoOneDf.Builder subBuilder = global::SELNEVEX.TProtoOneDf.CreateBuilder();
            if (result.hasDF) {
              subBuilder.MergeFrom(DF);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            DF = subBuilder.BuildPartial();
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
      [global::System.CLSCompliant(false)]
      public Builder SetChNo(uint value) {
        PrepareBuilder();
        result.hasChNo = true;
        result.chNo_ = value;
        return this;
      }
      public Builder ClearChNo() {
        PrepareBuilder();
        result.hasChNo = false;
        result.chNo_ = 0;
        return this;
      }
      
      public bool HasTestID {
        get { return result.hasTestID; }
      }
      [global::System.CLSCompliant(false)]
      public uint TestID {
        get { return result.TestID; }
        set { SetTestID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTestID(uint value) {
        PrepareBuilder();
        result.hasTestID = true;
        result.testID_ = value;
        return this;
      }
      public Builder ClearTestID() {
        PrepareBuilder();
        result.hasTestID = false;
        result.testID_ = 0;
        return this;
      }
      
      public bool HasStartGuid {
        get { return result.hasStartGuid; }
      }
      public pb::ByteString StartGuid {
        get { return result.StartGuid; }
        set { SetStartGuid(value); }
      }
      public Builder SetStartGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStartGuid = true;
        result.startGuid_ = value;
        return this;
      }
      public Builder ClearStartGuid() {
        PrepareBuilder();
        result.hasStartGuid = false;
        result.startGuid_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasESFile {
        get { return result.hasESFile; }
      }
      public pb::ByteString ESFile {
        get { return result.ESFile; }
        set { SetESFile(value); }
      }
      public Builder SetESFile(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasESFile = true;
        result.eSFile_ = value;
        return this;
      }
      public Builder ClearESFile() {
        PrepareBuilder();
        result.hasESFile = false;
        result.eSFile_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasCrc32 {
        get { return result.hasCrc32; }
      }
      [global::System.CLSCompliant(false)]
      public uint Crc32 {
        get { return result.Crc32; }
        set { SetCrc32(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCrc32(uint value) {
        PrepareBuilder();
        result.hasCrc32 = true;
        result.crc32_ = value;
        return this;
      }
      public Builder ClearCrc32() {
        PrepareBuilder();
        result.hasCrc32 = false;
        result.crc32_ = 0;
        return this;
      }
      
      public bool HasDF {
        get { return result.hasDF; }
      }
      public global::SELNEVEX.TProtoOneDf DF {
        get { return result.DF; }
        set { SetDF(value); }
      }
      public Builder SetDF(global::SELNEVEX.TProtoOneDf value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDF = true;
        result.dF_ = value;
        return this;
      }
      public Builder SetDF(global::SELNEVEX.TProtoOneDf.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDF = true;
        result.dF_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDF(global::SELNEVEX.TProtoOneDf value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDF &&
            result.dF_ != global::SELNEVEX.TProtoOneDf.DefaultInstance) {
            result.dF_ = global::SELNEVEX.TProtoOneDf.CreateBuilder(result.dF_).MergeFrom(value).BuildPartial();
        } else {
          result.dF_ = value;
        }
        result.hasDF = true;
        return this;
      }
      public Builder ClearDF() {
        PrepareBuilder();
        result.hasDF = false;
        result.dF_ = null;
        return this;
      }
      
    }
    static TPacketESFileInfo() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespESFileInfo : pb::GeneratedMessage<TRespESFileInfo, TRespESFileInfo.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespESFileInfo() { }
    private static readonly TRespESFileInfo defaultInstance = new TRespESFileInfo().MakeReadOnly();
    private static readonly string[] _tRespESFileInfoFieldNames = new string[] {  };
    private static readonly uint[] _tRespESFileInfoFieldTags = new uint[] {  };
    public static TRespESFileInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespESFileInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespESFileInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespESFileInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespESFileInfo, TRespESFileInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespESFileInfo__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespESFileInfoFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespESFileInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespESFileInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespESFileInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespESFileInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespESFileInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespESFileInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespESFileInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespESFileInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespESFileInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespESFileInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespESFileInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespESFileInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespESFileInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespESFileInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespESFileInfo result;
      
      private TRespESFileInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespESFileInfo original = result;
          result = new TRespESFileInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespESFileInfo MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespESFileInfo.Descriptor; }
      }
      
      public override TRespESFileInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TRespESFileInfo.DefaultInstance; }
      }
      
      public override TRespESFileInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespESFileInfo) {
          return MergeFrom((TRespESFileInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespESFileInfo other) {
        if (other == global::SELNEVEX.TRespESFileInfo.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespESFileInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespESFileInfoFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TRespESFileInfo() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketMove : pb::GeneratedMessage<TPacketMove, TPacketMove.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketMove() { }
    private static readonly TPacketMove defaultInstance = new TPacketMove().MakeReadOnly();
    private static readonly string[] _tPacketMoveFieldNames = new string[] { "DstCh", "Guid", "MoveType", "SrcCh", "SrcDevID", "SrcDevType", "SrcMapChlID", "SrcUnitID" };
    private static readonly uint[] _tPacketMoveFieldTags = new uint[] { 48, 66, 56, 32, 16, 8, 40, 24 };
    public static TPacketMove DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketMove DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketMove ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketMove__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketMove, TPacketMove.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketMove__FieldAccessorTable; }
    }
    
    public const int SrcDevTypeFieldNumber = 1;
    private bool hasSrcDevType;
    private uint srcDevType_;
    public bool HasSrcDevType {
      get { return hasSrcDevType; }
    }
    [global::System.CLSCompliant(false)]
    public uint SrcDevType {
      get { return srcDevType_; }
    }
    
    public const int SrcDevIDFieldNumber = 2;
    private bool hasSrcDevID;
    private uint srcDevID_;
    public bool HasSrcDevID {
      get { return hasSrcDevID; }
    }
    [global::System.CLSCompliant(false)]
    public uint SrcDevID {
      get { return srcDevID_; }
    }
    
    public const int SrcUnitIDFieldNumber = 3;
    private bool hasSrcUnitID;
    private uint srcUnitID_;
    public bool HasSrcUnitID {
      get { return hasSrcUnitID; }
    }
    [global::System.CLSCompliant(false)]
    public uint SrcUnitID {
      get { return srcUnitID_; }
    }
    
    public const int SrcChFieldNumber = 4;
    private bool hasSrcCh;
    private uint srcCh_;
    public bool HasSrcCh {
      get { return hasSrcCh; }
    }
    [global::System.CLSCompliant(false)]
    public uint SrcCh {
      get { return srcCh_; }
    }
    
    public const int SrcMapChlIDFieldNumber = 5;
    private bool hasSrcMapChlID;
    private uint srcMapChlID_;
    public bool HasSrcMapChlID {
      get { return hasSrcMapChlID; }
    }
    [global::System.CLSCompliant(false)]
    public uint SrcMapChlID {
      get { return srcMapChlID_; }
    }
    
    public const int DstChFieldNumber = 6;
    private bool hasDstCh;
    private uint dstCh_;
    public bool HasDstCh {
      get { return hasDstCh; }
    }
    [global::System.CLSCompliant(false)]
    public uint DstCh {
      get { return dstCh_; }
    }
    
    public const int MoveTypeFieldNumber = 7;
    private bool hasMoveType;
    private uint moveType_;
    public bool HasMoveType {
      get { return hasMoveType; }
    }
    [global::System.CLSCompliant(false)]
    public uint MoveType {
      get { return moveType_; }
    }
    
    public const int GuidFieldNumber = 8;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketMoveFieldNames;
      if (hasSrcDevType) {
        output.WriteUInt32(1, field_names[5], SrcDevType);
      }
      if (hasSrcDevID) {
        output.WriteUInt32(2, field_names[4], SrcDevID);
      }
      if (hasSrcUnitID) {
        output.WriteUInt32(3, field_names[7], SrcUnitID);
      }
      if (hasSrcCh) {
        output.WriteUInt32(4, field_names[3], SrcCh);
      }
      if (hasSrcMapChlID) {
        output.WriteUInt32(5, field_names[6], SrcMapChlID);
      }
      if (hasDstCh) {
        output.WriteUInt32(6, field_names[0], DstCh);
      }
      if (hasMoveType) {
        output.WriteUInt32(7, field_names[2], MoveType);
      }
      if (hasGuid) {
        output.WriteBytes(8, field_names[1], Guid);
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
      if (hasSrcDevType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, SrcDevType);
      }
      if (hasSrcDevID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, SrcDevID);
      }
      if (hasSrcUnitID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, SrcUnitID);
      }
      if (hasSrcCh) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, SrcCh);
      }
      if (hasSrcMapChlID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, SrcMapChlID);
      }
      if (hasDstCh) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, DstCh);
      }
      if (hasMoveType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, MoveType);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(8, Guid);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketMove ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketMove ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketMove ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketMove ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketMove ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketMove ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketMove ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketMove ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketMove ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketMove ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketMove MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketMove prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketMove, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketMove cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketMove result;
      
      private TPacketMove PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketMove original = result;
          result = new TPacketMove();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketMove MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketMove.Descriptor; }
      }
      
      public override TPacketMove DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketMove.DefaultInstance; }
      }
      
      public override TPacketMove BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketMove) {
          return MergeFrom((TPacketMove) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketMove other) {
        if (other == global::SELNEVEX.TPacketMove.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSrcDevType) {
          SrcDevType = other.SrcDevType;
        }
        if (other.HasSrcDevID) {
          SrcDevID = other.SrcDevID;
        }
        if (other.HasSrcUnitID) {
          SrcUnitID = other.SrcUnitID;
        }
        if (other.HasSrcCh) {
          SrcCh = other.SrcCh;
        }
        if (other.HasSrcMapChlID) {
          SrcMapChlID = other.SrcMapChlID;
        }
        if (other.HasDstCh) {
          DstCh = other.DstCh;
        }
        if (other.HasMoveType) {
          MoveType = other.MoveType;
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
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketMoveFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketMoveFieldTags[field_ordinal];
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
            result.hasSrcDevType = input.ReadUInt32(ref result.srcDevType_);
            break;
          }
          case 16: {
            result.hasSrcDevID = input.ReadUInt32(ref result.srcDevID_);
            break;
          }
          case 24: {
            result.hasSrcUnitID = input.ReadUInt32(ref result.srcUnitID_);
            break;
          }
          case 32: {
            result.hasSrcCh = input.ReadUInt32(ref result.srcCh_);
            break;
          }
          case 40: {
            result.hasSrcMapChlID = input.ReadUInt32(ref result.srcMapChlID_);
            break;
          }
          case 48: {
            result.hasDstCh = input.ReadUInt32(ref result.dstCh_);
            break;
          }
          case 56: {
            result.hasMoveType = input.ReadUInt32(ref result.moveType_);
            break;
          }
          case 66: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasSrcDevType {
        get { return result.hasSrcDevType; }
      }
      [global::System.CLSCompliant(false)]
      public uint SrcDevType {
        get { return result.SrcDevType; }
        set { SetSrcDevType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSrcDevType(uint value) {
        PrepareBuilder();
        result.hasSrcDevType = true;
        result.srcDevType_ = value;
        return this;
      }
      public Builder ClearSrcDevType() {
        PrepareBuilder();
        result.hasSrcDevType = false;
        result.srcDevType_ = 0;
        return this;
      }
      
      public bool HasSrcDevID {
        get { return result.hasSrcDevID; }
      }
      [global::System.CLSCompliant(false)]
      public uint SrcDevID {
        get { return result.SrcDevID; }
        set { SetSrcDevID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSrcDevID(uint value) {
        PrepareBuilder();
        result.hasSrcDevID = true;
        result.srcDevID_ = value;
        return this;
      }
      public Builder ClearSrcDevID() {
        PrepareBuilder();
        result.hasSrcDevID = false;
        result.srcDevID_ = 0;
        return this;
      }
      
      public bool HasSrcUnitID {
        get { return result.hasSrcUnitID; }
      }
      [global::System.CLSCompliant(false)]
      public uint SrcUnitID {
        get { return result.SrcUnitID; }
        set { SetSrcUnitID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSrcUnitID(uint value) {
        PrepareBuilder();
        result.hasSrcUnitID = true;
        result.srcUnitID_ = value;
        return this;
      }
      public Builder ClearSrcUnitID() {
        PrepareBuilder();
        result.hasSrcUnitID = false;
        result.srcUnitID_ = 0;
        return this;
      }
      
      public bool HasSrcCh {
        get { return result.hasSrcCh; }
      }
      [global::System.CLSCompliant(false)]
      public uint SrcCh {
        get { return result.SrcCh; }
        set { SetSrcCh(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSrcCh(uint value) {
        PrepareBuilder();
        result.hasSrcCh = true;
        result.srcCh_ = value;
        return this;
      }
      public Builder ClearSrcCh() {
        PrepareBuilder();
        result.hasSrcCh = false;
        result.srcCh_ = 0;
        return this;
      }
      
      public bool HasSrcMapChlID {
        get { return result.hasSrcMapChlID; }
      }
      [global::System.CLSCompliant(false)]
      public uint SrcMapChlID {
        get { return result.SrcMapChlID; }
        set { SetSrcMapChlID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSrcMapChlID(uint value) {
        PrepareBuilder();
        result.hasSrcMapChlID = true;
        result.srcMapChlID_ = value;
        return this;
      }
      public Builder ClearSrcMapChlID() {
        PrepareBuilder();
        result.hasSrcMapChlID = false;
        result.srcMapChlID_ = 0;
        return this;
      }
      
      public bool HasDstCh {
        get { return result.hasDstCh; }
      }
      [global::System.CLSCompliant(false)]
      public uint DstCh {
        get { return result.DstCh; }
        set { SetDstCh(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDstCh(uint value) {
        PrepareBuilder();
        result.hasDstCh = true;
        result.dstCh_ = value;
        return this;
      }
      public Builder ClearDstCh() {
        PrepareBuilder();
        result.hasDstCh = false;
        result.dstCh_ = 0;
        return this;
      }
      
      public bool HasMoveType {
        get { return result.hasMoveType; }
      }
      [global::System.CLSCompliant(false)]
      public uint MoveType {
        get { return result.MoveType; }
        set { SetMoveType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMoveType(uint value) {
        PrepareBuilder();
        result.hasMoveType = true;
        result.moveType_ = value;
        return this;
      }
      public Builder ClearMoveType() {
        PrepareBuilder();
        result.hasMoveType = false;
        result.moveType_ = 0;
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
    static TPacketMove() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespMove : pb::GeneratedMessage<TRespMove, TRespMove.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespMove() { }
    private static readonly TRespMove defaultInstance = new TRespMove().MakeReadOnly();
    private static readonly string[] _tRespMoveFieldNames = new string[] {  };
    private static readonly uint[] _tRespMoveFieldTags = new uint[] {  };
    public static TRespMove DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespMove DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespMove ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespMove__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespMove, TRespMove.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespMove__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespMoveFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespMove ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespMove ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespMove ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespMove ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespMove ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespMove ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespMove ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespMove ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespMove ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespMove ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespMove MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespMove prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespMove, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespMove cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespMove result;
      
      private TRespMove PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespMove original = result;
          result = new TRespMove();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespMove MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespMove.Descriptor; }
      }
      
      public override TRespMove DefaultInstanceForType {
        get { return global::SELNEVEX.TRespMove.DefaultInstance; }
      }
      
      public override TRespMove BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespMove) {
          return MergeFrom((TRespMove) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespMove other) {
        if (other == global::SELNEVEX.TRespMove.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespMoveFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespMoveFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TRespMove() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketStepReset : pb::GeneratedMessage<TPacketStepReset, TPacketStepReset.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketStepReset() { }
    private static readonly TPacketStepReset defaultInstance = new TPacketStepReset().MakeReadOnly();
    private static readonly string[] _tPacketStepResetFieldNames = new string[] { "ChNo", "Guid" };
    private static readonly uint[] _tPacketStepResetFieldTags = new uint[] { 8, 18 };
    public static TPacketStepReset DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketStepReset DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketStepReset ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketStepReset__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketStepReset, TPacketStepReset.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketStepReset__FieldAccessorTable; }
    }
    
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
    
    public const int GuidFieldNumber = 2;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketStepResetFieldNames;
      if (hasChNo) {
        output.WriteUInt32(1, field_names[0], ChNo);
      }
      if (hasGuid) {
        output.WriteBytes(2, field_names[1], Guid);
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
      if (hasChNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ChNo);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, Guid);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketStepReset ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketStepReset ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketStepReset ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketStepReset ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketStepReset ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketStepReset ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketStepReset ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketStepReset ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketStepReset ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketStepReset ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketStepReset MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketStepReset prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketStepReset, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketStepReset cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketStepReset result;
      
      private TPacketStepReset PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketStepReset original = result;
          result = new TPacketStepReset();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketStepReset MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketStepReset.Descriptor; }
      }
      
      public override TPacketStepReset DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketStepReset.DefaultInstance; }
      }
      
      public override TPacketStepReset BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketStepReset) {
          return MergeFrom((TPacketStepReset) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketStepReset other) {
        if (other == global::SELNEVEX.TPacketStepReset.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChNo) {
          ChNo = other.ChNo;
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
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketStepResetFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketStepResetFieldTags[field_ordinal];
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
            result.hasChNo = input.ReadUInt32(ref result.chNo_);
            break;
          }
          case 18: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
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
      [global::System.CLSCompliant(false)]
      public Builder SetChNo(uint value) {
        PrepareBuilder();
        result.hasChNo = true;
        result.chNo_ = value;
        return this;
      }
      public Builder ClearChNo() {
        PrepareBuilder();
        result.hasChNo = false;
        result.chNo_ = 0;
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
    static TPacketStepReset() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespStepReset : pb::GeneratedMessage<TRespStepReset, TRespStepReset.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespStepReset() { }
    private static readonly TRespStepReset defaultInstance = new TRespStepReset().MakeReadOnly();
    private static readonly string[] _tRespStepResetFieldNames = new string[] {  };
    private static readonly uint[] _tRespStepResetFieldTags = new uint[] {  };
    public static TRespStepReset DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespStepReset DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespStepReset ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespStepReset__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespStepReset, TRespStepReset.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespStepReset__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespStepResetFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespStepReset ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespStepReset ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespStepReset ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespStepReset ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespStepReset ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespStepReset ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespStepReset ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespStepReset ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespStepReset ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespStepReset ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespStepReset MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespStepReset prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespStepReset, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespStepReset cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespStepReset result;
      
      private TRespStepReset PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespStepReset original = result;
          result = new TRespStepReset();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespStepReset MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespStepReset.Descriptor; }
      }
      
      public override TRespStepReset DefaultInstanceForType {
        get { return global::SELNEVEX.TRespStepReset.DefaultInstance; }
      }
      
      public override TRespStepReset BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespStepReset) {
          return MergeFrom((TRespStepReset) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespStepReset other) {
        if (other == global::SELNEVEX.TRespStepReset.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespStepResetFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespStepResetFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TRespStepReset() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketGetBmsSearch : pb::GeneratedMessage<TPacketGetBmsSearch, TPacketGetBmsSearch.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketGetBmsSearch() { }
    private static readonly TPacketGetBmsSearch defaultInstance = new TPacketGetBmsSearch().MakeReadOnly();
    private static readonly string[] _tPacketGetBmsSearchFieldNames = new string[] { "BusIndex", "GetSubPacketIndex", "SearchCfg", "SearchType" };
    private static readonly uint[] _tPacketGetBmsSearchFieldTags = new uint[] { 16, 24, 34, 8 };
    public static TPacketGetBmsSearch DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketGetBmsSearch DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketGetBmsSearch ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketGetBmsSearch__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketGetBmsSearch, TPacketGetBmsSearch.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketGetBmsSearch__FieldAccessorTable; }
    }
    
    public const int SearchTypeFieldNumber = 1;
    private bool hasSearchType;
    private uint searchType_;
    public bool HasSearchType {
      get { return hasSearchType; }
    }
    [global::System.CLSCompliant(false)]
    public uint SearchType {
      get { return searchType_; }
    }
    
    public const int BusIndexFieldNumber = 2;
    private bool hasBusIndex;
    private uint busIndex_;
    public bool HasBusIndex {
      get { return hasBusIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint BusIndex {
      get { return busIndex_; }
    }
    
    public const int GetSubPacketIndexFieldNumber = 3;
    private bool hasGetSubPacketIndex;
    private uint getSubPacketIndex_;
    public bool HasGetSubPacketIndex {
      get { return hasGetSubPacketIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetSubPacketIndex {
      get { return getSubPacketIndex_; }
    }
    
    public const int SearchCfgFieldNumber = 4;
    private bool hasSearchCfg;
    private pb::ByteString searchCfg_ = pb::ByteString.Empty;
    public bool HasSearchCfg {
      get { return hasSearchCfg; }
    }
    public pb::ByteString SearchCfg {
      get { return searchCfg_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketGetBmsSearchFieldNames;
      if (hasSearchType) {
        output.WriteUInt32(1, field_names[3], SearchType);
      }
      if (hasBusIndex) {
        output.WriteUInt32(2, field_names[0], BusIndex);
      }
      if (hasGetSubPacketIndex) {
        output.WriteUInt32(3, field_names[1], GetSubPacketIndex);
      }
      if (hasSearchCfg) {
        output.WriteBytes(4, field_names[2], SearchCfg);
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
      if (hasSearchType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, SearchType);
      }
      if (hasBusIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, BusIndex);
      }
      if (hasGetSubPacketIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, GetSubPacketIndex);
      }
      if (hasSearchCfg) {
        size += pb::CodedOutputStream.ComputeBytesSize(4, SearchCfg);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketGetBmsSearch ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketGetBmsSearch ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketGetBmsSearch ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketGetBmsSearch ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketGetBmsSearch ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketGetBmsSearch ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketGetBmsSearch ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketGetBmsSearch ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketGetBmsSearch ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketGetBmsSearch ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketGetBmsSearch MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketGetBmsSearch prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketGetBmsSearch, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketGetBmsSearch cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketGetBmsSearch result;
      
      private TPacketGetBmsSearch PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketGetBmsSearch original = result;
          result = new TPacketGetBmsSearch();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketGetBmsSearch MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketGetBmsSearch.Descriptor; }
      }
      
      public override TPacketGetBmsSearch DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketGetBmsSearch.DefaultInstance; }
      }
      
      public override TPacketGetBmsSearch BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketGetBmsSearch) {
          return MergeFrom((TPacketGetBmsSearch) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketGetBmsSearch other) {
        if (other == global::SELNEVEX.TPacketGetBmsSearch.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSearchType) {
          SearchType = other.SearchType;
        }
        if (other.HasBusIndex) {
          BusIndex = other.BusIndex;
        }
        if (other.HasGetSubPacketIndex) {
          GetSubPacketIndex = other.GetSubPacketIndex;
        }
        if (other.HasSearchCfg) {
          SearchCfg = other.SearchCfg;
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketGetBmsSearchFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketGetBmsSearchFieldTags[field_ordinal];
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
            result.hasSearchType = input.ReadUInt32(ref result.searchType_);
            break;
          }
          case 16: {
            result.hasBusIndex = input.ReadUInt32(ref result.busIndex_);
            break;
          }
          case 24: {
            result.hasGetSubPacketIndex = input.ReadUInt32(ref result.getSubPacketIndex_);
            break;
          }
          case 34: {
            result.hasSearchCfg = input.ReadBytes(ref result.searchCfg_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasSearchType {
        get { return result.hasSearchType; }
      }
      [global::System.CLSCompliant(false)]
      public uint SearchType {
        get { return result.SearchType; }
        set { SetSearchType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSearchType(uint value) {
        PrepareBuilder();
        result.hasSearchType = true;
        result.searchType_ = value;
        return this;
      }
      public Builder ClearSearchType() {
        PrepareBuilder();
        result.hasSearchType = false;
        result.searchType_ = 0;
        return this;
      }
      
      public bool HasBusIndex {
        get { return result.hasBusIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint BusIndex {
        get { return result.BusIndex; }
        set { SetBusIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBusIndex(uint value) {
        PrepareBuilder();
        result.hasBusIndex = true;
        result.busIndex_ = value;
        return this;
      }
      public Builder ClearBusIndex() {
        PrepareBuilder();
        result.hasBusIndex = false;
        result.busIndex_ = 0;
        return this;
      }
      
      public bool HasGetSubPacketIndex {
        get { return result.hasGetSubPacketIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetSubPacketIndex {
        get { return result.GetSubPacketIndex; }
        set { SetGetSubPacketIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetGetSubPacketIndex(uint value) {
        PrepareBuilder();
        result.hasGetSubPacketIndex = true;
        result.getSubPacketIndex_ = value;
        return this;
      }
      public Builder ClearGetSubPacketIndex() {
        PrepareBuilder();
        result.hasGetSubPacketIndex = false;
        result.getSubPacketIndex_ = 0;
        return this;
      }
      
      public bool HasSearchCfg {
        get { return result.hasSearchCfg; }
      }
      public pb::ByteString SearchCfg {
        get { return result.SearchCfg; }
        set { SetSearchCfg(value); }
      }
      public Builder SetSearchCfg(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSearchCfg = true;
        result.searchCfg_ = value;
        return this;
      }
      public Builder ClearSearchCfg() {
        PrepareBuilder();
        result.hasSearchCfg = false;
        result.searchCfg_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    static TPacketGetBmsSearch() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoBmsCanResult : pb::GeneratedMessage<TProtoBmsCanResult, TProtoBmsCanResult.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoBmsCanResult() { }
    private static readonly TProtoBmsCanResult defaultInstance = new TProtoBmsCanResult().MakeReadOnly();
    private static readonly string[] _tProtoBmsCanResultFieldNames = new string[] { "IDAllCounts", "IDValue", "Index" };
    private static readonly uint[] _tProtoBmsCanResultFieldTags = new uint[] { 16, 24, 8 };
    public static TProtoBmsCanResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoBmsCanResult DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoBmsCanResult ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoBmsCanResult__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoBmsCanResult, TProtoBmsCanResult.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoBmsCanResult__FieldAccessorTable; }
    }
    
    public const int IndexFieldNumber = 1;
    private bool hasIndex;
    private uint index_;
    public bool HasIndex {
      get { return hasIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint Index {
      get { return index_; }
    }
    
    public const int IDAllCountsFieldNumber = 2;
    private bool hasIDAllCounts;
    private uint iDAllCounts_;
    public bool HasIDAllCounts {
      get { return hasIDAllCounts; }
    }
    [global::System.CLSCompliant(false)]
    public uint IDAllCounts {
      get { return iDAllCounts_; }
    }
    
    public const int IDValueFieldNumber = 3;
    private pbc::PopsicleList<uint> iDValue_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> IDValueList {
      get { return pbc::Lists.AsReadOnly(iDValue_); }
    }
    public int IDValueCount {
      get { return iDValue_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetIDValue(int index) {
      return iDValue_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoBmsCanResultFieldNames;
      if (hasIndex) {
        output.WriteUInt32(1, field_names[2], Index);
      }
      if (hasIDAllCounts) {
        output.WriteUInt32(2, field_names[0], IDAllCounts);
      }
      if (iDValue_.Count > 0) {
        output.WriteUInt32Array(3, field_names[1], iDValue_);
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
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Index);
      }
      if (hasIDAllCounts) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, IDAllCounts);
      }
      {
        int dataSize = 0;
        foreach (uint element in IDValueList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * iDValue_.Count;
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoBmsCanResult ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoBmsCanResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoBmsCanResult ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoBmsCanResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoBmsCanResult ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoBmsCanResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoBmsCanResult ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoBmsCanResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoBmsCanResult ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoBmsCanResult ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoBmsCanResult MakeReadOnly() {
      iDValue_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoBmsCanResult prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoBmsCanResult, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoBmsCanResult cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoBmsCanResult result;
      
      private TProtoBmsCanResult PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoBmsCanResult original = result;
          result = new TProtoBmsCanResult();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoBmsCanResult MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoBmsCanResult.Descriptor; }
      }
      
      public override TProtoBmsCanResult DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoBmsCanResult.DefaultInstance; }
      }
      
      public override TProtoBmsCanResult BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoBmsCanResult) {
          return MergeFrom((TProtoBmsCanResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoBmsCanResult other) {
        if (other == global::SELNEVEX.TProtoBmsCanResult.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIndex) {
          Index = other.Index;
        }
        if (other.HasIDAllCounts) {
          IDAllCounts = other.IDAllCounts;
        }
        if (other.iDValue_.Count != 0) {
          result.iDValue_.Add(other.iDValue_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoBmsCanResultFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoBmsCanResultFieldTags[field_ordinal];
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
            result.hasIndex = input.ReadUInt32(ref result.index_);
            break;
          }
          case 16: {
            result.hasIDAllCounts = input.ReadUInt32(ref result.iDAllCounts_);
            break;
          }
          case 24: case 26: {
            input.ReadUInt32Array(tag, field_name, result.iDValue_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasIndex {
        get { return result.hasIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIndex(uint value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }
      
      public bool HasIDAllCounts {
        get { return result.hasIDAllCounts; }
      }
      [global::System.CLSCompliant(false)]
      public uint IDAllCounts {
        get { return result.IDAllCounts; }
        set { SetIDAllCounts(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIDAllCounts(uint value) {
        PrepareBuilder();
        result.hasIDAllCounts = true;
        result.iDAllCounts_ = value;
        return this;
      }
      public Builder ClearIDAllCounts() {
        PrepareBuilder();
        result.hasIDAllCounts = false;
        result.iDAllCounts_ = 0;
        return this;
      }
      
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> IDValueList {
        get { return PrepareBuilder().iDValue_; }
      }
      public int IDValueCount {
        get { return result.IDValueCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetIDValue(int index) {
        return result.GetIDValue(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIDValue(int index, uint value) {
        PrepareBuilder();
        result.iDValue_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddIDValue(uint value) {
        PrepareBuilder();
        result.iDValue_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeIDValue(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.iDValue_.Add(values);
        return this;
      }
      public Builder ClearIDValue() {
        PrepareBuilder();
        result.iDValue_.Clear();
        return this;
      }
      
    }
    static TProtoBmsCanResult() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespGetBmsSearch : pb::GeneratedMessage<TRespGetBmsSearch, TRespGetBmsSearch.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespGetBmsSearch() { }
    private static readonly TRespGetBmsSearch defaultInstance = new TRespGetBmsSearch().MakeReadOnly();
    private static readonly string[] _tRespGetBmsSearchFieldNames = new string[] { "BusIndex", "CANResult", "SearchResult", "SearchResultBuf", "SearchType" };
    private static readonly uint[] _tRespGetBmsSearchFieldTags = new uint[] { 16, 42, 24, 34, 8 };
    public static TRespGetBmsSearch DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespGetBmsSearch DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespGetBmsSearch ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespGetBmsSearch__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespGetBmsSearch, TRespGetBmsSearch.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespGetBmsSearch__FieldAccessorTable; }
    }
    
    public const int SearchTypeFieldNumber = 1;
    private bool hasSearchType;
    private uint searchType_;
    public bool HasSearchType {
      get { return hasSearchType; }
    }
    [global::System.CLSCompliant(false)]
    public uint SearchType {
      get { return searchType_; }
    }
    
    public const int BusIndexFieldNumber = 2;
    private bool hasBusIndex;
    private uint busIndex_;
    public bool HasBusIndex {
      get { return hasBusIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint BusIndex {
      get { return busIndex_; }
    }
    
    public const int SearchResultFieldNumber = 3;
    private bool hasSearchResult;
    private uint searchResult_;
    public bool HasSearchResult {
      get { return hasSearchResult; }
    }
    [global::System.CLSCompliant(false)]
    public uint SearchResult {
      get { return searchResult_; }
    }
    
    public const int SearchResultBufFieldNumber = 4;
    private bool hasSearchResultBuf;
    private pb::ByteString searchResultBuf_ = pb::ByteString.Empty;
    public bool HasSearchResultBuf {
      get { return hasSearchResultBuf; }
    }
    public pb::ByteString SearchResultBuf {
      get { return searchResultBuf_; }
    }
    
    public const int CANResultFieldNumber = 5;
    private bool hasCANResult;
    private global::SELNEVEX.TProtoBmsCanResult cANResult_;
    public bool HasCANResult {
      get { return hasCANResult; }
    }
    public global::SELNEVEX.TProtoBmsCanResult CANResult {
      get { return cANResult_ ?? global::SELNEVEX.TProtoBmsCanResult.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespGetBmsSearchFieldNames;
      if (hasSearchType) {
        output.WriteUInt32(1, field_names[4], SearchType);
      }
      if (hasBusIndex) {
        output.WriteUInt32(2, field_names[0], BusIndex);
      }
      if (hasSearchResult) {
        output.WriteUInt32(3, field_names[2], SearchResult);
      }
      if (hasSearchResultBuf) {
        output.WriteBytes(4, field_names[3], SearchResultBuf);
      }
      if (hasCANResult) {
        output.WriteMessage(5, field_names[1], CANResult);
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
      if (hasSearchType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, SearchType);
      }
      if (hasBusIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, BusIndex);
      }
      if (hasSearchResult) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, SearchResult);
      }
      if (hasSearchResultBuf) {
        size += pb::CodedOutputStream.ComputeBytesSize(4, SearchResultBuf);
      }
      if (hasCANResult) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, CANResult);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespGetBmsSearch ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespGetBmsSearch ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespGetBmsSearch ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespGetBmsSearch ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespGetBmsSearch ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespGetBmsSearch ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespGetBmsSearch ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespGetBmsSearch ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespGetBmsSearch ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespGetBmsSearch ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespGetBmsSearch MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespGetBmsSearch prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespGetBmsSearch, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespGetBmsSearch cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespGetBmsSearch result;
      
      private TRespGetBmsSearch PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespGetBmsSearch original = result;
          result = new TRespGetBmsSearch();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespGetBmsSearch MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespGetBmsSearch.Descriptor; }
      }
      
      public override TRespGetBmsSearch DefaultInstanceForType {
        get { return global::SELNEVEX.TRespGetBmsSearch.DefaultInstance; }
      }
      
      public override TRespGetBmsSearch BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespGetBmsSearch) {
          return MergeFrom((TRespGetBmsSearch) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespGetBmsSearch other) {
        if (other == global::SELNEVEX.TRespGetBmsSearch.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasSearchType) {
          SearchType = other.SearchType;
        }
        if (other.HasBusIndex) {
          BusIndex = other.BusIndex;
        }
        if (other.HasSearchResult) {
          SearchResult = other.SearchResult;
        }
        if (other.HasSearchResultBuf) {
          SearchResultBuf = other.SearchResultBuf;
        }
        if (other.HasCANResult) {
          MergeCANResult(other.CANResult);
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespGetBmsSearchFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespGetBmsSearchFieldTags[field_ordinal];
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
            result.hasSearchType = input.ReadUInt32(ref result.searchType_);
            break;
          }
          case 16: {
            result.hasBusIndex = input.ReadUInt32(ref result.busIndex_);
            break;
          }
          case 24: {
            result.hasSearchResult = input.ReadUInt32(ref result.searchResult_);
            break;
          }
          case 34: {
            result.hasSearchResultBuf = input.ReadBytes(ref result.searchResultBuf_);
            break;
          }
          case 42: {
            global::SELNEVEX.TProtoBmsCanResult.Builder subBuilder = global::SELNEVEX.TProtoBmsCanResult.CreateBuilder();
            if (result.hasCANResult) {
              subBuilder.MergeFrom(CANResult);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            CANResult = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasSearchType {
        get { return result.hasSearchType; }
      }
      [global::System.CLSCompliant(false)]
      public uint SearchType {
        get { return result.SearchType; }
        set { SetSearchType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSearchType(uint value) {
        PrepareBuilder();
        result.hasSearchType = true;
        result.searchType_ = value;
        return this;
      }
      public Builder ClearSearchType() {
        PrepareBuilder();
        result.hasSearchType = false;
        result.searchType_ = 0;
        return this;
      }
      
      public bool HasBusIndex {
        get { return result.hasBusIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint BusIndex {
        get { return result.BusIndex; }
        set { SetBusIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBusIndex(uint value) {
        PrepareBuilder();
        result.hasBusIndex = true;
        result.busIndex_ = value;
        return this;
      }
      public Builder ClearBusIndex() {
        PrepareBuilder();
        result.hasBusIndex = false;
        result.busIndex_ = 0;
        return this;
      }
      
      public bool HasSearchResult {
        get { return result.hasSearchResult; }
      }
      [global::System.CLSCompliant(false)]
      public uint SearchResult {
        get { return result.SearchResult; }
        set { SetSearchResult(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSearchResult(uint value) {
        PrepareBuilder();
        result.hasSearchResult = true;
        result.searchResult_ = value;
        return this;
      }
      public Builder ClearSearchResult() {
        PrepareBuilder();
        result.hasSearchResult = false;
        result.searchResult_ = 0;
        return this;
      }
      
      public bool HasSearchResultBuf {
        get { return result.hasSearchResultBuf; }
      }
      public pb::ByteString SearchResultBuf {
        get { return result.SearchResultBuf; }
        set { SetSearchResultBuf(value); }
      }
      public Builder SetSearchResultBuf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSearchResultBuf = true;
        result.searchResultBuf_ = value;
        return this;
      }
      public Builder ClearSearchResultBuf() {
        PrepareBuilder();
        result.hasSearchResultBuf = false;
        result.searchResultBuf_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasCANResult {
        get { return result.hasCANResult; }
      }
      public global::SELNEVEX.TProtoBmsCanResult CANResult {
        get { return result.CANResult; }
        set { SetCANResult(value); }
      }
      public Builder SetCANResult(global::SELNEVEX.TProtoBmsCanResult value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCANResult = true;
        result.cANResult_ = value;
        return this;
      }
      public Builder SetCANResult(global::SELNEVEX.TProtoBmsCanResult.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCANResult = true;
        result.cANResult_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCANResult(global::SELNEVEX.TProtoBmsCanResult value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCANResult &&
            result.cANResult_ != global::SELNEVEX.TProtoBmsCanResult.DefaultInstance) {
            result.cANResult_ = global::SELNEVEX.TProtoBmsCanResult.CreateBuilder(result.cANResult_).MergeFrom(value).BuildPartial();
        } else {
          result.cANResult_ = value;
        }
        result.hasCANResult = true;
        return this;
      }
      public Builder ClearCANResult() {
        PrepareBuilder();
        result.hasCANResult = false;
        result.cANResult_ = null;
        return this;
      }
      
    }
    static TRespGetBmsSearch() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketGetAdapterConfig : pb::GeneratedMessage<TPacketGetAdapterConfig, TPacketGetAdapterConfig.Builder>, global::SELNEVEX.ProtoInterface {
    private TPacketGetAdapterConfig() { }
    private static readonly TPacketGetAdapterConfig defaultInstance = new TPacketGetAdapterConfig().MakeReadOnly();
    private static readonly string[] _tPacketGetAdapterConfigFieldNames = new string[] {  };
    private static readonly uint[] _tPacketGetAdapterConfigFieldTags = new uint[] {  };
    public static TPacketGetAdapterConfig DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketGetAdapterConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketGetAdapterConfig ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketGetAdapterConfig__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketGetAdapterConfig, TPacketGetAdapterConfig.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TPacketGetAdapterConfig__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketGetAdapterConfigFieldNames;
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TPacketGetAdapterConfig ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketGetAdapterConfig ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketGetAdapterConfig ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketGetAdapterConfig ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketGetAdapterConfig ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketGetAdapterConfig ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TPacketGetAdapterConfig ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketGetAdapterConfig ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketGetAdapterConfig ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketGetAdapterConfig ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TPacketGetAdapterConfig MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketGetAdapterConfig prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketGetAdapterConfig, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketGetAdapterConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketGetAdapterConfig result;
      
      private TPacketGetAdapterConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketGetAdapterConfig original = result;
          result = new TPacketGetAdapterConfig();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketGetAdapterConfig MessageBeingBuilt {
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
        get { return global::SELNEVEX.TPacketGetAdapterConfig.Descriptor; }
      }
      
      public override TPacketGetAdapterConfig DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketGetAdapterConfig.DefaultInstance; }
      }
      
      public override TPacketGetAdapterConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketGetAdapterConfig) {
          return MergeFrom((TPacketGetAdapterConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketGetAdapterConfig other) {
        if (other == global::SELNEVEX.TPacketGetAdapterConfig.DefaultInstance) return this;
        PrepareBuilder();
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
            int field_ordinal = global::System.Array.BinarySearch(_tPacketGetAdapterConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketGetAdapterConfigFieldTags[field_ordinal];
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    static TPacketGetAdapterConfig() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespGetAdapterConfig : pb::GeneratedMessage<TRespGetAdapterConfig, TRespGetAdapterConfig.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespGetAdapterConfig() { }
    private static readonly TRespGetAdapterConfig defaultInstance = new TRespGetAdapterConfig().MakeReadOnly();
    private static readonly string[] _tRespGetAdapterConfigFieldNames = new string[] { "Guid" };
    private static readonly uint[] _tRespGetAdapterConfigFieldTags = new uint[] { 10 };
    public static TRespGetAdapterConfig DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespGetAdapterConfig DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespGetAdapterConfig ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespGetAdapterConfig__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespGetAdapterConfig, TRespGetAdapterConfig.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TRespGetAdapterConfig__FieldAccessorTable; }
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
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespGetAdapterConfigFieldNames;
      if (hasGuid) {
        output.WriteBytes(1, field_names[0], Guid);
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespGetAdapterConfig ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespGetAdapterConfig ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespGetAdapterConfig ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespGetAdapterConfig ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespGetAdapterConfig ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespGetAdapterConfig ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespGetAdapterConfig ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespGetAdapterConfig ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespGetAdapterConfig ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespGetAdapterConfig ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespGetAdapterConfig MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespGetAdapterConfig prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespGetAdapterConfig, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespGetAdapterConfig cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespGetAdapterConfig result;
      
      private TRespGetAdapterConfig PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespGetAdapterConfig original = result;
          result = new TRespGetAdapterConfig();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespGetAdapterConfig MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespGetAdapterConfig.Descriptor; }
      }
      
      public override TRespGetAdapterConfig DefaultInstanceForType {
        get { return global::SELNEVEX.TRespGetAdapterConfig.DefaultInstance; }
      }
      
      public override TRespGetAdapterConfig BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespGetAdapterConfig) {
          return MergeFrom((TRespGetAdapterConfig) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespGetAdapterConfig other) {
        if (other == global::SELNEVEX.TRespGetAdapterConfig.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespGetAdapterConfigFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespGetAdapterConfigFieldTags[field_ordinal];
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
      
    }
    static TRespGetAdapterConfig() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TIdleVoltPress : pb::GeneratedMessage<TIdleVoltPress, TIdleVoltPress.Builder>, global::SELNEVEX.ProtoInterface {
    private TIdleVoltPress() { }
    private static readonly TIdleVoltPress defaultInstance = new TIdleVoltPress().MakeReadOnly();
    private static readonly string[] _tIdleVoltPressFieldNames = new string[] { "Press", "Volt" };
    private static readonly uint[] _tIdleVoltPressFieldTags = new uint[] { 13, 21 };
    public static TIdleVoltPress DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TIdleVoltPress DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TIdleVoltPress ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TIdleVoltPress__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TIdleVoltPress, TIdleVoltPress.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TIdleVoltPress__FieldAccessorTable; }
    }
    
    public const int PressFieldNumber = 1;
    private bool hasPress;
    private float press_;
    public bool HasPress {
      get { return hasPress; }
    }
    public float Press {
      get { return press_; }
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
      string[] field_names = _tIdleVoltPressFieldNames;
      if (hasPress) {
        output.WriteFloat(1, field_names[0], Press);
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
      if (hasPress) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, Press);
      }
      if (hasVolt) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, Volt);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TIdleVoltPress ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TIdleVoltPress ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TIdleVoltPress ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TIdleVoltPress ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TIdleVoltPress ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TIdleVoltPress ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TIdleVoltPress ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TIdleVoltPress ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TIdleVoltPress ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TIdleVoltPress ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TIdleVoltPress MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TIdleVoltPress prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TIdleVoltPress, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TIdleVoltPress cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TIdleVoltPress result;
      
      private TIdleVoltPress PrepareBuilder() {
        if (resultIsReadOnly) {
          TIdleVoltPress original = result;
          result = new TIdleVoltPress();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TIdleVoltPress MessageBeingBuilt {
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
        get { return global::SELNEVEX.TIdleVoltPress.Descriptor; }
      }
      
      public override TIdleVoltPress DefaultInstanceForType {
        get { return global::SELNEVEX.TIdleVoltPress.DefaultInstance; }
      }
      
      public override TIdleVoltPress BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TIdleVoltPress) {
          return MergeFrom((TIdleVoltPress) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TIdleVoltPress other) {
        if (other == global::SELNEVEX.TIdleVoltPress.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPress) {
          Press = other.Press;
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
            int field_ordinal = global::System.Array.BinarySearch(_tIdleVoltPressFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tIdleVoltPressFieldTags[field_ordinal];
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
            result.hasPress = input.ReadFloat(ref result.press_);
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
      
      public bool HasPress {
        get { return result.hasPress; }
      }
      public float Press {
        get { return result.Press; }
        set { SetPress(value); }
      }
      public Builder SetPress(float value) {
        PrepareBuilder();
        result.hasPress = true;
        result.press_ = value;
        return this;
      }
      public Builder ClearPress() {
        PrepareBuilder();
        result.hasPress = false;
        result.press_ = 0F;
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
    static TIdleVoltPress() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoAbsEndTime : pb::GeneratedMessage<TProtoAbsEndTime, TProtoAbsEndTime.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoAbsEndTime() { }
    private static readonly TProtoAbsEndTime defaultInstance = new TProtoAbsEndTime().MakeReadOnly();
    private static readonly string[] _tProtoAbsEndTimeFieldNames = new string[] { "DTime", "Hour", "Min", "Sec" };
    private static readonly uint[] _tProtoAbsEndTimeFieldTags = new uint[] { 32, 8, 16, 24 };
    public static TProtoAbsEndTime DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoAbsEndTime DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoAbsEndTime ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoAbsEndTime__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoAbsEndTime, TProtoAbsEndTime.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoAbsEndTime__FieldAccessorTable; }
    }
    
    public const int HourFieldNumber = 1;
    private bool hasHour;
    private uint hour_;
    public bool HasHour {
      get { return hasHour; }
    }
    [global::System.CLSCompliant(false)]
    public uint Hour {
      get { return hour_; }
    }
    
    public const int MinFieldNumber = 2;
    private bool hasMin;
    private uint min_;
    public bool HasMin {
      get { return hasMin; }
    }
    [global::System.CLSCompliant(false)]
    public uint Min {
      get { return min_; }
    }
    
    public const int SecFieldNumber = 3;
    private bool hasSec;
    private uint sec_;
    public bool HasSec {
      get { return hasSec; }
    }
    [global::System.CLSCompliant(false)]
    public uint Sec {
      get { return sec_; }
    }
    
    public const int DTimeFieldNumber = 4;
    private bool hasDTime;
    private uint dTime_;
    public bool HasDTime {
      get { return hasDTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint DTime {
      get { return dTime_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoAbsEndTimeFieldNames;
      if (hasHour) {
        output.WriteUInt32(1, field_names[1], Hour);
      }
      if (hasMin) {
        output.WriteUInt32(2, field_names[2], Min);
      }
      if (hasSec) {
        output.WriteUInt32(3, field_names[3], Sec);
      }
      if (hasDTime) {
        output.WriteUInt32(4, field_names[0], DTime);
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
      if (hasHour) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Hour);
      }
      if (hasMin) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Min);
      }
      if (hasSec) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Sec);
      }
      if (hasDTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, DTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoAbsEndTime ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoAbsEndTime ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoAbsEndTime ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoAbsEndTime ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoAbsEndTime ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoAbsEndTime ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoAbsEndTime ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoAbsEndTime ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoAbsEndTime ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoAbsEndTime ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoAbsEndTime MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoAbsEndTime prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoAbsEndTime, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoAbsEndTime cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoAbsEndTime result;
      
      private TProtoAbsEndTime PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoAbsEndTime original = result;
          result = new TProtoAbsEndTime();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoAbsEndTime MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoAbsEndTime.Descriptor; }
      }
      
      public override TProtoAbsEndTime DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoAbsEndTime.DefaultInstance; }
      }
      
      public override TProtoAbsEndTime BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoAbsEndTime) {
          return MergeFrom((TProtoAbsEndTime) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoAbsEndTime other) {
        if (other == global::SELNEVEX.TProtoAbsEndTime.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasHour) {
          Hour = other.Hour;
        }
        if (other.HasMin) {
          Min = other.Min;
        }
        if (other.HasSec) {
          Sec = other.Sec;
        }
        if (other.HasDTime) {
          DTime = other.DTime;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoAbsEndTimeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoAbsEndTimeFieldTags[field_ordinal];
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
            result.hasHour = input.ReadUInt32(ref result.hour_);
            break;
          }
          case 16: {
            result.hasMin = input.ReadUInt32(ref result.min_);
            break;
          }
          case 24: {
            result.hasSec = input.ReadUInt32(ref result.sec_);
            break;
          }
          case 32: {
            result.hasDTime = input.ReadUInt32(ref result.dTime_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasHour {
        get { return result.hasHour; }
      }
      [global::System.CLSCompliant(false)]
      public uint Hour {
        get { return result.Hour; }
        set { SetHour(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetHour(uint value) {
        PrepareBuilder();
        result.hasHour = true;
        result.hour_ = value;
        return this;
      }
      public Builder ClearHour() {
        PrepareBuilder();
        result.hasHour = false;
        result.hour_ = 0;
        return this;
      }
      
      public bool HasMin {
        get { return result.hasMin; }
      }
      [global::System.CLSCompliant(false)]
      public uint Min {
        get { return result.Min; }
        set { SetMin(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMin(uint value) {
        PrepareBuilder();
        result.hasMin = true;
        result.min_ = value;
        return this;
      }
      public Builder ClearMin() {
        PrepareBuilder();
        result.hasMin = false;
        result.min_ = 0;
        return this;
      }
      
      public bool HasSec {
        get { return result.hasSec; }
      }
      [global::System.CLSCompliant(false)]
      public uint Sec {
        get { return result.Sec; }
        set { SetSec(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSec(uint value) {
        PrepareBuilder();
        result.hasSec = true;
        result.sec_ = value;
        return this;
      }
      public Builder ClearSec() {
        PrepareBuilder();
        result.hasSec = false;
        result.sec_ = 0;
        return this;
      }
      
      public bool HasDTime {
        get { return result.hasDTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint DTime {
        get { return result.DTime; }
        set { SetDTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDTime(uint value) {
        PrepareBuilder();
        result.hasDTime = true;
        result.dTime_ = value;
        return this;
      }
      public Builder ClearDTime() {
        PrepareBuilder();
        result.hasDTime = false;
        result.dTime_ = 0;
        return this;
      }
      
    }
    static TProtoAbsEndTime() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoDTVdtSetting : pb::GeneratedMessage<TProtoDTVdtSetting, TProtoDTVdtSetting.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoDTVdtSetting() { }
    private static readonly TProtoDTVdtSetting defaultInstance = new TProtoDTVdtSetting().MakeReadOnly();
    private static readonly string[] _tProtoDTVdtSettingFieldNames = new string[] { "TheDV", "Timedt" };
    private static readonly uint[] _tProtoDTVdtSettingFieldTags = new uint[] { 13, 16 };
    public static TProtoDTVdtSetting DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoDTVdtSetting DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoDTVdtSetting ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoDTVdtSetting__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoDTVdtSetting, TProtoDTVdtSetting.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoDTVdtSetting__FieldAccessorTable; }
    }
    
    public const int TheDVFieldNumber = 1;
    private bool hasTheDV;
    private float theDV_;
    public bool HasTheDV {
      get { return hasTheDV; }
    }
    public float TheDV {
      get { return theDV_; }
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
      string[] field_names = _tProtoDTVdtSettingFieldNames;
      if (hasTheDV) {
        output.WriteFloat(1, field_names[0], TheDV);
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
      if (hasTheDV) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, TheDV);
      }
      if (hasTimedt) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Timedt);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoDTVdtSetting ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoDTVdtSetting ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoDTVdtSetting ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoDTVdtSetting ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoDTVdtSetting ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoDTVdtSetting ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoDTVdtSetting ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoDTVdtSetting ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoDTVdtSetting ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoDTVdtSetting ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoDTVdtSetting MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoDTVdtSetting prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoDTVdtSetting, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoDTVdtSetting cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoDTVdtSetting result;
      
      private TProtoDTVdtSetting PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoDTVdtSetting original = result;
          result = new TProtoDTVdtSetting();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoDTVdtSetting MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoDTVdtSetting.Descriptor; }
      }
      
      public override TProtoDTVdtSetting DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoDTVdtSetting.DefaultInstance; }
      }
      
      public override TProtoDTVdtSetting BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoDTVdtSetting) {
          return MergeFrom((TProtoDTVdtSetting) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoDTVdtSetting other) {
        if (other == global::SELNEVEX.TProtoDTVdtSetting.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTheDV) {
          TheDV = other.TheDV;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoDTVdtSettingFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoDTVdtSettingFieldTags[field_ordinal];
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
            result.hasTheDV = input.ReadFloat(ref result.theDV_);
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
      
      public bool HasTheDV {
        get { return result.hasTheDV; }
      }
      public float TheDV {
        get { return result.TheDV; }
        set { SetTheDV(value); }
      }
      public Builder SetTheDV(float value) {
        PrepareBuilder();
        result.hasTheDV = true;
        result.theDV_ = value;
        return this;
      }
      public Builder ClearTheDV() {
        PrepareBuilder();
        result.hasTheDV = false;
        result.theDV_ = 0F;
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
    static TProtoDTVdtSetting() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoAddVolt : pb::GeneratedMessage<TProtoAddVolt, TProtoAddVolt.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoAddVolt() { }
    private static readonly TProtoAddVolt defaultInstance = new TProtoAddVolt().MakeReadOnly();
    private static readonly string[] _tProtoAddVoltFieldNames = new string[] { "LiveTime", "VoltDiffAbs" };
    private static readonly uint[] _tProtoAddVoltFieldTags = new uint[] { 18, 13 };
    public static TProtoAddVolt DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoAddVolt DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoAddVolt ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoAddVolt__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoAddVolt, TProtoAddVolt.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoAddVolt__FieldAccessorTable; }
    }
    
    public const int VoltDiffAbsFieldNumber = 1;
    private bool hasVoltDiffAbs;
    private float voltDiffAbs_;
    public bool HasVoltDiffAbs {
      get { return hasVoltDiffAbs; }
    }
    public float VoltDiffAbs {
      get { return voltDiffAbs_; }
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
      string[] field_names = _tProtoAddVoltFieldNames;
      if (hasVoltDiffAbs) {
        output.WriteFloat(1, field_names[1], VoltDiffAbs);
      }
      if (hasLiveTime) {
        output.WriteMessage(2, field_names[0], LiveTime);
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
      if (hasVoltDiffAbs) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, VoltDiffAbs);
      }
      if (hasLiveTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, LiveTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoAddVolt ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoAddVolt ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoAddVolt ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoAddVolt ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoAddVolt ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoAddVolt ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoAddVolt ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoAddVolt ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoAddVolt ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoAddVolt ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoAddVolt MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoAddVolt prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoAddVolt, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoAddVolt cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoAddVolt result;
      
      private TProtoAddVolt PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoAddVolt original = result;
          result = new TProtoAddVolt();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoAddVolt MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoAddVolt.Descriptor; }
      }
      
      public override TProtoAddVolt DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoAddVolt.DefaultInstance; }
      }
      
      public override TProtoAddVolt BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoAddVolt) {
          return MergeFrom((TProtoAddVolt) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoAddVolt other) {
        if (other == global::SELNEVEX.TProtoAddVolt.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasVoltDiffAbs) {
          VoltDiffAbs = other.VoltDiffAbs;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoAddVoltFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoAddVoltFieldTags[field_ordinal];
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
            result.hasVoltDiffAbs = input.ReadFloat(ref result.voltDiffAbs_);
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
      
      public bool HasVoltDiffAbs {
        get { return result.hasVoltDiffAbs; }
      }
      public float VoltDiffAbs {
        get { return result.VoltDiffAbs; }
        set { SetVoltDiffAbs(value); }
      }
      public Builder SetVoltDiffAbs(float value) {
        PrepareBuilder();
        result.hasVoltDiffAbs = true;
        result.voltDiffAbs_ = value;
        return this;
      }
      public Builder ClearVoltDiffAbs() {
        PrepareBuilder();
        result.hasVoltDiffAbs = false;
        result.voltDiffAbs_ = 0F;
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
    static TProtoAddVolt() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoGlobalVoltUpLow : pb::GeneratedMessage<TProtoGlobalVoltUpLow, TProtoGlobalVoltUpLow.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoGlobalVoltUpLow() { }
    private static readonly TProtoGlobalVoltUpLow defaultInstance = new TProtoGlobalVoltUpLow().MakeReadOnly();
    private static readonly string[] _tProtoGlobalVoltUpLowFieldNames = new string[] { "LiveTime", "OperatorConditionH", "OperatorConditionL", "VoltH", "VoltL" };
    private static readonly uint[] _tProtoGlobalVoltUpLowFieldTags = new uint[] { 42, 24, 32, 10, 18 };
    public static TProtoGlobalVoltUpLow DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoGlobalVoltUpLow DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoGlobalVoltUpLow ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoGlobalVoltUpLow__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoGlobalVoltUpLow, TProtoGlobalVoltUpLow.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoGlobalVoltUpLow__FieldAccessorTable; }
    }
    
    public const int VoltHFieldNumber = 1;
    private bool hasVoltH;
    private global::google.protobuf.FloatValue voltH_;
    public bool HasVoltH {
      get { return hasVoltH; }
    }
    public global::google.protobuf.FloatValue VoltH {
      get { return voltH_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int VoltLFieldNumber = 2;
    private bool hasVoltL;
    private global::google.protobuf.FloatValue voltL_;
    public bool HasVoltL {
      get { return hasVoltL; }
    }
    public global::google.protobuf.FloatValue VoltL {
      get { return voltL_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int OperatorConditionHFieldNumber = 3;
    private bool hasOperatorConditionH;
    private global::SELNEVEX.TCndOperator operatorConditionH_ = global::SELNEVEX.TCndOperator.coNone;
    public bool HasOperatorConditionH {
      get { return hasOperatorConditionH; }
    }
    public global::SELNEVEX.TCndOperator OperatorConditionH {
      get { return operatorConditionH_; }
    }
    
    public const int OperatorConditionLFieldNumber = 4;
    private bool hasOperatorConditionL;
    private global::SELNEVEX.TCndOperator operatorConditionL_ = global::SELNEVEX.TCndOperator.coNone;
    public bool HasOperatorConditionL {
      get { return hasOperatorConditionL; }
    }
    public global::SELNEVEX.TCndOperator OperatorConditionL {
      get { return operatorConditionL_; }
    }
    
    public const int LiveTimeFieldNumber = 5;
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
      string[] field_names = _tProtoGlobalVoltUpLowFieldNames;
      if (hasVoltH) {
        output.WriteMessage(1, field_names[3], VoltH);
      }
      if (hasVoltL) {
        output.WriteMessage(2, field_names[4], VoltL);
      }
      if (hasOperatorConditionH) {
        output.WriteEnum(3, field_names[1], (int) OperatorConditionH, OperatorConditionH);
      }
      if (hasOperatorConditionL) {
        output.WriteEnum(4, field_names[2], (int) OperatorConditionL, OperatorConditionL);
      }
      if (hasLiveTime) {
        output.WriteMessage(5, field_names[0], LiveTime);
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
      if (hasVoltH) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, VoltH);
      }
      if (hasVoltL) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, VoltL);
      }
      if (hasOperatorConditionH) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) OperatorConditionH);
      }
      if (hasOperatorConditionL) {
        size += pb::CodedOutputStream.ComputeEnumSize(4, (int) OperatorConditionL);
      }
      if (hasLiveTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, LiveTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoGlobalVoltUpLow ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoGlobalVoltUpLow ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoGlobalVoltUpLow ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoGlobalVoltUpLow ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoGlobalVoltUpLow ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoGlobalVoltUpLow ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoGlobalVoltUpLow ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoGlobalVoltUpLow ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoGlobalVoltUpLow ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoGlobalVoltUpLow ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoGlobalVoltUpLow MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoGlobalVoltUpLow prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoGlobalVoltUpLow, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoGlobalVoltUpLow cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoGlobalVoltUpLow result;
      
      private TProtoGlobalVoltUpLow PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoGlobalVoltUpLow original = result;
          result = new TProtoGlobalVoltUpLow();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoGlobalVoltUpLow MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoGlobalVoltUpLow.Descriptor; }
      }
      
      public override TProtoGlobalVoltUpLow DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoGlobalVoltUpLow.DefaultInstance; }
      }
      
      public override TProtoGlobalVoltUpLow BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoGlobalVoltUpLow) {
          return MergeFrom((TProtoGlobalVoltUpLow) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoGlobalVoltUpLow other) {
        if (other == global::SELNEVEX.TProtoGlobalVoltUpLow.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasVoltH) {
          MergeVoltH(other.VoltH);
        }
        if (other.HasVoltL) {
          MergeVoltL(other.VoltL);
        }
        if (other.HasOperatorConditionH) {
          OperatorConditionH = other.OperatorConditionH;
        }
        if (other.HasOperatorConditionL) {
          OperatorConditionL = other.OperatorConditionL;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoGlobalVoltUpLowFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoGlobalVoltUpLowFieldTags[field_ordinal];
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
            if (result.hasVoltH) {
              subBuilder.MergeFrom(VoltH);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            VoltH = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasVoltL) {
              subBuilder.MergeFrom(VoltL);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            VoltL = subBuilder.BuildPartial();
            break;
          }
          case 24: {
            object unknown;
            if(input.ReadEnum(ref result.operatorConditionH_, out unknown)) {
              result.hasOperatorConditionH = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              unknownFields.MergeVarintField(3, (ulong)(int)unknown);
            }
            break;
          }
          case 32: {
            object unknown;
            if(input.ReadEnum(ref result.operatorConditionL_, out unknown)) {
              result.hasOperatorConditionL = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              unknownFields.MergeVarintField(4, (ulong)(int)unknown);
            }
            break;
          }
          case 42: {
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
      
      public bool HasVoltH {
        get { return result.hasVoltH; }
      }
      public global::google.protobuf.FloatValue VoltH {
        get { return result.VoltH; }
        set { SetVoltH(value); }
      }
      public Builder SetVoltH(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVoltH = true;
        result.voltH_ = value;
        return this;
      }
      public Builder SetVoltH(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVoltH = true;
        result.voltH_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVoltH(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVoltH &&
            result.voltH_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.voltH_ = global::google.protobuf.FloatValue.CreateBuilder(result.voltH_).MergeFrom(value).BuildPartial();
        } else {
          result.voltH_ = value;
        }
        result.hasVoltH = true;
        return this;
      }
      public Builder ClearVoltH() {
        PrepareBuilder();
        result.hasVoltH = false;
        result.voltH_ = null;
        return this;
      }
      
      public bool HasVoltL {
        get { return result.hasVoltL; }
      }
      public global::google.protobuf.FloatValue VoltL {
        get { return result.VoltL; }
        set { SetVoltL(value); }
      }
      public Builder SetVoltL(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVoltL = true;
        result.voltL_ = value;
        return this;
      }
      public Builder SetVoltL(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVoltL = true;
        result.voltL_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVoltL(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVoltL &&
            result.voltL_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.voltL_ = global::google.protobuf.FloatValue.CreateBuilder(result.voltL_).MergeFrom(value).BuildPartial();
        } else {
          result.voltL_ = value;
        }
        result.hasVoltL = true;
        return this;
      }
      public Builder ClearVoltL() {
        PrepareBuilder();
        result.hasVoltL = false;
        result.voltL_ = null;
        return this;
      }
      
      public bool HasOperatorConditionH {
        get { return result.hasOperatorConditionH; }
      }
      public global::SELNEVEX.TCndOperator OperatorConditionH {
        get { return result.OperatorConditionH; }
        set { SetOperatorConditionH(value); }
      }
      public Builder SetOperatorConditionH(global::SELNEVEX.TCndOperator value) {
        PrepareBuilder();
        result.hasOperatorConditionH = true;
        result.operatorConditionH_ = value;
        return this;
      }
      public Builder ClearOperatorConditionH() {
        PrepareBuilder();
        result.hasOperatorConditionH = false;
        result.operatorConditionH_ = global::SELNEVEX.TCndOperator.coNone;
        return this;
      }
      
      public bool HasOperatorConditionL {
        get { return result.hasOperatorConditionL; }
      }
      public global::SELNEVEX.TCndOperator OperatorConditionL {
        get { return result.OperatorConditionL; }
        set { SetOperatorConditionL(value); }
      }
      public Builder SetOperatorConditionL(global::SELNEVEX.TCndOperator value) {
        PrepareBuilder();
        result.hasOperatorConditionL = true;
        result.operatorConditionL_ = value;
        return this;
      }
      public Builder ClearOperatorConditionL() {
        PrepareBuilder();
        result.hasOperatorConditionL = false;
        result.operatorConditionL_ = global::SELNEVEX.TCndOperator.coNone;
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
    static TProtoGlobalVoltUpLow() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoGlobalPowUpLow : pb::GeneratedMessage<TProtoGlobalPowUpLow, TProtoGlobalPowUpLow.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoGlobalPowUpLow() { }
    private static readonly TProtoGlobalPowUpLow defaultInstance = new TProtoGlobalPowUpLow().MakeReadOnly();
    private static readonly string[] _tProtoGlobalPowUpLowFieldNames = new string[] { "LiveTime", "OperatorConditionH", "OperatorConditionL", "PowH", "PowL" };
    private static readonly uint[] _tProtoGlobalPowUpLowFieldTags = new uint[] { 42, 24, 32, 10, 18 };
    public static TProtoGlobalPowUpLow DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoGlobalPowUpLow DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoGlobalPowUpLow ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoGlobalPowUpLow__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoGlobalPowUpLow, TProtoGlobalPowUpLow.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoGlobalPowUpLow__FieldAccessorTable; }
    }
    
    public const int PowHFieldNumber = 1;
    private bool hasPowH;
    private global::google.protobuf.FloatValue powH_;
    public bool HasPowH {
      get { return hasPowH; }
    }
    public global::google.protobuf.FloatValue PowH {
      get { return powH_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int PowLFieldNumber = 2;
    private bool hasPowL;
    private global::google.protobuf.FloatValue powL_;
    public bool HasPowL {
      get { return hasPowL; }
    }
    public global::google.protobuf.FloatValue PowL {
      get { return powL_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int OperatorConditionHFieldNumber = 3;
    private bool hasOperatorConditionH;
    private global::SELNEVEX.TCndOperator operatorConditionH_ = global::SELNEVEX.TCndOperator.coNone;
    public bool HasOperatorConditionH {
      get { return hasOperatorConditionH; }
    }
    public global::SELNEVEX.TCndOperator OperatorConditionH {
      get { return operatorConditionH_; }
    }
    
    public const int OperatorConditionLFieldNumber = 4;
    private bool hasOperatorConditionL;
    private global::SELNEVEX.TCndOperator operatorConditionL_ = global::SELNEVEX.TCndOperator.coNone;
    public bool HasOperatorConditionL {
      get { return hasOperatorConditionL; }
    }
    public global::SELNEVEX.TCndOperator OperatorConditionL {
      get { return operatorConditionL_; }
    }
    
    public const int LiveTimeFieldNumber = 5;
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
      string[] field_names = _tProtoGlobalPowUpLowFieldNames;
      if (hasPowH) {
        output.WriteMessage(1, field_names[3], PowH);
      }
      if (hasPowL) {
        output.WriteMessage(2, field_names[4], PowL);
      }
      if (hasOperatorConditionH) {
        output.WriteEnum(3, field_names[1], (int) OperatorConditionH, OperatorConditionH);
      }
      if (hasOperatorConditionL) {
        output.WriteEnum(4, field_names[2], (int) OperatorConditionL, OperatorConditionL);
      }
      if (hasLiveTime) {
        output.WriteMessage(5, field_names[0], LiveTime);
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
      if (hasPowH) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, PowH);
      }
      if (hasPowL) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, PowL);
      }
      if (hasOperatorConditionH) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) OperatorConditionH);
      }
      if (hasOperatorConditionL) {
        size += pb::CodedOutputStream.ComputeEnumSize(4, (int) OperatorConditionL);
      }
      if (hasLiveTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, LiveTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoGlobalPowUpLow ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoGlobalPowUpLow ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoGlobalPowUpLow ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoGlobalPowUpLow ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoGlobalPowUpLow ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoGlobalPowUpLow ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoGlobalPowUpLow ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoGlobalPowUpLow ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoGlobalPowUpLow ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoGlobalPowUpLow ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoGlobalPowUpLow MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoGlobalPowUpLow prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoGlobalPowUpLow, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoGlobalPowUpLow cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoGlobalPowUpLow result;
      
      private TProtoGlobalPowUpLow PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoGlobalPowUpLow original = result;
          result = new TProtoGlobalPowUpLow();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoGlobalPowUpLow MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoGlobalPowUpLow.Descriptor; }
      }
      
      public override TProtoGlobalPowUpLow DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoGlobalPowUpLow.DefaultInstance; }
      }
      
      public override TProtoGlobalPowUpLow BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoGlobalPowUpLow) {
          return MergeFrom((TProtoGlobalPowUpLow) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoGlobalPowUpLow other) {
        if (other == global::SELNEVEX.TProtoGlobalPowUpLow.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPowH) {
          MergePowH(other.PowH);
        }
        if (other.HasPowL) {
          MergePowL(other.PowL);
        }
        if (other.HasOperatorConditionH) {
          OperatorConditionH = other.OperatorConditionH;
        }
        if (other.HasOperatorConditionL) {
          OperatorConditionL = other.OperatorConditionL;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoGlobalPowUpLowFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoGlobalPowUpLowFieldTags[field_ordinal];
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
            if (result.hasPowH) {
              subBuilder.MergeFrom(PowH);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            PowH = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasPowL) {
              subBuilder.MergeFrom(PowL);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            PowL = subBuilder.BuildPartial();
            break;
          }
          case 24: {
            object unknown;
            if(input.ReadEnum(ref result.operatorConditionH_, out unknown)) {
              result.hasOperatorConditionH = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              unknownFields.MergeVarintField(3, (ulong)(int)unknown);
            }
            break;
          }
          case 32: {
            object unknown;
            if(input.ReadEnum(ref result.operatorConditionL_, out unknown)) {
              result.hasOperatorConditionL = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              unknownFields.MergeVarintField(4, (ulong)(int)unknown);
            }
            break;
          }
          case 42: {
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
      
      public bool HasPowH {
        get { return result.hasPowH; }
      }
      public global::google.protobuf.FloatValue PowH {
        get { return result.PowH; }
        set { SetPowH(value); }
      }
      public Builder SetPowH(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPowH = true;
        result.powH_ = value;
        return this;
      }
      public Builder SetPowH(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPowH = true;
        result.powH_ = builderForValue.Build();
        return this;
      }
      public Builder MergePowH(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPowH &&
            result.powH_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.powH_ = global::google.protobuf.FloatValue.CreateBuilder(result.powH_).MergeFrom(value).BuildPartial();
        } else {
          result.powH_ = value;
        }
        result.hasPowH = true;
        return this;
      }
      public Builder ClearPowH() {
        PrepareBuilder();
        result.hasPowH = false;
        result.powH_ = null;
        return this;
      }
      
      public bool HasPowL {
        get { return result.hasPowL; }
      }
      public global::google.protobuf.FloatValue PowL {
        get { return result.PowL; }
        set { SetPowL(value); }
      }
      public Builder SetPowL(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPowL = true;
        result.powL_ = value;
        return this;
      }
      public Builder SetPowL(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPowL = true;
        result.powL_ = builderForValue.Build();
        return this;
      }
      public Builder MergePowL(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPowL &&
            result.powL_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.powL_ = global::google.protobuf.FloatValue.CreateBuilder(result.powL_).MergeFrom(value).BuildPartial();
        } else {
          result.powL_ = value;
        }
        result.hasPowL = true;
        return this;
      }
      public Builder ClearPowL() {
        PrepareBuilder();
        result.hasPowL = false;
        result.powL_ = null;
        return this;
      }
      
      public bool HasOperatorConditionH {
        get { return result.hasOperatorConditionH; }
      }
      public global::SELNEVEX.TCndOperator OperatorConditionH {
        get { return result.OperatorConditionH; }
        set { SetOperatorConditionH(value); }
      }
      public Builder SetOperatorConditionH(global::SELNEVEX.TCndOperator value) {
        PrepareBuilder();
        result.hasOperatorConditionH = true;
        result.operatorConditionH_ = value;
        return this;
      }
      public Builder ClearOperatorConditionH() {
        PrepareBuilder();
        result.hasOperatorConditionH = false;
        result.operatorConditionH_ = global::SELNEVEX.TCndOperator.coNone;
        return this;
      }
      
      public bool HasOperatorConditionL {
        get { return result.hasOperatorConditionL; }
      }
      public global::SELNEVEX.TCndOperator OperatorConditionL {
        get { return result.OperatorConditionL; }
        set { SetOperatorConditionL(value); }
      }
      public Builder SetOperatorConditionL(global::SELNEVEX.TCndOperator value) {
        PrepareBuilder();
        result.hasOperatorConditionL = true;
        result.operatorConditionL_ = value;
        return this;
      }
      public Builder ClearOperatorConditionL() {
        PrepareBuilder();
        result.hasOperatorConditionL = false;
        result.operatorConditionL_ = global::SELNEVEX.TCndOperator.coNone;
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
    static TProtoGlobalPowUpLow() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoVoltOnTime : pb::GeneratedMessage<TProtoVoltOnTime, TProtoVoltOnTime.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoVoltOnTime() { }
    private static readonly TProtoVoltOnTime defaultInstance = new TProtoVoltOnTime().MakeReadOnly();
    private static readonly string[] _tProtoVoltOnTimeFieldNames = new string[] { "OperatorCondition", "Time", "VoltValue" };
    private static readonly uint[] _tProtoVoltOnTimeFieldTags = new uint[] { 24, 16, 13 };
    public static TProtoVoltOnTime DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoVoltOnTime DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoVoltOnTime ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoVoltOnTime__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoVoltOnTime, TProtoVoltOnTime.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoVoltOnTime__FieldAccessorTable; }
    }
    
    public const int VoltValueFieldNumber = 1;
    private bool hasVoltValue;
    private float voltValue_;
    public bool HasVoltValue {
      get { return hasVoltValue; }
    }
    public float VoltValue {
      get { return voltValue_; }
    }
    
    public const int TimeFieldNumber = 2;
    private bool hasTime;
    private uint time_;
    public bool HasTime {
      get { return hasTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint Time {
      get { return time_; }
    }
    
    public const int OperatorConditionFieldNumber = 3;
    private bool hasOperatorCondition;
    private global::SELNEVEX.TCndOperator operatorCondition_ = global::SELNEVEX.TCndOperator.coNone;
    public bool HasOperatorCondition {
      get { return hasOperatorCondition; }
    }
    public global::SELNEVEX.TCndOperator OperatorCondition {
      get { return operatorCondition_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoVoltOnTimeFieldNames;
      if (hasVoltValue) {
        output.WriteFloat(1, field_names[2], VoltValue);
      }
      if (hasTime) {
        output.WriteUInt32(2, field_names[1], Time);
      }
      if (hasOperatorCondition) {
        output.WriteEnum(3, field_names[0], (int) OperatorCondition, OperatorCondition);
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
      if (hasVoltValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, VoltValue);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Time);
      }
      if (hasOperatorCondition) {
        size += pb::CodedOutputStream.ComputeEnumSize(3, (int) OperatorCondition);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoVoltOnTime ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoVoltOnTime ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoVoltOnTime ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoVoltOnTime ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoVoltOnTime ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoVoltOnTime ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoVoltOnTime ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoVoltOnTime ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoVoltOnTime ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoVoltOnTime ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoVoltOnTime MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoVoltOnTime prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoVoltOnTime, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoVoltOnTime cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoVoltOnTime result;
      
      private TProtoVoltOnTime PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoVoltOnTime original = result;
          result = new TProtoVoltOnTime();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoVoltOnTime MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoVoltOnTime.Descriptor; }
      }
      
      public override TProtoVoltOnTime DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoVoltOnTime.DefaultInstance; }
      }
      
      public override TProtoVoltOnTime BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoVoltOnTime) {
          return MergeFrom((TProtoVoltOnTime) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoVoltOnTime other) {
        if (other == global::SELNEVEX.TProtoVoltOnTime.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasVoltValue) {
          VoltValue = other.VoltValue;
        }
        if (other.HasTime) {
          Time = other.Time;
        }
        if (other.HasOperatorCondition) {
          OperatorCondition = other.OperatorCondition;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoVoltOnTimeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoVoltOnTimeFieldTags[field_ordinal];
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
            result.hasVoltValue = input.ReadFloat(ref result.voltValue_);
            break;
          }
          case 16: {
            result.hasTime = input.ReadUInt32(ref result.time_);
            break;
          }
          case 24: {
            object unknown;
            if(input.ReadEnum(ref result.operatorCondition_, out unknown)) {
              result.hasOperatorCondition = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              unknownFields.MergeVarintField(3, (ulong)(int)unknown);
            }
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasVoltValue {
        get { return result.hasVoltValue; }
      }
      public float VoltValue {
        get { return result.VoltValue; }
        set { SetVoltValue(value); }
      }
      public Builder SetVoltValue(float value) {
        PrepareBuilder();
        result.hasVoltValue = true;
        result.voltValue_ = value;
        return this;
      }
      public Builder ClearVoltValue() {
        PrepareBuilder();
        result.hasVoltValue = false;
        result.voltValue_ = 0F;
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
      
      public bool HasOperatorCondition {
        get { return result.hasOperatorCondition; }
      }
      public global::SELNEVEX.TCndOperator OperatorCondition {
        get { return result.OperatorCondition; }
        set { SetOperatorCondition(value); }
      }
      public Builder SetOperatorCondition(global::SELNEVEX.TCndOperator value) {
        PrepareBuilder();
        result.hasOperatorCondition = true;
        result.operatorCondition_ = value;
        return this;
      }
      public Builder ClearOperatorCondition() {
        PrepareBuilder();
        result.hasOperatorCondition = false;
        result.operatorCondition_ = global::SELNEVEX.TCndOperator.coNone;
        return this;
      }
      
    }
    static TProtoVoltOnTime() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoBMSCommTime : pb::GeneratedMessage<TProtoBMSCommTime, TProtoBMSCommTime.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoBMSCommTime() { }
    private static readonly TProtoBMSCommTime defaultInstance = new TProtoBMSCommTime().MakeReadOnly();
    private static readonly string[] _tProtoBMSCommTimeFieldNames = new string[] { "BusesCount", "BusesIndex", "Rs485ReadNum", "SingleTimeOut", "TimeOutNum" };
    private static readonly uint[] _tProtoBMSCommTimeFieldTags = new uint[] { 10, 16, 40, 32, 24 };
    public static TProtoBMSCommTime DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoBMSCommTime DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoBMSCommTime ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoBMSCommTime__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoBMSCommTime, TProtoBMSCommTime.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoBMSCommTime__FieldAccessorTable; }
    }
    
    public const int BusesCountFieldNumber = 1;
    private bool hasBusesCount;
    private global::google.protobuf.UInt32Value busesCount_;
    public bool HasBusesCount {
      get { return hasBusesCount; }
    }
    public global::google.protobuf.UInt32Value BusesCount {
      get { return busesCount_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int BusesIndexFieldNumber = 2;
    private bool hasBusesIndex;
    private uint busesIndex_;
    public bool HasBusesIndex {
      get { return hasBusesIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint BusesIndex {
      get { return busesIndex_; }
    }
    
    public const int TimeOutNumFieldNumber = 3;
    private bool hasTimeOutNum;
    private uint timeOutNum_;
    public bool HasTimeOutNum {
      get { return hasTimeOutNum; }
    }
    [global::System.CLSCompliant(false)]
    public uint TimeOutNum {
      get { return timeOutNum_; }
    }
    
    public const int SingleTimeOutFieldNumber = 4;
    private bool hasSingleTimeOut;
    private uint singleTimeOut_;
    public bool HasSingleTimeOut {
      get { return hasSingleTimeOut; }
    }
    [global::System.CLSCompliant(false)]
    public uint SingleTimeOut {
      get { return singleTimeOut_; }
    }
    
    public const int Rs485ReadNumFieldNumber = 5;
    private bool hasRs485ReadNum;
    private uint rs485ReadNum_;
    public bool HasRs485ReadNum {
      get { return hasRs485ReadNum; }
    }
    [global::System.CLSCompliant(false)]
    public uint Rs485ReadNum {
      get { return rs485ReadNum_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoBMSCommTimeFieldNames;
      if (hasBusesCount) {
        output.WriteMessage(1, field_names[0], BusesCount);
      }
      if (hasBusesIndex) {
        output.WriteUInt32(2, field_names[1], BusesIndex);
      }
      if (hasTimeOutNum) {
        output.WriteUInt32(3, field_names[4], TimeOutNum);
      }
      if (hasSingleTimeOut) {
        output.WriteUInt32(4, field_names[3], SingleTimeOut);
      }
      if (hasRs485ReadNum) {
        output.WriteUInt32(5, field_names[2], Rs485ReadNum);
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
      if (hasBusesCount) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, BusesCount);
      }
      if (hasBusesIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, BusesIndex);
      }
      if (hasTimeOutNum) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, TimeOutNum);
      }
      if (hasSingleTimeOut) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, SingleTimeOut);
      }
      if (hasRs485ReadNum) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Rs485ReadNum);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoBMSCommTime ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoBMSCommTime ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoBMSCommTime ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoBMSCommTime ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoBMSCommTime ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoBMSCommTime ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoBMSCommTime ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoBMSCommTime ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoBMSCommTime ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoBMSCommTime ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoBMSCommTime MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoBMSCommTime prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoBMSCommTime, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoBMSCommTime cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoBMSCommTime result;
      
      private TProtoBMSCommTime PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoBMSCommTime original = result;
          result = new TProtoBMSCommTime();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoBMSCommTime MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoBMSCommTime.Descriptor; }
      }
      
      public override TProtoBMSCommTime DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoBMSCommTime.DefaultInstance; }
      }
      
      public override TProtoBMSCommTime BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoBMSCommTime) {
          return MergeFrom((TProtoBMSCommTime) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoBMSCommTime other) {
        if (other == global::SELNEVEX.TProtoBMSCommTime.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasBusesCount) {
          MergeBusesCount(other.BusesCount);
        }
        if (other.HasBusesIndex) {
          BusesIndex = other.BusesIndex;
        }
        if (other.HasTimeOutNum) {
          TimeOutNum = other.TimeOutNum;
        }
        if (other.HasSingleTimeOut) {
          SingleTimeOut = other.SingleTimeOut;
        }
        if (other.HasRs485ReadNum) {
          Rs485ReadNum = other.Rs485ReadNum;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoBMSCommTimeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoBMSCommTimeFieldTags[field_ordinal];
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
            if (result.hasBusesCount) {
              subBuilder.MergeFrom(BusesCount);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            BusesCount = subBuilder.BuildPartial();
            break;
          }
          case 16: {
            result.hasBusesIndex = input.ReadUInt32(ref result.busesIndex_);
            break;
          }
          case 24: {
            result.hasTimeOutNum = input.ReadUInt32(ref result.timeOutNum_);
            break;
          }
          case 32: {
            result.hasSingleTimeOut = input.ReadUInt32(ref result.singleTimeOut_);
            break;
          }
          case 40: {
            result.hasRs485ReadNum = input.ReadUInt32(ref result.rs485ReadNum_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasBusesCount {
        get { return result.hasBusesCount; }
      }
      public global::google.protobuf.UInt32Value BusesCount {
        get { return result.BusesCount; }
        set { SetBusesCount(value); }
      }
      public Builder SetBusesCount(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBusesCount = true;
        result.busesCount_ = value;
        return this;
      }
      public Builder SetBusesCount(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBusesCount = true;
        result.busesCount_ = builderForValue.Build();
        return this;
      }
      public Builder MergeBusesCount(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBusesCount &&
            result.busesCount_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.busesCount_ = global::google.protobuf.UInt32Value.CreateBuilder(result.busesCount_).MergeFrom(value).BuildPartial();
        } else {
          result.busesCount_ = value;
        }
        result.hasBusesCount = true;
        return this;
      }
      public Builder ClearBusesCount() {
        PrepareBuilder();
        result.hasBusesCount = false;
        result.busesCount_ = null;
        return this;
      }
      
      public bool HasBusesIndex {
        get { return result.hasBusesIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint BusesIndex {
        get { return result.BusesIndex; }
        set { SetBusesIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetBusesIndex(uint value) {
        PrepareBuilder();
        result.hasBusesIndex = true;
        result.busesIndex_ = value;
        return this;
      }
      public Builder ClearBusesIndex() {
        PrepareBuilder();
        result.hasBusesIndex = false;
        result.busesIndex_ = 0;
        return this;
      }
      
      public bool HasTimeOutNum {
        get { return result.hasTimeOutNum; }
      }
      [global::System.CLSCompliant(false)]
      public uint TimeOutNum {
        get { return result.TimeOutNum; }
        set { SetTimeOutNum(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTimeOutNum(uint value) {
        PrepareBuilder();
        result.hasTimeOutNum = true;
        result.timeOutNum_ = value;
        return this;
      }
      public Builder ClearTimeOutNum() {
        PrepareBuilder();
        result.hasTimeOutNum = false;
        result.timeOutNum_ = 0;
        return this;
      }
      
      public bool HasSingleTimeOut {
        get { return result.hasSingleTimeOut; }
      }
      [global::System.CLSCompliant(false)]
      public uint SingleTimeOut {
        get { return result.SingleTimeOut; }
        set { SetSingleTimeOut(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSingleTimeOut(uint value) {
        PrepareBuilder();
        result.hasSingleTimeOut = true;
        result.singleTimeOut_ = value;
        return this;
      }
      public Builder ClearSingleTimeOut() {
        PrepareBuilder();
        result.hasSingleTimeOut = false;
        result.singleTimeOut_ = 0;
        return this;
      }
      
      public bool HasRs485ReadNum {
        get { return result.hasRs485ReadNum; }
      }
      [global::System.CLSCompliant(false)]
      public uint Rs485ReadNum {
        get { return result.Rs485ReadNum; }
        set { SetRs485ReadNum(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRs485ReadNum(uint value) {
        PrepareBuilder();
        result.hasRs485ReadNum = true;
        result.rs485ReadNum_ = value;
        return this;
      }
      public Builder ClearRs485ReadNum() {
        PrepareBuilder();
        result.hasRs485ReadNum = false;
        result.rs485ReadNum_ = 0;
        return this;
      }
      
    }
    static TProtoBMSCommTime() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoCapEngBaseValue : pb::GeneratedMessage<TProtoCapEngBaseValue, TProtoCapEngBaseValue.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoCapEngBaseValue() { }
    private static readonly TProtoCapEngBaseValue defaultInstance = new TProtoCapEngBaseValue().MakeReadOnly();
    private static readonly string[] _tProtoCapEngBaseValueFieldNames = new string[] { "CapValue", "ClearValue", "EngValue" };
    private static readonly uint[] _tProtoCapEngBaseValueFieldTags = new uint[] { 13, 24, 21 };
    public static TProtoCapEngBaseValue DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoCapEngBaseValue DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoCapEngBaseValue ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoCapEngBaseValue__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoCapEngBaseValue, TProtoCapEngBaseValue.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoCapEngBaseValue__FieldAccessorTable; }
    }
    
    public const int CapValueFieldNumber = 1;
    private bool hasCapValue;
    private float capValue_;
    public bool HasCapValue {
      get { return hasCapValue; }
    }
    public float CapValue {
      get { return capValue_; }
    }
    
    public const int EngValueFieldNumber = 2;
    private bool hasEngValue;
    private float engValue_;
    public bool HasEngValue {
      get { return hasEngValue; }
    }
    public float EngValue {
      get { return engValue_; }
    }
    
    public const int ClearValueFieldNumber = 3;
    private bool hasClearValue;
    private uint clearValue_;
    public bool HasClearValue {
      get { return hasClearValue; }
    }
    [global::System.CLSCompliant(false)]
    public uint ClearValue {
      get { return clearValue_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoCapEngBaseValueFieldNames;
      if (hasCapValue) {
        output.WriteFloat(1, field_names[0], CapValue);
      }
      if (hasEngValue) {
        output.WriteFloat(2, field_names[2], EngValue);
      }
      if (hasClearValue) {
        output.WriteUInt32(3, field_names[1], ClearValue);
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
      if (hasCapValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, CapValue);
      }
      if (hasEngValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, EngValue);
      }
      if (hasClearValue) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, ClearValue);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoCapEngBaseValue ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoCapEngBaseValue ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoCapEngBaseValue ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoCapEngBaseValue ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoCapEngBaseValue ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoCapEngBaseValue ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoCapEngBaseValue ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoCapEngBaseValue ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoCapEngBaseValue ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoCapEngBaseValue ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoCapEngBaseValue MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoCapEngBaseValue prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoCapEngBaseValue, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoCapEngBaseValue cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoCapEngBaseValue result;
      
      private TProtoCapEngBaseValue PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoCapEngBaseValue original = result;
          result = new TProtoCapEngBaseValue();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoCapEngBaseValue MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoCapEngBaseValue.Descriptor; }
      }
      
      public override TProtoCapEngBaseValue DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoCapEngBaseValue.DefaultInstance; }
      }
      
      public override TProtoCapEngBaseValue BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoCapEngBaseValue) {
          return MergeFrom((TProtoCapEngBaseValue) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoCapEngBaseValue other) {
        if (other == global::SELNEVEX.TProtoCapEngBaseValue.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCapValue) {
          CapValue = other.CapValue;
        }
        if (other.HasEngValue) {
          EngValue = other.EngValue;
        }
        if (other.HasClearValue) {
          ClearValue = other.ClearValue;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoCapEngBaseValueFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoCapEngBaseValueFieldTags[field_ordinal];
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
            result.hasCapValue = input.ReadFloat(ref result.capValue_);
            break;
          }
          case 21: {
            result.hasEngValue = input.ReadFloat(ref result.engValue_);
            break;
          }
          case 24: {
            result.hasClearValue = input.ReadUInt32(ref result.clearValue_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasCapValue {
        get { return result.hasCapValue; }
      }
      public float CapValue {
        get { return result.CapValue; }
        set { SetCapValue(value); }
      }
      public Builder SetCapValue(float value) {
        PrepareBuilder();
        result.hasCapValue = true;
        result.capValue_ = value;
        return this;
      }
      public Builder ClearCapValue() {
        PrepareBuilder();
        result.hasCapValue = false;
        result.capValue_ = 0F;
        return this;
      }
      
      public bool HasEngValue {
        get { return result.hasEngValue; }
      }
      public float EngValue {
        get { return result.EngValue; }
        set { SetEngValue(value); }
      }
      public Builder SetEngValue(float value) {
        PrepareBuilder();
        result.hasEngValue = true;
        result.engValue_ = value;
        return this;
      }
      public Builder ClearEngValue() {
        PrepareBuilder();
        result.hasEngValue = false;
        result.engValue_ = 0F;
        return this;
      }
      
      public bool HasClearValue {
        get { return result.hasClearValue; }
      }
      [global::System.CLSCompliant(false)]
      public uint ClearValue {
        get { return result.ClearValue; }
        set { SetClearValue(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetClearValue(uint value) {
        PrepareBuilder();
        result.hasClearValue = true;
        result.clearValue_ = value;
        return this;
      }
      public Builder ClearClearValue() {
        PrepareBuilder();
        result.hasClearValue = false;
        result.clearValue_ = 0;
        return this;
      }
      
    }
    static TProtoCapEngBaseValue() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoFreeCurr : pb::GeneratedMessage<TProtoFreeCurr, TProtoFreeCurr.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoFreeCurr() { }
    private static readonly TProtoFreeCurr defaultInstance = new TProtoFreeCurr().MakeReadOnly();
    private static readonly string[] _tProtoFreeCurrFieldNames = new string[] { "FreeCurr", "LiveTime" };
    private static readonly uint[] _tProtoFreeCurrFieldTags = new uint[] { 13, 18 };
    public static TProtoFreeCurr DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoFreeCurr DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoFreeCurr ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoFreeCurr__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoFreeCurr, TProtoFreeCurr.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoFreeCurr__FieldAccessorTable; }
    }
    
    public const int FreeCurrFieldNumber = 1;
    private bool hasFreeCurr;
    private float freeCurr_;
    public bool HasFreeCurr {
      get { return hasFreeCurr; }
    }
    public float FreeCurr {
      get { return freeCurr_; }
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
      string[] field_names = _tProtoFreeCurrFieldNames;
      if (hasFreeCurr) {
        output.WriteFloat(1, field_names[0], FreeCurr);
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
      if (hasFreeCurr) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, FreeCurr);
      }
      if (hasLiveTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, LiveTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoFreeCurr ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoFreeCurr ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoFreeCurr ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoFreeCurr ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoFreeCurr ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoFreeCurr ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoFreeCurr ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoFreeCurr ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoFreeCurr ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoFreeCurr ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoFreeCurr MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoFreeCurr prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoFreeCurr, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoFreeCurr cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoFreeCurr result;
      
      private TProtoFreeCurr PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoFreeCurr original = result;
          result = new TProtoFreeCurr();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoFreeCurr MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoFreeCurr.Descriptor; }
      }
      
      public override TProtoFreeCurr DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoFreeCurr.DefaultInstance; }
      }
      
      public override TProtoFreeCurr BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoFreeCurr) {
          return MergeFrom((TProtoFreeCurr) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoFreeCurr other) {
        if (other == global::SELNEVEX.TProtoFreeCurr.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFreeCurr) {
          FreeCurr = other.FreeCurr;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoFreeCurrFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoFreeCurrFieldTags[field_ordinal];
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
            result.hasFreeCurr = input.ReadFloat(ref result.freeCurr_);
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
      
      public bool HasFreeCurr {
        get { return result.hasFreeCurr; }
      }
      public float FreeCurr {
        get { return result.FreeCurr; }
        set { SetFreeCurr(value); }
      }
      public Builder SetFreeCurr(float value) {
        PrepareBuilder();
        result.hasFreeCurr = true;
        result.freeCurr_ = value;
        return this;
      }
      public Builder ClearFreeCurr() {
        PrepareBuilder();
        result.hasFreeCurr = false;
        result.freeCurr_ = 0F;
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
    static TProtoFreeCurr() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoIntervalVolDeviate : pb::GeneratedMessage<TProtoIntervalVolDeviate, TProtoIntervalVolDeviate.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoIntervalVolDeviate() { }
    private static readonly TProtoIntervalVolDeviate defaultInstance = new TProtoIntervalVolDeviate().MakeReadOnly();
    private static readonly string[] _tProtoIntervalVolDeviateFieldNames = new string[] { "BusyVol", "IdleVol", "IntervalTime", "LiveTime" };
    private static readonly uint[] _tProtoIntervalVolDeviateFieldTags = new uint[] { 21, 13, 24, 34 };
    public static TProtoIntervalVolDeviate DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoIntervalVolDeviate DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoIntervalVolDeviate ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoIntervalVolDeviate__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoIntervalVolDeviate, TProtoIntervalVolDeviate.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoIntervalVolDeviate__FieldAccessorTable; }
    }
    
    public const int IdleVolFieldNumber = 1;
    private bool hasIdleVol;
    private float idleVol_;
    public bool HasIdleVol {
      get { return hasIdleVol; }
    }
    public float IdleVol {
      get { return idleVol_; }
    }
    
    public const int BusyVolFieldNumber = 2;
    private bool hasBusyVol;
    private float busyVol_;
    public bool HasBusyVol {
      get { return hasBusyVol; }
    }
    public float BusyVol {
      get { return busyVol_; }
    }
    
    public const int IntervalTimeFieldNumber = 3;
    private bool hasIntervalTime;
    private uint intervalTime_;
    public bool HasIntervalTime {
      get { return hasIntervalTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint IntervalTime {
      get { return intervalTime_; }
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
      string[] field_names = _tProtoIntervalVolDeviateFieldNames;
      if (hasIdleVol) {
        output.WriteFloat(1, field_names[1], IdleVol);
      }
      if (hasBusyVol) {
        output.WriteFloat(2, field_names[0], BusyVol);
      }
      if (hasIntervalTime) {
        output.WriteUInt32(3, field_names[2], IntervalTime);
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
      if (hasIdleVol) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, IdleVol);
      }
      if (hasBusyVol) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, BusyVol);
      }
      if (hasIntervalTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, IntervalTime);
      }
      if (hasLiveTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, LiveTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoIntervalVolDeviate ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoIntervalVolDeviate ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoIntervalVolDeviate ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoIntervalVolDeviate ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoIntervalVolDeviate ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoIntervalVolDeviate ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoIntervalVolDeviate ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoIntervalVolDeviate ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoIntervalVolDeviate ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoIntervalVolDeviate ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoIntervalVolDeviate MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoIntervalVolDeviate prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoIntervalVolDeviate, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoIntervalVolDeviate cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoIntervalVolDeviate result;
      
      private TProtoIntervalVolDeviate PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoIntervalVolDeviate original = result;
          result = new TProtoIntervalVolDeviate();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoIntervalVolDeviate MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoIntervalVolDeviate.Descriptor; }
      }
      
      public override TProtoIntervalVolDeviate DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoIntervalVolDeviate.DefaultInstance; }
      }
      
      public override TProtoIntervalVolDeviate BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoIntervalVolDeviate) {
          return MergeFrom((TProtoIntervalVolDeviate) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoIntervalVolDeviate other) {
        if (other == global::SELNEVEX.TProtoIntervalVolDeviate.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIdleVol) {
          IdleVol = other.IdleVol;
        }
        if (other.HasBusyVol) {
          BusyVol = other.BusyVol;
        }
        if (other.HasIntervalTime) {
          IntervalTime = other.IntervalTime;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoIntervalVolDeviateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoIntervalVolDeviateFieldTags[field_ordinal];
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
            result.hasIdleVol = input.ReadFloat(ref result.idleVol_);
            break;
          }
          case 21: {
            result.hasBusyVol = input.ReadFloat(ref result.busyVol_);
            break;
          }
          case 24: {
            result.hasIntervalTime = input.ReadUInt32(ref result.intervalTime_);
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
      
      public bool HasIdleVol {
        get { return result.hasIdleVol; }
      }
      public float IdleVol {
        get { return result.IdleVol; }
        set { SetIdleVol(value); }
      }
      public Builder SetIdleVol(float value) {
        PrepareBuilder();
        result.hasIdleVol = true;
        result.idleVol_ = value;
        return this;
      }
      public Builder ClearIdleVol() {
        PrepareBuilder();
        result.hasIdleVol = false;
        result.idleVol_ = 0F;
        return this;
      }
      
      public bool HasBusyVol {
        get { return result.hasBusyVol; }
      }
      public float BusyVol {
        get { return result.BusyVol; }
        set { SetBusyVol(value); }
      }
      public Builder SetBusyVol(float value) {
        PrepareBuilder();
        result.hasBusyVol = true;
        result.busyVol_ = value;
        return this;
      }
      public Builder ClearBusyVol() {
        PrepareBuilder();
        result.hasBusyVol = false;
        result.busyVol_ = 0F;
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
    static TProtoIntervalVolDeviate() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoRateValueOnTime : pb::GeneratedMessage<TProtoRateValueOnTime, TProtoRateValueOnTime.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoRateValueOnTime() { }
    private static readonly TProtoRateValueOnTime defaultInstance = new TProtoRateValueOnTime().MakeReadOnly();
    private static readonly string[] _tProtoRateValueOnTimeFieldNames = new string[] { "RateTime", "RateValue" };
    private static readonly uint[] _tProtoRateValueOnTimeFieldTags = new uint[] { 16, 13 };
    public static TProtoRateValueOnTime DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoRateValueOnTime DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoRateValueOnTime ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoRateValueOnTime__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoRateValueOnTime, TProtoRateValueOnTime.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoRateValueOnTime__FieldAccessorTable; }
    }
    
    public const int RateValueFieldNumber = 1;
    private bool hasRateValue;
    private float rateValue_;
    public bool HasRateValue {
      get { return hasRateValue; }
    }
    public float RateValue {
      get { return rateValue_; }
    }
    
    public const int RateTimeFieldNumber = 2;
    private bool hasRateTime;
    private uint rateTime_;
    public bool HasRateTime {
      get { return hasRateTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint RateTime {
      get { return rateTime_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoRateValueOnTimeFieldNames;
      if (hasRateValue) {
        output.WriteFloat(1, field_names[1], RateValue);
      }
      if (hasRateTime) {
        output.WriteUInt32(2, field_names[0], RateTime);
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
      if (hasRateValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, RateValue);
      }
      if (hasRateTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, RateTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoRateValueOnTime ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoRateValueOnTime ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoRateValueOnTime ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoRateValueOnTime ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoRateValueOnTime ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoRateValueOnTime ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoRateValueOnTime ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoRateValueOnTime ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoRateValueOnTime ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoRateValueOnTime ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoRateValueOnTime MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoRateValueOnTime prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoRateValueOnTime, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoRateValueOnTime cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoRateValueOnTime result;
      
      private TProtoRateValueOnTime PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoRateValueOnTime original = result;
          result = new TProtoRateValueOnTime();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoRateValueOnTime MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoRateValueOnTime.Descriptor; }
      }
      
      public override TProtoRateValueOnTime DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoRateValueOnTime.DefaultInstance; }
      }
      
      public override TProtoRateValueOnTime BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoRateValueOnTime) {
          return MergeFrom((TProtoRateValueOnTime) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoRateValueOnTime other) {
        if (other == global::SELNEVEX.TProtoRateValueOnTime.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRateValue) {
          RateValue = other.RateValue;
        }
        if (other.HasRateTime) {
          RateTime = other.RateTime;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoRateValueOnTimeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoRateValueOnTimeFieldTags[field_ordinal];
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
            result.hasRateValue = input.ReadFloat(ref result.rateValue_);
            break;
          }
          case 16: {
            result.hasRateTime = input.ReadUInt32(ref result.rateTime_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasRateValue {
        get { return result.hasRateValue; }
      }
      public float RateValue {
        get { return result.RateValue; }
        set { SetRateValue(value); }
      }
      public Builder SetRateValue(float value) {
        PrepareBuilder();
        result.hasRateValue = true;
        result.rateValue_ = value;
        return this;
      }
      public Builder ClearRateValue() {
        PrepareBuilder();
        result.hasRateValue = false;
        result.rateValue_ = 0F;
        return this;
      }
      
      public bool HasRateTime {
        get { return result.hasRateTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint RateTime {
        get { return result.RateTime; }
        set { SetRateTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRateTime(uint value) {
        PrepareBuilder();
        result.hasRateTime = true;
        result.rateTime_ = value;
        return this;
      }
      public Builder ClearRateTime() {
        PrepareBuilder();
        result.hasRateTime = false;
        result.rateTime_ = 0;
        return this;
      }
      
    }
    static TProtoRateValueOnTime() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoStepMinDuration : pb::GeneratedMessage<TProtoStepMinDuration, TProtoStepMinDuration.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoStepMinDuration() { }
    private static readonly TProtoStepMinDuration defaultInstance = new TProtoStepMinDuration().MakeReadOnly();
    private static readonly string[] _tProtoStepMinDurationFieldNames = new string[] { "Time", "Type" };
    private static readonly uint[] _tProtoStepMinDurationFieldTags = new uint[] { 16, 8 };
    public static TProtoStepMinDuration DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoStepMinDuration DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoStepMinDuration ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoStepMinDuration__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoStepMinDuration, TProtoStepMinDuration.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoStepMinDuration__FieldAccessorTable; }
    }
    
    public const int TypeFieldNumber = 1;
    private bool hasType;
    private uint type_;
    public bool HasType {
      get { return hasType; }
    }
    [global::System.CLSCompliant(false)]
    public uint Type {
      get { return type_; }
    }
    
    public const int TimeFieldNumber = 2;
    private bool hasTime;
    private uint time_;
    public bool HasTime {
      get { return hasTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint Time {
      get { return time_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoStepMinDurationFieldNames;
      if (hasType) {
        output.WriteUInt32(1, field_names[1], Type);
      }
      if (hasTime) {
        output.WriteUInt32(2, field_names[0], Time);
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
      if (hasType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Type);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Time);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoStepMinDuration ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoStepMinDuration ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepMinDuration ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoStepMinDuration ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepMinDuration ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoStepMinDuration ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoStepMinDuration ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoStepMinDuration ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoStepMinDuration ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoStepMinDuration ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoStepMinDuration MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoStepMinDuration prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepMinDuration, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoStepMinDuration cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoStepMinDuration result;
      
      private TProtoStepMinDuration PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoStepMinDuration original = result;
          result = new TProtoStepMinDuration();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoStepMinDuration MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoStepMinDuration.Descriptor; }
      }
      
      public override TProtoStepMinDuration DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoStepMinDuration.DefaultInstance; }
      }
      
      public override TProtoStepMinDuration BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoStepMinDuration) {
          return MergeFrom((TProtoStepMinDuration) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoStepMinDuration other) {
        if (other == global::SELNEVEX.TProtoStepMinDuration.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoStepMinDurationFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoStepMinDurationFieldTags[field_ordinal];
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
            result.hasType = input.ReadUInt32(ref result.type_);
            break;
          }
          case 16: {
            result.hasTime = input.ReadUInt32(ref result.time_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      [global::System.CLSCompliant(false)]
      public uint Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetType(uint value) {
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
      
    }
    static TProtoStepMinDuration() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoVoltRiseSpeed : pb::GeneratedMessage<TProtoVoltRiseSpeed, TProtoVoltRiseSpeed.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoVoltRiseSpeed() { }
    private static readonly TProtoVoltRiseSpeed defaultInstance = new TProtoVoltRiseSpeed().MakeReadOnly();
    private static readonly string[] _tProtoVoltRiseSpeedFieldNames = new string[] { "EndCap", "RiseValue", "StartCap" };
    private static readonly uint[] _tProtoVoltRiseSpeedFieldTags = new uint[] { 21, 29, 13 };
    public static TProtoVoltRiseSpeed DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoVoltRiseSpeed DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoVoltRiseSpeed ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoVoltRiseSpeed__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoVoltRiseSpeed, TProtoVoltRiseSpeed.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoVoltRiseSpeed__FieldAccessorTable; }
    }
    
    public const int StartCapFieldNumber = 1;
    private bool hasStartCap;
    private float startCap_;
    public bool HasStartCap {
      get { return hasStartCap; }
    }
    public float StartCap {
      get { return startCap_; }
    }
    
    public const int EndCapFieldNumber = 2;
    private bool hasEndCap;
    private float endCap_;
    public bool HasEndCap {
      get { return hasEndCap; }
    }
    public float EndCap {
      get { return endCap_; }
    }
    
    public const int RiseValueFieldNumber = 3;
    private bool hasRiseValue;
    private float riseValue_;
    public bool HasRiseValue {
      get { return hasRiseValue; }
    }
    public float RiseValue {
      get { return riseValue_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoVoltRiseSpeedFieldNames;
      if (hasStartCap) {
        output.WriteFloat(1, field_names[2], StartCap);
      }
      if (hasEndCap) {
        output.WriteFloat(2, field_names[0], EndCap);
      }
      if (hasRiseValue) {
        output.WriteFloat(3, field_names[1], RiseValue);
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
      if (hasStartCap) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, StartCap);
      }
      if (hasEndCap) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, EndCap);
      }
      if (hasRiseValue) {
        size += pb::CodedOutputStream.ComputeFloatSize(3, RiseValue);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoVoltRiseSpeed ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoVoltRiseSpeed ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoVoltRiseSpeed ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoVoltRiseSpeed ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoVoltRiseSpeed ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoVoltRiseSpeed ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoVoltRiseSpeed ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoVoltRiseSpeed ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoVoltRiseSpeed ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoVoltRiseSpeed ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoVoltRiseSpeed MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoVoltRiseSpeed prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoVoltRiseSpeed, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoVoltRiseSpeed cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoVoltRiseSpeed result;
      
      private TProtoVoltRiseSpeed PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoVoltRiseSpeed original = result;
          result = new TProtoVoltRiseSpeed();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoVoltRiseSpeed MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoVoltRiseSpeed.Descriptor; }
      }
      
      public override TProtoVoltRiseSpeed DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoVoltRiseSpeed.DefaultInstance; }
      }
      
      public override TProtoVoltRiseSpeed BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoVoltRiseSpeed) {
          return MergeFrom((TProtoVoltRiseSpeed) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoVoltRiseSpeed other) {
        if (other == global::SELNEVEX.TProtoVoltRiseSpeed.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStartCap) {
          StartCap = other.StartCap;
        }
        if (other.HasEndCap) {
          EndCap = other.EndCap;
        }
        if (other.HasRiseValue) {
          RiseValue = other.RiseValue;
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoVoltRiseSpeedFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoVoltRiseSpeedFieldTags[field_ordinal];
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
            result.hasStartCap = input.ReadFloat(ref result.startCap_);
            break;
          }
          case 21: {
            result.hasEndCap = input.ReadFloat(ref result.endCap_);
            break;
          }
          case 29: {
            result.hasRiseValue = input.ReadFloat(ref result.riseValue_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasStartCap {
        get { return result.hasStartCap; }
      }
      public float StartCap {
        get { return result.StartCap; }
        set { SetStartCap(value); }
      }
      public Builder SetStartCap(float value) {
        PrepareBuilder();
        result.hasStartCap = true;
        result.startCap_ = value;
        return this;
      }
      public Builder ClearStartCap() {
        PrepareBuilder();
        result.hasStartCap = false;
        result.startCap_ = 0F;
        return this;
      }
      
      public bool HasEndCap {
        get { return result.hasEndCap; }
      }
      public float EndCap {
        get { return result.EndCap; }
        set { SetEndCap(value); }
      }
      public Builder SetEndCap(float value) {
        PrepareBuilder();
        result.hasEndCap = true;
        result.endCap_ = value;
        return this;
      }
      public Builder ClearEndCap() {
        PrepareBuilder();
        result.hasEndCap = false;
        result.endCap_ = 0F;
        return this;
      }
      
      public bool HasRiseValue {
        get { return result.hasRiseValue; }
      }
      public float RiseValue {
        get { return result.RiseValue; }
        set { SetRiseValue(value); }
      }
      public Builder SetRiseValue(float value) {
        PrepareBuilder();
        result.hasRiseValue = true;
        result.riseValue_ = value;
        return this;
      }
      public Builder ClearRiseValue() {
        PrepareBuilder();
        result.hasRiseValue = false;
        result.riseValue_ = 0F;
        return this;
      }
      
    }
    static TProtoVoltRiseSpeed() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoAutoPlcCondition : pb::GeneratedMessage<TProtoAutoPlcCondition, TProtoAutoPlcCondition.Builder>, global::SELNEVEX.ProtoInterface {
    private TProtoAutoPlcCondition() { }
    private static readonly TProtoAutoPlcCondition defaultInstance = new TProtoAutoPlcCondition().MakeReadOnly();
    private static readonly string[] _tProtoAutoPlcConditionFieldNames = new string[] { "AndOrNot", "Index", "StatusType" };
    private static readonly uint[] _tProtoAutoPlcConditionFieldTags = new uint[] { 16, 24, 8 };
    public static TProtoAutoPlcCondition DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoAutoPlcCondition DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoAutoPlcCondition ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoAutoPlcCondition__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoAutoPlcCondition, TProtoAutoPlcCondition.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoAutoPlcCondition__FieldAccessorTable; }
    }
    
    public const int StatusTypeFieldNumber = 1;
    private bool hasStatusType;
    private uint statusType_;
    public bool HasStatusType {
      get { return hasStatusType; }
    }
    [global::System.CLSCompliant(false)]
    public uint StatusType {
      get { return statusType_; }
    }
    
    public const int AndOrNotFieldNumber = 2;
    private bool hasAndOrNot;
    private uint andOrNot_;
    public bool HasAndOrNot {
      get { return hasAndOrNot; }
    }
    [global::System.CLSCompliant(false)]
    public uint AndOrNot {
      get { return andOrNot_; }
    }
    
    public const int IndexFieldNumber = 3;
    private pbc::PopsicleList<uint> index_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> IndexList {
      get { return pbc::Lists.AsReadOnly(index_); }
    }
    public int IndexCount {
      get { return index_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetIndex(int index) {
      return index_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoAutoPlcConditionFieldNames;
      if (hasStatusType) {
        output.WriteUInt32(1, field_names[2], StatusType);
      }
      if (hasAndOrNot) {
        output.WriteUInt32(2, field_names[0], AndOrNot);
      }
      if (index_.Count > 0) {
        output.WriteUInt32Array(3, field_names[1], index_);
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
      if (hasStatusType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, StatusType);
      }
      if (hasAndOrNot) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, AndOrNot);
      }
      {
        int dataSize = 0;
        foreach (uint element in IndexList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * index_.Count;
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TProtoAutoPlcCondition ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoAutoPlcCondition ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoAutoPlcCondition ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoAutoPlcCondition ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoAutoPlcCondition ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoAutoPlcCondition ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TProtoAutoPlcCondition ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoAutoPlcCondition ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoAutoPlcCondition ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoAutoPlcCondition ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TProtoAutoPlcCondition MakeReadOnly() {
      index_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoAutoPlcCondition prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoAutoPlcCondition, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoAutoPlcCondition cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TProtoAutoPlcCondition result;
      
      private TProtoAutoPlcCondition PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoAutoPlcCondition original = result;
          result = new TProtoAutoPlcCondition();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoAutoPlcCondition MessageBeingBuilt {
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
        get { return global::SELNEVEX.TProtoAutoPlcCondition.Descriptor; }
      }
      
      public override TProtoAutoPlcCondition DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoAutoPlcCondition.DefaultInstance; }
      }
      
      public override TProtoAutoPlcCondition BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoAutoPlcCondition) {
          return MergeFrom((TProtoAutoPlcCondition) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TProtoAutoPlcCondition other) {
        if (other == global::SELNEVEX.TProtoAutoPlcCondition.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStatusType) {
          StatusType = other.StatusType;
        }
        if (other.HasAndOrNot) {
          AndOrNot = other.AndOrNot;
        }
        if (other.index_.Count != 0) {
          result.index_.Add(other.index_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tProtoAutoPlcConditionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoAutoPlcConditionFieldTags[field_ordinal];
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
            result.hasStatusType = input.ReadUInt32(ref result.statusType_);
            break;
          }
          case 16: {
            result.hasAndOrNot = input.ReadUInt32(ref result.andOrNot_);
            break;
          }
          case 24: case 26: {
            input.ReadUInt32Array(tag, field_name, result.index_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasStatusType {
        get { return result.hasStatusType; }
      }
      [global::System.CLSCompliant(false)]
      public uint StatusType {
        get { return result.StatusType; }
        set { SetStatusType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStatusType(uint value) {
        PrepareBuilder();
        result.hasStatusType = true;
        result.statusType_ = value;
        return this;
      }
      public Builder ClearStatusType() {
        PrepareBuilder();
        result.hasStatusType = false;
        result.statusType_ = 0;
        return this;
      }
      
      public bool HasAndOrNot {
        get { return result.hasAndOrNot; }
      }
      [global::System.CLSCompliant(false)]
      public uint AndOrNot {
        get { return result.AndOrNot; }
        set { SetAndOrNot(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAndOrNot(uint value) {
        PrepareBuilder();
        result.hasAndOrNot = true;
        result.andOrNot_ = value;
        return this;
      }
      public Builder ClearAndOrNot() {
        PrepareBuilder();
        result.hasAndOrNot = false;
        result.andOrNot_ = 0;
        return this;
      }
      
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> IndexList {
        get { return PrepareBuilder().index_; }
      }
      public int IndexCount {
        get { return result.IndexCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetIndex(int index) {
        return result.GetIndex(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetIndex(int index, uint value) {
        PrepareBuilder();
        result.index_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddIndex(uint value) {
        PrepareBuilder();
        result.index_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeIndex(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.index_.Add(values);
        return this;
      }
      public Builder ClearIndex() {
        PrepareBuilder();
        result.index_.Clear();
        return this;
      }
      
    }
    static TProtoAutoPlcCondition() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
