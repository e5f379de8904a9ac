/*
 * Defines four immutable protobuf message types, each with its own builder. Three are status
 * containers whose repeated Fix lists hold per-fixture status messages; AU also has a ColdFix
 * list, and Air adds a single nested TProtoAirWhole. TProtoAirWhole is a set of ten optional
 * UInt32Value fields. Each message is frozen once built, caches its encoded size, and writes its
 * fields in field-number order followed by any unknown fields. Builders share a read-only instance
 * until their first change and then copy it, and they parse by merging, which appends repeated
 * entries and merges nested messages. Descriptors and accessor tables come from CommandProto,
 * whose static initialization each type triggers first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  // The PLC status containers of TPacketPlcStatus (MTW, AU with its hot and cold fixtures, and Air kinds); their descriptors stand
  // in CommandProto beside TProtoMTWStatus, TProtoAUStatus and TProtoAirStatus. No holder gave their
  // schema: the fields and numbers follow the callers (Client.WholeMapPlcStatus80 and Client.PlcStatus3PTPlusResp) and are guesses.
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoPlcStatus_MTW : pb::GeneratedMessage<TProtoPlcStatus_MTW, TProtoPlcStatus_MTW.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from the static default or from a builder, which fills
    /// fields directly before freezing the result.
    /// </summary>
    private TProtoPlcStatus_MTW() { }
    /// <summary>
    /// Shared empty frozen instance. New builders start from it, and MergeFrom treats it as a
    /// source with nothing to merge, so it must never be changed.
    /// </summary>
    private static readonly TProtoPlcStatus_MTW defaultInstance = new TProtoPlcStatus_MTW().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order for the binary search in MergeFrom; each name pairs with the tag at
    /// the same index in the next array.
    /// </summary>
    private static readonly string[] _tProtoPlcStatus_MTWFieldNames = new string[] { "Fix" };
    /// <summary>
    /// A tag is the field number shifted left three bits plus wire type 2 (length-delimited): Fix
    /// is field 1, so 1*8+2 = 10.
    /// </summary>
    private static readonly uint[] _tProtoPlcStatus_MTWFieldTags = new uint[] { 10 };
    public static TProtoPlcStatus_MTW DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoPlcStatus_MTW DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoPlcStatus_MTW ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Read from CommandProto's static table; the static constructor at the end of this class makes
    /// sure that table is filled before this getter runs.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoPlcStatus_MTW__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoPlcStatus_MTW, TProtoPlcStatus_MTW.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoPlcStatus_MTW__FieldAccessorTable; }
    }
    
    public const int FixFieldNumber = 1;
    /// <summary>
    /// Fix entries in the order they were read or added; MakeReadOnly freezes this list when the
    /// message is built.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoMTWStatus> fix_ = new pbc::PopsicleList<global::SELNEVEX.TProtoMTWStatus>();
    /// <summary>
    /// Returns the list itself, not a copy; on a built message the list is frozen and does not
    /// accept changes.
    /// </summary>
    public scg::IList<global::SELNEVEX.TProtoMTWStatus> FixList {
      get { return fix_; }
    }
    public int FixCount {
      get { return fix_.Count; }
    }
    /// <summary>
    /// An index outside 0..FixCount-1 throws from the list indexer.
    /// </summary>
    public global::SELNEVEX.TProtoMTWStatus GetFix(int index) {
      return fix_[index];
    }
    
    /// <summary>
    /// The type has no required fields, so the initialization check that parsing and building run
    /// always passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Computes and caches the size first, then writes every Fix element under field 1 in list
    /// order, and finally writes back any unknown fields kept from parsing. An empty list writes
    /// nothing for the field.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoPlcStatus_MTWFieldNames;
      if (fix_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], fix_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The value -1 marks a size not yet computed. A built message does not change, so the first
    /// computed size stays valid for later calls.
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
    /// Sums, for each Fix element, its tag byte, its length varint and its body, then adds the
    /// unknown fields. For example, two elements of 5 body bytes each give (1+1+5)*2 = 14 bytes
    /// before unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      foreach (global::SELNEVEX.TProtoMTWStatus element in FixList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload creates a fresh builder, merges the whole input into it and finishes
    /// with BuildParsed, which returns the frozen message. Malformed input surfaces as an exception
    /// from the merge.
    /// </summary>
    public static TProtoPlcStatus_MTW ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcStatus_MTW ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcStatus_MTW ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcStatus_MTW ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcStatus_MTW ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcStatus_MTW ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and consumes only that many bytes, so several messages can be
    /// read one after another from the same stream.
    /// </summary>
    public static TProtoPlcStatus_MTW ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoPlcStatus_MTW ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoPlcStatus_MTW ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcStatus_MTW ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the repeated list; it runs when the default instance is created and each time
    /// BuildPartial finishes a private result.
    /// </summary>
    private TProtoPlcStatus_MTW MakeReadOnly() {
      fix_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// A new builder begins at DefaultInstance. ToBuilder starts from this message and copies it
    /// only when the builder is first changed.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoPlcStatus_MTW prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoPlcStatus_MTW, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Both constructors point at an instance that may be shared and set resultIsReadOnly. Any
      /// copy is deferred until a change reaches PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoPlcStatus_MTW cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be referenced elsewhere, such as the default instance, a prototype
      /// or an already built message, and so must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoPlcStatus_MTW result;
      
      /// <summary>
      /// Copy-on-write step: a shared result is replaced by a new empty instance, and the old
      /// contents are merged into it. The inner MergeFrom calls PrepareBuilder again but finds the
      /// flag already cleared, so it does not recurse. When the old result is DefaultInstance, that
      /// merge returns at once.
      /// </summary>
      private TProtoPlcStatus_MTW PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoPlcStatus_MTW original = result;
          result = new TProtoPlcStatus_MTW();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Used by the library's generic field access. Reading it already performs the copy, so the
      /// object it returns belongs to this builder alone.
      /// </summary>
      protected override TProtoPlcStatus_MTW MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all contents by pointing back at the shared default instead of clearing the lists in
      /// place, which would alter a message that may be shared.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be handed to the new builder as it is. A private result must be copied
      /// by merging, so that the two builders never edit the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoPlcStatus_MTW.Descriptor; }
      }
      
      public override TProtoPlcStatus_MTW DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoPlcStatus_MTW.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns result, then marks it shared so that any later change through this
      /// builder copies it first. Calling it twice without changes returns the same instance.
      /// </summary>
      public override TProtoPlcStatus_MTW BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this exact type takes the typed merge below; any other message goes to the
      /// base class's descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoPlcStatus_MTW) {
          return MergeFrom((TProtoPlcStatus_MTW) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends the other message's Fix entries after the current ones (2 existing plus 3 merged
      /// gives 5) and merges its unknown fields. The default instance is skipped before
      /// PrepareBuilder, so merging it does not even copy the shared result.
      /// </summary>
      public override Builder MergeFrom(TProtoPlcStatus_MTW other) {
        if (other == global::SELNEVEX.TProtoPlcStatus_MTW.DefaultInstance) return this;
        PrepareBuilder();
        if (other.fix_.Count != 0) {
          result.fix_.Add(other.fix_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Uses the empty extension registry, as this type defines no extensions.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends and appends each Fix element as it arrives. Tags for other
      /// field numbers go into an unknown-field set that is created lazily from the existing one
      /// and installed at the end, so those fields survive a read and write round trip.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // A zero tag that comes with a field name means the reader identified the field by name
        // rather than by number; that case is resolved just below.
        while (input.ReadTag(out tag, out field_name)) {
          // A named field is looked up in the sorted names array: the name Fix is found at index 0
          // and maps to tag 10. A name not in the array is kept as an unknown field, and the loop
          // moves on to the next tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoPlcStatus_MTWFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoPlcStatus_MTWFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name cannot be decoded, so parsing stops with an invalid-tag
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group; pending unknown
              // fields are installed before this early return.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is kept as an unknown field rather than dropped, so WriteTo can emit
              // it again.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // Tag 10 is field 1, length-delimited. ReadMessageArray parses each element starting
          // from the TProtoMTWStatus default and appends it to the builder's own list.
          case 10: {
            input.ReadMessageArray(tag, field_name, result.fix_, global::SELNEVEX.TProtoMTWStatus.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        // Installing the set once here avoids rebuilding it for every unknown field.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first, so the caller gets the builder's own mutable list. Edits
      /// through it change the message that the next BuildPartial returns.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoMTWStatus> FixList {
        get { return PrepareBuilder().fix_; }
      }
      /// <summary>
      /// Reads result without copying it, so counting never triggers the copy-on-write step.
      /// </summary>
      public int FixCount {
        get { return result.FixCount; }
      }
      public global::SELNEVEX.TProtoMTWStatus GetFix(int index) {
        return result.GetFix(index);
      }
      /// <summary>
      /// Replaces the entry at index. A null value throws before any copy is made, and an index
      /// outside the list throws from the list indexer.
      /// </summary>
      public Builder SetFix(int index, global::SELNEVEX.TProtoMTWStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fix_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder at once, so later changes to that builder do not reach this list.
      /// </summary>
      public Builder SetFix(int index, global::SELNEVEX.TProtoMTWStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.fix_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one entry after the existing ones; a null value throws.
      /// </summary>
      public Builder AddFix(global::SELNEVEX.TProtoMTWStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fix_.Add(value);
        return this;
      }
      public Builder AddFix(global::SELNEVEX.TProtoMTWStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.fix_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order after the existing entries.
      /// </summary>
      public Builder AddRangeFix(scg::IEnumerable<global::SELNEVEX.TProtoMTWStatus> values) {
        PrepareBuilder();
        result.fix_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's own copy; a shared or built message keeps its entries.
      /// </summary>
      public Builder ClearFix() {
        PrepareBuilder();
        result.fix_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading CommandProto.Descriptor forces CommandProto's static initialization, which fills the
    /// descriptor and accessor table this type reads. The comparison result itself is discarded.
    /// </summary>
    static TProtoPlcStatus_MTW() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoPlcStatus_AU : pb::GeneratedMessage<TProtoPlcStatus_AU, TProtoPlcStatus_AU.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private; instances come only from DefaultInstance or from a builder.
    /// </summary>
    private TProtoPlcStatus_AU() { }
    /// <summary>
    /// Frozen empty instance with both lists empty; every new builder starts from it.
    /// </summary>
    private static readonly TProtoPlcStatus_AU defaultInstance = new TProtoPlcStatus_AU().MakeReadOnly();
    /// <summary>
    /// Ordinal sort puts ColdFix before Fix, so WriteTo uses field_names[1] for Fix (field 1) and
    /// field_names[0] for ColdFix (field 2).
    /// </summary>
    private static readonly string[] _tProtoPlcStatus_AUFieldNames = new string[] { "ColdFix", "Fix" };
    /// <summary>
    /// Tags are parallel to the names: ColdFix is field 2, giving 2*8+2 = 18, and Fix is field 1,
    /// giving 1*8+2 = 10.
    /// </summary>
    private static readonly uint[] _tProtoPlcStatus_AUFieldTags = new uint[] { 18, 10 };
    public static TProtoPlcStatus_AU DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoPlcStatus_AU DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoPlcStatus_AU ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoPlcStatus_AU__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoPlcStatus_AU, TProtoPlcStatus_AU.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoPlcStatus_AU__FieldAccessorTable; }
    }
    
    public const int FixFieldNumber = 1;
    /// <summary>
    /// First repeated list, written as field 1 and frozen by MakeReadOnly on build.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoAUStatus> fix_ = new pbc::PopsicleList<global::SELNEVEX.TProtoAUStatus>();
    public scg::IList<global::SELNEVEX.TProtoAUStatus> FixList {
      get { return fix_; }
    }
    public int FixCount {
      get { return fix_.Count; }
    }
    public global::SELNEVEX.TProtoAUStatus GetFix(int index) {
      return fix_[index];
    }
    
    public const int ColdFixFieldNumber = 2;
    /// <summary>
    /// Second repeated list, written as field 2, with the same element type as Fix. The two lists
    /// are stored, counted, sized and merged independently.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoAUStatus> coldFix_ = new pbc::PopsicleList<global::SELNEVEX.TProtoAUStatus>();
    public scg::IList<global::SELNEVEX.TProtoAUStatus> ColdFixList {
      get { return coldFix_; }
    }
    public int ColdFixCount {
      get { return coldFix_.Count; }
    }
    public global::SELNEVEX.TProtoAUStatus GetColdFix(int index) {
      return coldFix_[index];
    }
    
    /// <summary>
    /// No required fields, so the initialization check always succeeds.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes all Fix entries before all ColdFix entries, following field numbers, then any unknown
    /// fields. An empty list contributes no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoPlcStatus_AUFieldNames;
      if (fix_.Count > 0) {
        output.WriteMessageArray(1, field_names[1], fix_);
      }
      if (coldFix_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], coldFix_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Size cache, where -1 means not yet computed; it stays valid because a built message is not
    /// changed.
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
    /// Both lists use the same per-element formula of tag byte, length varint and body. For
    /// example, one Fix element of 3 body bytes and two ColdFix elements of 3 bytes each give 5 +
    /// 10 = 15 bytes before unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      foreach (global::SELNEVEX.TProtoAUStatus element in FixList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::SELNEVEX.TProtoAUStatus element in ColdFixList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every parse route is the same: a fresh builder, MergeFrom over the input, then BuildParsed
    /// to freeze the result.
    /// </summary>
    public static TProtoPlcStatus_AU ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcStatus_AU ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcStatus_AU ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcStatus_AU ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcStatus_AU ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcStatus_AU ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Length-prefixed variant; it stops after the prefixed byte count, leaving the rest of the
    /// stream for the next message.
    /// </summary>
    public static TProtoPlcStatus_AU ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoPlcStatus_AU ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoPlcStatus_AU ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcStatus_AU ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Both lists must be frozen here; otherwise a built message could still be changed through one
    /// of its list properties.
    /// </summary>
    private TProtoPlcStatus_AU MakeReadOnly() {
      fix_.MakeReadOnly();
      coldFix_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder share the given message until the first change
    /// reaches PrepareBuilder.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoPlcStatus_AU prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoPlcStatus_AU, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts at the shared default; the first change copies it.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoPlcStatus_AU cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Set while result may be shared; PrepareBuilder clears it by copying.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoPlcStatus_AU result;
      
      /// <summary>
      /// If result is shared, replaces it with a new instance and merges the old contents in, so
      /// later list edits touch only this builder's copy. The nested MergeFrom does not recurse
      /// because the flag is already cleared.
      /// </summary>
      private TProtoPlcStatus_AU PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoPlcStatus_AU original = result;
          result = new TProtoPlcStatus_AU();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so generic reflective edits also act on a private copy.
      /// </summary>
      protected override TProtoPlcStatus_AU MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Re-points at the default rather than emptying lists that may belong to a built message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a still-shared result; otherwise copies by merging so the clones do not share
      /// lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoPlcStatus_AU.Descriptor; }
      }
      
      public override TProtoPlcStatus_AU DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoPlcStatus_AU.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes both lists, marks the result shared and returns it; further edits on this builder
      /// then copy before changing anything.
      /// </summary>
      public override TProtoPlcStatus_AU BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// The typed path handles this exact type; other message types use the base class's
      /// reflective merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoPlcStatus_AU) {
          return MergeFrom((TProtoPlcStatus_AU) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends the other message's Fix entries to Fix and its ColdFix entries to ColdFix,
      /// skipping either one when it is empty. Merging the default instance returns before any copy
      /// is made.
      /// </summary>
      public override Builder MergeFrom(TProtoPlcStatus_AU other) {
        if (other == global::SELNEVEX.TProtoPlcStatus_AU.DefaultInstance) return this;
        PrepareBuilder();
        if (other.fix_.Count != 0) {
          result.fix_.Add(other.fix_);
        }
        if (other.coldFix_.Count != 0) {
          result.coldFix_.Add(other.coldFix_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Delegates with the empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as the other containers, with two repeated cases. Elements with tag 10 go to Fix
      /// and those with tag 18 go to ColdFix, each appended in the order read, while all other tags
      /// become unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name lookup for readers that report names: ColdFix is found at index 0 and becomes tag
          // 18, while Fix is at index 1 and becomes tag 10.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoPlcStatus_AUFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoPlcStatus_AUFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is invalid input and throws.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returns at an end-group tag after installing any collected unknown fields.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder starts from the fields already present, so earlier
              // unknown data is kept.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // Field 1 entries are appended to the builder's Fix list.
          case 10: {
            input.ReadMessageArray(tag, field_name, result.fix_, global::SELNEVEX.TProtoAUStatus.DefaultInstance, extensionRegistry);
            break;
          }
          // Field 2 entries are appended to the builder's ColdFix list.
          case 18: {
            input.ReadMessageArray(tag, field_name, result.coldFix_, global::SELNEVEX.TProtoAUStatus.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        // Installs unknown fields once, after the loop has ended.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Returns the builder's private list after PrepareBuilder, so direct edits affect the next
      /// build.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoAUStatus> FixList {
        get { return PrepareBuilder().fix_; }
      }
      /// <summary>
      /// Counts on result without copying it.
      /// </summary>
      public int FixCount {
        get { return result.FixCount; }
      }
      public global::SELNEVEX.TProtoAUStatus GetFix(int index) {
        return result.GetFix(index);
      }
      /// <summary>
      /// Index must lie within the current Fix list; a null value throws before copying.
      /// </summary>
      public Builder SetFix(int index, global::SELNEVEX.TProtoAUStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fix_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the built message from the given builder, a snapshot taken at this call.
      /// </summary>
      public Builder SetFix(int index, global::SELNEVEX.TProtoAUStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.fix_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends to the end of Fix; a null value throws.
      /// </summary>
      public Builder AddFix(global::SELNEVEX.TProtoAUStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fix_.Add(value);
        return this;
      }
      public Builder AddFix(global::SELNEVEX.TProtoAUStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.fix_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Adds every item in enumeration order after the current Fix entries.
      /// </summary>
      public Builder AddRangeFix(scg::IEnumerable<global::SELNEVEX.TProtoAUStatus> values) {
        PrepareBuilder();
        result.fix_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties Fix on the builder's own copy only; ColdFix is untouched.
      /// </summary>
      public Builder ClearFix() {
        PrepareBuilder();
        result.fix_.Clear();
        return this;
      }
      
      /// <summary>
      /// Mutable ColdFix list owned by this builder, obtained through PrepareBuilder.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoAUStatus> ColdFixList {
        get { return PrepareBuilder().coldFix_; }
      }
      /// <summary>
      /// Reads result directly, without the copy-on-write step.
      /// </summary>
      public int ColdFixCount {
        get { return result.ColdFixCount; }
      }
      public global::SELNEVEX.TProtoAUStatus GetColdFix(int index) {
        return result.GetColdFix(index);
      }
      /// <summary>
      /// Replaces a ColdFix entry; both the null check and the index bound apply as for Fix.
      /// </summary>
      public Builder SetColdFix(int index, global::SELNEVEX.TProtoAUStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.coldFix_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the argument immediately, so later edits to that builder do not affect the stored
      /// entry.
      /// </summary>
      public Builder SetColdFix(int index, global::SELNEVEX.TProtoAUStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.coldFix_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one ColdFix entry; null throws.
      /// </summary>
      public Builder AddColdFix(global::SELNEVEX.TProtoAUStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.coldFix_.Add(value);
        return this;
      }
      public Builder AddColdFix(global::SELNEVEX.TProtoAUStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.coldFix_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values to ColdFix, keeping their order.
      /// </summary>
      public Builder AddRangeColdFix(scg::IEnumerable<global::SELNEVEX.TProtoAUStatus> values) {
        PrepareBuilder();
        result.coldFix_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties ColdFix only; Fix keeps its entries.
      /// </summary>
      public Builder ClearColdFix() {
        PrepareBuilder();
        result.coldFix_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Forces CommandProto's static setup before this type reads its descriptor or accessor table;
    /// the comparison result is unused.
    /// </summary>
    static TProtoPlcStatus_AU() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoPlcStatus_Air : pb::GeneratedMessage<TProtoPlcStatus_Air, TProtoPlcStatus_Air.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private; only DefaultInstance and builders create instances.
    /// </summary>
    private TProtoPlcStatus_Air() { }
    /// <summary>
    /// Frozen instance with no Whole and an empty Fix list.
    /// </summary>
    private static readonly TProtoPlcStatus_Air defaultInstance = new TProtoPlcStatus_Air().MakeReadOnly();
    /// <summary>
    /// In sorted order Fix comes before Whole, so Fix (field 2) is index 0 and Whole (field 1) is
    /// index 1; WriteTo picks names by these indexes.
    /// </summary>
    private static readonly string[] _tProtoPlcStatus_AirFieldNames = new string[] { "Fix", "Whole" };
    /// <summary>
    /// Parallel tags: Fix is field 2, giving 2*8+2 = 18, and Whole is field 1, giving 1*8+2 = 10.
    /// </summary>
    private static readonly uint[] _tProtoPlcStatus_AirFieldTags = new uint[] { 18, 10 };
    public static TProtoPlcStatus_Air DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoPlcStatus_Air DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoPlcStatus_Air ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoPlcStatus_Air__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoPlcStatus_Air, TProtoPlcStatus_Air.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoPlcStatus_Air__FieldAccessorTable; }
    }
    
    public const int WholeFieldNumber = 1;
    /// <summary>
    /// Presence flag for Whole. The getter never returns null, so only this flag separates an
    /// absent Whole from an empty one.
    /// </summary>
    private bool hasWhole;
    private global::SELNEVEX.TProtoAirWhole whole_;
    public bool HasWhole {
      get { return hasWhole; }
    }
    public global::SELNEVEX.TProtoAirWhole Whole {
      // Falls back to TProtoAirWhole.DefaultInstance when the field was never set or was cleared.
      get { return whole_ ?? global::SELNEVEX.TProtoAirWhole.DefaultInstance; }
    }
    
    public const int FixFieldNumber = 2;
    /// <summary>
    /// Repeated field 2, frozen on build like the other containers' lists.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoAirStatus> fix_ = new pbc::PopsicleList<global::SELNEVEX.TProtoAirStatus>();
    public scg::IList<global::SELNEVEX.TProtoAirStatus> FixList {
      get { return fix_; }
    }
    public int FixCount {
      get { return fix_.Count; }
    }
    public global::SELNEVEX.TProtoAirStatus GetFix(int index) {
      return fix_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes Whole whenever its flag is set, even if it equals the default, then every Fix entry,
    /// then unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoPlcStatus_AirFieldNames;
      if (hasWhole) {
        output.WriteMessage(1, field_names[1], Whole);
      }
      if (fix_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], fix_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Size cache; -1 means not computed yet.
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
    /// Whole counts only when its flag is set. For example, a Whole of 4 body bytes and one Fix
    /// entry of 6 bytes give (1+1+4) + (1+1+6) = 14 bytes before unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasWhole) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, Whole);
      }
      foreach (global::SELNEVEX.TProtoAirStatus element in FixList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every overload parses into a fresh builder and freezes the result with BuildParsed.
    /// </summary>
    public static TProtoPlcStatus_Air ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcStatus_Air ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcStatus_Air ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoPlcStatus_Air ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoPlcStatus_Air ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcStatus_Air ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message and leaves the stream positioned after it.
    /// </summary>
    public static TProtoPlcStatus_Air ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoPlcStatus_Air ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoPlcStatus_Air ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoPlcStatus_Air ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the Fix list needs freezing; Whole is an immutable message reference.
    /// </summary>
    private TProtoPlcStatus_Air MakeReadOnly() {
      fix_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// New builders start at DefaultInstance; a prototype is shared until first changed.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoPlcStatus_Air prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoPlcStatus_Air, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Begins with the shared default; PrepareBuilder copies it on the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoPlcStatus_Air cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared and must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoPlcStatus_Air result;
      
      /// <summary>
      /// Copy-on-write: a shared result is replaced with a new instance, and its Whole and Fix
      /// entries are merged in. The nested MergeFrom sees the cleared flag and does not recurse.
      /// </summary>
      private TProtoPlcStatus_Air PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoPlcStatus_Air original = result;
          result = new TProtoPlcStatus_Air();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoPlcStatus_Air MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default without touching the old result's Fix list or Whole.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a still-shared result, or copies a private one so the two builders stay
      /// independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoPlcStatus_Air.Descriptor; }
      }
      
      public override TProtoPlcStatus_Air DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoPlcStatus_Air.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the Fix list and returns result, marking it shared so that later edits copy first.
      /// </summary>
      public override TProtoPlcStatus_Air BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// This exact type uses the typed merge; other message types go to the base class's
      /// reflective merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoPlcStatus_Air) {
          return MergeFrom((TProtoPlcStatus_Air) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A Whole present on the other side is merged field by field into this one through
      /// MergeWhole, and its Fix entries are appended after the current ones. The default instance
      /// returns before any copy.
      /// </summary>
      public override Builder MergeFrom(TProtoPlcStatus_Air other) {
        if (other == global::SELNEVEX.TProtoPlcStatus_Air.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasWhole) {
          MergeWhole(other.Whole);
        }
        if (other.fix_.Count != 0) {
          result.fix_.Add(other.fix_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loop over tags: tag 10 merges into Whole, tag 18 appends to Fix, and every other number is
      /// kept as an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name lookup for readers that report names: Fix resolves to tag 18 and Whole to tag 10;
          // unmatched names are stored as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoPlcStatus_AirFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoPlcStatus_AirFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name stops parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Ends the message early at an end-group tag, installing any unknown fields first.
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
          // A repeated occurrence of field 1 merges into the Whole already read instead of
          // replacing it. The sub-builder starts from the current Whole, reads the new bytes over
          // it, and the result is stored through the Whole setter, which also sets the presence
          // flag.
          case 10: {
            global::SELNEVEX.TProtoAirWhole.Builder subBuilder = global::SELNEVEX.TProtoAirWhole.CreateBuilder();
            if (result.hasWhole) {
              subBuilder.MergeFrom(Whole);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Whole = subBuilder.BuildPartial();
            break;
          }
          // Appends each field 2 element to the builder's Fix list.
          case 18: {
            input.ReadMessageArray(tag, field_name, result.fix_, global::SELNEVEX.TProtoAirStatus.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        // Unknown fields are installed once, after the loop.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads the flag from the current result, which may still be shared.
      /// </summary>
      public bool HasWhole {
        get { return result.hasWhole; }
      }
      /// <summary>
      /// The getter returns the default when Whole is unset; the setter goes through SetWhole, so
      /// assigning null throws.
      /// </summary>
      public global::SELNEVEX.TProtoAirWhole Whole {
        get { return result.Whole; }
        set { SetWhole(value); }
      }
      /// <summary>
      /// Replaces Whole outright and sets the flag; null throws before any copy is made.
      /// </summary>
      public Builder SetWhole(global::SELNEVEX.TProtoAirWhole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWhole = true;
        result.whole_ = value;
        return this;
      }
      /// <summary>
      /// Stores a snapshot built from the given builder; later edits to that builder are not seen
      /// here.
      /// </summary>
      public Builder SetWhole(global::SELNEVEX.TProtoAirWhole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWhole = true;
        result.whole_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a non-default Whole is already set, it is copied into a builder and value is merged
      /// over it, so fields set in value win and the rest are kept; otherwise value is stored as
      /// is. For example, a current Whole with only Mode set merged with a value holding only
      /// SystemRun ends with both set.
      /// </summary>
      public Builder MergeWhole(global::SELNEVEX.TProtoAirWhole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasWhole &&
            result.whole_ != global::SELNEVEX.TProtoAirWhole.DefaultInstance) {
            result.whole_ = global::SELNEVEX.TProtoAirWhole.CreateBuilder(result.whole_).MergeFrom(value).BuildPartial();
        } else {
          result.whole_ = value;
        }
        result.hasWhole = true;
        return this;
      }
      /// <summary>
      /// Resets the flag and drops the reference, so the getter returns the default again.
      /// </summary>
      public Builder ClearWhole() {
        PrepareBuilder();
        result.hasWhole = false;
        result.whole_ = null;
        return this;
      }
      
      /// <summary>
      /// The builder's own Fix list, made private by PrepareBuilder before it is returned.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoAirStatus> FixList {
        get { return PrepareBuilder().fix_; }
      }
      /// <summary>
      /// Counts on result without copying.
      /// </summary>
      public int FixCount {
        get { return result.FixCount; }
      }
      public global::SELNEVEX.TProtoAirStatus GetFix(int index) {
        return result.GetFix(index);
      }
      /// <summary>
      /// Replaces the Fix entry at index; null throws, and an out-of-range index throws from the
      /// list.
      /// </summary>
      public Builder SetFix(int index, global::SELNEVEX.TProtoAirStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fix_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the argument now and stores the resulting message.
      /// </summary>
      public Builder SetFix(int index, global::SELNEVEX.TProtoAirStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.fix_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one entry; null throws.
      /// </summary>
      public Builder AddFix(global::SELNEVEX.TProtoAirStatus value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.fix_.Add(value);
        return this;
      }
      public Builder AddFix(global::SELNEVEX.TProtoAirStatus.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.fix_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values in order after the existing entries.
      /// </summary>
      public Builder AddRangeFix(scg::IEnumerable<global::SELNEVEX.TProtoAirStatus> values) {
        PrepareBuilder();
        result.fix_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties Fix on this builder's copy; Whole is not affected.
      /// </summary>
      public Builder ClearFix() {
        PrepareBuilder();
        result.fix_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Makes sure CommandProto's static data is built before this type reads its descriptor; the
    /// comparison result is ignored.
    /// </summary>
    static TProtoPlcStatus_Air() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoAirWhole : pb::GeneratedMessage<TProtoAirWhole, TProtoAirWhole.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private; instances come from DefaultInstance or from builders.
    /// </summary>
    private TProtoAirWhole() { }
    /// <summary>
    /// Frozen instance with none of the ten fields set, used as the starting point of every
    /// builder.
    /// </summary>
    private static readonly TProtoAirWhole defaultInstance = new TProtoAirWhole().MakeReadOnly();
    /// <summary>
    /// The ten names are sorted ordinally rather than by field number, for the binary search.
    /// WriteTo therefore picks each name by its sorted index; for example, NearFireAlarm, which is
    /// field 1, sits at index 3.
    /// </summary>
    private static readonly string[] _tProtoAirWholeFieldNames = new string[] { "AlarmReset", "FixAbnormal", "Mode", "NearFireAlarm", "OnlineDetection", "SystemRun", "WholeAutoState", "WholeDoorStatus", "WholeHeart", "WholeProtect" };
    /// <summary>
    /// Tags parallel the names, each field number times 8 plus 2: AlarmReset (field 9) is 74,
    /// NearFireAlarm (field 1) is 10 and OnlineDetection (field 10) is 82.
    /// </summary>
    private static readonly uint[] _tProtoAirWholeFieldTags = new uint[] { 74, 18, 66, 10, 82, 58, 42, 26, 34, 50 };
    public static TProtoAirWhole DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TProtoAirWhole DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TProtoAirWhole ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoAirWhole__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TProtoAirWhole, TProtoAirWhole.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.CommandProto.internal__static_SELNEVEX_TProtoAirWhole__FieldAccessorTable; }
    }
    
    public const int NearFireAlarmFieldNumber = 1;
    /// <summary>
    /// Each of the ten fields follows this pattern: a presence flag plus a UInt32Value reference
    /// that stays null until set.
    /// </summary>
    private bool hasNearFireAlarm;
    private global::google.protobuf.UInt32Value nearFireAlarm_;
    public bool HasNearFireAlarm {
      get { return hasNearFireAlarm; }
    }
    public global::google.protobuf.UInt32Value NearFireAlarm {
      // Returns the wrapper's default instance when unset, so callers must check HasNearFireAlarm
      // to tell an absent value from a present default.
      get { return nearFireAlarm_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int FixAbnormalFieldNumber = 2;
    private bool hasFixAbnormal;
    /// <summary>
    /// Field 2, stored and tested the same way as NearFireAlarm.
    /// </summary>
    private global::google.protobuf.UInt32Value fixAbnormal_;
    public bool HasFixAbnormal {
      get { return hasFixAbnormal; }
    }
    public global::google.protobuf.UInt32Value FixAbnormal {
      get { return fixAbnormal_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int WholeDoorStatusFieldNumber = 3;
    private bool hasWholeDoorStatus;
    /// <summary>
    /// Field 3; presence is tracked only by the flag, never by comparing the value.
    /// </summary>
    private global::google.protobuf.UInt32Value wholeDoorStatus_;
    public bool HasWholeDoorStatus {
      get { return hasWholeDoorStatus; }
    }
    public global::google.protobuf.UInt32Value WholeDoorStatus {
      get { return wholeDoorStatus_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int WholeHeartFieldNumber = 4;
    private bool hasWholeHeart;
    /// <summary>
    /// Field 4, same optional wrapper pattern.
    /// </summary>
    private global::google.protobuf.UInt32Value wholeHeart_;
    public bool HasWholeHeart {
      get { return hasWholeHeart; }
    }
    public global::google.protobuf.UInt32Value WholeHeart {
      get { return wholeHeart_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int WholeAutoStateFieldNumber = 5;
    private bool hasWholeAutoState;
    /// <summary>
    /// Field 5, same optional wrapper pattern.
    /// </summary>
    private global::google.protobuf.UInt32Value wholeAutoState_;
    public bool HasWholeAutoState {
      get { return hasWholeAutoState; }
    }
    public global::google.protobuf.UInt32Value WholeAutoState {
      get { return wholeAutoState_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int WholeProtectFieldNumber = 6;
    private bool hasWholeProtect;
    /// <summary>
    /// Field 6, same optional wrapper pattern.
    /// </summary>
    private global::google.protobuf.UInt32Value wholeProtect_;
    public bool HasWholeProtect {
      get { return hasWholeProtect; }
    }
    public global::google.protobuf.UInt32Value WholeProtect {
      get { return wholeProtect_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int SystemRunFieldNumber = 7;
    private bool hasSystemRun;
    /// <summary>
    /// Field 7, same optional wrapper pattern.
    /// </summary>
    private global::google.protobuf.UInt32Value systemRun_;
    public bool HasSystemRun {
      get { return hasSystemRun; }
    }
    public global::google.protobuf.UInt32Value SystemRun {
      get { return systemRun_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int ModeFieldNumber = 8;
    private bool hasMode;
    /// <summary>
    /// Field 8; its sorted name index is 2, which WriteTo uses.
    /// </summary>
    private global::google.protobuf.UInt32Value mode_;
    public bool HasMode {
      get { return hasMode; }
    }
    public global::google.protobuf.UInt32Value Mode {
      get { return mode_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int AlarmResetFieldNumber = 9;
    private bool hasAlarmReset;
    /// <summary>
    /// Field 9; its name sorts first, at index 0.
    /// </summary>
    private global::google.protobuf.UInt32Value alarmReset_;
    public bool HasAlarmReset {
      get { return hasAlarmReset; }
    }
    public global::google.protobuf.UInt32Value AlarmReset {
      get { return alarmReset_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int OnlineDetectionFieldNumber = 10;
    private bool hasOnlineDetection;
    /// <summary>
    /// Field 10, the highest number, so it is written last.
    /// </summary>
    private global::google.protobuf.UInt32Value onlineDetection_;
    public bool HasOnlineDetection {
      get { return hasOnlineDetection; }
    }
    public global::google.protobuf.UInt32Value OnlineDetection {
      get { return onlineDetection_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    /// <summary>
    /// All ten fields are optional, so the initialization check always passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes each present field in number order from 1 to 10, each as a nested UInt32Value
    /// message, then unknown fields. Unset fields produce no bytes, so a message with nothing set
    /// encodes only its unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tProtoAirWholeFieldNames;
      if (hasNearFireAlarm) {
        output.WriteMessage(1, field_names[3], NearFireAlarm);
      }
      if (hasFixAbnormal) {
        output.WriteMessage(2, field_names[1], FixAbnormal);
      }
      if (hasWholeDoorStatus) {
        output.WriteMessage(3, field_names[7], WholeDoorStatus);
      }
      if (hasWholeHeart) {
        output.WriteMessage(4, field_names[8], WholeHeart);
      }
      if (hasWholeAutoState) {
        output.WriteMessage(5, field_names[6], WholeAutoState);
      }
      if (hasWholeProtect) {
        output.WriteMessage(6, field_names[9], WholeProtect);
      }
      if (hasSystemRun) {
        output.WriteMessage(7, field_names[5], SystemRun);
      }
      if (hasMode) {
        output.WriteMessage(8, field_names[2], Mode);
      }
      if (hasAlarmReset) {
        output.WriteMessage(9, field_names[0], AlarmReset);
      }
      if (hasOnlineDetection) {
        output.WriteMessage(10, field_names[4], OnlineDetection);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Size cache; -1 means not computed yet.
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
    /// Adds ComputeMessageSize for each present wrapper and then the unknown fields. For example, a
    /// set field whose wrapper body is 2 bytes costs 1 tag byte + 1 length byte + 2 = 4 bytes, so
    /// three such fields give 12.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasNearFireAlarm) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, NearFireAlarm);
      }
      if (hasFixAbnormal) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, FixAbnormal);
      }
      if (hasWholeDoorStatus) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, WholeDoorStatus);
      }
      if (hasWholeHeart) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, WholeHeart);
      }
      if (hasWholeAutoState) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, WholeAutoState);
      }
      if (hasWholeProtect) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, WholeProtect);
      }
      if (hasSystemRun) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, SystemRun);
      }
      if (hasMode) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, Mode);
      }
      if (hasAlarmReset) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, AlarmReset);
      }
      if (hasOnlineDetection) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, OnlineDetection);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// All overloads share the fresh-builder, MergeFrom, BuildParsed route.
    /// </summary>
    public static TProtoAirWhole ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoAirWhole ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoAirWhole ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TProtoAirWhole ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TProtoAirWhole ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoAirWhole ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Length-prefixed read, consuming exactly one message from the stream.
    /// </summary>
    public static TProtoAirWhole ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TProtoAirWhole ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TProtoAirWhole ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TProtoAirWhole ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing to freeze: every field is an immutable message reference or a flag.
    /// </summary>
    private TProtoAirWhole MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// New builders start from the shared default; CreateBuilder(prototype) shares the prototype
    /// until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TProtoAirWhole prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoAirWhole, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts at the default; the first setter or merge copies it.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TProtoAirWhole cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared; cleared once PrepareBuilder has made a private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private TProtoAirWhole result;
      
      /// <summary>
      /// Replaces a shared result with a new instance and merges the old one in through the typed
      /// MergeFrom, so all ten flags and values carry over. The flag is cleared before that merge,
      /// so it does not recurse.
      /// </summary>
      private TProtoAirWhole PrepareBuilder() {
        if (resultIsReadOnly) {
          TProtoAirWhole original = result;
          result = new TProtoAirWhole();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TProtoAirWhole MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Re-points at the shared default; no field of the previous result is changed.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a still-shared result; otherwise copies it by merging.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TProtoAirWhole.Descriptor; }
      }
      
      public override TProtoAirWhole DefaultInstanceForType {
        get { return global::SELNEVEX.TProtoAirWhole.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared and returns it. MakeReadOnly has nothing to freeze here, but the
      /// flag still makes later edits copy first.
      /// </summary>
      public override TProtoAirWhole BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// This exact type is merged field by field below; other message types go to the base class's
      /// reflective merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TProtoAirWhole) {
          return MergeFrom((TProtoAirWhole) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field present on the other message goes through its own Merge method, so values
      /// combine with what is already set; fields absent there are left unchanged. Merging the
      /// default instance returns before any copy.
      /// </summary>
      public override Builder MergeFrom(TProtoAirWhole other) {
        if (other == global::SELNEVEX.TProtoAirWhole.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasNearFireAlarm) {
          MergeNearFireAlarm(other.NearFireAlarm);
        }
        if (other.HasFixAbnormal) {
          MergeFixAbnormal(other.FixAbnormal);
        }
        if (other.HasWholeDoorStatus) {
          MergeWholeDoorStatus(other.WholeDoorStatus);
        }
        if (other.HasWholeHeart) {
          MergeWholeHeart(other.WholeHeart);
        }
        if (other.HasWholeAutoState) {
          MergeWholeAutoState(other.WholeAutoState);
        }
        if (other.HasWholeProtect) {
          MergeWholeProtect(other.WholeProtect);
        }
        if (other.HasSystemRun) {
          MergeSystemRun(other.SystemRun);
        }
        if (other.HasMode) {
          MergeMode(other.Mode);
        }
        if (other.HasAlarmReset) {
          MergeAlarmReset(other.AlarmReset);
        }
        if (other.HasOnlineDetection) {
          MergeOnlineDetection(other.OnlineDetection);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loop over tags 10 to 82, one per field; any other tag becomes an unknown field, and a
      /// nameless zero tag throws.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Resolves reported names through the sorted array; for example, the name Mode is at
          // index 2 and maps to tag 66.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tProtoAirWholeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tProtoAirWholeFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is invalid and stops parsing.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returns early at an end-group tag after installing the collected unknown fields.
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
          // The same steps serve every field: the sub-builder is seeded with the current value if
          // one is present, so a repeated occurrence merges into it, and the property setter then
          // stores the result and sets the presence flag.
          case 10: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasNearFireAlarm) {
              subBuilder.MergeFrom(NearFireAlarm);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            NearFireAlarm = subBuilder.BuildPartial();
            break;
          }
          // Field 2 (tag 18), merged into any value already read.
          case 18: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasFixAbnormal) {
              subBuilder.MergeFrom(FixAbnormal);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            FixAbnormal = subBuilder.BuildPartial();
            break;
          }
          // Field 3 (tag 26), same merge-on-repeat handling.
          case 26: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasWholeDoorStatus) {
              subBuilder.MergeFrom(WholeDoorStatus);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            WholeDoorStatus = subBuilder.BuildPartial();
            break;
          }
          // Field 4 (tag 34), same handling.
          case 34: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasWholeHeart) {
              subBuilder.MergeFrom(WholeHeart);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            WholeHeart = subBuilder.BuildPartial();
            break;
          }
          // Field 5 (tag 42), same handling.
          case 42: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasWholeAutoState) {
              subBuilder.MergeFrom(WholeAutoState);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            WholeAutoState = subBuilder.BuildPartial();
            break;
          }
          // Field 6 (tag 50), same handling.
          case 50: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasWholeProtect) {
              subBuilder.MergeFrom(WholeProtect);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            WholeProtect = subBuilder.BuildPartial();
            break;
          }
          // Field 7 (tag 58), same handling.
          case 58: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasSystemRun) {
              subBuilder.MergeFrom(SystemRun);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            SystemRun = subBuilder.BuildPartial();
            break;
          }
          // Field 8 (tag 66), same handling.
          case 66: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasMode) {
              subBuilder.MergeFrom(Mode);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            Mode = subBuilder.BuildPartial();
            break;
          }
          // Field 9 (tag 74), same handling.
          case 74: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasAlarmReset) {
              subBuilder.MergeFrom(AlarmReset);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            AlarmReset = subBuilder.BuildPartial();
            break;
          }
          // Field 10 (tag 82), same handling.
          case 82: {
            global::google.protobuf.UInt32Value.Builder subBuilder = global::google.protobuf.UInt32Value.CreateBuilder();
            if (result.hasOnlineDetection) {
              subBuilder.MergeFrom(OnlineDetection);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            OnlineDetection = subBuilder.BuildPartial();
            break;
          }
          }
        }
      
        // Installs unknown fields once, after all tags are read.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads the flag from result without copying it.
      /// </summary>
      public bool HasNearFireAlarm {
        get { return result.hasNearFireAlarm; }
      }
      /// <summary>
      /// The getter yields the wrapper default when the field is unset; the setter routes to
      /// SetNearFireAlarm, so null throws.
      /// </summary>
      public global::google.protobuf.UInt32Value NearFireAlarm {
        get { return result.NearFireAlarm; }
        set { SetNearFireAlarm(value); }
      }
      /// <summary>
      /// Overwrites any earlier value and marks the field present.
      /// </summary>
      public Builder SetNearFireAlarm(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNearFireAlarm = true;
        result.nearFireAlarm_ = value;
        return this;
      }
      /// <summary>
      /// Stores a message built from the builder at this moment.
      /// </summary>
      public Builder SetNearFireAlarm(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasNearFireAlarm = true;
        result.nearFireAlarm_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default value is already set, value is merged into a copy of it; otherwise
      /// value replaces it. Either way the field ends up present.
      /// </summary>
      public Builder MergeNearFireAlarm(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasNearFireAlarm &&
            result.nearFireAlarm_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.nearFireAlarm_ = global::google.protobuf.UInt32Value.CreateBuilder(result.nearFireAlarm_).MergeFrom(value).BuildPartial();
        } else {
          result.nearFireAlarm_ = value;
        }
        result.hasNearFireAlarm = true;
        return this;
      }
      /// <summary>
      /// Clears the flag and the reference; the getter then returns the default.
      /// </summary>
      public Builder ClearNearFireAlarm() {
        PrepareBuilder();
        result.hasNearFireAlarm = false;
        result.nearFireAlarm_ = null;
        return this;
      }
      
      /// <summary>
      /// Presence flag of field 2, read without copying.
      /// </summary>
      public bool HasFixAbnormal {
        get { return result.hasFixAbnormal; }
      }
      public global::google.protobuf.UInt32Value FixAbnormal {
        get { return result.FixAbnormal; }
        set { SetFixAbnormal(value); }
      }
      /// <summary>
      /// Sets field 2 and its flag; null throws.
      /// </summary>
      public Builder SetFixAbnormal(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFixAbnormal = true;
        result.fixAbnormal_ = value;
        return this;
      }
      public Builder SetFixAbnormal(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFixAbnormal = true;
        result.fixAbnormal_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines with an existing non-default value, otherwise stores value as is.
      /// </summary>
      public Builder MergeFixAbnormal(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFixAbnormal &&
            result.fixAbnormal_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.fixAbnormal_ = global::google.protobuf.UInt32Value.CreateBuilder(result.fixAbnormal_).MergeFrom(value).BuildPartial();
        } else {
          result.fixAbnormal_ = value;
        }
        result.hasFixAbnormal = true;
        return this;
      }
      /// <summary>
      /// Marks field 2 absent so it is no longer written.
      /// </summary>
      public Builder ClearFixAbnormal() {
        PrepareBuilder();
        result.hasFixAbnormal = false;
        result.fixAbnormal_ = null;
        return this;
      }
      
      public bool HasWholeDoorStatus {
        get { return result.hasWholeDoorStatus; }
      }
      public global::google.protobuf.UInt32Value WholeDoorStatus {
        get { return result.WholeDoorStatus; }
        set { SetWholeDoorStatus(value); }
      }
      /// <summary>
      /// Sets field 3; null throws before the copy step.
      /// </summary>
      public Builder SetWholeDoorStatus(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWholeDoorStatus = true;
        result.wholeDoorStatus_ = value;
        return this;
      }
      public Builder SetWholeDoorStatus(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWholeDoorStatus = true;
        result.wholeDoorStatus_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default value, else replaces it.
      /// </summary>
      public Builder MergeWholeDoorStatus(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasWholeDoorStatus &&
            result.wholeDoorStatus_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.wholeDoorStatus_ = global::google.protobuf.UInt32Value.CreateBuilder(result.wholeDoorStatus_).MergeFrom(value).BuildPartial();
        } else {
          result.wholeDoorStatus_ = value;
        }
        result.hasWholeDoorStatus = true;
        return this;
      }
      /// <summary>
      /// Drops field 3 from the message being built.
      /// </summary>
      public Builder ClearWholeDoorStatus() {
        PrepareBuilder();
        result.hasWholeDoorStatus = false;
        result.wholeDoorStatus_ = null;
        return this;
      }
      
      public bool HasWholeHeart {
        get { return result.hasWholeHeart; }
      }
      public global::google.protobuf.UInt32Value WholeHeart {
        get { return result.WholeHeart; }
        set { SetWholeHeart(value); }
      }
      /// <summary>
      /// Sets field 4 and marks it present.
      /// </summary>
      public Builder SetWholeHeart(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWholeHeart = true;
        result.wholeHeart_ = value;
        return this;
      }
      public Builder SetWholeHeart(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWholeHeart = true;
        result.wholeHeart_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as the other fields: combine when a non-default value exists, else store.
      /// </summary>
      public Builder MergeWholeHeart(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasWholeHeart &&
            result.wholeHeart_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.wholeHeart_ = global::google.protobuf.UInt32Value.CreateBuilder(result.wholeHeart_).MergeFrom(value).BuildPartial();
        } else {
          result.wholeHeart_ = value;
        }
        result.hasWholeHeart = true;
        return this;
      }
      /// <summary>
      /// Unsets field 4.
      /// </summary>
      public Builder ClearWholeHeart() {
        PrepareBuilder();
        result.hasWholeHeart = false;
        result.wholeHeart_ = null;
        return this;
      }
      
      public bool HasWholeAutoState {
        get { return result.hasWholeAutoState; }
      }
      public global::google.protobuf.UInt32Value WholeAutoState {
        get { return result.WholeAutoState; }
        set { SetWholeAutoState(value); }
      }
      /// <summary>
      /// Sets field 5; a null value throws.
      /// </summary>
      public Builder SetWholeAutoState(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWholeAutoState = true;
        result.wholeAutoState_ = value;
        return this;
      }
      public Builder SetWholeAutoState(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWholeAutoState = true;
        result.wholeAutoState_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges or replaces depending on whether a non-default value is present.
      /// </summary>
      public Builder MergeWholeAutoState(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasWholeAutoState &&
            result.wholeAutoState_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.wholeAutoState_ = global::google.protobuf.UInt32Value.CreateBuilder(result.wholeAutoState_).MergeFrom(value).BuildPartial();
        } else {
          result.wholeAutoState_ = value;
        }
        result.hasWholeAutoState = true;
        return this;
      }
      /// <summary>
      /// Unsets field 5.
      /// </summary>
      public Builder ClearWholeAutoState() {
        PrepareBuilder();
        result.hasWholeAutoState = false;
        result.wholeAutoState_ = null;
        return this;
      }
      
      public bool HasWholeProtect {
        get { return result.hasWholeProtect; }
      }
      public global::google.protobuf.UInt32Value WholeProtect {
        get { return result.WholeProtect; }
        set { SetWholeProtect(value); }
      }
      /// <summary>
      /// Sets field 6 and its flag.
      /// </summary>
      public Builder SetWholeProtect(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWholeProtect = true;
        result.wholeProtect_ = value;
        return this;
      }
      public Builder SetWholeProtect(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWholeProtect = true;
        result.wholeProtect_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into the current field 6, or stores it when unset or default.
      /// </summary>
      public Builder MergeWholeProtect(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasWholeProtect &&
            result.wholeProtect_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.wholeProtect_ = global::google.protobuf.UInt32Value.CreateBuilder(result.wholeProtect_).MergeFrom(value).BuildPartial();
        } else {
          result.wholeProtect_ = value;
        }
        result.hasWholeProtect = true;
        return this;
      }
      /// <summary>
      /// Unsets field 6.
      /// </summary>
      public Builder ClearWholeProtect() {
        PrepareBuilder();
        result.hasWholeProtect = false;
        result.wholeProtect_ = null;
        return this;
      }
      
      public bool HasSystemRun {
        get { return result.hasSystemRun; }
      }
      public global::google.protobuf.UInt32Value SystemRun {
        get { return result.SystemRun; }
        set { SetSystemRun(value); }
      }
      /// <summary>
      /// Sets field 7; null throws.
      /// </summary>
      public Builder SetSystemRun(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSystemRun = true;
        result.systemRun_ = value;
        return this;
      }
      public Builder SetSystemRun(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSystemRun = true;
        result.systemRun_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into field 7 or replaces it, as for the other fields.
      /// </summary>
      public Builder MergeSystemRun(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSystemRun &&
            result.systemRun_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.systemRun_ = global::google.protobuf.UInt32Value.CreateBuilder(result.systemRun_).MergeFrom(value).BuildPartial();
        } else {
          result.systemRun_ = value;
        }
        result.hasSystemRun = true;
        return this;
      }
      /// <summary>
      /// Unsets field 7.
      /// </summary>
      public Builder ClearSystemRun() {
        PrepareBuilder();
        result.hasSystemRun = false;
        result.systemRun_ = null;
        return this;
      }
      
      public bool HasMode {
        get { return result.hasMode; }
      }
      public global::google.protobuf.UInt32Value Mode {
        get { return result.Mode; }
        set { SetMode(value); }
      }
      /// <summary>
      /// Sets field 8 and marks it present.
      /// </summary>
      public Builder SetMode(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMode = true;
        result.mode_ = value;
        return this;
      }
      public Builder SetMode(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMode = true;
        result.mode_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines with an existing non-default Mode, else stores value.
      /// </summary>
      public Builder MergeMode(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMode &&
            result.mode_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.mode_ = global::google.protobuf.UInt32Value.CreateBuilder(result.mode_).MergeFrom(value).BuildPartial();
        } else {
          result.mode_ = value;
        }
        result.hasMode = true;
        return this;
      }
      /// <summary>
      /// Unsets field 8.
      /// </summary>
      public Builder ClearMode() {
        PrepareBuilder();
        result.hasMode = false;
        result.mode_ = null;
        return this;
      }
      
      public bool HasAlarmReset {
        get { return result.hasAlarmReset; }
      }
      public global::google.protobuf.UInt32Value AlarmReset {
        get { return result.AlarmReset; }
        set { SetAlarmReset(value); }
      }
      /// <summary>
      /// Sets field 9; null throws.
      /// </summary>
      public Builder SetAlarmReset(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAlarmReset = true;
        result.alarmReset_ = value;
        return this;
      }
      public Builder SetAlarmReset(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAlarmReset = true;
        result.alarmReset_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into field 9 when a non-default value is present, else replaces it.
      /// </summary>
      public Builder MergeAlarmReset(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAlarmReset &&
            result.alarmReset_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.alarmReset_ = global::google.protobuf.UInt32Value.CreateBuilder(result.alarmReset_).MergeFrom(value).BuildPartial();
        } else {
          result.alarmReset_ = value;
        }
        result.hasAlarmReset = true;
        return this;
      }
      /// <summary>
      /// Unsets field 9.
      /// </summary>
      public Builder ClearAlarmReset() {
        PrepareBuilder();
        result.hasAlarmReset = false;
        result.alarmReset_ = null;
        return this;
      }
      
      public bool HasOnlineDetection {
        get { return result.hasOnlineDetection; }
      }
      public global::google.protobuf.UInt32Value OnlineDetection {
        get { return result.OnlineDetection; }
        set { SetOnlineDetection(value); }
      }
      /// <summary>
      /// Sets field 10, the last one written.
      /// </summary>
      public Builder SetOnlineDetection(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOnlineDetection = true;
        result.onlineDetection_ = value;
        return this;
      }
      public Builder SetOnlineDetection(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOnlineDetection = true;
        result.onlineDetection_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule for field 10.
      /// </summary>
      public Builder MergeOnlineDetection(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOnlineDetection &&
            result.onlineDetection_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.onlineDetection_ = global::google.protobuf.UInt32Value.CreateBuilder(result.onlineDetection_).MergeFrom(value).BuildPartial();
        } else {
          result.onlineDetection_ = value;
        }
        result.hasOnlineDetection = true;
        return this;
      }
      /// <summary>
      /// Unsets field 10, so WriteTo skips it.
      /// </summary>
      public Builder ClearOnlineDetection() {
        PrepareBuilder();
        result.hasOnlineDetection = false;
        result.onlineDetection_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// Forces CommandProto's static initialization before this type's descriptor or accessor table
    /// is read; the comparison result is not used.
    /// </summary>
    static TProtoAirWhole() {
      object.ReferenceEquals(global::SELNEVEX.CommandProto.Descriptor, null);
    }
  }
  #endregion

}

#endregion Designer generated code
