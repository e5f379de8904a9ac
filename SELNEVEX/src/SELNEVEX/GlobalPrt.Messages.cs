#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TPacketGlobalPrt : pb::GeneratedMessage<TPacketGlobalPrt, TPacketGlobalPrt.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private, so instances only come from the static default and from Builder, which writes the
    /// private fields directly.
    /// </summary>
    private TPacketGlobalPrt() { }
    /// <summary>
    /// Shared instance with no field set. Fresh builders start from it, and MergeFrom treats
    /// merging it as a no-op.
    /// </summary>
    private static readonly TPacketGlobalPrt defaultInstance = new TPacketGlobalPrt().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because MergeFrom finds them with Array.BinarySearch.
    /// That order is not field-number order: FireTempLower, field 2, sits at index 0, and
    /// FireTempUpper, field 1, sits at index 1. A new field's name must go in at its sorted
    /// position, with its tag at the same index of the tag array.
    /// </summary>
    private static readonly string[] _tPacketGlobalPrtFieldNames = new string[] { "FireTempLower", "FireTempUpper", "FixErrAuxVoltLower", "FixErrAuxVoltUpper", "FixErrVoltLower", "FixErrVoltUpper", "IdleVoltPress", "RecordZeroTime", "ReleaseAirPressureTimeOut" };
    /// <summary>
    /// Wire tags in the same order as the names. Each tag is the field number shifted left three
    /// bits and ORed with wire type 2, which is length-delimited, because every field here is a
    /// nested message. FireTempLower is field 2, so its tag is 2*8+2 = 18; FireTempUpper is field
    /// 1, so its tag is 10.
    /// </summary>
    private static readonly uint[] _tPacketGlobalPrtFieldTags = new uint[] { 18, 10, 66, 58, 34, 26, 74, 50, 42 };
    public static TPacketGlobalPrt DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Instance-level route to the same shared default, used by the generic base class.
    /// </summary>
    public override TPacketGlobalPrt DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Hands the generic base class the concrete type without a cast.
    /// </summary>
    protected override TPacketGlobalPrt ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Descriptor built by GlobalPrt; the static constructor at the end of this class makes sure
    /// GlobalPrt has initialized before this is read.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.GlobalPrt.internal__static_SELNEVEX_TPacketGlobalPrt__Descriptor; }
    }
    
    /// <summary>
    /// Accessor table the base class uses for descriptor-driven field access.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TPacketGlobalPrt, TPacketGlobalPrt.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.GlobalPrt.internal__static_SELNEVEX_TPacketGlobalPrt__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field number 1; WriteTo, CalcSerializedSize and the parser's tag 10 all use this same
    /// number.
    /// </summary>
    public const int FireTempUpperFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so a field explicitly set to a FloatValue that
    /// holds its default is still written and still reported by HasFireTempUpper.
    /// </summary>
    private bool hasFireTempUpper;
    /// <summary>
    /// Null while unset; only the Builder assigns it.
    /// </summary>
    private global::google.protobuf.FloatValue fireTempUpper_;
    public bool HasFireTempUpper {
      get { return hasFireTempUpper; }
    }
    /// <summary>
    /// Never returns null. An unset field yields FloatValue.DefaultInstance, so callers must check
    /// HasFireTempUpper to tell "not sent" from "sent as default".
    /// </summary>
    public global::google.protobuf.FloatValue FireTempUpper {
      get { return fireTempUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 2, wire tag 18; it is ordered before field 1 in the names array.
    /// </summary>
    public const int FireTempLowerFieldNumber = 2;
    private bool hasFireTempLower;
    private global::google.protobuf.FloatValue fireTempLower_;
    public bool HasFireTempLower {
      get { return hasFireTempLower; }
    }
    public global::google.protobuf.FloatValue FireTempLower {
      get { return fireTempLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 3, wire tag 26, names index 5.
    /// </summary>
    public const int FixErrVoltUpperFieldNumber = 3;
    private bool hasFixErrVoltUpper;
    private global::google.protobuf.FloatValue fixErrVoltUpper_;
    public bool HasFixErrVoltUpper {
      get { return hasFixErrVoltUpper; }
    }
    public global::google.protobuf.FloatValue FixErrVoltUpper {
      get { return fixErrVoltUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 4, wire tag 34, names index 4.
    /// </summary>
    public const int FixErrVoltLowerFieldNumber = 4;
    private bool hasFixErrVoltLower;
    private global::google.protobuf.FloatValue fixErrVoltLower_;
    public bool HasFixErrVoltLower {
      get { return hasFixErrVoltLower; }
    }
    public global::google.protobuf.FloatValue FixErrVoltLower {
      get { return fixErrVoltLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 5, wire tag 42; it holds the TReleaseAirPressureTimeOut message defined later in this
    /// file.
    /// </summary>
    public const int ReleaseAirPressureTimeOutFieldNumber = 5;
    private bool hasReleaseAirPressureTimeOut;
    private global::SELNEVEX.TReleaseAirPressureTimeOut releaseAirPressureTimeOut_;
    public bool HasReleaseAirPressureTimeOut {
      get { return hasReleaseAirPressureTimeOut; }
    }
    /// <summary>
    /// Falls back to TReleaseAirPressureTimeOut.DefaultInstance, whose four scalars all read 0 with
    /// their presence flags false.
    /// </summary>
    public global::SELNEVEX.TReleaseAirPressureTimeOut ReleaseAirPressureTimeOut {
      get { return releaseAirPressureTimeOut_ ?? global::SELNEVEX.TReleaseAirPressureTimeOut.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 6, wire tag 50; the only UInt32Value field here, the rest being FloatValue or custom
    /// nested types.
    /// </summary>
    public const int RecordZeroTimeFieldNumber = 6;
    private bool hasRecordZeroTime;
    private global::google.protobuf.UInt32Value recordZeroTime_;
    public bool HasRecordZeroTime {
      get { return hasRecordZeroTime; }
    }
    public global::google.protobuf.UInt32Value RecordZeroTime {
      get { return recordZeroTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 7, wire tag 58, names index 3.
    /// </summary>
    public const int FixErrAuxVoltUpperFieldNumber = 7;
    private bool hasFixErrAuxVoltUpper;
    private global::google.protobuf.FloatValue fixErrAuxVoltUpper_;
    public bool HasFixErrAuxVoltUpper {
      get { return hasFixErrAuxVoltUpper; }
    }
    public global::google.protobuf.FloatValue FixErrAuxVoltUpper {
      get { return fixErrAuxVoltUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 8, wire tag 66, names index 2.
    /// </summary>
    public const int FixErrAuxVoltLowerFieldNumber = 8;
    private bool hasFixErrAuxVoltLower;
    private global::google.protobuf.FloatValue fixErrAuxVoltLower_;
    public bool HasFixErrAuxVoltLower {
      get { return hasFixErrAuxVoltLower; }
    }
    public global::google.protobuf.FloatValue FixErrAuxVoltLower {
      get { return fixErrAuxVoltLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 9, wire tag 74, names index 6; it holds a TIdleVoltPress message.
    /// </summary>
    public const int IdleVoltPressFieldNumber = 9;
    private bool hasIdleVoltPress;
    private global::SELNEVEX.TIdleVoltPress idleVoltPress_;
    public bool HasIdleVoltPress {
      get { return hasIdleVoltPress; }
    }
    public global::SELNEVEX.TIdleVoltPress IdleVoltPress {
      get { return idleVoltPress_ ?? global::SELNEVEX.TIdleVoltPress.DefaultInstance; }
    }
    
    /// <summary>
    /// Always true, so no combination of set or unset fields makes this message count as
    /// incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes only the fields whose presence flag is set, in ascending field number. The unknown
    /// fields go last, so a message parsed with fields this code does not know passes them on
    /// unchanged.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called for its side effect of filling memoizedSerializedSize before writing; the returned
      // size is not used here.
      CalcSerializedSize();
      // Names go out alongside numbers for output streams that key fields by name. Because the
      // array is sorted, field 1 uses field_names[1], "FireTempUpper", and field 2 uses
      // field_names[0].
      string[] field_names = _tPacketGlobalPrtFieldNames;
      if (hasFireTempUpper) {
        output.WriteMessage(1, field_names[1], FireTempUpper);
      }
      if (hasFireTempLower) {
        output.WriteMessage(2, field_names[0], FireTempLower);
      }
      if (hasFixErrVoltUpper) {
        output.WriteMessage(3, field_names[5], FixErrVoltUpper);
      }
      if (hasFixErrVoltLower) {
        output.WriteMessage(4, field_names[4], FixErrVoltLower);
      }
      if (hasReleaseAirPressureTimeOut) {
        // Field 5 takes the last sorted name, index 8, "ReleaseAirPressureTimeOut".
        output.WriteMessage(5, field_names[8], ReleaseAirPressureTimeOut);
      }
      if (hasRecordZeroTime) {
        output.WriteMessage(6, field_names[7], RecordZeroTime);
      }
      if (hasFixErrAuxVoltUpper) {
        output.WriteMessage(7, field_names[3], FixErrAuxVoltUpper);
      }
      if (hasFixErrAuxVoltLower) {
        output.WriteMessage(8, field_names[2], FixErrAuxVoltLower);
      }
      if (hasIdleVoltPress) {
        output.WriteMessage(9, field_names[6], IdleVoltPress);
      }
      // Unknown fields kept from parsing are appended after all known fields.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The value -1 means "not yet computed", since any real size is zero or more. Once stored, the
    /// shown code never resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when present and computes it otherwise.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// For each set field, ComputeMessageSize adds the tag byte, a varint length prefix and the
    /// nested message's own size; unknown fields are added at the end. For example, with only
    /// FireTempUpper set to a FloatValue holding 1.5, the nested message is 5 bytes (tag plus four
    /// float bytes), so the total is 1 + 1 + 5 = 7.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasFireTempUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, FireTempUpper);
      }
      if (hasFireTempLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, FireTempLower);
      }
      if (hasFixErrVoltUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, FixErrVoltUpper);
      }
      if (hasFixErrVoltLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, FixErrVoltLower);
      }
      if (hasReleaseAirPressureTimeOut) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, ReleaseAirPressureTimeOut);
      }
      if (hasRecordZeroTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, RecordZeroTime);
      }
      if (hasFixErrAuxVoltUpper) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, FixErrAuxVoltUpper);
      }
      if (hasFixErrAuxVoltLower) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, FixErrAuxVoltLower);
      }
      if (hasIdleVoltPress) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, IdleVoltPress);
      }
      // Included so the reported size matches what WriteTo emits, since WriteTo also writes these
      // fields.
      size += UnknownFields.SerializedSize;
      // Cache the result so later SerializedSize and WriteTo calls skip the walk.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh builder, a merge of the input, then
    /// BuildParsed. The cast gives back the concrete Builder so BuildParsed can be called on it.
    /// </summary>
    public static TPacketGlobalPrt ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The registry is passed down to nested ReadMessage calls and to ParseUnknownField.
    /// </summary>
    public static TPacketGlobalPrt ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Same as the ByteString overload, reading from a raw byte array.
    /// </summary>
    public static TPacketGlobalPrt ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketGlobalPrt ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads the stream as one message until its end.
    /// </summary>
    public static TPacketGlobalPrt ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketGlobalPrt ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then exactly that many bytes, so several messages can
    /// follow one another in one stream.
    /// </summary>
    public static TPacketGlobalPrt ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketGlobalPrt ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Entry point for an already-wrapped coded input stream.
    /// </summary>
    public static TPacketGlobalPrt ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketGlobalPrt ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged, since there are no collection fields to freeze. Immutability
    /// comes from the Builder setting resultIsReadOnly, so any later edit goes to a fresh copy.
    /// </summary>
    private TPacketGlobalPrt MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// New builder positioned on the shared default instance.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this instance without copying until its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder shares the prototype read-only; the prototype itself is never modified.
    /// </summary>
    public static Builder CreateBuilder(TPacketGlobalPrt prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketGlobalPrt, Builder> {
      /// <summary>
      /// Lets the base builder's chained calls return this concrete Builder type.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default and is marked read-only, so nothing is allocated until the
      /// first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom by reference; PrepareBuilder copies it before any write.
      /// </summary>
      internal Builder(TPacketGlobalPrt cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True whenever result may be visible outside this builder, that is, when it is the default,
      /// a prototype, or a message already returned by BuildPartial. Every mutator checks it
      /// through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message being assembled; its private fields are written directly.
      /// </summary>
      private TPacketGlobalPrt result;
      
      /// <summary>
      /// Copy-on-write step run at the start of every mutator. If result may be shared, it is
      /// replaced by a new empty instance, and the old contents are merged in.
      /// </summary>
      private TPacketGlobalPrt PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketGlobalPrt original = result;
          result = new TPacketGlobalPrt();
          // The flag must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder
          // again; with the flag still true, each call would start another copy without end.
          resultIsReadOnly = false;
          // When original is the default instance, MergeFrom returns at once and the fresh
          // instance stays empty.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Delegates to the message, which always reports true.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Gives the base class the writable instance, copying first if result is still shared.
      /// </summary>
      protected override TPacketGlobalPrt MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops back to the shared default without allocating; previous contents are discarded.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since each copies before writing. A
      /// writable result is copied through a merge so two builders never write to the same
      /// instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketGlobalPrt.Descriptor; }
      }
      
      public override TPacketGlobalPrt DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketGlobalPrt.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current message and marks it shared, so the next edit copies and the returned
      /// message never changes afterwards. Two calls with no edit between them return the same
      /// instance.
      /// </summary>
      public override TPacketGlobalPrt BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same-type messages take the field-by-field path below; any other message type goes to the
      /// base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketGlobalPrt) {
          return MergeFrom((TPacketGlobalPrt) other);
        } else {
          // The base merge handles messages of other types; this builder is returned for chaining.
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields set in other are merged in, and fields unset in other are left as they are. Nested
      /// fields are combined through the Merge helpers rather than replaced outright.
      /// </summary>
      public override Builder MergeFrom(TPacketGlobalPrt other) {
        // Merging the empty default changes nothing, so it returns before PrepareBuilder can copy
        // a shared result.
        if (other == global::SELNEVEX.TPacketGlobalPrt.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFireTempUpper) {
          MergeFireTempUpper(other.FireTempUpper);
        }
        if (other.HasFireTempLower) {
          MergeFireTempLower(other.FireTempLower);
        }
        if (other.HasFixErrVoltUpper) {
          MergeFixErrVoltUpper(other.FixErrVoltUpper);
        }
        if (other.HasFixErrVoltLower) {
          MergeFixErrVoltLower(other.FixErrVoltLower);
        }
        if (other.HasReleaseAirPressureTimeOut) {
          MergeReleaseAirPressureTimeOut(other.ReleaseAirPressureTimeOut);
        }
        if (other.HasRecordZeroTime) {
          MergeRecordZeroTime(other.RecordZeroTime);
        }
        if (other.HasFixErrAuxVoltUpper) {
          MergeFixErrAuxVoltUpper(other.FixErrAuxVoltUpper);
        }
        if (other.HasFixErrAuxVoltLower) {
          MergeFixErrAuxVoltLower(other.FixErrAuxVoltLower);
        }
        if (other.HasIdleVoltPress) {
          MergeIdleVoltPress(other.IdleVoltPress);
        }
        // Unknown fields from other are added to this builder's unknown field set.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Uses the empty registry, so no extensions are recognized.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, sending each known tag to its
      /// field and keeping everything else as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears. It is seeded with the existing
        // unknown fields so earlier ones are not lost.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false at the end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the stream identifies fields by name. The name is turned
          // into a tag, so for example "RecordZeroTime" is found at index 7, becomes tag 50, and
          // takes case 50 below.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketGlobalPrtFieldNames, field_name, global::System.StringComparer.Ordinal);
            // A negative result from BinarySearch means the name is not a field of this message.
            if(field_ordinal >= 0)
              tag = _tPacketGlobalPrtFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Unrecognized names are stored as unknown fields, and continue skips the switch.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field and aborts parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group. The unknown
              // fields must be stored here because returning skips the code after the loop.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other unrecognized tag is kept rather than dropped, so it is written back out
              // by WriteTo.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // Tag 10 is field 1, length-delimited. The sub-builder is seeded with any value already
          // present, so a field that appears twice in the input is merged, with later values
          // taking precedence for fields they set.
          case 10: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasFireTempUpper) {
              subBuilder.MergeFrom(FireTempUpper);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // Goes through the property setter and so through SetFireTempUpper, which sets
            // hasFireTempUpper.
            FireTempUpper = subBuilder.BuildPartial();
            break;
          }
          // Tag 18 is field 2, merged the same way.
          case 18: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasFireTempLower) {
              subBuilder.MergeFrom(FireTempLower);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            FireTempLower = subBuilder.BuildPartial();
            break;
          }
          // Tag 26 is field 3.
          case 26: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasFixErrVoltUpper) {
              subBuilder.MergeFrom(FixErrVoltUpper);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            FixErrVoltUpper = subBuilder.BuildPartial();
            break;
          }
          // Tag 34 is field 4.
          case 34: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasFixErrVoltLower) {
              subBuilder.MergeFrom(FixErrVoltLower);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            FixErrVoltLower = subBuilder.BuildPartial();
            break;
          }
          // Tag 42 is field 5; the nested TReleaseAirPressureTimeOut is read through its own
          // builder and its own tag switch.
          case 42: {
            global::SELNEVEX.TReleaseAirPressureTimeOut.Builder subBuilder = global::SELNEVEX.TReleaseAirPressureTimeOut.CreateBuilder();
            if (result.hasReleaseAirPressureTimeOut) {
              subBuilder.MergeFrom(ReleaseAirPressureTimeOut);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            ReleaseAirPressureTimeOut = subBuilder.BuildPartial();
            break;
          }
          // Tag 50 is field 6, read as a UInt32Value.
          case 50: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasRecordZeroTime) {
              subBuilder.MergeFrom(RecordZeroTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            RecordZeroTime = subBuilder.BuildPartial();
            break;
          }
          // Tag 58 is field 7.
          case 58: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasFixErrAuxVoltUpper) {
              subBuilder.MergeFrom(FixErrAuxVoltUpper);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            FixErrAuxVoltUpper = subBuilder.BuildPartial();
            break;
          }
          // Tag 66 is field 8.
          case 66: {
            global::google.protobuf.FloatValue.Builder subBuilder = global::google.protobuf.FloatValue.CreateBuilder();
            if (result.hasFixErrAuxVoltLower) {
              subBuilder.MergeFrom(FixErrAuxVoltLower);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            FixErrAuxVoltLower = subBuilder.BuildPartial();
            break;
          }
          // Tag 74 is field 9, read as a TIdleVoltPress.
          case 74: {
            global::SELNEVEX.TIdleVoltPress.Builder subBuilder = global::SELNEVEX.TIdleVoltPress.CreateBuilder();
            if (result.hasIdleVoltPress) {
              subBuilder.MergeFrom(IdleVoltPress);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            IdleVoltPress = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        // Stores the collected unknown fields when input ends normally, mirroring the end-group
        // branch.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads result directly without PrepareBuilder, so querying never forces a copy.
      /// </summary>
      public bool HasFireTempUpper {
        get { return result.hasFireTempUpper; }
      }
      /// <summary>
      /// The getter returns the FloatValue default when unset; the setter routes to
      /// SetFireTempUpper, so assigning null throws.
      /// </summary>
      public global::google.protobuf.FloatValue FireTempUpper {
        get { return result.FireTempUpper; }
        set { SetFireTempUpper(value); }
      }
      /// <summary>
      /// Replaces the whole value. Null is rejected before PrepareBuilder, so a failed call leaves
      /// the builder untouched.
      /// </summary>
      public Builder SetFireTempUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFireTempUpper = true;
        result.fireTempUpper_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue builds at the time of the call.
      /// </summary>
      public Builder SetFireTempUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFireTempUpper = true;
        result.fireTempUpper_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If the field already holds a non-default value, the two are combined field by field
      /// through a sub-builder, and fields set in value win. Otherwise value is stored as it is.
      /// For example, when the field is unset, value is simply stored. Either way the field ends up
      /// marked present.
      /// </summary>
      public Builder MergeFireTempUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFireTempUpper &&
            result.fireTempUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.fireTempUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.fireTempUpper_).MergeFrom(value).BuildPartial();
        } else {
          result.fireTempUpper_ = value;
        }
        result.hasFireTempUpper = true;
        return this;
      }
      /// <summary>
      /// Resets the field to null and unset, so the getter falls back to the default and WriteTo
      /// skips it.
      /// </summary>
      public Builder ClearFireTempUpper() {
        PrepareBuilder();
        result.hasFireTempUpper = false;
        result.fireTempUpper_ = null;
        return this;
      }
      
      public bool HasFireTempLower {
        get { return result.hasFireTempLower; }
      }
      public global::google.protobuf.FloatValue FireTempLower {
        get { return result.FireTempLower; }
        set { SetFireTempLower(value); }
      }
      /// <summary>
      /// Same replace semantics for field 2.
      /// </summary>
      public Builder SetFireTempLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFireTempLower = true;
        result.fireTempLower_ = value;
        return this;
      }
      public Builder SetFireTempLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFireTempLower = true;
        result.fireTempLower_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for field 2. A field holding the very FloatValue default instance is replaced rather
      /// than merged.
      /// </summary>
      public Builder MergeFireTempLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFireTempLower &&
            result.fireTempLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.fireTempLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.fireTempLower_).MergeFrom(value).BuildPartial();
        } else {
          result.fireTempLower_ = value;
        }
        result.hasFireTempLower = true;
        return this;
      }
      /// <summary>
      /// Unsets field 2.
      /// </summary>
      public Builder ClearFireTempLower() {
        PrepareBuilder();
        result.hasFireTempLower = false;
        result.fireTempLower_ = null;
        return this;
      }
      
      public bool HasFixErrVoltUpper {
        get { return result.hasFixErrVoltUpper; }
      }
      public global::google.protobuf.FloatValue FixErrVoltUpper {
        get { return result.FixErrVoltUpper; }
        set { SetFixErrVoltUpper(value); }
      }
      /// <summary>
      /// Replaces field 3.
      /// </summary>
      public Builder SetFixErrVoltUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFixErrVoltUpper = true;
        result.fixErrVoltUpper_ = value;
        return this;
      }
      public Builder SetFixErrVoltUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFixErrVoltUpper = true;
        result.fixErrVoltUpper_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into field 3.
      /// </summary>
      public Builder MergeFixErrVoltUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFixErrVoltUpper &&
            result.fixErrVoltUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.fixErrVoltUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.fixErrVoltUpper_).MergeFrom(value).BuildPartial();
        } else {
          result.fixErrVoltUpper_ = value;
        }
        result.hasFixErrVoltUpper = true;
        return this;
      }
      /// <summary>
      /// Unsets field 3.
      /// </summary>
      public Builder ClearFixErrVoltUpper() {
        PrepareBuilder();
        result.hasFixErrVoltUpper = false;
        result.fixErrVoltUpper_ = null;
        return this;
      }
      
      public bool HasFixErrVoltLower {
        get { return result.hasFixErrVoltLower; }
      }
      public global::google.protobuf.FloatValue FixErrVoltLower {
        get { return result.FixErrVoltLower; }
        set { SetFixErrVoltLower(value); }
      }
      /// <summary>
      /// Replaces field 4.
      /// </summary>
      public Builder SetFixErrVoltLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFixErrVoltLower = true;
        result.fixErrVoltLower_ = value;
        return this;
      }
      public Builder SetFixErrVoltLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFixErrVoltLower = true;
        result.fixErrVoltLower_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into field 4.
      /// </summary>
      public Builder MergeFixErrVoltLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFixErrVoltLower &&
            result.fixErrVoltLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.fixErrVoltLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.fixErrVoltLower_).MergeFrom(value).BuildPartial();
        } else {
          result.fixErrVoltLower_ = value;
        }
        result.hasFixErrVoltLower = true;
        return this;
      }
      /// <summary>
      /// Unsets field 4.
      /// </summary>
      public Builder ClearFixErrVoltLower() {
        PrepareBuilder();
        result.hasFixErrVoltLower = false;
        result.fixErrVoltLower_ = null;
        return this;
      }
      
      public bool HasReleaseAirPressureTimeOut {
        get { return result.hasReleaseAirPressureTimeOut; }
      }
      /// <summary>
      /// The getter falls back to the nested type's default; the setter goes through
      /// SetReleaseAirPressureTimeOut.
      /// </summary>
      public global::SELNEVEX.TReleaseAirPressureTimeOut ReleaseAirPressureTimeOut {
        get { return result.ReleaseAirPressureTimeOut; }
        set { SetReleaseAirPressureTimeOut(value); }
      }
      /// <summary>
      /// Replaces field 5 with an already-built TReleaseAirPressureTimeOut.
      /// </summary>
      public Builder SetReleaseAirPressureTimeOut(global::SELNEVEX.TReleaseAirPressureTimeOut value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReleaseAirPressureTimeOut = true;
        result.releaseAirPressureTimeOut_ = value;
        return this;
      }
      public Builder SetReleaseAirPressureTimeOut(global::SELNEVEX.TReleaseAirPressureTimeOut.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasReleaseAirPressureTimeOut = true;
        result.releaseAirPressureTimeOut_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges through TReleaseAirPressureTimeOut's builder, where each scalar set in value
      /// overwrites the existing one and the scalars value leaves unset are kept.
      /// </summary>
      public Builder MergeReleaseAirPressureTimeOut(global::SELNEVEX.TReleaseAirPressureTimeOut value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasReleaseAirPressureTimeOut &&
            result.releaseAirPressureTimeOut_ != global::SELNEVEX.TReleaseAirPressureTimeOut.DefaultInstance) {
            result.releaseAirPressureTimeOut_ = global::SELNEVEX.TReleaseAirPressureTimeOut.CreateBuilder(result.releaseAirPressureTimeOut_).MergeFrom(value).BuildPartial();
        } else {
          result.releaseAirPressureTimeOut_ = value;
        }
        result.hasReleaseAirPressureTimeOut = true;
        return this;
      }
      /// <summary>
      /// Unsets field 5.
      /// </summary>
      public Builder ClearReleaseAirPressureTimeOut() {
        PrepareBuilder();
        result.hasReleaseAirPressureTimeOut = false;
        result.releaseAirPressureTimeOut_ = null;
        return this;
      }
      
      public bool HasRecordZeroTime {
        get { return result.hasRecordZeroTime; }
      }
      public global::google.protobuf.UInt32Value RecordZeroTime {
        get { return result.RecordZeroTime; }
        set { SetRecordZeroTime(value); }
      }
      /// <summary>
      /// Replaces field 6 with a UInt32Value.
      /// </summary>
      public Builder SetRecordZeroTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRecordZeroTime = true;
        result.recordZeroTime_ = value;
        return this;
      }
      public Builder SetRecordZeroTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRecordZeroTime = true;
        result.recordZeroTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into field 6 through UInt32Value's builder.
      /// </summary>
      public Builder MergeRecordZeroTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRecordZeroTime &&
            result.recordZeroTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.recordZeroTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.recordZeroTime_).MergeFrom(value).BuildPartial();
        } else {
          result.recordZeroTime_ = value;
        }
        result.hasRecordZeroTime = true;
        return this;
      }
      /// <summary>
      /// Unsets field 6.
      /// </summary>
      public Builder ClearRecordZeroTime() {
        PrepareBuilder();
        result.hasRecordZeroTime = false;
        result.recordZeroTime_ = null;
        return this;
      }
      
      public bool HasFixErrAuxVoltUpper {
        get { return result.hasFixErrAuxVoltUpper; }
      }
      public global::google.protobuf.FloatValue FixErrAuxVoltUpper {
        get { return result.FixErrAuxVoltUpper; }
        set { SetFixErrAuxVoltUpper(value); }
      }
      /// <summary>
      /// Replaces field 7.
      /// </summary>
      public Builder SetFixErrAuxVoltUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFixErrAuxVoltUpper = true;
        result.fixErrAuxVoltUpper_ = value;
        return this;
      }
      public Builder SetFixErrAuxVoltUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFixErrAuxVoltUpper = true;
        result.fixErrAuxVoltUpper_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into field 7.
      /// </summary>
      public Builder MergeFixErrAuxVoltUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFixErrAuxVoltUpper &&
            result.fixErrAuxVoltUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.fixErrAuxVoltUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.fixErrAuxVoltUpper_).MergeFrom(value).BuildPartial();
        } else {
          result.fixErrAuxVoltUpper_ = value;
        }
        result.hasFixErrAuxVoltUpper = true;
        return this;
      }
      /// <summary>
      /// Unsets field 7.
      /// </summary>
      public Builder ClearFixErrAuxVoltUpper() {
        PrepareBuilder();
        result.hasFixErrAuxVoltUpper = false;
        result.fixErrAuxVoltUpper_ = null;
        return this;
      }
      
      public bool HasFixErrAuxVoltLower {
        get { return result.hasFixErrAuxVoltLower; }
      }
      public global::google.protobuf.FloatValue FixErrAuxVoltLower {
        get { return result.FixErrAuxVoltLower; }
        set { SetFixErrAuxVoltLower(value); }
      }
      /// <summary>
      /// Replaces field 8.
      /// </summary>
      public Builder SetFixErrAuxVoltLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFixErrAuxVoltLower = true;
        result.fixErrAuxVoltLower_ = value;
        return this;
      }
      public Builder SetFixErrAuxVoltLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFixErrAuxVoltLower = true;
        result.fixErrAuxVoltLower_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into field 8.
      /// </summary>
      public Builder MergeFixErrAuxVoltLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFixErrAuxVoltLower &&
            result.fixErrAuxVoltLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.fixErrAuxVoltLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.fixErrAuxVoltLower_).MergeFrom(value).BuildPartial();
        } else {
          result.fixErrAuxVoltLower_ = value;
        }
        result.hasFixErrAuxVoltLower = true;
        return this;
      }
      /// <summary>
      /// Unsets field 8.
      /// </summary>
      public Builder ClearFixErrAuxVoltLower() {
        PrepareBuilder();
        result.hasFixErrAuxVoltLower = false;
        result.fixErrAuxVoltLower_ = null;
        return this;
      }
      
      public bool HasIdleVoltPress {
        get { return result.hasIdleVoltPress; }
      }
      public global::SELNEVEX.TIdleVoltPress IdleVoltPress {
        get { return result.IdleVoltPress; }
        set { SetIdleVoltPress(value); }
      }
      /// <summary>
      /// Replaces field 9 with a TIdleVoltPress.
      /// </summary>
      public Builder SetIdleVoltPress(global::SELNEVEX.TIdleVoltPress value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasIdleVoltPress = true;
        result.idleVoltPress_ = value;
        return this;
      }
      public Builder SetIdleVoltPress(global::SELNEVEX.TIdleVoltPress.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasIdleVoltPress = true;
        result.idleVoltPress_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into field 9 through TIdleVoltPress's builder.
      /// </summary>
      public Builder MergeIdleVoltPress(global::SELNEVEX.TIdleVoltPress value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasIdleVoltPress &&
            result.idleVoltPress_ != global::SELNEVEX.TIdleVoltPress.DefaultInstance) {
            result.idleVoltPress_ = global::SELNEVEX.TIdleVoltPress.CreateBuilder(result.idleVoltPress_).MergeFrom(value).BuildPartial();
        } else {
          result.idleVoltPress_ = value;
        }
        result.hasIdleVoltPress = true;
        return this;
      }
      /// <summary>
      /// Unsets field 9.
      /// </summary>
      public Builder ClearIdleVoltPress() {
        PrepareBuilder();
        result.hasIdleVoltPress = false;
        result.idleVoltPress_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// The static constructor reads GlobalPrt.Descriptor only so that GlobalPrt's static
    /// initialization runs first; the comparison result is discarded.
    /// </summary>
    static TPacketGlobalPrt() {
      object.ReferenceEquals(global::SELNEVEX.GlobalPrt.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespGlobalPrt : pb::GeneratedMessage<TRespGlobalPrt, TRespGlobalPrt.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private, so instances only come from the default and from Builder.
    /// </summary>
    private TRespGlobalPrt() { }
    private static readonly TRespGlobalPrt defaultInstance = new TRespGlobalPrt().MakeReadOnly();
    /// <summary>
    /// Empty names array, so BinarySearch always returns a negative value and every named field in
    /// the input goes to unknown fields.
    /// </summary>
    private static readonly string[] _tRespGlobalPrtFieldNames = new string[] {  };
    private static readonly uint[] _tRespGlobalPrtFieldTags = new uint[] {  };
    public static TRespGlobalPrt DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespGlobalPrt DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespGlobalPrt ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.GlobalPrt.internal__static_SELNEVEX_TRespGlobalPrt__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespGlobalPrt, TRespGlobalPrt.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.GlobalPrt.internal__static_SELNEVEX_TRespGlobalPrt__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Always true; with no fields there is nothing that could be missing.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits only unknown fields, so a message built from scratch writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespGlobalPrtFieldNames;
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
    /// The size is just the size of the unknown fields, which is 0 for a message not produced by
    /// parsing.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Same parse pattern as TPacketGlobalPrt: create a builder, merge, then BuildParsed.
    /// </summary>
    public static TRespGlobalPrt ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespGlobalPrt ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespGlobalPrt ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespGlobalPrt ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespGlobalPrt ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespGlobalPrt ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix and then that many bytes.
    /// </summary>
    public static TRespGlobalPrt ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespGlobalPrt ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespGlobalPrt ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespGlobalPrt ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; read-only state lives in the builder's flag.
    /// </summary>
    private TRespGlobalPrt MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespGlobalPrt prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespGlobalPrt, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default and copies it only when first changed.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespGlobalPrt cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespGlobalPrt result;
      
      /// <summary>
      /// Copy-on-write as in TPacketGlobalPrt's builder; the flag is cleared before MergeFrom to
      /// stop MergeFrom from copying again.
      /// </summary>
      private TRespGlobalPrt PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespGlobalPrt original = result;
          result = new TRespGlobalPrt();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespGlobalPrt MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result and copies a writable one.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TRespGlobalPrt.Descriptor; }
      }
      
      public override TRespGlobalPrt DefaultInstanceForType {
        get { return global::SELNEVEX.TRespGlobalPrt.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared, so later edits go to a new instance.
      /// </summary>
      public override TRespGlobalPrt BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same-type fast path; other message types go to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespGlobalPrt) {
          return MergeFrom((TRespGlobalPrt) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only unknown fields can be carried over, since the message has no fields of its own.
      /// </summary>
      public override Builder MergeFrom(TRespGlobalPrt other) {
        if (other == global::SELNEVEX.TRespGlobalPrt.DefaultInstance) return this;
        PrepareBuilder();
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Every tag other than zero and end-group ends up in unknown fields, since the switch has no
      /// field cases.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A named field cannot match the empty names array, so it is stored as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tRespGlobalPrtFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespGlobalPrtFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is invalid input.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns early after storing the unknown fields collected so far.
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
      
        // Stores the unknown fields once the input is exhausted.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    /// <summary>
    /// Forces GlobalPrt's static setup before this type's descriptor is used.
    /// </summary>
    static TRespGlobalPrt() {
      object.ReferenceEquals(global::SELNEVEX.GlobalPrt.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TReleaseAirPressureTimeOut : pb::GeneratedMessage<TReleaseAirPressureTimeOut, TReleaseAirPressureTimeOut.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from the default and from Builder.
    /// </summary>
    private TReleaseAirPressureTimeOut() { }
    private static readonly TReleaseAirPressureTimeOut defaultInstance = new TReleaseAirPressureTimeOut().MakeReadOnly();
    /// <summary>
    /// The four names are already in ordinal order, as BinarySearch in MergeFrom requires.
    /// </summary>
    private static readonly string[] _tReleaseAirPressureTimeOutFieldNames = new string[] { "P1", "P2", "T1", "T2" };
    /// <summary>
    /// Tags in the same order as the names. P1 and P2 are floats with wire type 5, fixed 32-bit,
    /// giving 1*8+5 = 13 and 2*8+5 = 21. T1 and T2 are varints with wire type 0, giving 3*8 = 24
    /// and 4*8 = 32.
    /// </summary>
    private static readonly uint[] _tReleaseAirPressureTimeOutFieldTags = new uint[] { 13, 21, 24, 32 };
    public static TReleaseAirPressureTimeOut DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TReleaseAirPressureTimeOut DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TReleaseAirPressureTimeOut ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.GlobalPrt.internal__static_SELNEVEX_TReleaseAirPressureTimeOut__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TReleaseAirPressureTimeOut, TReleaseAirPressureTimeOut.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.GlobalPrt.internal__static_SELNEVEX_TReleaseAirPressureTimeOut__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field 1, a plain float rather than a wrapper message.
    /// </summary>
    public const int P1FieldNumber = 1;
    /// <summary>
    /// Presence flag; it separates a value explicitly set to 0 from an unset field, both of which
    /// read 0.
    /// </summary>
    private bool hasP1;
    /// <summary>
    /// Stays 0F while unset.
    /// </summary>
    private float p1_;
    public bool HasP1 {
      get { return hasP1; }
    }
    /// <summary>
    /// Returns 0 when unset; check HasP1 to tell the two cases apart.
    /// </summary>
    public float P1 {
      get { return p1_; }
    }
    
    /// <summary>
    /// Field 2, also a float.
    /// </summary>
    public const int P2FieldNumber = 2;
    private bool hasP2;
    private float p2_;
    public bool HasP2 {
      get { return hasP2; }
    }
    public float P2 {
      get { return p2_; }
    }
    
    /// <summary>
    /// Field 3, an unsigned varint.
    /// </summary>
    public const int T1FieldNumber = 3;
    private bool hasT1;
    private uint t1_;
    public bool HasT1 {
      get { return hasT1; }
    }
    /// <summary>
    /// Marked non-CLS-compliant because uint is not a CLS-compliant type.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint T1 {
      get { return t1_; }
    }
    
    /// <summary>
    /// Field 4, an unsigned varint.
    /// </summary>
    public const int T2FieldNumber = 4;
    private bool hasT2;
    private uint t2_;
    public bool HasT2 {
      get { return hasT2; }
    }
    [global::System.CLSCompliant(false)]
    public uint T2 {
      get { return t2_; }
    }
    
    /// <summary>
    /// Always true; none of the four fields is required.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes each set field in field-number order: floats as four fixed bytes and the uint fields
    /// as varints, with unknown fields last.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache as a side effect; the return value is not used here.
      CalcSerializedSize();
      string[] field_names = _tReleaseAirPressureTimeOutFieldNames;
      if (hasP1) {
        output.WriteFloat(1, field_names[0], P1);
      }
      if (hasP2) {
        output.WriteFloat(2, field_names[1], P2);
      }
      if (hasT1) {
        output.WriteUInt32(3, field_names[2], T1);
      }
      if (hasT2) {
        output.WriteUInt32(4, field_names[3], T2);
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
    /// A float field costs 1 tag byte plus 4 value bytes, and a uint field costs 1 tag byte plus
    /// its varint length. With all four set and T1 = T2 = 300, which needs two varint bytes, the
    /// size is 5 + 5 + 3 + 3 = 16, plus unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasP1) {
        size += pb::CodedOutputStream.ComputeFloatSize(1, P1);
      }
      if (hasP2) {
        size += pb::CodedOutputStream.ComputeFloatSize(2, P2);
      }
      if (hasT1) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, T1);
      }
      if (hasT2) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, T2);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Parse overloads follow the same builder-merge-BuildParsed path as the other messages.
    /// </summary>
    public static TReleaseAirPressureTimeOut ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TReleaseAirPressureTimeOut ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TReleaseAirPressureTimeOut ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TReleaseAirPressureTimeOut ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TReleaseAirPressureTimeOut ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TReleaseAirPressureTimeOut ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads the length-prefixed form.
    /// </summary>
    public static TReleaseAirPressureTimeOut ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TReleaseAirPressureTimeOut ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TReleaseAirPressureTimeOut ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TReleaseAirPressureTimeOut ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; immutability is enforced by the builder's flag.
    /// </summary>
    private TReleaseAirPressureTimeOut MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TReleaseAirPressureTimeOut prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TReleaseAirPressureTimeOut, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the shared default and does not allocate until the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TReleaseAirPressureTimeOut cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TReleaseAirPressureTimeOut result;
      
      /// <summary>
      /// Copy-on-write; the flag is cleared before MergeFrom(original) so that MergeFrom's own
      /// PrepareBuilder call does not copy again.
      /// </summary>
      private TReleaseAirPressureTimeOut PrepareBuilder() {
        if (resultIsReadOnly) {
          TReleaseAirPressureTimeOut original = result;
          result = new TReleaseAirPressureTimeOut();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TReleaseAirPressureTimeOut MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared, and a writable one is copied by merging into a new builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TReleaseAirPressureTimeOut.Descriptor; }
      }
      
      public override TReleaseAirPressureTimeOut DefaultInstanceForType {
        get { return global::SELNEVEX.TReleaseAirPressureTimeOut.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call the next edit copies, so the returned message stays fixed.
      /// </summary>
      public override TReleaseAirPressureTimeOut BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Same-type fast path; other types go to the base merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TReleaseAirPressureTimeOut) {
          return MergeFrom((TReleaseAirPressureTimeOut) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each scalar set in other overwrites the value here, and scalars unset in other are left
      /// alone. There is no nested combining as with the packet's message fields.
      /// </summary>
      public override Builder MergeFrom(TReleaseAirPressureTimeOut other) {
        if (other == global::SELNEVEX.TReleaseAirPressureTimeOut.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasP1) {
          // Assigning through the property runs SetP1, which marks the field present.
          P1 = other.P1;
        }
        if (other.HasP2) {
          P2 = other.P2;
        }
        if (other.HasT1) {
          T1 = other.T1;
        }
        if (other.HasT2) {
          T2 = other.T2;
        }
        // Unknown fields from other are added to this builder's.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as the other messages, but the known cases read scalars directly into result
      /// instead of going through sub-builders.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // Maps a field name to its tag; for example "T1" is found at index 2 and becomes tag
            // 24.
            int field_ordinal = global::System.Array.BinarySearch(_tReleaseAirPressureTimeOutFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tReleaseAirPressureTimeOutFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Unknown or invalid tags are handled as in the other parse loops before the field cases
          // are tried.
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
            // ReadFloat fills p1_ through the ref argument, and its boolean result becomes the
            // presence flag.
            result.hasP1 = input.ReadFloat(ref result.p1_);
            break;
          }
          case 21: {
            result.hasP2 = input.ReadFloat(ref result.p2_);
            break;
          }
          case 24: {
            // ReadUInt32 fills t1_ the same way.
            result.hasT1 = input.ReadUInt32(ref result.t1_);
            break;
          }
          case 32: {
            result.hasT2 = input.ReadUInt32(ref result.t2_);
            break;
          }
          }
        }
      
        // Stores the unknown fields collected once the input is exhausted.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads the flag on result without forcing a copy.
      /// </summary>
      public bool HasP1 {
        get { return result.hasP1; }
      }
      /// <summary>
      /// The getter reads through the message, so it returns 0 when unset; the setter routes to
      /// SetP1.
      /// </summary>
      public float P1 {
        get { return result.P1; }
        set { SetP1(value); }
      }
      /// <summary>
      /// No null check is needed for a float. The value is stored and marked present even when it
      /// is 0.
      /// </summary>
      public Builder SetP1(float value) {
        PrepareBuilder();
        result.hasP1 = true;
        result.p1_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0F and clears the flag, so WriteTo omits the field.
      /// </summary>
      public Builder ClearP1() {
        PrepareBuilder();
        result.hasP1 = false;
        result.p1_ = 0F;
        return this;
      }
      
      public bool HasP2 {
        get { return result.hasP2; }
      }
      public float P2 {
        get { return result.P2; }
        set { SetP2(value); }
      }
      public Builder SetP2(float value) {
        PrepareBuilder();
        result.hasP2 = true;
        result.p2_ = value;
        return this;
      }
      /// <summary>
      /// Resets P2 to 0F and marks it absent.
      /// </summary>
      public Builder ClearP2() {
        PrepareBuilder();
        result.hasP2 = false;
        result.p2_ = 0F;
        return this;
      }
      
      public bool HasT1 {
        get { return result.hasT1; }
      }
      /// <summary>
      /// Non-CLS-compliant because uint is not a CLS-compliant type.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public uint T1 {
        get { return result.T1; }
        set { SetT1(value); }
      }
      /// <summary>
      /// The setter method takes a uint, so it carries the same attribute.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetT1(uint value) {
        PrepareBuilder();
        result.hasT1 = true;
        result.t1_ = value;
        return this;
      }
      /// <summary>
      /// Resets T1 to 0 and marks it absent.
      /// </summary>
      public Builder ClearT1() {
        PrepareBuilder();
        result.hasT1 = false;
        result.t1_ = 0;
        return this;
      }
      
      public bool HasT2 {
        get { return result.hasT2; }
      }
      [global::System.CLSCompliant(false)]
      public uint T2 {
        get { return result.T2; }
        set { SetT2(value); }
      }
      /// <summary>
      /// Stores T2 and marks it present, including when the value is 0.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetT2(uint value) {
        PrepareBuilder();
        result.hasT2 = true;
        result.t2_ = value;
        return this;
      }
      /// <summary>
      /// Resets T2 to 0 and marks it absent.
      /// </summary>
      public Builder ClearT2() {
        PrepareBuilder();
        result.hasT2 = false;
        result.t2_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches GlobalPrt.Descriptor only to run GlobalPrt's static initialization before this
    /// type's descriptor is read.
    /// </summary>
    static TReleaseAirPressureTimeOut() {
      object.ReferenceEquals(global::SELNEVEX.GlobalPrt.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
