#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketSelectDev : pb::GeneratedMessage<TPacketSelectDev, TPacketSelectDev.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// The constructor is private, so instances come only from DefaultInstance or from a Builder.
    /// </summary>
    private TPacketSelectDev() { }
    /// <summary>
    /// Shared empty message with HasSelectStatus false and SelectStatus 0; MergeFrom compares
    /// against this exact reference to skip work.
    /// </summary>
    private static readonly TPacketSelectDev defaultInstance = new TPacketSelectDev().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays; MergeFrom binary-searches the names, so they must stay
    /// in ordinal sort order, with each tag at the same index as its name.
    /// </summary>
    private static readonly string[] _tPacketSelectDevFieldNames = new string[] { "SelectStatus" };
    /// <summary>
    /// Tag 8 is field number 1 shifted left three bits with wire type 0 (varint): 1 &lt;&lt; 3 | 0
    /// = 8.
    /// </summary>
    private static readonly uint[] _tPacketSelectDevFieldTags = new uint[] { 8 };
    public static TPacketSelectDev DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketSelectDev DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketSelectDev ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.SelectDev.internal__static_SELNEVEX_TPacketSelectDev__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketSelectDev, TPacketSelectDev.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.SelectDev.internal__static_SELNEVEX_TPacketSelectDev__FieldAccessorTable; }
    }
    
    public const int SelectStatusFieldNumber = 1;
    /// <summary>
    /// A separate presence flag lets an explicit 0 be told apart from an unset field: after
    /// SetSelectStatus(0) the field is written, while on the default message it is not.
    /// </summary>
    private bool hasSelectStatus;
    private uint selectStatus_;
    public bool HasSelectStatus {
      get { return hasSelectStatus; }
    }
    [global::System.CLSCompliant(false)]
    public uint SelectStatus {
      get { return selectStatus_; }
    }
    
    /// <summary>
    /// No field is checked, so building never fails for missing values.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the size is cached; the field is written only when its flag
    /// is set, then unknown fields are appended so data read from a newer sender survives a round
    /// trip.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketSelectDevFieldNames;
      if (hasSelectStatus) {
        // The name index is the position in the sorted name array, not the field number.
        output.WriteUInt32(1, field_names[0], SelectStatus);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since a real size is never negative; nothing shown
    /// resets it, so it assumes the message no longer changes once measured.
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
    /// For SelectStatus = 5 the field costs 1 tag byte plus 1 varint byte, so size is 2; for 300
    /// the varint takes 2 bytes and size is 3, plus any unknown-field bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasSelectStatus) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, SelectStatus);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload starts a fresh builder, merges the whole input into it and returns
    /// the result of BuildParsed.
    /// </summary>
    public static TPacketSelectDev ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketSelectDev ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketSelectDev ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketSelectDev ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketSelectDev ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketSelectDev ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix first and then only that many bytes, so
    /// several messages can follow each other on one stream.
    /// </summary>
    public static TPacketSelectDev ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketSelectDev ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketSelectDev ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketSelectDev ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There are no repeated fields to freeze, so this only returns the instance, which lets it be
    /// used in the defaultInstance initializer.
    /// </summary>
    private TPacketSelectDev MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder starts out sharing the prototype; nothing is copied until the first write.
    /// </summary>
    public static Builder CreateBuilder(TPacketSelectDev prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketSelectDev, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new builder points at the shared default, marked read-only, so no message is allocated
      /// until a setter runs.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketSelectDev cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketSelectDev result;
      
      /// <summary>
      /// Copy on write: a shared result is replaced by a new message and the old one's fields are
      /// merged in. The flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder
      /// itself; left set, that call would recurse without end.
      /// </summary>
      private TPacketSelectDev PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketSelectDev original = result;
          result = new TPacketSelectDev();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class gets the result through PrepareBuilder, so it always receives a writable
      /// copy.
      /// </summary>
      protected override TPacketSelectDev MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clearing just points back at the shared default; a message already returned by
      /// BuildPartial is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is merged into a new
      /// builder so two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketSelectDev.Descriptor; }
      }
      
      public override TPacketSelectDev DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketSelectDev.DefaultInstance; }
      }
      
      /// <summary>
      /// After the result is returned it is marked read-only, so the next edit on this builder
      /// makes a copy instead of changing the message the caller already holds.
      /// </summary>
      public override TPacketSelectDev BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of the same type takes the typed merge; any other message goes to the base
      /// class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketSelectDev) {
          return MergeFrom((TPacketSelectDev) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketSelectDev other) {
        // Merging the default changes nothing, so it returns before PrepareBuilder can make a
        // copy.
        if (other == global::SELNEVEX.TPacketSelectDev.DefaultInstance) return this;
        PrepareBuilder();
        // Only a set field is copied, and it overwrites this builder's value: merging SelectStatus
        // 7 into a builder holding 3 leaves 7, while merging an unset one leaves 3.
        if (other.HasSelectStatus) {
          SelectStatus = other.SelectStatus;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// ReadTag returns false at the end of input, ending the loop; the unknown-field builder is
      /// created lazily, only once an unrecognized field appears.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some readers report fields by name with tag 0; the name is mapped back to its tag
          // through the sorted name array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketSelectDevFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketSelectDevFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unrecognized name is stored as an unknown field and continue skips the tag
              // switch.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A plain tag 0 is never valid on the wire, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends a nested group: pending unknown fields are saved and control
              // returns to the caller.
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
            // ReadUInt32 fills the value through ref and its return value sets the presence flag.
            result.hasSelectStatus = input.ReadUInt32(ref result.selectStatus_);
            break;
          }
          }
        }
      
        // The unknown-field set is replaced only if something was collected, so input without
        // unknown fields keeps the existing set.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads go straight to result without PrepareBuilder, so a read never triggers a copy.
      /// </summary>
      public bool HasSelectStatus {
        get { return result.hasSelectStatus; }
      }
      [global::System.CLSCompliant(false)]
      public uint SelectStatus {
        get { return result.SelectStatus; }
        set { SetSelectStatus(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSelectStatus(uint value) {
        PrepareBuilder();
        result.hasSelectStatus = true;
        result.selectStatus_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so the field is no longer written.
      /// </summary>
      public Builder ClearSelectStatus() {
        PrepareBuilder();
        result.hasSelectStatus = false;
        result.selectStatus_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading SelectDev.Descriptor forces that class's static initialization, so the descriptor
    /// and accessor tables used by Descriptor and InternalFieldAccessors exist before first use;
    /// the comparison result is thrown away.
    /// </summary>
    static TPacketSelectDev() {
      object.ReferenceEquals(global::SELNEVEX.SelectDev.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespSelectDev : pb::GeneratedMessage<TRespSelectDev, TRespSelectDev.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespSelectDev() { }
    private static readonly TRespSelectDev defaultInstance = new TRespSelectDev().MakeReadOnly();
    /// <summary>
    /// With no names and no tags, every field read is kept as an unknown field.
    /// </summary>
    private static readonly string[] _tRespSelectDevFieldNames = new string[] {  };
    private static readonly uint[] _tRespSelectDevFieldTags = new uint[] {  };
    public static TRespSelectDev DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespSelectDev DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespSelectDev ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.SelectDev.internal__static_SELNEVEX_TRespSelectDev__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespSelectDev, TRespSelectDev.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.SelectDev.internal__static_SELNEVEX_TRespSelectDev__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Only unknown fields are written, so the output is exactly the bytes kept from parsing, or
    /// nothing for a new message.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespSelectDevFieldNames;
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
    /// The size is only the unknown-field size, 0 for a message built from scratch.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespSelectDev ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespSelectDev ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespSelectDev ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespSelectDev ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespSelectDev ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespSelectDev ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespSelectDev ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespSelectDev ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespSelectDev ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespSelectDev ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespSelectDev MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespSelectDev prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespSelectDev, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespSelectDev cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespSelectDev result;
      
      /// <summary>
      /// Same copy-on-write step as the request builder; the flag is cleared before MergeFrom to
      /// avoid recursion.
      /// </summary>
      private TRespSelectDev PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespSelectDev original = result;
          result = new TRespSelectDev();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespSelectDev MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespSelectDev.Descriptor; }
      }
      
      public override TRespSelectDev DefaultInstanceForType {
        get { return global::SELNEVEX.TRespSelectDev.DefaultInstance; }
      }
      
      public override TRespSelectDev BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespSelectDev) {
          return MergeFrom((TRespSelectDev) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only unknown fields can be carried over from another response.
      /// </summary>
      public override Builder MergeFrom(TRespSelectDev other) {
        if (other == global::SELNEVEX.TRespSelectDev.DefaultInstance) return this;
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
            // Binary search on the empty name array always returns a negative value, so every
            // named field becomes unknown.
            int field_ordinal = global::System.Array.BinarySearch(_tRespSelectDevFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespSelectDevFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // With no field cases, every tag other than 0 and end-group goes to the unknown-field
          // set.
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
    /// <summary>
    /// Forces SelectDev's static initialization before this class's descriptor is used.
    /// </summary>
    static TRespSelectDev() {
      object.ReferenceEquals(global::SELNEVEX.SelectDev.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
