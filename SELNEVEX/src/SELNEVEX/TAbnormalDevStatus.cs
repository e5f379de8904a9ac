/*
 * Holds an immutable message with seven optional fields: five unsigned integers and two strings,
 * each with its own presence flag. The message is serialized in field-number order and its
 * computed size is cached. Instances are created through the nested Builder, which uses
 * copy-on-write: a builder shares an existing message until the first change, then copies it.
 * Parsing reads tags from a coded stream, fills the builder's private result directly, and keeps
 * unrecognized fields so they can be written back out. The descriptor and accessor table come from
 * static fields of AbnormalDevStatus, which the static constructor touches so they exist before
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
  public sealed class TAbnormalDevStatus : pb::GeneratedMessage<TAbnormalDevStatus, TAbnormalDevStatus.Builder>, ProtoInterface {
    /// <summary>
    /// A single shared empty instance. Builders start from it and MergeFrom skips it by reference.
    /// </summary>
    private static readonly TAbnormalDevStatus defaultInstance = new TAbnormalDevStatus().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally so that BinarySearch in MergeFrom works. Each entry pairs by index with the
    /// tag array below.
    /// </summary>
    private static readonly string[] _tAbnormalDevStatusFieldNames = new string[] { "AbnormalType", "DevGuid", "DevID", "DevIP", "DevType", "Socket", "Status" };
    /// <summary>
    /// Each tag is the field number shifted left by three, plus the wire type. DevID is index 2:
    /// 3&lt;&lt;3|0 = 24. DevIP is string field 6: 6&lt;&lt;3|2 = 50.
    /// </summary>
    private static readonly uint[] _tAbnormalDevStatusFieldTags = new uint[] { 40, 58, 24, 50, 16, 8, 32 };
    /// <summary>
    /// Private, so new instances come only from the Builder or the static default.
    /// </summary>
    private TAbnormalDevStatus() { }
    
    public static TAbnormalDevStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TAbnormalDevStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TAbnormalDevStatus ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.AbnormalDevStatus.internal__static_SELNEVEX_TAbnormalDevStatus__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TAbnormalDevStatus, TAbnormalDevStatus.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.AbnormalDevStatus.internal__static_SELNEVEX_TAbnormalDevStatus__FieldAccessorTable; }
    }
    
    public const int SocketFieldNumber = 1;
    /// <summary>
    /// The presence flag separates an explicit 0 from an unset field. Only flagged fields are
    /// written out.
    /// </summary>
    private bool hasSocket;
    private uint socket_;
    public bool HasSocket {
      get { return hasSocket; }
    }
    [global::System.CLSCompliant(false)]
    public uint Socket {
      get { return socket_; }
    }
    
    public const int DevTypeFieldNumber = 2;
    private bool hasDevType;
    private uint devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    [global::System.CLSCompliant(false)]
    public uint DevType {
      get { return devType_; }
    }
    
    public const int DevIDFieldNumber = 3;
    private bool hasDevID;
    private uint devID_;
    public bool HasDevID {
      get { return hasDevID; }
    }
    [global::System.CLSCompliant(false)]
    public uint DevID {
      get { return devID_; }
    }
    
    public const int StatusFieldNumber = 4;
    private bool hasStatus;
    private uint status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    [global::System.CLSCompliant(false)]
    public uint Status {
      get { return status_; }
    }
    
    public const int AbnormalTypeFieldNumber = 5;
    private bool hasAbnormalType;
    private uint abnormalType_;
    public bool HasAbnormalType {
      get { return hasAbnormalType; }
    }
    [global::System.CLSCompliant(false)]
    public uint AbnormalType {
      get { return abnormalType_; }
    }
    
    public const int DevIPFieldNumber = 6;
    private bool hasDevIP;
    /// <summary>
    /// Defaults to an empty string rather than null, so the getter never returns null.
    /// </summary>
    private string devIP_ = "";
    public bool HasDevIP {
      get { return hasDevIP; }
    }
    public string DevIP {
      get { return devIP_; }
    }
    
    public const int DevGuidFieldNumber = 7;
    private bool hasDevGuid;
    private string devGuid_ = "";
    public bool HasDevGuid {
      get { return hasDevGuid; }
    }
    public string DevGuid {
      get { return devGuid_; }
    }
    
    /// <summary>
    /// Always true because the message has no required fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills the size cache before any bytes are written. The
    /// field_names indices point into the sorted name array, so Socket uses index 5, not 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tAbnormalDevStatusFieldNames;
      if (hasSocket) {
        output.WriteUInt32(1, field_names[5], Socket);
      }
      if (hasDevType) {
        output.WriteUInt32(2, field_names[4], DevType);
      }
      if (hasDevID) {
        output.WriteUInt32(3, field_names[2], DevID);
      }
      if (hasStatus) {
        output.WriteUInt32(4, field_names[6], Status);
      }
      if (hasAbnormalType) {
        output.WriteUInt32(5, field_names[0], AbnormalType);
      }
      if (hasDevIP) {
        output.WriteString(6, field_names[3], DevIP);
      }
      if (hasDevGuid) {
        output.WriteString(7, field_names[1], DevGuid);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet. Any other value is returned as it
    /// is.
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
    /// Adds the encoded size of each field whose presence flag is set, plus the unknown fields,
    /// then caches the total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasSocket) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Socket);
      }
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, DevID);
      }
      if (hasStatus) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, Status);
      }
      if (hasAbnormalType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, AbnormalType);
      }
      if (hasDevIP) {
        size += pb::CodedOutputStream.ComputeStringSize(6, DevIP);
      }
      if (hasDevGuid) {
        size += pb::CodedOutputStream.ComputeStringSize(7, DevGuid);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload starts a fresh builder, merges the input and finishes with
    /// BuildParsed.
    /// </summary>
    public static TAbnormalDevStatus ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TAbnormalDevStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TAbnormalDevStatus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TAbnormalDevStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TAbnormalDevStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TAbnormalDevStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first, so several messages can follow one another on one stream.
    /// </summary>
    public static TAbnormalDevStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TAbnormalDevStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TAbnormalDevStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TAbnormalDevStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    /// <summary>
    /// Returns the same instance unchanged. Outside code cannot change the fields, and the builder
    /// stops writing once it marks its result read-only.
    /// </summary>
    private TAbnormalDevStatus MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TAbnormalDevStatus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<TAbnormalDevStatus, Builder> {
      /// <summary>
      /// When true, result may be shared (the default instance, a prototype or a built message) and
      /// must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private TAbnormalDevStatus result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TAbnormalDevStatus.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TAbnormalDevStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// On the first change it replaces the shared result with a new instance and copies the old
      /// values in through MergeFrom. Setting resultIsReadOnly to false before that MergeFrom keeps
      /// its nested PrepareBuilder call from copying again.
      /// </summary>
      private TAbnormalDevStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          TAbnormalDevStatus original = result;
          result = new TAbnormalDevStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TAbnormalDevStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default without allocating anything. The next change copies it.
      /// </summary>
      public override Builder Clear() {
        result = TAbnormalDevStatus.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A result that is still being changed is
      /// copied into a new builder, so neither builder's later edits affect the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TAbnormalDevStatus.Descriptor; }
      }
      
      public override TAbnormalDevStatus DefaultInstanceForType {
        get { return global::SELNEVEX.TAbnormalDevStatus.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it. Any later setter on this builder then copies
      /// first instead of changing the returned message.
      /// </summary>
      public override TAbnormalDevStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of the same type takes the typed path. Any other message goes to the base class
      /// merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TAbnormalDevStatus) {
          return MergeFrom((TAbnormalDevStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TAbnormalDevStatus other) {
        // Merging the default instance changes nothing, so it returns early without copying.
        if (other == global::SELNEVEX.TAbnormalDevStatus.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields that are set in other overwrite this builder's values. Unset fields leave
        // the current values in place, and unknown fields are combined.
        if (other.HasSocket) {
          Socket = other.Socket;
        }
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasStatus) {
          Status = other.Status;
        }
        if (other.HasAbnormalType) {
          AbnormalType = other.AbnormalType;
        }
        if (other.HasDevIP) {
          DevIP = other.DevIP;
        }
        if (other.HasDevGuid) {
          DevGuid = other.DevGuid;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears. Known tags are stored
      /// straight into result, which PrepareBuilder has already made private.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name identifies the field by name. The name is looked up
          // in the sorted array and turned into its wire tag. A name that is not found is kept as
          // an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tAbnormalDevStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tAbnormalDevStatusFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early when it is nested as a group. Unknown
              // fields collected so far are kept.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder is created only when first needed, starting from the
              // fields already held.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 reports whether a value was read, and that result becomes the presence
              // flag.
              result.hasSocket = input.ReadUInt32(ref result.socket_);
              break;
            }
            case 16: {
              result.hasDevType = input.ReadUInt32(ref result.devType_);
              break;
            }
            case 24: {
              result.hasDevID = input.ReadUInt32(ref result.devID_);
              break;
            }
            case 32: {
              result.hasStatus = input.ReadUInt32(ref result.status_);
              break;
            }
            case 40: {
              result.hasAbnormalType = input.ReadUInt32(ref result.abnormalType_);
              break;
            }
            case 50: {
              result.hasDevIP = input.ReadString(ref result.devIP_);
              break;
            }
            case 58: {
              result.hasDevGuid = input.ReadString(ref result.devGuid_);
              break;
            }
          }
        }
        
        // Unknown fields are replaced only if the loop collected any.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasSocket {
        get { return result.hasSocket; }
      }
      [global::System.CLSCompliant(false)]
      public uint Socket {
        get { return result.Socket; }
        set { SetSocket(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSocket(uint value) {
        PrepareBuilder();
        result.hasSocket = true;
        result.socket_ = value;
        return this;
      }
      /// <summary>
      /// Clears the flag and resets the value to 0, so the field is left out of the output.
      /// </summary>
      public Builder ClearSocket() {
        PrepareBuilder();
        result.hasSocket = false;
        result.socket_ = 0;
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
      
      public bool HasAbnormalType {
        get { return result.hasAbnormalType; }
      }
      [global::System.CLSCompliant(false)]
      public uint AbnormalType {
        get { return result.AbnormalType; }
        set { SetAbnormalType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAbnormalType(uint value) {
        PrepareBuilder();
        result.hasAbnormalType = true;
        result.abnormalType_ = value;
        return this;
      }
      public Builder ClearAbnormalType() {
        PrepareBuilder();
        result.hasAbnormalType = false;
        result.abnormalType_ = 0;
        return this;
      }
      
      public bool HasDevIP {
        get { return result.hasDevIP; }
      }
      public string DevIP {
        get { return result.DevIP; }
        set { SetDevIP(value); }
      }
      public Builder SetDevIP(string value) {
        // Null is rejected. To unset the field, use ClearDevIP.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDevIP = true;
        result.devIP_ = value;
        return this;
      }
      public Builder ClearDevIP() {
        PrepareBuilder();
        result.hasDevIP = false;
        // Resets to an empty string, the same as the field's default.
        result.devIP_ = "";
        return this;
      }
      
      public bool HasDevGuid {
        get { return result.hasDevGuid; }
      }
      public string DevGuid {
        get { return result.DevGuid; }
        set { SetDevGuid(value); }
      }
      public Builder SetDevGuid(string value) {
        // Null is rejected here as well. To unset the field, use ClearDevGuid.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDevGuid = true;
        result.devGuid_ = value;
        return this;
      }
      public Builder ClearDevGuid() {
        PrepareBuilder();
        result.hasDevGuid = false;
        result.devGuid_ = "";
        return this;
      }
    }
    /// <summary>
    /// Reads AbnormalDevStatus.Descriptor only to start that class's initialization, so the static
    /// descriptor and accessor table used above are filled. The comparison result is discarded.
    /// </summary>
    static TAbnormalDevStatus() {
      object.ReferenceEquals(global::SELNEVEX.AbnormalDevStatus.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
