/*
 * Defines four protocol buffer message types and their builders: the request ProtocLighten81,
 * holding device and unit identifiers plus a repeated list of LightenUnitChl entries, and the
 * response ProtocLighten81Resp, holding the same identifiers, a result, an error count and a
 * repeated list of ErrLightenUnitChl entries. Messages are read through the static ParseFrom
 * overloads, which fill a fresh Builder through MergeFrom and finish with BuildParsed, and written
 * through WriteTo, which caches SerializedSize first. Every builder uses copy-on-write: it points
 * at a frozen message until its first change, then edits a private copy until the next build.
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
  public sealed partial class LightenUnitChl : pb::GeneratedMessage<LightenUnitChl, LightenUnitChl.Builder> {
    /// <summary>
    /// Message with three required fields, UnitID, ChlID and Lighten. The private constructor means
    /// instances come only from DefaultInstance, ParseFrom or a Builder, and the public surface has
    /// getters only, so values are changed by building a new message.
    /// </summary>
    private LightenUnitChl() { }
    /// <summary>
    /// Shared empty instance that every new Builder starts from and that parsing uses as the
    /// prototype for nested elements; MakeReadOnly only returns the instance here, since this type
    /// has no repeated field to freeze.
    /// </summary>
    private static readonly LightenUnitChl defaultInstance = new LightenUnitChl().MakeReadOnly();
    /// <summary>
    /// Field names kept in ordinal sort order so MergeFrom can binary-search them, with the wire
    /// tag for each name at the same index in _lightenUnitChlFieldTags; adding a field means
    /// keeping both arrays sorted and aligned.
    /// </summary>
    private static readonly string[] _lightenUnitChlFieldNames = new string[] { "ChlID", "Lighten", "UnitID" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type, and all three fields are varints (wire
    /// type 0): ChlID, field 2, gives 16; Lighten, field 3, gives 24; UnitID, field 1, gives 8.
    /// </summary>
    private static readonly uint[] _lightenUnitChlFieldTags = new uint[] { 16, 24, 8 };
    public static LightenUnitChl DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override LightenUnitChl DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override LightenUnitChl ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // The descriptor and the accessor table below both come from the static holder class in
      // BTSCS.Proto, which the static constructor at the end of this class forces to initialize.
      get { return global::BTSCS.Proto.ProtocLighten81.internal__static_BTSCS_LightenUnitChl__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<LightenUnitChl, LightenUnitChl.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocLighten81.internal__static_BTSCS_LightenUnitChl__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each scalar field pairs a value with a has-flag, so an explicitly set zero can be told apart
    /// from an absent field; only fields whose flag is true are written or counted in the size.
    /// </summary>
    public const int UnitIDFieldNumber = 1;
    private bool hasUnitID;
    private int unitID_;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int ChlIDFieldNumber = 2;
    private bool hasChlID;
    private ulong chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    /// <summary>
    /// ulong is not a type of the Common Language Specification, so the unsigned accessors are
    /// marked as not CLS-compliant.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong ChlID {
      get { return chlID_; }
    }
    
    public const int LightenFieldNumber = 3;
    private bool hasLighten;
    private ulong lighten_;
    public bool HasLighten {
      get { return hasLighten; }
    }
    [global::System.CLSCompliant(false)]
    public ulong Lighten {
      get { return lighten_; }
    }
    
    /// <summary>
    /// All three fields are required: the message counts as initialized only when UnitID, ChlID and
    /// Lighten have each been set, even if the value set was zero.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUnitID) return false;
        if (!hasChlID) return false;
        if (!hasLighten) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in field-number order, then any preserved unknown fields. The name passed
    /// with each value comes from the sorted name array, so UnitID uses index 2 and ChlID index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before anything is written; the returned size is not needed here.
      CalcSerializedSize();
      string[] field_names = _lightenUnitChlFieldNames;
      if (hasUnitID) {
        output.WriteInt32(1, field_names[2], UnitID);
      }
      if (hasChlID) {
        output.WriteUInt64(2, field_names[0], ChlID);
      }
      if (hasLighten) {
        output.WriteUInt64(3, field_names[1], Lighten);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; once a message is built its fields do not
    /// change, so the first computed size is reused from then on.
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
    /// Sums the encoded size of each set field plus the unknown fields and caches it. Example:
    /// UnitID 5, ChlID 300, Lighten 1 gives 2 bytes (one tag byte plus a one-byte varint) + 3 bytes
    /// (tag plus a two-byte varint) + 2 bytes = 7 bytes. A negative UnitID is sign-extended to a
    /// ten-byte varint, so that field alone then takes 11 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, UnitID);
      }
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeUInt64Size(2, ChlID);
      }
      if (hasLighten) {
        size += pb::CodedOutputStream.ComputeUInt64Size(3, Lighten);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload takes the same path: a fresh builder merges the input and
    /// BuildParsed produces the message. The cast restores the concrete Builder type from the
    /// inherited MergeFrom overload's return type.
    /// </summary>
    public static LightenUnitChl ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LightenUnitChl ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LightenUnitChl ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LightenUnitChl ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LightenUnitChl ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LightenUnitChl ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants first read a varint length prefix and then parse only that many bytes, so
    /// several messages written one after another can be read from one stream in turn.
    /// </summary>
    public static LightenUnitChl ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static LightenUnitChl ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static LightenUnitChl ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LightenUnitChl ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing step run by BuildPartial; with no repeated field there is nothing to lock, so it
    /// just returns this.
    /// </summary>
    private LightenUnitChl MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this instance without copying it; a copy is made only when the builder is
    /// first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LightenUnitChl prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<LightenUnitChl, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new builder starts from the shared DefaultInstance flagged read-only, so nothing is
      /// allocated until the first setter or merge calls PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Wraps an existing message as it is; the read-only flag ensures it is copied before any
      /// change, so the source message keeps its values.
      /// </summary>
      internal Builder(LightenUnitChl cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared with others: the default instance, a prototype, or a
      /// message already returned by BuildPartial. Every path that changes result must call
      /// PrepareBuilder first to clear it.
      /// </summary>
      private bool resultIsReadOnly;
      private LightenUnitChl result;
      
      /// <summary>
      /// Copy-on-write step. Example: after CreateBuilder(msg).SetUnitID(7), result is a new
      /// message holding msg's ChlID, Lighten and unknown fields with UnitID 7, while msg keeps its
      /// old UnitID. The flag is cleared before MergeFrom runs because MergeFrom calls
      /// PrepareBuilder itself; in the other order that call would copy again and recurse without
      /// end.
      /// </summary>
      private LightenUnitChl PrepareBuilder() {
        if (resultIsReadOnly) {
          LightenUnitChl original = result;
          result = new LightenUnitChl();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Checks the required fields on the current result without forcing a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through this property, so any change made through the
      /// base class also triggers the copy first.
      /// </summary>
      protected override LightenUnitChl MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the working copy by pointing back at the shared DefaultInstance; nothing is reset in
      /// place, so messages already built from this builder keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared by both builders, since each copies before changing it; a
      /// writable result is merged into a fresh builder so the two never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.LightenUnitChl.Descriptor; }
      }
      
      public override LightenUnitChl DefaultInstanceForType {
        get { return global::BTSCS.LightenUnitChl.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the result without checking required fields and marks it read-only, so the
      /// builder's next change works on a new copy and the returned message stays as it is. Two
      /// calls with no change in between return the same instance.
      /// </summary>
      public override LightenUnitChl BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this exact type takes the typed field-by-field merge; any other IMessage goes
      /// to the base builder's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is LightenUnitChl) {
          return MergeFrom((LightenUnitChl) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field set in other overwrites the value here, fields unset in other leave this
      /// builder's values alone, and unknown fields are combined. Merging the DefaultInstance
      /// returns at once without forcing a copy.
      /// </summary>
      public override Builder MergeFrom(LightenUnitChl other) {
        if (other == global::BTSCS.LightenUnitChl.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUnitID) {
          // The property setter calls PrepareBuilder again, which does nothing now because the
          // copy already exists.
          UnitID = other.UnitID;
        }
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasLighten) {
          Lighten = other.Lighten;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Reads with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears, storing known fields straight
      /// into result and everything else in an unknown-field set. If a scalar field occurs more
      /// than once, each read overwrites the previous value, so the last one wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when an unknown field is met and seeded with the unknown fields already
        // held, so earlier ones are kept; it is written back to UnknownFields only if it was
        // created.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 together with a name means the input identified the field by name rather than
          // number; the name is mapped to its real tag by binary search, so "Lighten", ordinal 1,
          // becomes tag 24.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_lightenUnitChlFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _lightenUnitChlFieldTags[field_ordinal];
            else {
              // A name that matches no field is kept as an unknown field, and continue skips the
              // switch for this entry.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A bare zero tag is not a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as an embedded group; the rest
              // of the input is left for the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag, including a known field number arriving with a different wire type,
              // is kept as an unknown field so it is written back out by WriteTo.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // ReadInt32 stores the value into the field by reference, and its return value becomes
          // the field's has-flag.
          case 8: {
            result.hasUnitID = input.ReadInt32(ref result.unitID_);
            break;
          }
          case 16: {
            result.hasChlID = input.ReadUInt64(ref result.chlID_);
            break;
          }
          case 24: {
            result.hasLighten = input.ReadUInt64(ref result.lighten_);
            break;
          }
          }
        }
      
        // After the input is used up, the collected unknown fields replace the builder's set.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result as it stands and never copy; only the setters and clear
      /// methods call PrepareBuilder.
      /// </summary>
      public bool HasUnitID {
        get { return result.hasUnitID; }
      }
      public int UnitID {
        get { return result.UnitID; }
        set { SetUnitID(value); }
      }
      /// <summary>
      /// Marks the field present even for 0, so a set zero is still written and still counts toward
      /// IsInitialized.
      /// </summary>
      public Builder SetUnitID(int value) {
        PrepareBuilder();
        result.hasUnitID = true;
        result.unitID_ = value;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the value, so the field is no longer written and IsInitialized
      /// turns false.
      /// </summary>
      public Builder ClearUnitID() {
        PrepareBuilder();
        result.hasUnitID = false;
        result.unitID_ = 0;
        return this;
      }
      
      public bool HasChlID {
        get { return result.hasChlID; }
      }
      [global::System.CLSCompliant(false)]
      public ulong ChlID {
        get { return result.ChlID; }
        set { SetChlID(value); }
      }
      /// <summary>
      /// Sets ChlID through the same copy-then-write pattern; any ulong, including 0 and
      /// ulong.MaxValue, marks the field present.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetChlID(ulong value) {
        PrepareBuilder();
        result.hasChlID = true;
        result.chlID_ = value;
        return this;
      }
      public Builder ClearChlID() {
        PrepareBuilder();
        result.hasChlID = false;
        result.chlID_ = 0UL;
        return this;
      }
      
      public bool HasLighten {
        get { return result.hasLighten; }
      }
      [global::System.CLSCompliant(false)]
      public ulong Lighten {
        get { return result.Lighten; }
        set { SetLighten(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLighten(ulong value) {
        PrepareBuilder();
        result.hasLighten = true;
        result.lighten_ = value;
        return this;
      }
      public Builder ClearLighten() {
        PrepareBuilder();
        result.hasLighten = false;
        result.lighten_ = 0UL;
        return this;
      }
      
    }
    /// <summary>
    /// Reads the holder class's Descriptor only for its side effect: that forces the holder to
    /// initialize before this type's descriptor or accessor table is needed. The result of the
    /// comparison is discarded.
    /// </summary>
    static LightenUnitChl() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocLighten81.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ErrLightenUnitChl : pb::GeneratedMessage<ErrLightenUnitChl, ErrLightenUnitChl.Builder> {
    /// <summary>
    /// Message with two required fields, ErrorUnitID and a signed 64-bit ErrorChannelID; it is the
    /// element type of ProtocLighten81Resp's error list, and its builder uses the same
    /// copy-on-write scheme as LightenUnitChl's.
    /// </summary>
    private ErrLightenUnitChl() { }
    private static readonly ErrLightenUnitChl defaultInstance = new ErrLightenUnitChl().MakeReadOnly();
    /// <summary>
    /// Sorted names with their tags at matching indexes: ErrorChannelID, field 2, has tag 16 and
    /// ErrorUnitID, field 1, has tag 8.
    /// </summary>
    private static readonly string[] _errLightenUnitChlFieldNames = new string[] { "ErrorChannelID", "ErrorUnitID" };
    private static readonly uint[] _errLightenUnitChlFieldTags = new uint[] { 16, 8 };
    public static ErrLightenUnitChl DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ErrLightenUnitChl DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ErrLightenUnitChl ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocLighten81.internal__static_BTSCS_ErrLightenUnitChl__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ErrLightenUnitChl, ErrLightenUnitChl.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocLighten81.internal__static_BTSCS_ErrLightenUnitChl__FieldAccessorTable; }
    }
    
    public const int ErrorUnitIDFieldNumber = 1;
    private bool hasErrorUnitID;
    private int errorUnitID_;
    public bool HasErrorUnitID {
      get { return hasErrorUnitID; }
    }
    public int ErrorUnitID {
      get { return errorUnitID_; }
    }
    
    public const int ErrorChannelIDFieldNumber = 2;
    private bool hasErrorChannelID;
    private long errorChannelID_;
    public bool HasErrorChannelID {
      get { return hasErrorChannelID; }
    }
    public long ErrorChannelID {
      get { return errorChannelID_; }
    }
    
    /// <summary>
    /// Both fields must be set for the message to count as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasErrorUnitID) return false;
        if (!hasErrorChannelID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Names come from the sorted array, so ErrorUnitID is written with index 1 and ErrorChannelID
    /// with index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _errLightenUnitChlFieldNames;
      if (hasErrorUnitID) {
        output.WriteInt32(1, field_names[1], ErrorUnitID);
      }
      if (hasErrorChannelID) {
        output.WriteInt64(2, field_names[0], ErrorChannelID);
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
    /// Example: ErrorUnitID 3 and ErrorChannelID -1 give 2 bytes for the first field and 11 for the
    /// second, since a negative int64 encodes as a ten-byte varint, for 13 bytes plus unknown
    /// fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasErrorUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ErrorUnitID);
      }
      if (hasErrorChannelID) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, ErrorChannelID);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ErrLightenUnitChl ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ErrLightenUnitChl ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ErrLightenUnitChl ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ErrLightenUnitChl ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ErrLightenUnitChl ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ErrLightenUnitChl ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ErrLightenUnitChl ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ErrLightenUnitChl ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ErrLightenUnitChl ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ErrLightenUnitChl ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ErrLightenUnitChl MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ErrLightenUnitChl prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ErrLightenUnitChl, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ErrLightenUnitChl cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ErrLightenUnitChl result;
      
      /// <summary>
      /// As in LightenUnitChl.Builder, the flag is cleared before merging the original so that
      /// MergeFrom's own call to PrepareBuilder does not copy again.
      /// </summary>
      private ErrLightenUnitChl PrepareBuilder() {
        if (resultIsReadOnly) {
          ErrLightenUnitChl original = result;
          result = new ErrLightenUnitChl();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ErrLightenUnitChl MessageBeingBuilt {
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
        get { return global::BTSCS.ErrLightenUnitChl.Descriptor; }
      }
      
      public override ErrLightenUnitChl DefaultInstanceForType {
        get { return global::BTSCS.ErrLightenUnitChl.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without the required-field check and freezes it, so later changes
      /// through this builder go to a new copy.
      /// </summary>
      public override ErrLightenUnitChl BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ErrLightenUnitChl) {
          return MergeFrom((ErrLightenUnitChl) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites each field that other has set and merges unknown fields; passing the
      /// DefaultInstance changes nothing and forces no copy.
      /// </summary>
      public override Builder MergeFrom(ErrLightenUnitChl other) {
        if (other == global::BTSCS.ErrLightenUnitChl.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasErrorUnitID) {
          ErrorUnitID = other.ErrorUnitID;
        }
        if (other.HasErrorChannelID) {
          ErrorChannelID = other.ErrorChannelID;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as LightenUnitChl's: tag 8 reads ErrorUnitID, tag 16 reads ErrorChannelID as
      /// a signed varint, named fields are mapped through the sorted name array, and anything else
      /// is kept as unknown.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Named input is turned into a tag before the switch; for example "ErrorUnitID", ordinal
          // 1, becomes tag 8.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_errLightenUnitChlFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _errLightenUnitChlFieldTags[field_ordinal];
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
              // An end-group tag returns at once, leaving the remaining input to the caller.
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
            result.hasErrorUnitID = input.ReadInt32(ref result.errorUnitID_);
            break;
          }
          case 16: {
            // Read with ReadInt64 to match the long field and the WriteInt64 call in WriteTo.
            result.hasErrorChannelID = input.ReadInt64(ref result.errorChannelID_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasErrorUnitID {
        get { return result.hasErrorUnitID; }
      }
      public int ErrorUnitID {
        get { return result.ErrorUnitID; }
        set { SetErrorUnitID(value); }
      }
      public Builder SetErrorUnitID(int value) {
        PrepareBuilder();
        result.hasErrorUnitID = true;
        result.errorUnitID_ = value;
        return this;
      }
      public Builder ClearErrorUnitID() {
        PrepareBuilder();
        result.hasErrorUnitID = false;
        result.errorUnitID_ = 0;
        return this;
      }
      
      public bool HasErrorChannelID {
        get { return result.hasErrorChannelID; }
      }
      public long ErrorChannelID {
        get { return result.ErrorChannelID; }
        set { SetErrorChannelID(value); }
      }
      /// <summary>
      /// Any long, including zero and negative values, marks the field present.
      /// </summary>
      public Builder SetErrorChannelID(long value) {
        PrepareBuilder();
        result.hasErrorChannelID = true;
        result.errorChannelID_ = value;
        return this;
      }
      public Builder ClearErrorChannelID() {
        PrepareBuilder();
        result.hasErrorChannelID = false;
        result.errorChannelID_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces the descriptor holder class to initialize before this type's descriptor is used; the
    /// comparison result is discarded.
    /// </summary>
    static ErrLightenUnitChl() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocLighten81.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocLighten81 : pb::GeneratedMessage<ProtocLighten81, ProtocLighten81.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Request message: DevType and DevID are required, UnitID is optional, and LightenInfo is a
    /// repeated list of LightenUnitChl. It also implements ProtoInterface.
    /// </summary>
    private ProtocLighten81() { }
    private static readonly ProtocLighten81 defaultInstance = new ProtocLighten81().MakeReadOnly();
    /// <summary>
    /// Sorted names with matching tags; LightenInfo, field 4, is length-delimited (wire type 2), so
    /// its tag is 4 * 8 + 2 = 34, while the varint fields DevType, DevID and UnitID use 8, 16 and
    /// 24.
    /// </summary>
    private static readonly string[] _protocLighten81FieldNames = new string[] { "DevID", "DevType", "LightenInfo", "UnitID" };
    private static readonly uint[] _protocLighten81FieldTags = new uint[] { 16, 8, 34, 24 };
    public static ProtocLighten81 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocLighten81 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocLighten81 ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocLighten81.internal__static_BTSCS_ProtocLighten81__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocLighten81, ProtocLighten81.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocLighten81.internal__static_BTSCS_ProtocLighten81__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Nested enum with a single constant, CLS_CMD; this class's own code does not use it.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 199,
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
    /// <summary>
    /// UnitID is optional: with its flag false the getter returns 0 and the field is left out of
    /// the output.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int LightenInfoFieldNumber = 4;
    /// <summary>
    /// The repeated field lives in a PopsicleList, which MakeReadOnly freezes when the message is
    /// built; the message hands it out only as an IList.
    /// </summary>
    private pbc::PopsicleList<global::BTSCS.LightenUnitChl> lightenInfo_ = new pbc::PopsicleList<global::BTSCS.LightenUnitChl>();
    public scg::IList<global::BTSCS.LightenUnitChl> LightenInfoList {
      get { return lightenInfo_; }
    }
    public int LightenInfoCount {
      get { return lightenInfo_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so index must lie in 0 to LightenInfoCount - 1.
    /// </summary>
    public global::BTSCS.LightenUnitChl GetLightenInfo(int index) {
      return lightenInfo_[index];
    }
    
    /// <summary>
    /// Initialized when DevType and DevID are set and every LightenInfo element is initialized
    /// itself; UnitID is not checked, and an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        foreach (global::BTSCS.LightenUnitChl element in LightenInfoList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the three scalars in field order, then the LightenInfo list with each element as a
    /// length-prefixed nested message under field 4; an empty list writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computing the size first also caches each element's size, so the length prefix for every
      // nested element comes from that cache.
      CalcSerializedSize();
      string[] field_names = _protocLighten81FieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[3], UnitID);
      }
      if (lightenInfo_.Count > 0) {
        output.WriteMessageArray(4, field_names[2], lightenInfo_);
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
    /// Example: DevType 1, DevID 2, no UnitID and one LightenInfo element of 7 bytes give 2 + 2 +
    /// (1 tag byte + 1 length byte + 7) = 13 bytes, plus unknown fields.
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
      foreach (global::BTSCS.LightenUnitChl element in LightenInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocLighten81 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocLighten81 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocLighten81 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocLighten81 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocLighten81 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocLighten81 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocLighten81 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocLighten81 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocLighten81 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocLighten81 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the LightenInfo list so the built message cannot be changed through LightenInfoList;
    /// the builder's next edit then copies into a new message with a new list.
    /// </summary>
    private ProtocLighten81 MakeReadOnly() {
      lightenInfo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocLighten81 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocLighten81, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Same copy-on-write start as the other builders; for the repeated field, getting
      /// LightenInfoList from the builder is what forces the copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocLighten81 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocLighten81 result;
      
      /// <summary>
      /// Copies the original into a fresh message with an unfrozen list; the list holds references,
      /// so the copied entries are the same LightenUnitChl objects.
      /// </summary>
      private ProtocLighten81 PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocLighten81 original = result;
          result = new ProtocLighten81();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocLighten81 MessageBeingBuilt {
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
        get { return global::BTSCS.ProtocLighten81.Descriptor; }
      }
      
      public override ProtocLighten81 DefaultInstanceForType {
        get { return global::BTSCS.ProtocLighten81.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list as well as marking the result read-only.
      /// </summary>
      public override ProtocLighten81 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocLighten81) {
          return MergeFrom((ProtocLighten81) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars set in other overwrite this builder's values, while LightenInfo elements from
      /// other are appended after the ones already held. Example: merging a message with two
      /// elements into a builder holding one leaves three.
      /// </summary>
      public override Builder MergeFrom(ProtocLighten81 other) {
        if (other == global::BTSCS.ProtocLighten81.DefaultInstance) return this;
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
        if (other.lightenInfo_.Count != 0) {
          result.lightenInfo_.Add(other.lightenInfo_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tag loop as in the element types; tag 34 hands the nested bytes to ReadMessageArray, which
      /// appends parsed LightenUnitChl messages to the list using DefaultInstance as the prototype
      /// and the same extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Named input maps through the sorted names; "LightenInfo", ordinal 2, becomes tag 34.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocLighten81FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocLighten81FieldTags[field_ordinal];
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
          // Each occurrence of tag 34 adds to the list instead of replacing it, so the elements
          // keep the order in which they were read.
          case 34: {
            input.ReadMessageArray(tag, field_name, result.lightenInfo_, global::BTSCS.LightenUnitChl.DefaultInstance, extensionRegistry);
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
      
      /// <summary>
      /// Calls PrepareBuilder so the caller gets this builder's own writable list; editing it
      /// changes the builder's result directly.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.LightenUnitChl> LightenInfoList {
        get { return PrepareBuilder().lightenInfo_; }
      }
      /// <summary>
      /// Count and indexed reads use result as it stands and never copy.
      /// </summary>
      public int LightenInfoCount {
        get { return result.LightenInfoCount; }
      }
      public global::BTSCS.LightenUnitChl GetLightenInfo(int index) {
        return result.GetLightenInfo(index);
      }
      /// <summary>
      /// Replaces the element at index; a null value throws before any copy is made.
      /// </summary>
      public Builder SetLightenInfo(int index, global::BTSCS.LightenUnitChl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.lightenInfo_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at the time of the call.
      /// </summary>
      public Builder SetLightenInfo(int index, global::BTSCS.LightenUnitChl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.lightenInfo_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one element; a null value throws.
      /// </summary>
      public Builder AddLightenInfo(global::BTSCS.LightenUnitChl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.lightenInfo_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the message built from builderForValue; a null builder throws.
      /// </summary>
      public Builder AddLightenInfo(global::BTSCS.LightenUnitChl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.lightenInfo_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values in order after the existing elements.
      /// </summary>
      public Builder AddRangeLightenInfo(scg::IEnumerable<global::BTSCS.LightenUnitChl> values) {
        PrepareBuilder();
        result.lightenInfo_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's list; messages already built keep their own frozen lists
      /// because the copy is made before clearing.
      /// </summary>
      public Builder ClearLightenInfo() {
        PrepareBuilder();
        result.lightenInfo_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Forces the descriptor holder class to initialize before this type's descriptor is used; the
    /// comparison result is discarded.
    /// </summary>
    static ProtocLighten81() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocLighten81.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocLighten81Resp : pb::GeneratedMessage<ProtocLighten81Resp, ProtocLighten81Resp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Response message: DevType, DevID, Result and ErrorUnitCount are required, UnitID is
    /// optional, and ErrorLightenInfo is a repeated list of ErrLightenUnitChl. It implements
    /// ProtoRespInterface.
    /// </summary>
    private ProtocLighten81Resp() { }
    private static readonly ProtocLighten81Resp defaultInstance = new ProtocLighten81Resp().MakeReadOnly();
    /// <summary>
    /// Six names in ordinal order with tags at matching indexes; Result, field 4, and
    /// ErrorUnitCount, field 5, are varints with tags 32 and 40, and ErrorLightenInfo, field 6, is
    /// length-delimited, giving 6 * 8 + 2 = 50.
    /// </summary>
    private static readonly string[] _protocLighten81RespFieldNames = new string[] { "DevID", "DevType", "ErrorLightenInfo", "ErrorUnitCount", "Result", "UnitID" };
    private static readonly uint[] _protocLighten81RespFieldTags = new uint[] { 16, 8, 50, 40, 32, 24 };
    public static ProtocLighten81Resp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocLighten81Resp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocLighten81Resp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocLighten81.internal__static_BTSCS_ProtocLighten81Resp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocLighten81Resp, ProtocLighten81Resp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocLighten81.internal__static_BTSCS_ProtocLighten81Resp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Nested enum with a single constant, CLS_CMD; this class's own code does not use it.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 32967,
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
    /// ErrorUnitCount is set on its own; nothing in this class ties it to ErrorLightenInfoCount, so
    /// the two values can differ.
    /// </summary>
    public const int ErrorUnitCountFieldNumber = 5;
    private bool hasErrorUnitCount;
    private int errorUnitCount_;
    public bool HasErrorUnitCount {
      get { return hasErrorUnitCount; }
    }
    public int ErrorUnitCount {
      get { return errorUnitCount_; }
    }
    
    public const int ErrorLightenInfoFieldNumber = 6;
    private pbc::PopsicleList<global::BTSCS.ErrLightenUnitChl> errorLightenInfo_ = new pbc::PopsicleList<global::BTSCS.ErrLightenUnitChl>();
    public scg::IList<global::BTSCS.ErrLightenUnitChl> ErrorLightenInfoList {
      get { return errorLightenInfo_; }
    }
    public int ErrorLightenInfoCount {
      get { return errorLightenInfo_.Count; }
    }
    public global::BTSCS.ErrLightenUnitChl GetErrorLightenInfo(int index) {
      return errorLightenInfo_[index];
    }
    
    /// <summary>
    /// Requires DevType, DevID, Result and ErrorUnitCount plus initialized error elements; UnitID
    /// may be absent, and an empty error list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasErrorUnitCount) return false;
        foreach (global::BTSCS.ErrLightenUnitChl element in ErrorLightenInfoList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Names come from the sorted array, so Result is written with index 4 and UnitID with index 5;
    /// the error list goes last under field 6.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocLighten81RespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[5], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[4], Result);
      }
      if (hasErrorUnitCount) {
        output.WriteInt32(5, field_names[3], ErrorUnitCount);
      }
      if (errorLightenInfo_.Count > 0) {
        output.WriteMessageArray(6, field_names[2], errorLightenInfo_);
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
    /// Example: DevType 1, DevID 2, Result 0, ErrorUnitCount 1 and one error element of 4 bytes
    /// (ErrorUnitID 3, ErrorChannelID 1) give 2 + 2 + 2 + 2 + (1 + 1 + 4) = 14 bytes. Result 0
    /// still costs 2 bytes because a field is written whenever its flag is set.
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
      if (hasErrorUnitCount) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, ErrorUnitCount);
      }
      foreach (global::BTSCS.ErrLightenUnitChl element in ErrorLightenInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocLighten81Resp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocLighten81Resp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocLighten81Resp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocLighten81Resp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocLighten81Resp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocLighten81Resp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocLighten81Resp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocLighten81Resp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocLighten81Resp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocLighten81Resp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the error list so the built response cannot be changed through ErrorLightenInfoList.
    /// </summary>
    private ProtocLighten81Resp MakeReadOnly() {
      errorLightenInfo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocLighten81Resp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocLighten81Resp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocLighten81Resp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocLighten81Resp result;
      
      /// <summary>
      /// Copies the original, error list included, into a fresh message with an unfrozen list
      /// before the first change.
      /// </summary>
      private ProtocLighten81Resp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocLighten81Resp original = result;
          result = new ProtocLighten81Resp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocLighten81Resp MessageBeingBuilt {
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
        get { return global::BTSCS.ProtocLighten81Resp.Descriptor; }
      }
      
      public override ProtocLighten81Resp DefaultInstanceForType {
        get { return global::BTSCS.ProtocLighten81Resp.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the response without checking required fields, then freezes its error list and
      /// marks it read-only.
      /// </summary>
      public override ProtocLighten81Resp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocLighten81Resp) {
          return MergeFrom((ProtocLighten81Resp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars set in other overwrite this builder's, and error elements are appended. Example:
      /// merging two responses that each hold one error element leaves two elements, while
      /// ErrorUnitCount takes the second response's value rather than their sum.
      /// </summary>
      public override Builder MergeFrom(ProtocLighten81Resp other) {
        if (other == global::BTSCS.ProtocLighten81Resp.DefaultInstance) return this;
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
        if (other.HasErrorUnitCount) {
          ErrorUnitCount = other.ErrorUnitCount;
        }
        if (other.errorLightenInfo_.Count != 0) {
          result.errorLightenInfo_.Add(other.errorLightenInfo_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tag loop: 8, 16, 24, 32 and 40 read the five int32 fields, 50 appends ErrLightenUnitChl
      /// elements, 0 throws, and any other tag is kept as an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Named input maps through the sorted names; "Result", ordinal 4, becomes tag 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocLighten81RespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocLighten81RespFieldTags[field_ordinal];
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
              // An end-group tag returns at once, leaving the remaining input to the caller.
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
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 40: {
            result.hasErrorUnitCount = input.ReadInt32(ref result.errorUnitCount_);
            break;
          }
          // Each occurrence of tag 50 appends to the error list, keeping the order in which
          // elements were read.
          case 50: {
            input.ReadMessageArray(tag, field_name, result.errorLightenInfo_, global::BTSCS.ErrLightenUnitChl.DefaultInstance, extensionRegistry);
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
      /// Result is required by IsInitialized, and a value of 0 still counts as set.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasErrorUnitCount {
        get { return result.hasErrorUnitCount; }
      }
      public int ErrorUnitCount {
        get { return result.ErrorUnitCount; }
        set { SetErrorUnitCount(value); }
      }
      /// <summary>
      /// ErrorUnitCount is also required; setting it does not touch the error list.
      /// </summary>
      public Builder SetErrorUnitCount(int value) {
        PrepareBuilder();
        result.hasErrorUnitCount = true;
        result.errorUnitCount_ = value;
        return this;
      }
      public Builder ClearErrorUnitCount() {
        PrepareBuilder();
        result.hasErrorUnitCount = false;
        result.errorUnitCount_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the caller gets this builder's own writable error list.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.ErrLightenUnitChl> ErrorLightenInfoList {
        get { return PrepareBuilder().errorLightenInfo_; }
      }
      public int ErrorLightenInfoCount {
        get { return result.ErrorLightenInfoCount; }
      }
      public global::BTSCS.ErrLightenUnitChl GetErrorLightenInfo(int index) {
        return result.GetErrorLightenInfo(index);
      }
      public Builder SetErrorLightenInfo(int index, global::BTSCS.ErrLightenUnitChl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.errorLightenInfo_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at index; a null builder throws before any
      /// copy.
      /// </summary>
      public Builder SetErrorLightenInfo(int index, global::BTSCS.ErrLightenUnitChl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.errorLightenInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddErrorLightenInfo(global::BTSCS.ErrLightenUnitChl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.errorLightenInfo_.Add(value);
        return this;
      }
      public Builder AddErrorLightenInfo(global::BTSCS.ErrLightenUnitChl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.errorLightenInfo_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values in order after the existing error elements.
      /// </summary>
      public Builder AddRangeErrorLightenInfo(scg::IEnumerable<global::BTSCS.ErrLightenUnitChl> values) {
        PrepareBuilder();
        result.errorLightenInfo_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's list; responses already built keep their frozen lists.
      /// </summary>
      public Builder ClearErrorLightenInfo() {
        PrepareBuilder();
        result.errorLightenInfo_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Forces the descriptor holder class to initialize before this type's descriptor is used; the
    /// comparison result is discarded.
    /// </summary>
    static ProtocLighten81Resp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocLighten81.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
