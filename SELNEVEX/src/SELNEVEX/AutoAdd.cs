/*
 * Holds five optional integer settings (a start index, an add-length type, a byte format, a step
 * length and an upper limit) as a protocol-buffers message that is read-only once built, plus a
 * Builder that creates and changes instances. Callers parse bytes or streams with the static
 * ParseFrom methods, or fill a Builder with setters and MergeFrom calls, then build. The Builder
 * shares its current message until the first change, then copies it into a private instance so
 * that a built or shared message is not changed. Serialization writes only fields whose has-flag
 * is set, and keeps any unknown fields it read.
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
  public sealed class AutoAdd : pb::GeneratedMessage<AutoAdd, AutoAdd.Builder> {
    /// <summary>
    /// Shared empty message: new builders and Clear start from it, and Builder.MergeFrom skips it
    /// by reference because it has nothing to copy.
    /// </summary>
    private static readonly AutoAdd defaultInstance = new AutoAdd().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order, not field-number order, so that Array.BinarySearch
    /// in the parser can find them; _autoAddFieldTags below must stay parallel to this order.
    /// </summary>
    private static readonly string[] _autoAddFieldNames = new string[] { "AddLengthType", "ByteFormat", "StartIndex", "StepLength", "UpperLimit" };
    /// <summary>
    /// Each tag is field number shifted left by three with wire type 0 (varint), so StartIndex
    /// (field 1) is 8 and UpperLimit (field 5) is 40, matching the parser's case labels.
    /// </summary>
    private static readonly uint[] _autoAddFieldTags = new uint[] { 16, 24, 8, 32, 40 };

    public const int StartIndexFieldNumber = 1;
    /// <summary>
    /// Each has-flag tells a field set to zero apart from one never set; only fields whose flag is
    /// true are written, sized and merged.
    /// </summary>
    private bool hasStartIndex;
    private uint startIndex_;

    public const int AddLengthTypeFieldNumber = 2;
    private bool hasAddLengthType;
    private uint addLengthType_;

    public const int ByteFormatFieldNumber = 3;
    private bool hasByteFormat;
    private uint byteFormat_;

    public const int StepLengthFieldNumber = 4;
    private bool hasStepLength;
    private long stepLength_;

    public const int UpperLimitFieldNumber = 5;
    private bool hasUpperLimit;
    private long upperLimit_;

    /// <summary>
    /// -1 marks the size as not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;

    private AutoAdd() { }

    public static AutoAdd DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override AutoAdd DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override AutoAdd ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.GarravexBase.internal__static_SELNEVEX_AutoAdd__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<AutoAdd, AutoAdd.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.GarravexBase.internal__static_SELNEVEX_AutoAdd__FieldAccessorTable; }
    }

    public bool HasStartIndex {
      get { return hasStartIndex; }
    }
    [global::System.CLSCompliant(false)]
    public uint StartIndex {
      get { return startIndex_; }
    }

    public bool HasAddLengthType {
      get { return hasAddLengthType; }
    }
    [global::System.CLSCompliant(false)]
    public uint AddLengthType {
      get { return addLengthType_; }
    }

    public bool HasByteFormat {
      get { return hasByteFormat; }
    }
    [global::System.CLSCompliant(false)]
    public uint ByteFormat {
      get { return byteFormat_; }
    }

    public bool HasStepLength {
      get { return hasStepLength; }
    }
    public long StepLength {
      get { return stepLength_; }
    }

    public bool HasUpperLimit {
      get { return hasUpperLimit; }
    }
    public long UpperLimit {
      get { return upperLimit_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as initialized, including the empty default.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order, with each name picked by its sorted position
    /// (StartIndex is field_names[2]). Unknown fields are written last so that data read from a
    /// newer schema survives a round trip.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _autoAddFieldNames;
      if (hasStartIndex) {
        output.WriteUInt32(1, field_names[2], StartIndex);
      }
      if (hasAddLengthType) {
        output.WriteUInt32(2, field_names[0], AddLengthType);
      }
      if (hasByteFormat) {
        output.WriteUInt32(3, field_names[1], ByteFormat);
      }
      if (hasStepLength) {
        // SInt64 uses zigzag encoding, so -1 becomes 1 and 1 becomes 2; small negative steps and
        // limits stay one byte instead of the ten a plain negative varint needs.
        output.WriteSInt64(4, field_names[3], StepLength);
      }
      if (hasUpperLimit) {
        output.WriteSInt64(5, field_names[4], UpperLimit);
      }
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
    /// Adds the tag and varint length of each set field plus the unknown fields. For StartIndex =
    /// 300 that is one tag byte plus two varint bytes, since 300 is above 127 and below 16384,
    /// giving 3.
    /// </summary>
    private int CalcSerializedSize()
    {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasStartIndex) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, StartIndex);
      }
      if (hasAddLengthType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, AddLengthType);
      }
      if (hasByteFormat) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, ByteFormat);
      }
      if (hasStepLength) {
        size += pb::CodedOutputStream.ComputeSInt64Size(4, StepLength);
      }
      if (hasUpperLimit) {
        size += pb::CodedOutputStream.ComputeSInt64Size(5, UpperLimit);
      }
      size += UnknownFields.SerializedSize;
      // The cache is never reset, so it holds only as long as the message's fields stay unchanged
      // after the size is first read.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload creates a fresh Builder, merges the input into it and returns
    /// BuildParsed; the delimited variants first read a varint length prefix and stop after that
    /// many bytes.
    /// </summary>
    public static AutoAdd ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AutoAdd ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AutoAdd ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AutoAdd ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AutoAdd ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AutoAdd ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AutoAdd ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static AutoAdd ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AutoAdd ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AutoAdd ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance: whether a message may still be changed is tracked by the
    /// Builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private AutoAdd MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only when first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AutoAdd prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<AutoAdd, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype, or a message already
      /// handed out by BuildPartial), so it must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private AutoAdd result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(AutoAdd cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. MergeFrom(original) calls back into
      /// this method, but the flag is already false, so it does not recurse. If original is the
      /// default instance, the merge returns at once and all fields stay unset.
      /// </summary>
      private AutoAdd PrepareBuilder() {
        if (resultIsReadOnly) {
          AutoAdd original = result;
          result = new AutoAdd();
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
      
      protected override AutoAdd MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the private copy and goes back to sharing the default instance, so the next setter
      /// starts from an empty message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A private one is copied into the new
      /// builder so that later setters on either builder do not affect the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.AutoAdd.Descriptor; }
      }
      
      public override AutoAdd DefaultInstanceForType {
        get { return global::SELNEVEX.AutoAdd.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the flag before handing out result, so any later setter on this builder copies first
      /// and leaves the returned message unchanged.
      /// </summary>
      public override AutoAdd BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of a different type falls back to the base class's generic descriptor-driven
      /// merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is AutoAdd) {
          return MergeFrom((AutoAdd) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite this builder's values; unset ones are left alone. If
      /// this builder has StartIndex 3 and other has only StepLength -2, the result has both
      /// StartIndex 3 and StepLength -2. Unknown fields are combined as well.
      /// </summary>
      public override Builder MergeFrom(AutoAdd other) {
        if (other == global::SELNEVEX.AutoAdd.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasStartIndex) {
          StartIndex = other.StartIndex;
        }
        if (other.HasAddLengthType) {
          AddLengthType = other.AddLengthType;
        }
        if (other.HasByteFormat) {
          ByteFormat = other.ByteFormat;
        }
        if (other.HasStepLength) {
          StepLength = other.StepLength;
        }
        if (other.HasUpperLimit) {
          UpperLimit = other.UpperLimit;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag appears. Each known tag is
      /// decoded straight into result, which the first line has already made private.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 together with a name comes from name-keyed input; the name is turned into its
          // numeric tag by binary search over the sorted names, for example "StepLength" becomes
          // 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_autoAddFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _autoAddFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unrecognised name is kept as an unknown field rather than rejected, and reading
              // moves on to the next tag.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot be a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group; reading stops here and
              // the caller's reader takes over from this point.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder is created lazily and seeded with the existing unknown
              // fields, so earlier ones are kept alongside the new ones.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag takes the read's return value, so a field is marked present only when
              // its value was read.
              result.hasStartIndex = input.ReadUInt32(ref result.startIndex_);
              break;
            }
            case 16: {
              result.hasAddLengthType = input.ReadUInt32(ref result.addLengthType_);
              break;
            }
            case 24: {
              result.hasByteFormat = input.ReadUInt32(ref result.byteFormat_);
              break;
            }
            case 32: {
              // Reverses the zigzag encoding used in WriteTo, so an encoded 3 gives back -2.
              result.hasStepLength = input.ReadSInt64(ref result.stepLength_);
              break;
            }
            case 40: {
              result.hasUpperLimit = input.ReadSInt64(ref result.upperLimit_);
              break;
            }
          }
        }
        
        // Unknown fields collected during the loop are committed only here or at an end-group tag,
        // replacing the earlier set they were seeded from.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasStartIndex {
        get { return result.hasStartIndex; }
      }
      [global::System.CLSCompliant(false)]
      public uint StartIndex {
        get { return result.StartIndex; }
        set { SetStartIndex(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStartIndex(uint value) {
        PrepareBuilder();
        result.hasStartIndex = true;
        result.startIndex_ = value;
        return this;
      }
      /// <summary>
      /// Clearing sets the value back to 0 and the has-flag to false, so the field is again left
      /// out of WriteTo, CalcSerializedSize and MergeFrom.
      /// </summary>
      public Builder ClearStartIndex() {
        PrepareBuilder();
        result.hasStartIndex = false;
        result.startIndex_ = 0;
        return this;
      }

      public bool HasAddLengthType {
        get { return result.hasAddLengthType; }
      }
      [global::System.CLSCompliant(false)]
      public uint AddLengthType {
        get { return result.AddLengthType; }
        set { SetAddLengthType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAddLengthType(uint value) {
        PrepareBuilder();
        result.hasAddLengthType = true;
        result.addLengthType_ = value;
        return this;
      }
      public Builder ClearAddLengthType() {
        PrepareBuilder();
        result.hasAddLengthType = false;
        result.addLengthType_ = 0;
        return this;
      }

      public bool HasByteFormat {
        get { return result.hasByteFormat; }
      }
      [global::System.CLSCompliant(false)]
      public uint ByteFormat {
        get { return result.ByteFormat; }
        set { SetByteFormat(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetByteFormat(uint value) {
        PrepareBuilder();
        result.hasByteFormat = true;
        result.byteFormat_ = value;
        return this;
      }
      public Builder ClearByteFormat() {
        PrepareBuilder();
        result.hasByteFormat = false;
        result.byteFormat_ = 0;
        return this;
      }

      public bool HasStepLength {
        get { return result.hasStepLength; }
      }
      public long StepLength {
        get { return result.StepLength; }
        set { SetStepLength(value); }
      }
      /// <summary>
      /// Any long value is accepted, including negatives, which SInt64 encoding stores compactly.
      /// </summary>
      public Builder SetStepLength(long value) {
        PrepareBuilder();
        result.hasStepLength = true;
        result.stepLength_ = value;
        return this;
      }
      public Builder ClearStepLength() {
        PrepareBuilder();
        result.hasStepLength = false;
        result.stepLength_ = 0L;
        return this;
      }

      public bool HasUpperLimit {
        get { return result.hasUpperLimit; }
      }
      public long UpperLimit {
        get { return result.UpperLimit; }
        set { SetUpperLimit(value); }
      }
      /// <summary>
      /// UpperLimit is stored as given and is not checked against StartIndex or StepLength here.
      /// </summary>
      public Builder SetUpperLimit(long value) {
        PrepareBuilder();
        result.hasUpperLimit = true;
        result.upperLimit_ = value;
        return this;
      }
      public Builder ClearUpperLimit() {
        PrepareBuilder();
        result.hasUpperLimit = false;
        result.upperLimit_ = 0L;
        return this;
      }
    }
    static AutoAdd() {
      // Touching the GarravexBase descriptor forces that class's static setup to run first, so
      // Descriptor and the field accessor table are ready before any instance is used.
      object.ReferenceEquals(global::SELNEVEX.GarravexBase.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
