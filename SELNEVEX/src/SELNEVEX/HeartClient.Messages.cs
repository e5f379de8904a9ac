/*
 * Defines three protocol buffer messages for the Google.ProtocolBuffers runtime.
 * TPacketClientHeart carries one unsigned Counter, and TNoDfDev and TNoDfChl carry device and
 * channel identifiers plus a LastDfTime value. A message is immutable once built, and its fields
 * are set only through its nested Builder. A builder first shares a read-only instance and copies
 * it into a private mutable one on the first setter or merge. Parsing runs ParseFrom, then a fresh
 * builder's MergeFrom, then BuildParsed, while serialising runs SerializedSize and WriteTo, which
 * emit only fields whose Has flag is set and then any preserved unknown fields.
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
  public sealed partial class TPacketClientHeart : pb::GeneratedMessage<TPacketClientHeart, TPacketClientHeart.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// The private constructor limits callers to DefaultInstance, the parse methods or a Builder;
    /// the nested Builder can still call it to make its own mutable copy in PrepareBuilder.
    /// </summary>
    private TPacketClientHeart() { }
    /// <summary>
    /// Shared empty message with no field set. Every new builder starts from it, and
    /// Builder.MergeFrom treats a reference to it as a no-op. It must never be written to, because
    /// all of them hold the same object.
    /// </summary>
    private static readonly TPacketClientHeart defaultInstance = new TPacketClientHeart().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so Builder.MergeFrom can BinarySearch them, and the
    /// tags array below is parallel to it. Each tag is the field number shifted left three bits
    /// with wire type 0 (varint), so Counter, field 1, gets 8.
    /// </summary>
    private static readonly string[] _tPacketClientHeartFieldNames = new string[] { "Counter" };
    private static readonly uint[] _tPacketClientHeartFieldTags = new uint[] { 8 };
    public static TPacketClientHeart DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketClientHeart DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketClientHeart ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Read from a static field of HeartClient. The static constructor at the end of this class
      // touches HeartClient.Descriptor before any member here is used.
      get { return global::SELNEVEX.HeartClient.internal__static_SELNEVEX_TPacketClientHeart__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketClientHeart, TPacketClientHeart.Builder> InternalFieldAccessors {
      // The base class uses this table, also kept on HeartClient, for descriptor-based access to
      // fields rather than the typed properties below.
      get { return global::SELNEVEX.HeartClient.internal__static_SELNEVEX_TPacketClientHeart__FieldAccessorTable; }
    }
    
    public const int CounterFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value: hasCounter tells an explicit 0 from an absent
    /// field, and only a set field is written or merged.
    /// </summary>
    private bool hasCounter;
    private uint counter_;
    public bool HasCounter {
      get { return hasCounter; }
    }
    /// <summary>
    /// Unsigned members carry CLSCompliant(false) because uint is outside the Common Language
    /// Specification.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint Counter {
      get { return counter_; }
    }
    
    /// <summary>
    /// The message has no required field, so every instance, a fresh default included, counts as
    /// initialised.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before anything is written; the returned count is not used here.
      CalcSerializedSize();
      string[] field_names = _tPacketClientHeartFieldNames;
      if (hasCounter) {
        // The sorted-array name is passed along with the field number, for output streams that
        // identify fields by name.
        output.WriteUInt32(1, field_names[0], Counter);
      }
      // Unknown fields captured while parsing follow the known ones, so fields this class does not
      // define survive a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means the size is not yet computed. A real size is never negative, so the sentinel cannot
    /// be mistaken for one.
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
    /// Sums the encoded size of each set field plus the unknown fields and caches the total.
    /// Example: Counter = 150 with no unknown fields costs one tag byte plus a two-byte varint, so
    /// 3. A message with nothing set gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasCounter) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Counter);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload takes the same path: a new builder, MergeFrom over the input, then
    /// BuildParsed. The cast turns the base-class return value back into this Builder type.
    /// </summary>
    public static TPacketClientHeart ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketClientHeart ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketClientHeart ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketClientHeart ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketClientHeart ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketClientHeart ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a varint length prefix first, so several messages can be read one
    /// after another from the same stream.
    /// </summary>
    public static TPacketClientHeart ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketClientHeart ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketClientHeart ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketClientHeart ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Changes nothing in the message. Read-only status is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private TPacketClientHeart MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) wrap the existing message without copying it; the
    /// copy is put off until the first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketClientHeart prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketClientHeart, Builder> {
      /// <summary>
      /// The builder holds one result message and the resultIsReadOnly flag. While the flag is true
      /// the result may be DefaultInstance or a message already handed out, so every mutating
      /// member first calls PrepareBuilder. BuildPartial sets the flag again, so later edits cannot
      /// reach a message that was returned.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // A new builder points at the shared default and allocates nothing until a field is set or
        // merged.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketClientHeart cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketClientHeart result;
      
      /// <summary>
      /// Copy-on-write step. When the result is shared, a fresh message is created, and the flag is
      /// cleared before merging so MergeFrom's own PrepareBuilder call returns at once instead of
      /// recursing. The old values are then copied in, and if the old result was DefaultInstance
      /// the merge copies nothing.
      /// </summary>
      private TPacketClientHeart PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketClientHeart original = result;
          result = new TPacketClientHeart();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TPacketClientHeart MessageBeingBuilt {
        // The base class reaches the message through this property, so even a read here forces the
        // private copy.
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Resets by pointing back at the shared default rather than clearing fields in place; the
        // next setter makes a new copy.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders because neither will write to it. A
        // mutable one is copied through MergeFrom, so the clone does not see this builder's later
        // edits.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketClientHeart.Descriptor; }
      }
      
      public override TPacketClientHeart DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketClientHeart.DefaultInstance; }
      }
      
      public override TPacketClientHeart BuildPartial() {
        // Repeated calls with no change in between return the same object. After a setter,
        // PrepareBuilder has made a new copy, so messages built earlier keep their values.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        // Messages of any other type are handed to the base-class merge.
        if (other is TPacketClientHeart) {
          return MergeFrom((TPacketClientHeart) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TPacketClientHeart other) {
        // A source that is the default instance is skipped by reference comparison. Only fields
        // whose Has flag is set are copied, so absent fields leave this builder's values alone
        // while set ones overwrite them. Merging Counter = 5 into a builder holding 9 gives 5.
        if (other == global::SELNEVEX.TPacketClientHeart.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCounter) {
          Counter = other.Counter;
        }
        // Unknown fields from other are merged into this builder's set rather than replacing it.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // The result must be private before the loop, because the cases below write straight into
        // its fields by reference.
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // Reads tag after tag until ReadTag reports the end of the input.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is from an input that identifies fields by name. The
          // name is looked up in the sorted names array and replaced by its numeric tag, and an
          // unknown name is stored as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketClientHeartFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketClientHeartFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The default label comes before the known cases, but C# matches a switch by value, so
          // its position has no effect.
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid tag, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an outer
              // message. Pending unknown fields are saved and the method returns without reading
              // further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unrecognised tags are kept, not dropped. The unknown-field builder is created only
              // when first needed, seeded with the existing unknown fields, and the field is
              // parsed into it.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // Reads a varint into counter_ by reference and sets hasCounter from ReadUInt32's
            // return value. A repeated tag overwrites the earlier value.
            result.hasCounter = input.ReadUInt32(ref result.counter_);
            break;
          }
          }
        }
      
        // UnknownFields is replaced only when the stream held unknown data, so an ordinary parse
        // builds no new set.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasCounter {
        get { return result.hasCounter; }
      }
      [global::System.CLSCompliant(false)]
      public uint Counter {
        get { return result.Counter; }
        set { SetCounter(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCounter(uint value) {
        PrepareBuilder();
        result.hasCounter = true;
        result.counter_ = value;
        return this;
      }
      /// <summary>
      /// Removes the field. Has becomes false so WriteTo and MergeFrom skip it, and the value goes
      /// back to 0, which is what Counter reports when absent.
      /// </summary>
      public Builder ClearCounter() {
        PrepareBuilder();
        result.hasCounter = false;
        result.counter_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reads HeartClient.Descriptor and discards the result. Its only effect is to force
    /// HeartClient's static initialisation before this class is first used.
    /// </summary>
    static TPacketClientHeart() {
      object.ReferenceEquals(global::SELNEVEX.HeartClient.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TNoDfDev : pb::GeneratedMessage<TNoDfDev, TNoDfDev.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// TNoDfDev holds three optional varint fields: DevType and DevID as int and LastDfTime as
    /// uint. Its builder and parse flow work the same way as TPacketClientHeart's.
    /// </summary>
    private TNoDfDev() { }
    private static readonly TNoDfDev defaultInstance = new TNoDfDev().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order (DevID, DevType, LastDfTime), not field-number order, because
    /// BinarySearch needs it. The tags follow the same order, so DevID at index 0 gets 16, which is
    /// field 2 shifted left three bits.
    /// </summary>
    private static readonly string[] _tNoDfDevFieldNames = new string[] { "DevID", "DevType", "LastDfTime" };
    private static readonly uint[] _tNoDfDevFieldTags = new uint[] { 16, 8, 24 };
    public static TNoDfDev DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TNoDfDev DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TNoDfDev ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.HeartClient.internal__static_SELNEVEX_TNoDfDev__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TNoDfDev, TNoDfDev.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.HeartClient.internal__static_SELNEVEX_TNoDfDev__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field numbers 1 to 3 set both the wire tags and the order in which WriteTo emits the fields.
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
    
    public const int LastDfTimeFieldNumber = 3;
    private bool hasLastDfTime;
    private uint lastDfTime_;
    public bool HasLastDfTime {
      get { return hasLastDfTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint LastDfTime {
      get { return lastDfTime_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tNoDfDevFieldNames;
      // Fields are written in field-number order, but names are picked by sorted index, so DevType
      // (field 1) pairs with field_names[1]. Changing either array means updating these indices.
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasLastDfTime) {
        output.WriteUInt32(3, field_names[2], LastDfTime);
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
        // Int32 size depends on sign: a negative DevType is sign-extended to a ten-byte varint,
        // while DevType = 1 costs one tag byte plus one value byte.
        size += pb::CodedOutputStream.ComputeInt32Size(1, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DevID);
      }
      if (hasLastDfTime) {
        // LastDfTime is unsigned, so a value of 300 costs one tag byte plus two varint bytes, 3 in
        // all.
        size += pb::CodedOutputStream.ComputeUInt32Size(3, LastDfTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TNoDfDev ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TNoDfDev ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TNoDfDev ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TNoDfDev ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TNoDfDev ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TNoDfDev ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TNoDfDev ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TNoDfDev ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TNoDfDev ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TNoDfDev ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TNoDfDev MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TNoDfDev prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TNoDfDev, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TNoDfDev cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TNoDfDev result;
      
      /// <summary>
      /// After this call result belongs to this builder alone and can be written in place.
      /// </summary>
      private TNoDfDev PrepareBuilder() {
        if (resultIsReadOnly) {
          TNoDfDev original = result;
          result = new TNoDfDev();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TNoDfDev MessageBeingBuilt {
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
        get { return global::SELNEVEX.TNoDfDev.Descriptor; }
      }
      
      public override TNoDfDev DefaultInstanceForType {
        get { return global::SELNEVEX.TNoDfDev.DefaultInstance; }
      }
      
      public override TNoDfDev BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TNoDfDev) {
          return MergeFrom((TNoDfDev) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TNoDfDev other) {
        // DevType, DevID and LastDfTime are copied independently, each only when set in other, and
        // each goes through its setter and so raises its own Has flag.
        if (other == global::SELNEVEX.TNoDfDev.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasLastDfTime) {
          LastDfTime = other.LastDfTime;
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
            // Names match ordinally, so case must agree exactly; any other spelling is kept as an
            // unknown field.
            int field_ordinal = global::System.Array.BinarySearch(_tNoDfDevFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tNoDfDevFieldTags[field_ordinal];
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
            // Tag 8 is DevType (field 1, varint). Each tag is matched on its own, so fields are
            // accepted in any order on the wire.
            result.hasDevType = input.ReadInt32(ref result.devType_);
            break;
          }
          case 16: {
            // Tag 16 is DevID, field 2; a later occurrence overwrites an earlier one.
            result.hasDevID = input.ReadInt32(ref result.devID_);
            break;
          }
          case 24: {
            // Tag 24 is LastDfTime, field 3, read as an unsigned varint.
            result.hasLastDfTime = input.ReadUInt32(ref result.lastDfTime_);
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
      /// <summary>
      /// DevType is a signed int, so negative values are stored as given. They cost the full
      /// ten-byte varint when written.
      /// </summary>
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
      
      public bool HasLastDfTime {
        get { return result.hasLastDfTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint LastDfTime {
        get { return result.LastDfTime; }
        set { SetLastDfTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLastDfTime(uint value) {
        PrepareBuilder();
        result.hasLastDfTime = true;
        result.lastDfTime_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and zeroes the value, so LastDfTime is left out of the next serialisation.
      /// </summary>
      public Builder ClearLastDfTime() {
        PrepareBuilder();
        result.hasLastDfTime = false;
        result.lastDfTime_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces HeartClient's static initialisation before any member of TNoDfDev is used; the
    /// comparison result is not used.
    /// </summary>
    static TNoDfDev() {
      object.ReferenceEquals(global::SELNEVEX.HeartClient.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TNoDfChl : pb::GeneratedMessage<TNoDfChl, TNoDfChl.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// TNoDfChl adds UnitID and ChlID to the TNoDfDev fields, giving five optional varint fields
    /// numbered 1 to 5.
    /// </summary>
    private TNoDfChl() { }
    private static readonly TNoDfChl defaultInstance = new TNoDfChl().MakeReadOnly();
    /// <summary>
    /// Sorted names ChlID, DevID, DevType, LastDfTime and UnitID map to tags 32, 16, 8, 40 and 24.
    /// UnitID is field 3, so 3 &lt;&lt; 3 = 24.
    /// </summary>
    private static readonly string[] _tNoDfChlFieldNames = new string[] { "ChlID", "DevID", "DevType", "LastDfTime", "UnitID" };
    private static readonly uint[] _tNoDfChlFieldTags = new uint[] { 32, 16, 8, 40, 24 };
    public static TNoDfChl DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TNoDfChl DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TNoDfChl ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.HeartClient.internal__static_SELNEVEX_TNoDfChl__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TNoDfChl, TNoDfChl.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.HeartClient.internal__static_SELNEVEX_TNoDfChl__FieldAccessorTable; }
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
    
    public const int UnitIDFieldNumber = 3;
    private bool hasUnitID;
    private int unitID_;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int ChlIDFieldNumber = 4;
    private bool hasChlID;
    private int chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    public int ChlID {
      get { return chlID_; }
    }
    
    public const int LastDfTimeFieldNumber = 5;
    private bool hasLastDfTime;
    private uint lastDfTime_;
    public bool HasLastDfTime {
      get { return hasLastDfTime; }
    }
    [global::System.CLSCompliant(false)]
    public uint LastDfTime {
      get { return lastDfTime_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tNoDfChlFieldNames;
      // Fields go out in number order 1 to 5, each paired with its sorted-name index: DevType 2,
      // DevID 1, UnitID 4, ChlID 0, LastDfTime 3.
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[4], UnitID);
      }
      if (hasChlID) {
        output.WriteInt32(4, field_names[0], ChlID);
      }
      if (hasLastDfTime) {
        output.WriteUInt32(5, field_names[3], LastDfTime);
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
    /// Example: DevType = 2, DevID = 10, UnitID = 1 and ChlID = 4 with LastDfTime unset each cost
    /// one tag byte and one value byte, so 8 bytes are cached.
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
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ChlID);
      }
      if (hasLastDfTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, LastDfTime);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TNoDfChl ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TNoDfChl ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TNoDfChl ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TNoDfChl ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TNoDfChl ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TNoDfChl ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TNoDfChl ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TNoDfChl ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TNoDfChl ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TNoDfChl ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TNoDfChl MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TNoDfChl prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TNoDfChl, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TNoDfChl cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TNoDfChl result;
      
      /// <summary>
      /// Same copy-on-write step as the other builders; the flag is cleared before the merge so the
      /// nested PrepareBuilder call returns at once.
      /// </summary>
      private TNoDfChl PrepareBuilder() {
        if (resultIsReadOnly) {
          TNoDfChl original = result;
          result = new TNoDfChl();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TNoDfChl MessageBeingBuilt {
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
        get { return global::SELNEVEX.TNoDfChl.Descriptor; }
      }
      
      public override TNoDfChl DefaultInstanceForType {
        get { return global::SELNEVEX.TNoDfChl.DefaultInstance; }
      }
      
      public override TNoDfChl BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TNoDfChl) {
          return MergeFrom((TNoDfChl) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TNoDfChl other) {
        // All five fields merge independently. A source with only ChlID set changes ChlID and
        // leaves the other four as they were.
        if (other == global::SELNEVEX.TNoDfChl.DefaultInstance) return this;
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
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasLastDfTime) {
          LastDfTime = other.LastDfTime;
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
            // A failed lookup returns a negative index, which sends the field to the unknown set
            // instead of the switch.
            int field_ordinal = global::System.Array.BinarySearch(_tNoDfChlFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tNoDfChlFieldTags[field_ordinal];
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
            // Tag 24 is UnitID, field 3.
            result.hasUnitID = input.ReadInt32(ref result.unitID_);
            break;
          }
          case 32: {
            // Tag 32 is ChlID, field 4.
            result.hasChlID = input.ReadInt32(ref result.chlID_);
            break;
          }
          case 40: {
            // Tag 40 is LastDfTime, field 5, the only unsigned field in this message.
            result.hasLastDfTime = input.ReadUInt32(ref result.lastDfTime_);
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
      /// <summary>
      /// UnitID and ChlID are plain signed ints, and any value, zero or negative included, marks
      /// the field as present.
      /// </summary>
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
      
      public bool HasChlID {
        get { return result.hasChlID; }
      }
      public int ChlID {
        get { return result.ChlID; }
        set { SetChlID(value); }
      }
      public Builder SetChlID(int value) {
        PrepareBuilder();
        result.hasChlID = true;
        result.chlID_ = value;
        return this;
      }
      /// <summary>
      /// Clears ChlID's presence and value together, keeping the rule that an absent field reads as
      /// 0.
      /// </summary>
      public Builder ClearChlID() {
        PrepareBuilder();
        result.hasChlID = false;
        result.chlID_ = 0;
        return this;
      }
      
      public bool HasLastDfTime {
        get { return result.hasLastDfTime; }
      }
      [global::System.CLSCompliant(false)]
      public uint LastDfTime {
        get { return result.LastDfTime; }
        set { SetLastDfTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLastDfTime(uint value) {
        PrepareBuilder();
        result.hasLastDfTime = true;
        result.lastDfTime_ = value;
        return this;
      }
      public Builder ClearLastDfTime() {
        PrepareBuilder();
        result.hasLastDfTime = false;
        result.lastDfTime_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Makes sure HeartClient is initialised before TNoDfChl's descriptor or accessor table is
    /// read.
    /// </summary>
    static TNoDfChl() {
      object.ReferenceEquals(global::SELNEVEX.HeartClient.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
