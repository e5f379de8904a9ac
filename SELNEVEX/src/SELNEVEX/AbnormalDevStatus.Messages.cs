/*
 * Defines TRespAbnormalDevStatus, a protocol buffer message with one optional uint field, Status,
 * and its Builder; its descriptor and reflection table come from the AbnormalDevStatus class.
 * Parsing runs a Builder's MergeFrom over the input and returns the result through BuildParsed.
 * WriteTo emits Status only when its has-flag is set, then any retained unknown fields. The
 * Builder shares a read-only message until the first change, copies it in PrepareBuilder, and
 * marks it read-only again in BuildPartial.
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
  public sealed partial class TRespAbnormalDevStatus : pb::GeneratedMessage<TRespAbnormalDevStatus, TRespAbnormalDevStatus.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespAbnormalDevStatus() { }
    private static readonly TRespAbnormalDevStatus defaultInstance = new TRespAbnormalDevStatus().MakeReadOnly();
    /// <summary>
    /// Single-entry name table, binary-searched by MergeFrom when the input names a field instead
    /// of numbering it.
    /// </summary>
    private static readonly string[] _tRespAbnormalDevStatusFieldNames = new string[] { "Status" };
    /// <summary>
    /// Tag 8 is field 1 shifted left three bits with wire type 0 (varint).
    /// </summary>
    private static readonly uint[] _tRespAbnormalDevStatusFieldTags = new uint[] { 8 };
    public static TRespAbnormalDevStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespAbnormalDevStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespAbnormalDevStatus ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Filled by the assigner in AbnormalDevStatus's static constructor as the second message
      // type there; the static constructor at the bottom of this class makes sure that has run.
      get { return global::SELNEVEX.AbnormalDevStatus.internal__static_SELNEVEX_TRespAbnormalDevStatus__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespAbnormalDevStatus, TRespAbnormalDevStatus.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.AbnormalDevStatus.internal__static_SELNEVEX_TRespAbnormalDevStatus__FieldAccessorTable; }
    }
    
    public const int StatusFieldNumber = 1;
    private bool hasStatus;
    /// <summary>
    /// Status is optional: an absent field and an explicit 0 both read as 0, and only HasStatus
    /// tells them apart.
    /// </summary>
    private uint status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    [global::System.CLSCompliant(false)]
    public uint Status {
      get { return status_; }
    }
    
    /// <summary>
    /// No required fields, so every instance, including an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Caches the size before writing; the returned value is not used for the write.
      CalcSerializedSize();
      string[] field_names = _tRespAbnormalDevStatusFieldNames;
      if (hasStatus) {
        output.WriteUInt32(1, field_names[0], Status);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the cache as empty; once set, the size is never recomputed.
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
    /// Example: Status 1 costs one tag byte plus one value byte, 2 in all; Status 200 needs a
    /// two-byte varint, giving 3. An absent Status adds nothing, so an empty message with no
    /// unknown fields is 0 bytes.
    /// </summary>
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
    public static TRespAbnormalDevStatus ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespAbnormalDevStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespAbnormalDevStatus ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespAbnormalDevStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespAbnormalDevStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespAbnormalDevStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Length-prefixed variant for reading one message out of a stream that holds several.
    /// </summary>
    public static TRespAbnormalDevStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespAbnormalDevStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespAbnormalDevStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespAbnormalDevStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No repeated fields to freeze, so the instance is returned as is.
    /// </summary>
    private TRespAbnormalDevStatus MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder starts by sharing this instance; the copy happens only on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespAbnormalDevStatus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespAbnormalDevStatus, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespAbnormalDevStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespAbnormalDevStatus result;
      
      /// <summary>
      /// Before the first change, the result may be the shared DefaultInstance or a message already
      /// handed to a caller, so it is copied here. The flag is cleared before merging so that the
      /// Status setter called inside MergeFrom does not start a second copy.
      /// </summary>
      private TRespAbnormalDevStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespAbnormalDevStatus original = result;
          result = new TRespAbnormalDevStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespAbnormalDevStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Goes back to the shared default instead of clearing fields in place, since the current
      /// result may already belong to a built message.
      /// </summary>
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
        get { return global::SELNEVEX.TRespAbnormalDevStatus.Descriptor; }
      }
      
      public override TRespAbnormalDevStatus DefaultInstanceForType {
        get { return global::SELNEVEX.TRespAbnormalDevStatus.DefaultInstance; }
      }
      
      /// <summary>
      /// After this returns, further setter calls copy first, so the message given out here stays
      /// unchanged.
      /// </summary>
      public override TRespAbnormalDevStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespAbnormalDevStatus) {
          return MergeFrom((TRespAbnormalDevStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespAbnormalDevStatus other) {
        // The default instance carries nothing to merge and is skipped by reference; if Status is
        // set in other, it replaces this Builder's value.
        if (other == global::SELNEVEX.TRespAbnormalDevStatus.DefaultInstance) return this;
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
      
      /// <summary>
      /// Tag 8 is the only tag recognised. Every other non-zero tag is kept in an unknown-field set
      /// that starts from the current UnknownFields, so unknown data already held is kept too.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // If the input carried a field name, 'Status' maps to tag 8; any other name is stored as
          // unknown and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tRespAbnormalDevStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespAbnormalDevStatusFieldTags[field_ordinal];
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
              // Returns here when this message was read as a nested group, after saving any
              // unknown fields collected.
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
            // If tag 8 appears more than once, each read overwrites the previous one and the last
            // value wins.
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
      /// <summary>
      /// Resets the flag and the value to 0, so Status is left out of the next WriteTo.
      /// </summary>
      public Builder ClearStatus() {
        PrepareBuilder();
        result.hasStatus = false;
        result.status_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touching AbnormalDevStatus.Descriptor runs that class's static constructor, which fills the
    /// descriptor and accessor table this type reads.
    /// </summary>
    static TRespAbnormalDevStatus() {
      object.ReferenceEquals(global::SELNEVEX.AbnormalDevStatus.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
