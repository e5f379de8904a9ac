/*
 * Defines a protocol-buffer message that holds two unsigned integers (PlcType and CommStatus) and
 * five embedded status messages, together with its parser, serializer and a copy-on-write Builder.
 * A built message is treated as read-only. A Builder starts by sharing DefaultInstance or a
 * prototype, and PrepareBuilder copies it into a fresh instance on the first change. Parsing goes
 * from ParseFrom into Builder.MergeFrom(stream), which walks the tags, reads scalars straight into
 * the private fields, merges embedded messages and keeps unrecognised tags in UnknownFields;
 * BuildParsed then freezes the result. WriteTo first fixes SerializedSize, then writes each
 * present field in field-number order, followed by the unknown fields. The sorted names array and
 * the parallel tags array serve both name-based parsing and the name arguments that WriteTo
 * passes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  #region Messages
  /// <summary>
  /// Instances come only from the static default and from builders. Fields are written while a
  /// builder owns the instance and are left alone once BuildPartial marks it read-only.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TPacketPlcStatus : pb::GeneratedMessage<TPacketPlcStatus, TPacketPlcStatus.Builder>, ProtoInterface  {
    /// <summary>
    /// The one shared empty message. Builders start from it, and MergeFrom recognises it by
    /// reference.
    /// </summary>
    private static readonly TPacketPlcStatus defaultInstance = new TPacketPlcStatus().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because the parser looks names up with Array.BinarySearch.
    /// Ordinally "N128Status" comes before "N2Status" since '1' sorts before '2'. Adding a name out
    /// of order breaks that lookup.
    /// </summary>
    private static readonly string[] _tPacketPlcStatusFieldNames = new string[] { "AU", "Air", "CommStatus", "MTW", "N128Status", "N2Status", "PlcType" };
    /// <summary>
    /// Parallel to the names array: each entry is the wire tag for the name at the same index. The
    /// tag is (field number &lt;&lt; 3) | wire type, so PlcType is 1&lt;&lt;3|0 = 8, N2Status is
    /// 2&lt;&lt;3|2 = 18 and N128Status is 3&lt;&lt;3|2 = 26.
    /// </summary>
    private static readonly uint[] _tPacketPlcStatusFieldTags = new uint[] { 50, 58, 32, 42, 26, 18, 8 };

    /// <summary>
    /// A fresh instance has every presence flag false and every embedded-message field null, so it
    /// reads like DefaultInstance until a builder fills it.
    /// </summary>
    private TPacketPlcStatus() { }

    /// <summary>
    /// Every call returns the same shared object. MergeFrom and the Merge methods compare against
    /// it by reference, so this object must not be replaced or modified.
    /// </summary>
    public static TPacketPlcStatus DefaultInstance {
      get { return defaultInstance; }
    }

    public override TPacketPlcStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TPacketPlcStatus ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Read from PlcStatusInfo, whose static setup the static constructor at the end of the class
    /// forces before this type is used.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.PlcStatusInfo.internal__static_SELNEVEX_TPacketPlcStatus__Descriptor; }
    }

    /// <summary>
    /// The base class uses this table for descriptor-based access to the fields.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TPacketPlcStatus, TPacketPlcStatus.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.PlcStatusInfo.internal__static_SELNEVEX_TPacketPlcStatus__FieldAccessorTable; }
    }

    /// <summary>
    /// Field numbers here must agree with the tags array and with the numbers passed in WriteTo and
    /// CalcSerializedSize. Field 1 as a varint becomes tag 8.
    /// </summary>
    public const int PlcTypeFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value. A PlcType of 0 with the flag set is written, while
    /// 0 with the flag clear is not.
    /// </summary>
    private bool hasPlcType;
    private uint plcType_;
    public bool HasPlcType {
      get { return hasPlcType; }
    }
    [global::System.CLSCompliant(false)]
    public uint PlcType {
      get { return plcType_; }
    }

    public const int N2StatusFieldNumber = 2;
    private bool hasN2Status;
    private global::SELNEVEX.TProtoPlcStatus_N2 n2Status_;
    public bool HasN2Status {
      get { return hasN2Status; }
    }
    public global::SELNEVEX.TProtoPlcStatus_N2 N2Status {
      // Never returns null. When the field is absent the default instance is returned, so presence
      // must be checked with HasN2Status.
      get { return n2Status_ ?? global::SELNEVEX.TProtoPlcStatus_N2.DefaultInstance; }
    }

    public const int N128StatusFieldNumber = 3;
    private bool hasN128Status;
    private global::SELNEVEX.TProtoPlcStatus_128 n128Status_;
    public bool HasN128Status {
      get { return hasN128Status; }
    }
    public global::SELNEVEX.TProtoPlcStatus_128 N128Status {
      // Never returns null. When the field is absent the default instance is returned, so presence
      // must be checked with HasN128Status.
      get { return n128Status_ ?? global::SELNEVEX.TProtoPlcStatus_128.DefaultInstance; }
    }

    public const int CommStatusFieldNumber = 4;
    private bool hasCommStatus;
    private uint commStatus_;
    public bool HasCommStatus {
      get { return hasCommStatus; }
    }
    [global::System.CLSCompliant(false)]
    public uint CommStatus {
      get { return commStatus_; }
    }
    
    public const int MTWFieldNumber = 5;
    private bool hasMTW;
    private global::SELNEVEX.TProtoPlcStatus_MTW mTW_;
    public bool HasMTW {
      get { return hasMTW; }
    }
    /// <summary>
    /// As with N2Status, the MTW, AU and Air getters return their type's default instance when
    /// nothing is stored, and only the Has flags show whether the field is present.
    /// </summary>
    public global::SELNEVEX.TProtoPlcStatus_MTW MTW {
      get { return mTW_ ?? global::SELNEVEX.TProtoPlcStatus_MTW.DefaultInstance; }
    }
    
    public const int AUFieldNumber = 6;
    private bool hasAU;
    private global::SELNEVEX.TProtoPlcStatus_AU aU_;
    public bool HasAU {
      get { return hasAU; }
    }
    public global::SELNEVEX.TProtoPlcStatus_AU AU {
      get { return aU_ ?? global::SELNEVEX.TProtoPlcStatus_AU.DefaultInstance; }
    }
    
    public const int AirFieldNumber = 7;
    private bool hasAir;
    private global::SELNEVEX.TProtoPlcStatus_Air air_;
    public bool HasAir {
      get { return hasAir; }
    }
    public global::SELNEVEX.TProtoPlcStatus_Air Air {
      get { return air_ ?? global::SELNEVEX.TProtoPlcStatus_Air.DefaultInstance; }
    }
    
    public override bool IsInitialized {
      get {
        // This message has no required fields, so any combination of set and unset fields is
        // valid.
        return true;
      }
    }

    /// <summary>
    /// WriteMessage writes a tag, then the sub-message's size as a varint length, then its body.
    /// The total gathered here therefore covers every nested length.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here stores the total in memoizedSerializedSize before any field is
      // written.
      int size = SerializedSize;
      // Indexes below follow the sorted names array, not field numbers, so PlcType uses index 6.
      string[] field_names = _tPacketPlcStatusFieldNames;
      // Fields go out in field-number order 1 to 7, whatever order they were set or parsed in, and
      // only when their flag is set.
      if (hasPlcType) {
        output.WriteUInt32(1, field_names[6], PlcType);
      }
      if (hasN2Status) {
        output.WriteMessage(2, field_names[5], N2Status);
      }
      if (hasN128Status) {
        output.WriteMessage(3, field_names[4], N128Status);
      }
      if (hasCommStatus) {
        output.WriteUInt32(4, field_names[2], CommStatus);
      }
      if (hasMTW) {
        output.WriteMessage(5, field_names[3], MTW);
      }
      if (hasAU) {
        output.WriteMessage(6, field_names[0], AU);
      }
      if (hasAir) {
        output.WriteMessage(7, field_names[1], Air);
      }
      // Fields this type could not read are kept from parsing and written after all the known
      // fields.
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 means not yet computed. The size is cached on first use and not recalculated afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached total when there is one. Otherwise it computes the total and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Adds the tag and value bytes for each present field. Example: PlcType 5 costs 1 tag byte
    /// plus 1 value byte, which is 2, while PlcType 300 needs a two-byte varint, which is 3. An
    /// embedded message costs 1 tag byte, its length varint and its body, so an N2Status with a
    /// 4-byte body adds 1+1+4 = 6.
    /// </summary>
    private int CalcSerializedSize() {
      // The repeated check lets this method be called directly and still reuse a value that is
      // already cached.
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasPlcType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, PlcType);
      }
      if (hasN2Status) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, N2Status);
      }
      if (hasN128Status) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, N128Status);
      }
      if (hasCommStatus) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, CommStatus);
      }
      if (hasMTW) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, MTW);
      }
      if (hasAU) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, AU);
      }
      if (hasAir) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, Air);
      }
      size += UnknownFields.SerializedSize;
      // The cached value stays correct only as long as the message's fields do not change after
      // this point.
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Each ParseFrom overload starts a new builder, merges the whole input into it and calls
    /// BuildParsed. The registry overloads pass the registry down to the embedded-message reads.
    /// </summary>
    public static TPacketPlcStatus ParseFrom(pb::ByteString data) {
      return ((Builder)new Builder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketPlcStatus ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)new Builder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketPlcStatus ParseFrom(byte[] data) {
      return ((Builder)new Builder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketPlcStatus ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)new Builder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketPlcStatus ParseFrom(global::System.IO.Stream input) {
      return ((Builder)new Builder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketPlcStatus ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)new Builder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and consumes only that many bytes, so the stream can be
    /// positioned on the next message afterwards.
    /// </summary>
    public static TPacketPlcStatus ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketPlcStatus ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketPlcStatus ParseFrom(pb::ICodedInputStream input) {
      return ((Builder)new Builder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketPlcStatus ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder)new Builder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There are no repeated fields to freeze and no setters on the message, so read-only status is
    /// carried entirely by the builder's flag.
    /// </summary>
    private TPacketPlcStatus MakeReadOnly() {
      return this;
    }

    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) share the given message instead of copying it. The
    /// copy happens on the builder's first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketPlcStatus prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Wraps one result instance. resultIsReadOnly says whether that instance is shared (the
    /// default, a prototype or an already built message) and must be copied before any write.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<TPacketPlcStatus, Builder> {
      private bool resultIsReadOnly;
      private TPacketPlcStatus result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Starts out sharing DefaultInstance, so no message is allocated until something is set or
      /// parsed.
      /// </summary>
      public Builder() {
        result = TPacketPlcStatus.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketPlcStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write. The builder may share a read-only instance, either DefaultInstance or a
      /// prototype. The first change copies it into a fresh instance, so shared messages never
      /// change.
      /// </summary>
      private TPacketPlcStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketPlcStatus original = result;
          result = new TPacketPlcStatus();
          resultIsReadOnly = false;
          // MergeFrom calls PrepareBuilder again, but resultIsReadOnly is already false, so it
          // writes into the new instance without looping. When original is DefaultInstance,
          // MergeFrom returns at once and leaves the new instance empty.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// Base-class code that reaches the message through this property triggers the copy first.
      /// </summary>
      protected override TPacketPlcStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Discards pending changes without any copying. A message already returned by BuildPartial
      /// keeps its values, because the builder only points away from it.
      /// </summary>
      public override Builder Clear() {
        result = TPacketPlcStatus.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders. A writable one must be copied, or the
      /// two builders would change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          // Copies the set fields into a new builder. References to embedded messages are carried
          // over rather than copied deeply, because MergeN2Status and the others store the
          // incoming value directly when nothing is set yet.
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketPlcStatus.Descriptor; }
      }

      public override TPacketPlcStatus DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketPlcStatus.DefaultInstance; }
      }

      /// <summary>
      /// Calling this twice with no change in between returns the same instance both times.
      /// </summary>
      public override TPacketPlcStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking the result read-only makes the next setter copy it first, so the built message
        // stays unchanged.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketPlcStatus) {
          return MergeFrom((TPacketPlcStatus) other);
        } else {
          // Any other IMessage is handed to the base class, which merges it using descriptors.
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(TPacketPlcStatus other) {
        // The default instance carries no fields, so merging it would change nothing. The check
        // compares references.
        if (other == global::SELNEVEX.TPacketPlcStatus.DefaultInstance) return this;
        // The copy-on-write step runs before the first assignment, so a shared result is never
        // modified.
        PrepareBuilder();
        // The scalar is overwritten, while message fields are merged recursively.
        if (other.HasPlcType) {
          PlcType = other.PlcType;
        }
        if (other.HasN2Status) {
          // When this builder has no N2Status, other's instance is stored by reference. Otherwise
          // the two are combined through a sub-builder.
          MergeN2Status(other.N2Status);
        }
        if (other.HasN128Status) {
          MergeN128Status(other.N128Status);
        }
        if (other.HasCommStatus) {
          CommStatus = other.CommStatus;
        }
        if (other.HasMTW) {
          MergeMTW(other.MTW);
        }
        if (other.HasAU) {
          MergeAU(other.AU);
        }
        if (other.HasAir) {
          MergeAir(other.Air);
        }
        // Other's unknown fields are added to the ones this builder already holds.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      /// <summary>
      /// No extensions are registered for this read, including the reads of embedded messages.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // The cases below write straight into result's private fields, which is only allowed after
        // this copy.
        PrepareBuilder();
        // Stays null until the first unknown field appears, so input containing only known fields
        // never rebuilds UnknownFields.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // Fields may arrive in any order and may repeat. A later scalar value overwrites an
        // earlier one.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is mapped back to its numeric tag through the sorted
          // names array.
          if(tag == 0 && field_name != null) {
            // Example: the name "CommStatus" is found at index 2 and becomes tag 32. The switch
            // below then handles it exactly as if it had arrived in binary form.
            int field_ordinal = global::System.Array.BinarySearch(_tPacketPlcStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketPlcStatusFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // Created lazily and seeded from the existing unknown fields, so earlier unknown
                // data survives the merge.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unmatched name is kept in the unknown set with tag 0 and its name, and the loop
              // moves on to the next tag.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name cannot be mapped to any field and is treated as corrupt
              // input.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group. Unknown fields
              // gathered so far are stored before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                // Returning here leaves the rest of the stream for the reader of the enclosing
                // group.
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any other tag ends up here and is kept as unknown. This includes a known field
              // number with an unexpected wire type, such as field 1 sent as tag 10.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadUInt32 fills the field and returns whether a value was read, and that result
              // becomes the presence flag.
              result.hasPlcType = input.ReadUInt32(ref result.plcType_);
              break;
            }
            case 18: {
              global::SELNEVEX.TProtoPlcStatus_N2.Builder subBuilder = global::SELNEVEX.TProtoPlcStatus_N2.CreateBuilder();
              // A repeated occurrence of a message field is merged into the value already read,
              // not replaced.
              if (result.hasN2Status) {
                subBuilder.MergeFrom(N2Status);
              }
              // ReadMessage reads the length prefix and parses exactly that many bytes into the
              // sub-builder.
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property calls SetN2Status, which sets hasN2Status and
              // rejects null. BuildPartial skips the sub-message's initialization check.
              N2Status = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              // Field 3 follows the same read-and-merge pattern as N2Status, under tag 26.
              global::SELNEVEX.TProtoPlcStatus_128.Builder subBuilder = global::SELNEVEX.TProtoPlcStatus_128.CreateBuilder();
              if (result.hasN128Status) {
                subBuilder.MergeFrom(N128Status);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              N128Status = subBuilder.BuildPartial();
              break;
            }
          // Tag 32 is field 4 as a varint (4<<3|0). A repeat overwrites the earlier CommStatus.
          case 32: {
            result.hasCommStatus = input.ReadUInt32(ref result.commStatus_);
            break;
          }
          // Tags 42, 50 and 58 are fields 5, 6 and 7 with wire type 2, for MTW, AU and Air. Each
          // one merges into any value already read.
          case 42: {
            global::SELNEVEX.TProtoPlcStatus_MTW.Builder subBuilder = global::SELNEVEX.TProtoPlcStatus_MTW.CreateBuilder();
            if (result.hasMTW) {
              subBuilder.MergeFrom(MTW);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            MTW = subBuilder.BuildPartial();
            break;
          }
          case 50: {
            global::SELNEVEX.TProtoPlcStatus_AU.Builder subBuilder = global::SELNEVEX.TProtoPlcStatus_AU.CreateBuilder();
            if (result.hasAU) {
              subBuilder.MergeFrom(AU);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AU = subBuilder.BuildPartial();
            break;
          }
          case 58: {
            global::SELNEVEX.TProtoPlcStatus_Air.Builder subBuilder = global::SELNEVEX.TProtoPlcStatus_Air.CreateBuilder();
            if (result.hasAir) {
              subBuilder.MergeFrom(Air);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Air = subBuilder.BuildPartial();
            break;
          }
          }
        }
        
        // Unknown fields are stored once, after all the input has been consumed.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }


      /// <summary>
      /// The builder's getters read result directly and trigger no copy, so reading from a builder
      /// that still shares a message costs nothing.
      /// </summary>
      public bool HasPlcType {
        get { return result.hasPlcType; }
      }
      [global::System.CLSCompliant(false)]
      public uint PlcType {
        get { return result.PlcType; }
        set { SetPlcType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetPlcType(uint value) {
        PrepareBuilder();
        result.hasPlcType = true;
        result.plcType_ = value;
        return this;
      }
      public Builder ClearPlcType() {
        PrepareBuilder();
        result.hasPlcType = false;
        // Resets the value as well, so PlcType reads 0 once it is cleared.
        result.plcType_ = 0;
        return this;
      }

      public bool HasN2Status {
        get { return result.hasN2Status; }
      }
      public global::SELNEVEX.TProtoPlcStatus_N2 N2Status {
        get { return result.N2Status; }
        set { SetN2Status(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder as it
      /// was.
      /// </summary>
      public Builder SetN2Status(global::SELNEVEX.TProtoPlcStatus_N2 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasN2Status = true;
        result.n2Status_ = value;
        return this;
      }
      /// <summary>
      /// Build, unlike BuildPartial, throws if the sub-message is not initialized.
      /// </summary>
      public Builder SetN2Status(global::SELNEVEX.TProtoPlcStatus_N2.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasN2Status = true;
        // Builds the sub-builder now, so later changes to that builder do not affect this message.
        result.n2Status_ = builderForValue.Build();
        return this;
      }
      public Builder MergeN2Status(global::SELNEVEX.TProtoPlcStatus_N2 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When nothing is set yet, or the current value is the shared default, the incoming value
        // is stored directly. Otherwise the two are merged into a new message.
        if (result.hasN2Status &&
            result.n2Status_ != global::SELNEVEX.TProtoPlcStatus_N2.DefaultInstance) {
            // Merges value into a builder seeded from the current message, which yields a new
            // instance that is stored here.
            result.n2Status_ = global::SELNEVEX.TProtoPlcStatus_N2.CreateBuilder(result.n2Status_).MergeFrom(value).BuildPartial();
        } else {
          // With nothing to combine, value is stored by reference rather than copied.
          result.n2Status_ = value;
        }
        result.hasN2Status = true;
        return this;
      }
      public Builder ClearN2Status() {
        PrepareBuilder();
        result.hasN2Status = false;
        // With the field set to null, the N2Status getter falls back to the default instance.
        result.n2Status_ = null;
        return this;
      }

      public bool HasN128Status {
        get { return result.hasN128Status; }
      }
      public global::SELNEVEX.TProtoPlcStatus_128 N128Status {
        get { return result.N128Status; }
        set { SetN128Status(value); }
      }
      /// <summary>
      /// The N128Status setters, merge and clear follow the same rules as those for N2Status, on
      /// field 3.
      /// </summary>
      public Builder SetN128Status(global::SELNEVEX.TProtoPlcStatus_128 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasN128Status = true;
        result.n128Status_ = value;
        return this;
      }
      public Builder SetN128Status(global::SELNEVEX.TProtoPlcStatus_128.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasN128Status = true;
        result.n128Status_ = builderForValue.Build();
        return this;
      }
      public Builder MergeN128Status(global::SELNEVEX.TProtoPlcStatus_128 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasN128Status &&
            result.n128Status_ != global::SELNEVEX.TProtoPlcStatus_128.DefaultInstance) {
            result.n128Status_ = global::SELNEVEX.TProtoPlcStatus_128.CreateBuilder(result.n128Status_).MergeFrom(value).BuildPartial();
        } else {
          result.n128Status_ = value;
        }
        result.hasN128Status = true;
        return this;
      }
      public Builder ClearN128Status() {
        PrepareBuilder();
        result.hasN128Status = false;
        result.n128Status_ = null;
        return this;
      }
      public bool HasCommStatus {
        get { return result.hasCommStatus; }
      }
      [global::System.CLSCompliant(false)]
      public uint CommStatus {
        get { return result.CommStatus; }
        set { SetCommStatus(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCommStatus(uint value) {
        PrepareBuilder();
        result.hasCommStatus = true;
        result.commStatus_ = value;
        return this;
      }
      /// <summary>
      /// After clearing, CommStatus reads 0 and is left out of both WriteTo and the size.
      /// </summary>
      public Builder ClearCommStatus() {
        PrepareBuilder();
        result.hasCommStatus = false;
        result.commStatus_ = 0;
        return this;
      }
      
      public bool HasMTW {
        get { return result.hasMTW; }
      }
      public global::SELNEVEX.TProtoPlcStatus_MTW MTW {
        get { return result.MTW; }
        set { SetMTW(value); }
      }
      /// <summary>
      /// MTW, AU and Air each have the same set, set-from-builder, merge and clear methods as
      /// N2Status, on fields 5, 6 and 7.
      /// </summary>
      public Builder SetMTW(global::SELNEVEX.TProtoPlcStatus_MTW value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMTW = true;
        result.mTW_ = value;
        return this;
      }
      public Builder SetMTW(global::SELNEVEX.TProtoPlcStatus_MTW.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMTW = true;
        result.mTW_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMTW(global::SELNEVEX.TProtoPlcStatus_MTW value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMTW &&
            result.mTW_ != global::SELNEVEX.TProtoPlcStatus_MTW.DefaultInstance) {
            result.mTW_ = global::SELNEVEX.TProtoPlcStatus_MTW.CreateBuilder(result.mTW_).MergeFrom(value).BuildPartial();
        } else {
          result.mTW_ = value;
        }
        result.hasMTW = true;
        return this;
      }
      /// <summary>
      /// With the field null, the MTW getter falls back to the default instance.
      /// </summary>
      public Builder ClearMTW() {
        PrepareBuilder();
        result.hasMTW = false;
        result.mTW_ = null;
        return this;
      }
      
      public bool HasAU {
        get { return result.hasAU; }
      }
      public global::SELNEVEX.TProtoPlcStatus_AU AU {
        get { return result.AU; }
        set { SetAU(value); }
      }
      public Builder SetAU(global::SELNEVEX.TProtoPlcStatus_AU value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAU = true;
        result.aU_ = value;
        return this;
      }
      public Builder SetAU(global::SELNEVEX.TProtoPlcStatus_AU.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAU = true;
        result.aU_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merging into an AU that is unset or is the shared default just stores value, since there
      /// is nothing to combine.
      /// </summary>
      public Builder MergeAU(global::SELNEVEX.TProtoPlcStatus_AU value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAU &&
            result.aU_ != global::SELNEVEX.TProtoPlcStatus_AU.DefaultInstance) {
            result.aU_ = global::SELNEVEX.TProtoPlcStatus_AU.CreateBuilder(result.aU_).MergeFrom(value).BuildPartial();
        } else {
          result.aU_ = value;
        }
        result.hasAU = true;
        return this;
      }
      public Builder ClearAU() {
        PrepareBuilder();
        result.hasAU = false;
        result.aU_ = null;
        return this;
      }
      
      public bool HasAir {
        get { return result.hasAir; }
      }
      public global::SELNEVEX.TProtoPlcStatus_Air Air {
        get { return result.Air; }
        set { SetAir(value); }
      }
      public Builder SetAir(global::SELNEVEX.TProtoPlcStatus_Air value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAir = true;
        result.air_ = value;
        return this;
      }
      public Builder SetAir(global::SELNEVEX.TProtoPlcStatus_Air.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAir = true;
        result.air_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Air follows the same merge rule: the two are combined only when a non-default Air is
      /// already present.
      /// </summary>
      public Builder MergeAir(global::SELNEVEX.TProtoPlcStatus_Air value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAir &&
            result.air_ != global::SELNEVEX.TProtoPlcStatus_Air.DefaultInstance) {
            result.air_ = global::SELNEVEX.TProtoPlcStatus_Air.CreateBuilder(result.air_).MergeFrom(value).BuildPartial();
        } else {
          result.air_ = value;
        }
        result.hasAir = true;
        return this;
      }
      public Builder ClearAir() {
        PrepareBuilder();
        result.hasAir = false;
        result.air_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// Static field initializers, including defaultInstance and the two lookup arrays, run before
    /// this body, so they exist before the descriptor class is touched.
    /// </summary>
    static TPacketPlcStatus() {
      // Touching PlcStatusInfo.Descriptor runs that class's static initialization. This ensures
      // the descriptor and accessor table fields are set before this type reads them.
      object.ReferenceEquals(global::SELNEVEX.PlcStatusInfo.Descriptor, null);
    }

  }

  #endregion

}

#endregion Designer generated code
