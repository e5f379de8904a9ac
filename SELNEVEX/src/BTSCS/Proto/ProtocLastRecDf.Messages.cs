/*
 * Defines three protocol-buffer message types for the Google.ProtocolBuffers runtime: a request
 * (ProtocLastRecDf), a response (ProtocLastRecDfResp), and an entry type (TGarvimexLastDfTime)
 * that both carry in a repeated Devs list. Each message is built or changed only through its
 * nested Builder. The Builder keeps a shared read-only instance until the first write, copies it
 * at that point, sets a has-flag with each value, and freezes the result in BuildPartial.
 * Serialization caches the computed size and then writes only flagged fields, in field-number
 * order, followed by preserved unknown fields. Parsing maps wire tags, or field names from
 * named-input streams, onto those fields and keeps anything unrecognised as unknown fields.
 * Descriptors and reflection tables come from the static BTSCS.Proto.ProtocLastRecDf holder, which
 * each type's static constructor touches so that it is initialized first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocLastRecDf : pb::GeneratedMessage<ProtocLastRecDf, ProtocLastRecDf.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// The private constructor means callers get instances only from DefaultInstance, the ParseFrom
    /// family or a Builder, so field values are set only by a Builder working on its own copy.
    /// </summary>
    private ProtocLastRecDf() { }
    /// <summary>
    /// A shared empty instance, frozen when the type loads. New builders start from it, and
    /// MergeFrom recognises it by reference and treats merging it as a no-op.
    /// </summary>
    private static readonly ProtocLastRecDf defaultInstance = new ProtocLastRecDf().MakeReadOnly();
    /// <summary>
    /// The names are sorted by ordinal comparison because the Builder's MergeFrom looks them up
    /// with Array.BinarySearch. The tags array below is parallel to this one: index i of both
    /// describes one field. Adding a field means inserting its name at its sorted position, putting
    /// its tag at the same index, and rechecking the field_names indexes used in WriteTo.
    /// </summary>
    private static readonly string[] _protocLastRecDfFieldNames = new string[] { "DevID", "DevType", "Devs", "UnitID" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, OR'd with the wire type. DevType is
    /// (1&lt;&lt;3)|0 = 8, a varint. Devs is (4&lt;&lt;3)|2 = 34, a length-delimited embedded
    /// message.
    /// </summary>
    private static readonly uint[] _protocLastRecDfFieldTags = new uint[] { 16, 8, 34, 24 };
    public static ProtocLastRecDf DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocLastRecDf DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocLastRecDf ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocLastRecDf.internal__static_BTSCS_ProtocLastRecDf__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocLastRecDf, ProtocLastRecDf.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocLastRecDf.internal__static_BTSCS_ProtocLastRecDf__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// A nested enum with the single constant CLS_CMD. ProtocLastRecDfResp declares its own
      /// Types.ClsCmd with a different value, so references must be qualified by the message type
      /// they belong to.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 234,
      }

    }
    #endregion
    
    /// <summary>
    /// Field 1, wire tag 8. hasDevType separates "absent" from an explicit 0, because devType_
    /// holds 0 in both cases; WriteTo and CalcSerializedSize test the flag, not the value.
    /// </summary>
    public const int DevTypeFieldNumber = 1;
    private bool hasDevType;
    private int devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    public int DevType {
      get { return devType_; }
    }
    
    public const int DevIDFieldNumber = 2;
    private bool hasDevID;
    private int devID_;
    public bool HasDevID {
      get { return hasDevID; }
    }
    public int DevID {
      get { return devID_; }
    }
    
    /// <summary>
    /// UnitID is the only scalar field that IsInitialized does not require, so a message without it
    /// still counts as complete. Readers then get 0 from UnitID and must check HasUnitID to tell
    /// the two cases apart.
    /// </summary>
    public const int UnitIDFieldNumber = 3;
    private bool hasUnitID;
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    /// <summary>
    /// Repeated field 4. The initializer gives each instance its own PopsicleList, which stays
    /// writable until MakeReadOnly freezes it; the Builder fills the list and BuildPartial freezes
    /// it.
    /// </summary>
    public const int DevsFieldNumber = 4;
    private pbc::PopsicleList<global::BTSCS.TGarvimexLastDfTime> devs_ = new pbc::PopsicleList<global::BTSCS.TGarvimexLastDfTime>();
    /// <summary>
    /// Returns the list itself typed as IList. On a built message the list is frozen, so writes
    /// through this reference are rejected by the PopsicleList.
    /// </summary>
    public scg::IList<global::BTSCS.TGarvimexLastDfTime> DevsList {
      get { return devs_; }
    }
    public int DevsCount {
      get { return devs_.Count; }
    }
    /// <summary>
    /// Range checking comes from the list indexer: an index outside 0..DevsCount-1 throws instead
    /// of returning a default entry.
    /// </summary>
    public global::BTSCS.TGarvimexLastDfTime GetDevs(int index) {
      return devs_[index];
    }
    
    /// <summary>
    /// DevType and DevID must be set, and every Devs element must itself be initialized (DevType,
    /// DevID and Time). One incomplete entry therefore makes the whole message incomplete. An empty
    /// Devs list passes this check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        foreach (global::BTSCS.TGarvimexLastDfTime element in DevsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize is called only for its side effect, and its return value is dropped. It
    /// fills memoizedSerializedSize on this message and, through ComputeMessageSize, on each Devs
    /// element before anything is written.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocLastRecDfFieldNames;
      if (hasDevType) {
        // field_names[1] is "DevType" because the names array is alphabetical rather than in
        // field-number order. Binary output streams ignore the name argument; only streams that
        // write by name use it.
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[3], UnitID);
      }
      // An empty list writes nothing. A non-empty list writes each element under tag 34, with that
      // element's own length prefix.
      if (devs_.Count > 0) {
        output.WriteMessageArray(4, field_names[2], devs_);
      }
      // Unknown fields kept from parsing are written after all known fields, whatever their
      // position in the original input.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means "not computed yet", since any real size is zero or more. Nothing in this class ever
    /// resets the cache, so it assumes the fields stop changing once a size has been taken.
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
    /// Example: DevType=1 and DevID=300 set, UnitID unset, Devs empty. DevType costs a one-byte tag
    /// plus one value byte (2). DevID costs one tag byte plus two varint bytes for 300 (3). The
    /// total is 5, plus any unknown fields. A negative int32 always costs ten value bytes, because
    /// it is sign-extended to 64 bits before varint encoding.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DevID);
      }
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, UnitID);
      }
      // Each element adds its tag byte, a varint holding its length, and its own SerializedSize,
      // which is cached on the element as a side effect.
      foreach (global::BTSCS.TGarvimexLastDfTime element in DevsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh builder and then calls BuildParsed.
    /// BuildParsed rejects a message missing DevType, DevID or a complete Devs entry by throwing an
    /// InvalidProtocolBufferException, instead of returning a partial message.
    /// </summary>
    public static ProtocLastRecDf ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocLastRecDf ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocLastRecDf ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocLastRecDf ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocLastRecDf ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocLastRecDf ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants first read a varint byte count and then exactly that many bytes. This
    /// lets several messages be read one after another from the same stream.
    /// </summary>
    public static ProtocLastRecDf ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocLastRecDf ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocLastRecDf ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocLastRecDf ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes devs_ so a built or default instance cannot have entries appended later. The scalar
    /// fields need no freezing, because only a Builder's private copy ever has them written.
    /// </summary>
    private ProtocLastRecDf MakeReadOnly() {
      devs_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from DefaultInstance. ToBuilder and CreateBuilder(prototype) start
    /// from the given message and share it until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocLastRecDf prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocLastRecDf, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts in shared mode, pointing at the frozen default. Nothing is allocated until a setter
      /// or merge calls PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocLastRecDf cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may also be referenced elsewhere: the default instance, a prototype, or
      /// a message already returned by BuildPartial. Every mutating method calls PrepareBuilder
      /// first, so such a shared instance is never written.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocLastRecDf result;
      
      /// <summary>
      /// The copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom
      /// itself calls PrepareBuilder. If the flag were still set, that inner call would allocate
      /// another copy and recurse without end. Merging DefaultInstance is skipped by the reference
      /// check, so a fresh builder costs one allocation.
      /// </summary>
      private ProtocLastRecDf PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocLastRecDf original = result;
          result = new ProtocLastRecDf();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result without copying, so checking completeness on an untouched builder allocates
      /// nothing.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The library base class uses this when it needs a writable message, so reading it runs the
      /// copy-on-write step.
      /// </summary>
      protected override ProtocLastRecDf MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the default instance instead of clearing fields in place. Any message
      /// already returned from BuildPartial is therefore left as it was.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// In shared mode the clone shares the same frozen result. Otherwise the clone merges a copy
      /// of the fields, so two builders never write the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocLastRecDf.Descriptor; }
      }
      
      public override ProtocLastRecDf DefaultInstanceForType {
        get { return global::BTSCS.ProtocLastRecDf.DefaultInstance; }
      }
      
      /// <summary>
      /// The first call freezes devs_ and switches back to shared mode. Later calls return the same
      /// instance until a write triggers a new copy, so a built message never sees later builder
      /// changes. Required fields are not checked here; Build and BuildParsed do that.
      /// </summary>
      public override ProtocLastRecDf BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class's general merge instead of the typed
      /// field-by-field merge below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocLastRecDf) {
          return MergeFrom((ProtocLastRecDf) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalar fields set in other overwrite this builder's values, unset ones leave them alone,
      /// and Devs entries are appended. Example: the builder holds DevID 5 and Devs [a]; other
      /// holds DevID 7, no DevType, and Devs [b, c]. The result is DevID 7, DevType unchanged, and
      /// Devs [a, b, c]. The assignments go through the property setters, so the has-flags are set
      /// too.
      /// </summary>
      public override Builder MergeFrom(ProtocLastRecDf other) {
        if (other == global::BTSCS.ProtocLastRecDf.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.devs_.Count != 0) {
          result.devs_.Add(other.devs_);
        }
        // Unknown fields from other are combined with this builder's own, so merging never drops
        // them.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Uses the empty extension registry, so no extensions are recognised during this parse.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at the end of the input. The unknown-field builder
      /// is created lazily and seeded from the current UnknownFields, so unknowns from earlier
      /// merges survive this one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Streams that supply fields by name report tag 0 together with the name. The binary
          // search maps a known name to its wire tag through the parallel array. An unknown name
          // is stored as an unknown field, and the loop moves on to the next entry.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocLastRecDfFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocLastRecDfFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no field name cannot belong to any field, so the input is treated as
            // malformed.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a nested group. Parsing
              // stops here and control returns to the enclosing reader, after any collected
              // unknown fields have been saved.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Every other tag is preserved, including a known field number sent with a different
              // wire type. For example, field 1 sent length-delimited arrives as tag 10, not 8,
              // and is kept here instead of being read into DevType.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // C# allows default to come before the cases; the order does not affect matching.
          // ReadInt32 reports success, and that result becomes the has-flag. If field 1 appears
          // twice, the later value wins.
          case 8: {
            result.hasDevType = input.ReadInt32(ref result.devType_);
            break;
          }
          case 16: {
            result.hasDevID = input.ReadInt32(ref result.devID_);
            break;
          }
          case 24: {
            result.hasUnitID = input.ReadInt32(ref result.unitID_);
            break;
          }
          case 34: {
            // Reads the Devs entry at this tag into result.devs_, using the TGarvimexLastDfTime
            // default instance as the prototype for each element. Entries are appended, so Devs
            // entries from several places in the stream accumulate instead of replacing each
            // other.
            input.ReadMessageArray(tag, field_name, result.devs_, global::BTSCS.TGarvimexLastDfTime.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        // Saves the collected unknown fields when the input ends without an end-group tag.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// The Builder's getters read result directly, without PrepareBuilder, so they also work in
      /// shared mode.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Sets the flag and the value together, so even an explicit 0 counts as present and is
      /// serialized. Any int32 is accepted, including negatives.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so WriteTo omits the field and DevType reads as 0.
      /// </summary>
      public Builder ClearDevType() {
        PrepareBuilder();
        result.hasDevType = false;
        result.devType_ = 0;
        return this;
      }
      
      public bool HasDevID {
        get { return result.hasDevID; }
      }
      public int DevID {
        get { return result.DevID; }
        set { SetDevID(value); }
      }
      public Builder SetDevID(int value) {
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
      public int UnitID {
        get { return result.UnitID; }
        set { SetUnitID(value); }
      }
      public Builder SetUnitID(int value) {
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
      
      /// <summary>
      /// Returns the mutable list after the copy-on-write step. Changes made through it go straight
      /// into the builder's message and skip the ThrowHelper checks that SetDevs and AddDevs make.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.TGarvimexLastDfTime> DevsList {
        get { return PrepareBuilder().devs_; }
      }
      /// <summary>
      /// Count and indexed reads use result without copying, just like the scalar getters.
      /// </summary>
      public int DevsCount {
        get { return result.DevsCount; }
      }
      public global::BTSCS.TGarvimexLastDfTime GetDevs(int index) {
        return result.GetDevs(index);
      }
      /// <summary>
      /// A null value throws before any copy is made. The index must already exist in the list,
      /// because this replaces an entry and does not grow the list.
      /// </summary>
      public Builder SetDevs(int index, global::BTSCS.TGarvimexLastDfTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.devs_[index] = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the given entry builder, so an entry missing DevType, DevID or Time throws
      /// here, not later when the outer message is built.
      /// </summary>
      public Builder SetDevs(int index, global::BTSCS.TGarvimexLastDfTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.devs_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one entry at the end, after rejecting null.
      /// </summary>
      public Builder AddDevs(global::BTSCS.TGarvimexLastDfTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.devs_.Add(value);
        return this;
      }
      public Builder AddDevs(global::BTSCS.TGarvimexLastDfTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.devs_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each item of values in enumeration order after the existing entries.
      /// </summary>
      public Builder AddRangeDevs(scg::IEnumerable<global::BTSCS.TGarvimexLastDfTime> values) {
        PrepareBuilder();
        result.devs_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the builder's own copy. A list already frozen into a built message keeps its
      /// entries.
      /// </summary>
      public Builder ClearDevs() {
        PrepareBuilder();
        result.devs_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading BTSCS.Proto.ProtocLastRecDf.Descriptor runs that holder type's static
    /// initialization, which prepares the descriptors and accessor tables that Descriptor and
    /// InternalFieldAccessors return. The comparison result itself is thrown away.
    /// </summary>
    static ProtocLastRecDf() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocLastRecDf.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocLastRecDfResp : pb::GeneratedMessage<ProtocLastRecDfResp, ProtocLastRecDfResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Follows the same pattern as the request, with one more required int32, Result, at field
    /// number 4. Devs therefore moves to field number 5. Code that handles both types cannot reuse
    /// one type's tag numbers for the other.
    /// </summary>
    private ProtocLastRecDfResp() { }
    private static readonly ProtocLastRecDfResp defaultInstance = new ProtocLastRecDfResp().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order for binary search, with "Result" sorting before "UnitID". The parallel
    /// tags are DevID 16, DevType 8, Devs 42 = (5&lt;&lt;3)|2, Result 32 = (4&lt;&lt;3)|0, and
    /// UnitID 24.
    /// </summary>
    private static readonly string[] _protocLastRecDfRespFieldNames = new string[] { "DevID", "DevType", "Devs", "Result", "UnitID" };
    private static readonly uint[] _protocLastRecDfRespFieldTags = new uint[] { 16, 8, 42, 32, 24 };
    public static ProtocLastRecDfResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocLastRecDfResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocLastRecDfResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocLastRecDf.internal__static_BTSCS_ProtocLastRecDfResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocLastRecDfResp, ProtocLastRecDfResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocLastRecDf.internal__static_BTSCS_ProtocLastRecDfResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// This type's own CLS_CMD constant, separate from the one nested in ProtocLastRecDf.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 33002,
      }

    }
    #endregion
    
    public const int DevTypeFieldNumber = 1;
    private bool hasDevType;
    private int devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    public int DevType {
      get { return devType_; }
    }
    
    public const int DevIDFieldNumber = 2;
    private bool hasDevID;
    private int devID_;
    public bool HasDevID {
      get { return hasDevID; }
    }
    public int DevID {
      get { return devID_; }
    }
    
    public const int UnitIDFieldNumber = 3;
    private bool hasUnitID;
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    /// <summary>
    /// Field 4, wire tag 32. IsInitialized requires it, so a response without HasResult fails
    /// BuildParsed even when every other field is present.
    /// </summary>
    public const int ResultFieldNumber = 4;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    /// <summary>
    /// Repeated field 5, holding the same entry type as the request's Devs but under tag 42 instead
    /// of 34.
    /// </summary>
    public const int DevsFieldNumber = 5;
    private pbc::PopsicleList<global::BTSCS.TGarvimexLastDfTime> devs_ = new pbc::PopsicleList<global::BTSCS.TGarvimexLastDfTime>();
    public scg::IList<global::BTSCS.TGarvimexLastDfTime> DevsList {
      get { return devs_; }
    }
    public int DevsCount {
      get { return devs_.Count; }
    }
    public global::BTSCS.TGarvimexLastDfTime GetDevs(int index) {
      return devs_[index];
    }
    
    /// <summary>
    /// Requires DevType, DevID and Result, and requires every Devs entry to be complete. UnitID
    /// stays optional.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        foreach (global::BTSCS.TGarvimexLastDfTime element in DevsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 5 in order. field_names[4] is "UnitID" and field_names[3] is "Result"
    /// because of the alphabetical name order.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocLastRecDfRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[4], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[3], Result);
      }
      if (devs_.Count > 0) {
        output.WriteMessageArray(5, field_names[2], devs_);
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
    
    /// <summary>
    /// Example: DevType=1, DevID=2 and Result=0 all set, UnitID unset, Devs empty. Each field costs
    /// one tag byte plus one value byte, so the total is 6. Result is counted even though it is
    /// zero, because its flag is set.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DevID);
      }
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, UnitID);
      }
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Result);
      }
      foreach (global::BTSCS.TGarvimexLastDfTime element in DevsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocLastRecDfResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocLastRecDfResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocLastRecDfResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocLastRecDfResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocLastRecDfResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocLastRecDfResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocLastRecDfResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocLastRecDfResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocLastRecDfResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocLastRecDfResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ProtocLastRecDfResp MakeReadOnly() {
      devs_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocLastRecDfResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocLastRecDfResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocLastRecDfResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocLastRecDfResp result;
      
      /// <summary>
      /// The same copy-on-write step as the request builder. The flag is cleared before merging so
      /// the nested PrepareBuilder call does not recurse.
      /// </summary>
      private ProtocLastRecDfResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocLastRecDfResp original = result;
          result = new ProtocLastRecDfResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocLastRecDfResp MessageBeingBuilt {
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
        get { return global::BTSCS.ProtocLastRecDfResp.Descriptor; }
      }
      
      public override ProtocLastRecDfResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocLastRecDfResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes devs_ on the first call and then hands out the same instance until a later write
      /// forces a new copy.
      /// </summary>
      public override ProtocLastRecDfResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocLastRecDfResp) {
          return MergeFrom((ProtocLastRecDfResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Behaves like the request merge, with Result included: a Result set in other overwrites
      /// this one, and one absent from other leaves it unchanged.
      /// </summary>
      public override Builder MergeFrom(ProtocLastRecDfResp other) {
        if (other == global::BTSCS.ProtocLastRecDfResp.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        if (other.devs_.Count != 0) {
          result.devs_.Add(other.devs_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Uses the same tag loop as the request parser, with this type's own names and tags arrays.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocLastRecDfRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocLastRecDfRespFieldTags[field_ordinal];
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
            result.hasDevType = input.ReadInt32(ref result.devType_);
            break;
          }
          case 16: {
            result.hasDevID = input.ReadInt32(ref result.devID_);
            break;
          }
          case 24: {
            result.hasUnitID = input.ReadInt32(ref result.unitID_);
            break;
          }
          // Result is read as a varint under tag 32. Tag 34, which carries Devs in
          // ProtocLastRecDf, has no case here, so request bytes parsed as a response leave their
          // Devs entries in unknown fields.
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          // Devs entries arrive under tag 42 and are appended to result.devs_ one element at a
          // time.
          case 42: {
            input.ReadMessageArray(tag, field_name, result.devs_, global::BTSCS.TGarvimexLastDfTime.DefaultInstance, extensionRegistry);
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
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      public Builder SetDevType(int value) {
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
      public int DevID {
        get { return result.DevID; }
        set { SetDevID(value); }
      }
      public Builder SetDevID(int value) {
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
      public int UnitID {
        get { return result.UnitID; }
        set { SetUnitID(value); }
      }
      public Builder SetUnitID(int value) {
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
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      /// <summary>
      /// Marks Result present even for 0, so the response passes IsInitialized on that field.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// After clearing, the response fails IsInitialized until Result is set again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      /// <summary>
      /// Returns the writable list after copying, as in the request builder.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.TGarvimexLastDfTime> DevsList {
        get { return PrepareBuilder().devs_; }
      }
      public int DevsCount {
        get { return result.DevsCount; }
      }
      public global::BTSCS.TGarvimexLastDfTime GetDevs(int index) {
        return result.GetDevs(index);
      }
      public Builder SetDevs(int index, global::BTSCS.TGarvimexLastDfTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.devs_[index] = value;
        return this;
      }
      public Builder SetDevs(int index, global::BTSCS.TGarvimexLastDfTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.devs_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddDevs(global::BTSCS.TGarvimexLastDfTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.devs_.Add(value);
        return this;
      }
      public Builder AddDevs(global::BTSCS.TGarvimexLastDfTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.devs_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeDevs(scg::IEnumerable<global::BTSCS.TGarvimexLastDfTime> values) {
        PrepareBuilder();
        result.devs_.Add(values);
        return this;
      }
      public Builder ClearDevs() {
        PrepareBuilder();
        result.devs_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Touches the shared holder's Descriptor so its static setup runs before this type's
    /// reflection members are used.
    /// </summary>
    static ProtocLastRecDfResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocLastRecDf.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TGarvimexLastDfTime : pb::GeneratedMessage<TGarvimexLastDfTime, TGarvimexLastDfTime.Builder> {
    /// <summary>
    /// The entry type used in both Devs lists: three required int32 fields and no repeated field.
    /// It implements neither of the interfaces the other two types carry.
    /// </summary>
    private TGarvimexLastDfTime() { }
    private static readonly TGarvimexLastDfTime defaultInstance = new TGarvimexLastDfTime().MakeReadOnly();
    /// <summary>
    /// Ordinal order "DevID" &lt; "DevType" &lt; "Time" for binary search. All three fields use
    /// varint tags: 16, 8 and 24.
    /// </summary>
    private static readonly string[] _tGarvimexLastDfTimeFieldNames = new string[] { "DevID", "DevType", "Time" };
    private static readonly uint[] _tGarvimexLastDfTimeFieldTags = new uint[] { 16, 8, 24 };
    public static TGarvimexLastDfTime DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TGarvimexLastDfTime DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TGarvimexLastDfTime ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocLastRecDf.internal__static_BTSCS_TGarvimexLastDfTime__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TGarvimexLastDfTime, TGarvimexLastDfTime.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocLastRecDf.internal__static_BTSCS_TGarvimexLastDfTime__FieldAccessorTable; }
    }
    
    public const int DevTypeFieldNumber = 1;
    private bool hasDevType;
    private int devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    public int DevType {
      get { return devType_; }
    }
    
    public const int DevIDFieldNumber = 2;
    private bool hasDevID;
    private int devID_;
    public bool HasDevID {
      get { return hasDevID; }
    }
    public int DevID {
      get { return devID_; }
    }
    
    /// <summary>
    /// Field 3, wire tag 24. It is read and written as a plain int32; no unit or conversion is
    /// applied anywhere in this type.
    /// </summary>
    public const int TimeFieldNumber = 3;
    private bool hasTime;
    private int time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public int Time {
      get { return time_; }
    }
    
    /// <summary>
    /// All three fields are required. One missing field here also makes any ProtocLastRecDf or
    /// ProtocLastRecDfResp containing this entry report itself incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasTime) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes DevType, DevID and Time in field order, each only if flagged, followed by unknown
    /// fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tGarvimexLastDfTimeFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasTime) {
        output.WriteInt32(3, field_names[2], Time);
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
    
    /// <summary>
    /// Example: DevType=1, DevID=2, Time=1000. The sizes are 2 + 2 + 3 = 7, since 1000 needs two
    /// varint bytes. Inside a Devs list the parent adds one tag byte and one length byte, so the
    /// entry costs 9.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DevID);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Time);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TGarvimexLastDfTime ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TGarvimexLastDfTime ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TGarvimexLastDfTime ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TGarvimexLastDfTime ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TGarvimexLastDfTime ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TGarvimexLastDfTime ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TGarvimexLastDfTime ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TGarvimexLastDfTime ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TGarvimexLastDfTime ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TGarvimexLastDfTime ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is no list to freeze. Scalar fields are written only by a Builder's private copy, so
    /// returning this is enough.
    /// </summary>
    private TGarvimexLastDfTime MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TGarvimexLastDfTime prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TGarvimexLastDfTime, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom until the first write, so ToBuilder on an entry allocates nothing until a
      /// setter runs.
      /// </summary>
      internal Builder(TGarvimexLastDfTime cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TGarvimexLastDfTime result;
      
      /// <summary>
      /// The same copy-on-write step as the other builders, with the flag cleared before the merge
      /// to avoid recursion.
      /// </summary>
      private TGarvimexLastDfTime PrepareBuilder() {
        if (resultIsReadOnly) {
          TGarvimexLastDfTime original = result;
          result = new TGarvimexLastDfTime();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TGarvimexLastDfTime MessageBeingBuilt {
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
        get { return global::BTSCS.TGarvimexLastDfTime.Descriptor; }
      }
      
      public override TGarvimexLastDfTime DefaultInstanceForType {
        get { return global::BTSCS.TGarvimexLastDfTime.DefaultInstance; }
      }
      
      /// <summary>
      /// The Builder still switches to shared mode here even though MakeReadOnly does nothing, so a
      /// later setter copies instead of changing the returned entry.
      /// </summary>
      public override TGarvimexLastDfTime BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TGarvimexLastDfTime) {
          return MergeFrom((TGarvimexLastDfTime) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field set in other overwrites this builder's value, and unset fields are left alone.
      /// With no repeated field, merging the same entry twice gives the same result as merging it
      /// once.
      /// </summary>
      public override Builder MergeFrom(TGarvimexLastDfTime other) {
        if (other == global::BTSCS.TGarvimexLastDfTime.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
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
      
      /// <summary>
      /// Uses the same parsing loop as the two outer messages. Tags 8, 16 and 24 fill the three
      /// fields, and everything else is kept as unknown fields or ends a group.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tGarvimexLastDfTimeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tGarvimexLastDfTimeFieldTags[field_ordinal];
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
            result.hasDevType = input.ReadInt32(ref result.devType_);
            break;
          }
          case 16: {
            result.hasDevID = input.ReadInt32(ref result.devID_);
            break;
          }
          // A repeated Time tag overwrites the earlier value, because ReadInt32 writes straight
          // into time_.
          case 24: {
            result.hasTime = input.ReadInt32(ref result.time_);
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
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      public Builder SetDevType(int value) {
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
      public int DevID {
        get { return result.DevID; }
        set { SetDevID(value); }
      }
      public Builder SetDevID(int value) {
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
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      public int Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      /// <summary>
      /// Marks Time present, which the entry needs, along with DevType and DevID, before Build
      /// succeeds.
      /// </summary>
      public Builder SetTime(int value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      /// <summary>
      /// Clearing Time makes the entry incomplete again, so Build and the parent's checks will
      /// reject it until Time is set.
      /// </summary>
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the holder's Descriptor for the same static-setup reason as the two outer message
    /// types.
    /// </summary>
    static TGarvimexLastDfTime() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocLastRecDf.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
