#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TRespReserveSet : pb::GeneratedMessage<TRespReserveSet, TRespReserveSet.Builder>, ProtoInterface {
    private TRespReserveSet() { }
    private static readonly TRespReserveSet defaultInstance = new TRespReserveSet().MakeReadOnly();
    private static readonly string[] _tRespReserveSetFieldNames = new string[] { "FailedNo", "Operation", "SuccessCh" };
    private static readonly uint[] _tRespReserveSetFieldTags = new uint[] { 24, 8, 16 };
    
    #region Static Accessors
    public static TRespReserveSet DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespReserveSet DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespReserveSet ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.SetReserve.internal__static_SELNEVEX_TRespReserveSet__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespReserveSet, TRespReserveSet.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.SetReserve.internal__static_SELNEVEX_TRespReserveSet__FieldAccessorTable; }
    }
    #endregion
    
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

    public const int SuccessChFieldNumber = 2;
    private pbc::PopsicleList<uint> successCh_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> SuccessChList {
      get { return pbc::Lists.AsReadOnly(successCh_); }
    }

    public int SuccessChCount {
      get { return successCh_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetSuccessCh(int index) {
      return successCh_[index];
    }

    public const int FailedNoFieldNumber = 3;
    private pbc::PopsicleList<uint> failedNo_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> FailedNoList {
      get { return pbc::Lists.AsReadOnly(failedNo_); }
    }

    public int FailedNoCount {
      get { return failedNo_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetFailedNo(int index) {
      return failedNo_[index];
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespReserveSetFieldNames;
      if (hasOperation) {
        output.WriteUInt32(1, field_names[1], Operation);
      }
      if (successCh_.Count > 0) {
        output.WriteUInt32Array(2, field_names[2], successCh_);
      }
      if (failedNo_.Count > 0) {
        output.WriteUInt32Array(3, field_names[0], failedNo_);
      }
      UnknownFields.WriteTo(output);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size == -1) {
          return CalcSerializedSize();
        }
        
        return size;
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      size = 0;
      if (hasOperation) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Operation);
      }
      {
        int dataSize = 0;
        foreach (uint element in SuccessChList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * successCh_.Count;
      }
      {
        int dataSize = 0;
        foreach (uint element in FailedNoList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * failedNo_.Count;
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespReserveSet ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespReserveSet ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespReserveSet ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespReserveSet ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespReserveSet ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespReserveSet ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }		
    public static TRespReserveSet ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespReserveSet ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespReserveSet ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespReserveSet ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespReserveSet MakeReadOnly() {
      successCh_.MakeReadOnly();
      failedNo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespReserveSet prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<TRespReserveSet, Builder> {
      private bool resultIsReadOnly;
      private TRespReserveSet result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TRespReserveSet.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(TRespReserveSet cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private TRespReserveSet PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespReserveSet original = result;
          result = new TRespReserveSet();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TRespReserveSet MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = TRespReserveSet.DefaultInstance;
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
        get { return global::SELNEVEX.TRespReserveSet.Descriptor; }
      }
      
      public override TRespReserveSet DefaultInstanceForType {
        get { return global::SELNEVEX.TRespReserveSet.DefaultInstance; }
      }
      
      public override TRespReserveSet BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespReserveSet) {
          return MergeFrom((TRespReserveSet) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespReserveSet other) {
        if (other == global::SELNEVEX.TRespReserveSet.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOperation) {
          Operation = other.Operation;
        }
        if (other.successCh_.Count != 0) {
          result.successCh_.Add(other.successCh_);
        }
        if (other.failedNo_.Count != 0) {
          result.failedNo_.Add(other.failedNo_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tRespReserveSetFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespReserveSetFieldTags[field_ordinal];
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
            case 16:
            case 18: {
              input.ReadUInt32Array(tag, field_name, result.successCh_);
              break;
            }
            case 24:
            case 26: {
              input.ReadUInt32Array(tag, field_name, result.failedNo_);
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

      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> SuccessChList {
        get { return PrepareBuilder().successCh_; }
      }
      public int SuccessChCount {
        get { return result.SuccessChCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetSuccessCh(int index) {
        return result.GetSuccessCh(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSuccessCh(int index, uint value) {
        PrepareBuilder();
        result.successCh_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddSuccessCh(uint value) {
        PrepareBuilder();
        result.successCh_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeSuccessCh(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.successCh_.Add(values);
        return this;
      }
      public Builder ClearSuccessCh() {
        PrepareBuilder();
        result.successCh_.Clear();
        return this;
      }

      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> FailedNoList {
        get { return PrepareBuilder().failedNo_; }
      }
      public int FailedNoCount {
        get { return result.FailedNoCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetFailedNo(int index) {
        return result.GetFailedNo(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFailedNo(int index, uint value) {
        PrepareBuilder();
        result.failedNo_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddFailedNo(uint value) {
        PrepareBuilder();
        result.failedNo_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeFailedNo(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.failedNo_.Add(values);
        return this;
      }
      public Builder ClearFailedNo() {
        PrepareBuilder();
        result.failedNo_.Clear();
        return this;
      }
    }
    static TRespReserveSet() {
      object.ReferenceEquals(global::SELNEVEX.SetReserve.Descriptor, null);
    }
  }
  
}

#endregion Designer generated code
