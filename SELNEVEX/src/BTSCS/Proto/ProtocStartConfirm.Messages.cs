/*
 * Defines four protocol-buffer message types in namespace BTSCS. Each type has an immutable
 * message class and a mutable Builder. ProtocStartConfirm carries DevType, DevID, an optional
 * UnitID, a Guid and a list of ConfirmTest entries (UnitID, ChlID, TestID). ProtocStartConfirmResp
 * carries the same header plus a Result and a list of ConfirmChl entries (UnitID, ChlID, Result).
 * A message is filled through its Builder's setters or MergeFrom and handed out by BuildPartial,
 * and the static ParseFrom methods run that same path over bytes or streams. Descriptors and field
 * accessor tables come from static members of BTSCS.Proto.ProtocStartConfirm, which each class's
 * static constructor touches first.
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
  public sealed partial class ConfirmTest : pb::GeneratedMessage<ConfirmTest, ConfirmTest.Builder> {
    /// <summary>
    /// Private, so instances come only from the static default below or from a Builder. The Builder
    /// is nested, so it can write the private fields directly.
    /// </summary>
    private ConfirmTest() { }
    /// <summary>
    /// Shared empty instance with every has-flag false. Builders start from it, and MergeFrom
    /// returns early when handed it by reference, so its fields must never be written.
    /// </summary>
    private static readonly ConfirmTest defaultInstance = new ConfirmTest().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order, not field-number order, because MergeFrom looks them up
    /// with Array.BinarySearch. _confirmTestFieldTags is parallel to this array, so a new field
    /// must go into both arrays at the same sorted position.
    /// </summary>
    private static readonly string[] _confirmTestFieldNames = new string[] { "ChlID", "TestID", "UnitID" };
    /// <summary>
    /// Wire tags are the field number shifted left three bits, with wire type 0 (varint) in the low
    /// bits. ChlID is field 2, so 2&lt;&lt;3|0 = 16; TestID (field 3) gives 24 and UnitID (field 1)
    /// gives 8.
    /// </summary>
    private static readonly uint[] _confirmTestFieldTags = new uint[] { 16, 24, 8 };
    public static ConfirmTest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ConfirmTest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ConfirmTest ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reads the descriptor held by BTSCS.Proto.ProtocStartConfirm. The static constructor at the
    /// end of this class ties this type's start-up to that type's static initialization.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocStartConfirm.internal__static_BTSCS_ConfirmTest__Descriptor; }
    }
    
    /// <summary>
    /// Table the GeneratedMessage base class uses to get and set fields by descriptor instead of
    /// through the typed properties.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ConfirmTest, ConfirmTest.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocStartConfirm.internal__static_BTSCS_ConfirmTest__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each field pairs a value with a has-flag, so an explicit 0 can be told apart from an unset
    /// field. Only the flag decides whether WriteTo and CalcSerializedSize include the field.
    /// </summary>
    public const int UnitIDFieldNumber = 1;
    private bool hasUnitID;
    private int unitID_;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    /// <summary>
    /// Reads 0 when HasUnitID is false, because unitID_ keeps its default. Check HasUnitID to tell
    /// unset from zero.
    /// </summary>
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int ChlIDFieldNumber = 2;
    private bool hasChlID;
    private int chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    public int ChlID {
      get { return chlID_; }
    }
    
    public const int TestIDFieldNumber = 3;
    private bool hasTestID;
    private int testID_;
    public bool HasTestID {
      get { return hasTestID; }
    }
    public int TestID {
      get { return testID_; }
    }
    
    /// <summary>
    /// All three fields are required. For example, a message with UnitID and ChlID set but no
    /// TestID reports false. ProtocStartConfirm also runs this check on every entry of its Chls
    /// list.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUnitID) return false;
        if (!hasChlID) return false;
        if (!hasTestID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// CalcSerializedSize runs first so the cached size is filled before any bytes go out. Fields
    /// are then written in field-number order 1, 2, 3, each only if its has-flag is set, followed
    /// by any unknown fields kept from parsing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _confirmTestFieldNames;
      if (hasUnitID) {
        // field_names is indexed by sorted position, not field number. UnitID sits at index 2 of {
        // ChlID, TestID, UnitID }, ChlID at 0 and TestID at 1.
        output.WriteInt32(1, field_names[2], UnitID);
      }
      if (hasChlID) {
        output.WriteInt32(2, field_names[0], ChlID);
      }
      if (hasTestID) {
        output.WriteInt32(3, field_names[1], TestID);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet. A real size is never negative, so any other
    /// value is a cached result.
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
    /// Sums the tag-plus-varint size of each set field and the unknown fields, then caches the
    /// total. Example: UnitID 1, ChlID 2 and TestID 300 cost 1+1, 1+1 and 1+2 bytes, 7 in all. A
    /// negative int32 such as -1 is sign-extended to a 10-byte varint, so that field alone costs 11
    /// bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, UnitID);
      }
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ChlID);
      }
      if (hasTestID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, TestID);
      }
      size += UnknownFields.SerializedSize;
      // The cache is never cleared, so it is correct only once the fields stop changing. That
      // holds after BuildPartial, because later builder writes go to a fresh copy.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload starts from an empty Builder, merges the input through the
    /// base-class MergeFrom for that input type, and finishes with BuildParsed. The cast restores
    /// the concrete Builder type from that overload's return type.
    /// </summary>
    public static ConfirmTest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ConfirmTest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ConfirmTest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ConfirmTest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ConfirmTest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ConfirmTest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then exactly that many bytes as one message. This lets
    /// several messages follow each other on one stream.
    /// </summary>
    public static ConfirmTest ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ConfirmTest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reaches Builder.MergeFrom(ICodedInputStream, ExtensionRegistry) below. The overload without
    /// a registry passes ExtensionRegistry.Empty.
    /// </summary>
    public static ConfirmTest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ConfirmTest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// All fields are scalars, so there is nothing to freeze. It returns the instance so the static
    /// default and BuildPartial can use it inside an expression.
    /// </summary>
    private ConfirmTest MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts empty. ToBuilder and CreateBuilder(prototype) start a builder that
    /// shares the given instance until the first change copies it.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ConfirmTest prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ConfirmTest, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Points at the shared default with resultIsReadOnly true, so no instance is allocated until
      /// the first setter or merge.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying it. PrepareBuilder copies it on the first change, so the
      /// source message itself is never altered.
      /// </summary>
      internal Builder(ConfirmTest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is shared: the default instance, a prototype, or a message already
      /// returned by BuildPartial. Every mutating path calls PrepareBuilder first; without that, it
      /// would write into the shared instance.
      /// </summary>
      private bool resultIsReadOnly;
      private ConfirmTest result;
      
      /// <summary>
      /// Copy-on-write step. When result is shared, it swaps in a fresh instance, clears the flag
      /// and copies the old values in with MergeFrom. The flag is cleared before MergeFrom because
      /// MergeFrom calls PrepareBuilder again, which then returns at once instead of recursing. If
      /// the original is the default instance, MergeFrom copies nothing and the new instance stays
      /// empty.
      /// </summary>
      private ConfirmTest PrepareBuilder() {
        if (resultIsReadOnly) {
          ConfirmTest original = result;
          result = new ConfirmTest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result without PrepareBuilder, since checking changes nothing and needs no private
      /// copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder so the instance handed to the base class is always this
      /// builder's own, never a shared one.
      /// </summary>
      protected override ConfirmTest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields one by one. The next change
      /// allocates a fresh instance.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared by the clone as well. An unshared one is copied
      /// through MergeFrom so the two builders never write into the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ConfirmTest.Descriptor; }
      }
      
      public override ConfirmTest DefaultInstanceForType {
        get { return global::BTSCS.ConfirmTest.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result as is and marks it shared, so a later setter on this builder copies first
      /// and the returned message stays unchanged. If nothing changed since construction or the
      /// last build, the same instance comes back again; a fresh builder returns DefaultInstance
      /// itself.
      /// </summary>
      public override ConfirmTest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// ConfirmTest sources take the typed merge below. Any other message falls back to the base
      /// class's merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ConfirmTest) {
          return MergeFrom((ConfirmTest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields the source has set, overwriting this builder's values; fields unset
      /// in other keep their current values. The source's unknown fields are then added. The
      /// reference check skips both the work and the copy-on-write allocation when other is the
      /// empty default.
      /// </summary>
      public override Builder MergeFrom(ConfirmTest other) {
        if (other == global::BTSCS.ConfirmTest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUnitID) {
          // Goes through the UnitID property setter, which also sets the has-flag.
          UnitID = other.UnitID;
        }
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasTestID) {
          TestID = other.TestID;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag returns false. Known fields go into result, and
      /// everything else collects in an unknown-field builder. That builder is created lazily from
      /// the current UnknownFields, so input with only known fields allocates none.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 together with a name means the input reported the field by name instead of
          // number. The name is mapped to its wire tag through the sorted table; for example,
          // "TestID" is found at index 1 and becomes tag 24. A name not in the table is kept as an
          // unknown field, and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_confirmTestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _confirmTestFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // In C# the order of cases does not affect matching, so default listed first still
          // applies only to tags not matched by the cases below it.
          switch (tag) {
            // Tag 0 with no name cannot be a field key, so parsing stops with an exception. Fields
            // already read remain in result.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // one. The unknown fields gathered so far are stored before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is preserved as an unknown field, so WriteTo can emit it again. This
              // covers a field number not listed here and a listed number with another wire type,
              // such as field 1 sent as tag 13 (1<<3|5).
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 writes into the field by reference, and its bool result becomes the
            // has-flag. If a field appears twice in the input, the later value overwrites the
            // earlier one.
            result.hasUnitID = input.ReadInt32(ref result.unitID_);
            break;
          }
          case 16: {
            result.hasChlID = input.ReadInt32(ref result.chlID_);
            break;
          }
          case 24: {
            result.hasTestID = input.ReadInt32(ref result.testID_);
            break;
          }
          }
        }
      
        // Replaces UnknownFields only if unknown data was found; otherwise the existing set stays
        // untouched.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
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
      /// Every setter calls PrepareBuilder before writing, so a shared instance is copied first. It
      /// also sets the has-flag, so even a value of 0 is written out.
      /// </summary>
      public Builder SetUnitID(int value) {
        PrepareBuilder();
        result.hasUnitID = true;
        result.unitID_ = value;
        return this;
      }
      /// <summary>
      /// Clears both the flag and the value, so HasUnitID turns false and UnitID reads 0, as on a
      /// fresh message. The message then fails IsInitialized until UnitID is set again.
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
      public Builder ClearChlID() {
        PrepareBuilder();
        result.hasChlID = false;
        result.chlID_ = 0;
        return this;
      }
      
      public bool HasTestID {
        get { return result.hasTestID; }
      }
      public int TestID {
        get { return result.TestID; }
        set { SetTestID(value); }
      }
      public Builder SetTestID(int value) {
        PrepareBuilder();
        result.hasTestID = true;
        result.testID_ = value;
        return this;
      }
      public Builder ClearTestID() {
        PrepareBuilder();
        result.hasTestID = false;
        result.testID_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the descriptor property, and discarding the comparison, forces
    /// BTSCS.Proto.ProtocStartConfirm's static initialization to run before this type is used.
    /// Descriptor and InternalFieldAccessors read that type's static members.
    /// </summary>
    static ConfirmTest() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocStartConfirm.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocStartConfirm : pb::GeneratedMessage<ProtocStartConfirm, ProtocStartConfirm.Builder>, global::BTSCS.ProtoInterface {
    private ProtocStartConfirm() { }
    /// <summary>
    /// Same instance model as ConfirmTest, except that this type owns a list, which MakeReadOnly
    /// freezes.
    /// </summary>
    private static readonly ProtocStartConfirm defaultInstance = new ProtocStartConfirm().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order for BinarySearch: "DevID" comes before "DevType" because 'I' sorts
    /// before 'T'. _protocStartConfirmFieldTags holds the matching tags at the same indexes.
    /// </summary>
    private static readonly string[] _protocStartConfirmFieldNames = new string[] { "Chls", "DevID", "DevType", "Guid", "UnitID" };
    /// <summary>
    /// Chls and Guid use wire type 2 (length-delimited): Chls is field 4, so 4&lt;&lt;3|2 = 34, and
    /// Guid is field 5, so 5&lt;&lt;3|2 = 42. The int fields use wire type 0; DevType, field 1,
    /// becomes 8.
    /// </summary>
    private static readonly uint[] _protocStartConfirmFieldTags = new uint[] { 34, 16, 8, 42, 24 };
    public static ProtocStartConfirm DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocStartConfirm DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocStartConfirm ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocStartConfirm.internal__static_BTSCS_ProtocStartConfirm__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocStartConfirm, ProtocStartConfirm.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocStartConfirm.internal__static_BTSCS_ProtocStartConfirm__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 227,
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
    
    /// <summary>
    /// Unlike DevType and DevID, UnitID is not checked by IsInitialized. A message may leave it
    /// unset, and WriteTo then omits it.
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
    
    public const int ChlsFieldNumber = 4;
    /// <summary>
    /// The list lives on the message itself. The Builder writes straight into it after
    /// PrepareBuilder, MakeReadOnly freezes it on build, and WriteTo leaves it out when it is
    /// empty.
    /// </summary>
    private pbc::PopsicleList<global::BTSCS.ConfirmTest> chls_ = new pbc::PopsicleList<global::BTSCS.ConfirmTest>();
    /// <summary>
    /// Returns the live list, not a copy. To change entries, use the Builder's Chls methods.
    /// </summary>
    public scg::IList<global::BTSCS.ConfirmTest> ChlsList {
      get { return chls_; }
    }
    public int ChlsCount {
      get { return chls_.Count; }
    }
    /// <summary>
    /// Indexes the list directly, so an index outside 0..ChlsCount-1 fails in the list's indexer.
    /// </summary>
    public global::BTSCS.ConfirmTest GetChls(int index) {
      return chls_[index];
    }
    
    public const int GuidFieldNumber = 5;
    private bool hasGuid;
    /// <summary>
    /// Starts as ByteString.Empty rather than null. hasGuid, not the byte count, decides whether
    /// the field is written, so an explicitly set empty value is still emitted as tag 42 with
    /// length 0.
    /// </summary>
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    /// <summary>
    /// Requires DevType, DevID and Guid, and requires every Chls entry to pass its own check;
    /// UnitID is optional. A message with all three set but one ConfirmTest lacking TestID reports
    /// false, while an empty Chls list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasGuid) return false;
        foreach (global::BTSCS.ConfirmTest element in ChlsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 5 in number order, looking up names by sorted index: UnitID is at 4, Chls
    /// at 0 and Guid at 3. The list is written only when it is non-empty, each entry as a
    /// length-prefixed field 4.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocStartConfirmFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[4], UnitID);
      }
      if (chls_.Count > 0) {
        output.WriteMessageArray(4, field_names[0], chls_);
      }
      if (hasGuid) {
        output.WriteBytes(5, field_names[3], Guid);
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
    /// Each Chls entry adds a tag byte, a length varint and the entry's own size. A ConfirmTest
    /// with UnitID 1, ChlID 2 and TestID 3 has size 6, so it costs 1+1+6 = 8 bytes here. A 16-byte
    /// Guid costs 1+1+16 = 18.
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
      foreach (global::BTSCS.ConfirmTest element in ChlsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, Guid);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocStartConfirm ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocStartConfirm ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocStartConfirm ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocStartConfirm ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocStartConfirm ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocStartConfirm ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocStartConfirm ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocStartConfirm ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocStartConfirm ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocStartConfirm ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes chls_ so the list can no longer be changed once the message has been built, and
    /// likewise for the default instance.
    /// </summary>
    private ProtocStartConfirm MakeReadOnly() {
      chls_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocStartConfirm prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocStartConfirm, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocStartConfirm cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocStartConfirm result;
      
      /// <summary>
      /// Copy-on-write, as in ConfirmTest.Builder. Here the new instance also gets a new, unfrozen
      /// chls_ list, and MergeFrom appends the original's entries to it, so the frozen list of a
      /// built message is never written to.
      /// </summary>
      private ProtocStartConfirm PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocStartConfirm original = result;
          result = new ProtocStartConfirm();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocStartConfirm MessageBeingBuilt {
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
        get { return global::BTSCS.ProtocStartConfirm.Descriptor; }
      }
      
      public override ProtocStartConfirm DefaultInstanceForType {
        get { return global::BTSCS.ProtocStartConfirm.DefaultInstance; }
      }
      
      /// <summary>
      /// MakeReadOnly also freezes chls_ before returning. Entries added through ChlsList after
      /// this go into a fresh list, because the next PrepareBuilder allocates a new instance.
      /// </summary>
      public override ProtocStartConfirm BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocStartConfirm) {
          return MergeFrom((ProtocStartConfirm) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalars and Guid in other overwrite this builder's values, but Chls entries are
      /// appended. Merging a source with 2 entries into a builder holding 3 leaves 5.
      /// </summary>
      public override Builder MergeFrom(ProtocStartConfirm other) {
        if (other == global::BTSCS.ProtocStartConfirm.DefaultInstance) return this;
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
        if (other.chls_.Count != 0) {
          result.chls_.Add(other.chls_);
        }
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as ConfirmTest.Builder's, with two length-delimited cases: tag 34 for
      /// ConfirmTest entries and tag 42 for the Guid bytes.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocStartConfirmFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocStartConfirmFieldTags[field_ordinal];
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
          case 34: {
            // Each occurrence of tag 34 appends parsed entries to chls_, with
            // ConfirmTest.DefaultInstance as the prototype that selects the type to build.
            // Repeated occurrences therefore accumulate, unlike the int fields, which are
            // overwritten.
            input.ReadMessageArray(tag, field_name, result.chls_, global::BTSCS.ConfirmTest.DefaultInstance, extensionRegistry);
            break;
          }
          case 42: {
            // ReadBytes replaces guid_ by reference, so if the field appears twice, the later
            // bytes win.
            result.hasGuid = input.ReadBytes(ref result.guid_);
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
      /// Calls PrepareBuilder because the caller may change the list it gets back. ChlsCount and
      /// GetChls only read, so they make no copy.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.ConfirmTest> ChlsList {
        get { return PrepareBuilder().chls_; }
      }
      public int ChlsCount {
        get { return result.ChlsCount; }
      }
      public global::BTSCS.ConfirmTest GetChls(int index) {
        return result.GetChls(index);
      }
      /// <summary>
      /// Replaces one existing entry. Null is rejected before any copy is made, and an index past
      /// the end fails in the list's indexer.
      /// </summary>
      public Builder SetChls(int index, global::BTSCS.ConfirmTest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chls_[index] = value;
        return this;
      }
      /// <summary>
      /// The entry is built at this call, so later changes to builderForValue do not reach the
      /// stored entry.
      /// </summary>
      public Builder SetChls(int index, global::BTSCS.ConfirmTest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chls_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChls(global::BTSCS.ConfirmTest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chls_.Add(value);
        return this;
      }
      public Builder AddChls(global::BTSCS.ConfirmTest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chls_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values after the existing entries rather than replacing them. Call ClearChls
      /// first to replace the list.
      /// </summary>
      public Builder AddRangeChls(scg::IEnumerable<global::BTSCS.ConfirmTest> values) {
        PrepareBuilder();
        result.chls_.Add(values);
        return this;
      }
      /// <summary>
      /// If result was shared, PrepareBuilder first copies the entries into a new list, and that
      /// new list is the one emptied. The built message keeps its entries.
      /// </summary>
      public Builder ClearChls() {
        PrepareBuilder();
        result.chls_.Clear();
        return this;
      }
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// Needs a non-null ByteString. To unset the field, use ClearGuid, which restores
      /// ByteString.Empty and clears the flag.
      /// </summary>
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Same start-up tie as in ConfirmTest. This message class and BTSCS.Proto.ProtocStartConfirm
    /// share a simple name but live in different namespaces.
    /// </summary>
    static ProtocStartConfirm() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocStartConfirm.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ConfirmChl : pb::GeneratedMessage<ConfirmChl, ConfirmChl.Builder> {
    private ConfirmChl() { }
    private static readonly ConfirmChl defaultInstance = new ConfirmChl().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order ("ChlID", "Result", "UnitID") for the BinarySearch in
    /// MergeFrom, with the tags at the same indexes. Result is field 3, so its tag is 3&lt;&lt;3 =
    /// 24.
    /// </summary>
    private static readonly string[] _confirmChlFieldNames = new string[] { "ChlID", "Result", "UnitID" };
    private static readonly uint[] _confirmChlFieldTags = new uint[] { 16, 24, 8 };
    public static ConfirmChl DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ConfirmChl DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ConfirmChl ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocStartConfirm.internal__static_BTSCS_ConfirmChl__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ConfirmChl, ConfirmChl.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocStartConfirm.internal__static_BTSCS_ConfirmChl__FieldAccessorTable; }
    }
    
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
    private int chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    public int ChlID {
      get { return chlID_; }
    }
    
    public const int ResultFieldNumber = 3;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    /// <summary>
    /// As in ConfirmTest, all three fields are required, with Result in the place of TestID. A
    /// ProtocStartConfirmResp is initialized only if every ConfirmChl in its list passes this
    /// check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasUnitID) return false;
        if (!hasChlID) return false;
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes UnitID, ChlID and Result in field order. The name indexes 2, 0 and 1 follow from the
    /// sorted name table.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _confirmChlFieldNames;
      if (hasUnitID) {
        output.WriteInt32(1, field_names[2], UnitID);
      }
      if (hasChlID) {
        output.WriteInt32(2, field_names[0], ChlID);
      }
      if (hasResult) {
        output.WriteInt32(3, field_names[1], Result);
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
    /// Presence follows the has-flags, not the value. UnitID 1, ChlID 1 and an explicitly set
    /// Result 0 still cost 2 bytes each, 6 in all.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, UnitID);
      }
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ChlID);
      }
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ConfirmChl ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ConfirmChl ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ConfirmChl ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ConfirmChl ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ConfirmChl ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ConfirmChl ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ConfirmChl ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ConfirmChl ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ConfirmChl ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ConfirmChl ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No repeated fields, so there is nothing to freeze.
    /// </summary>
    private ConfirmChl MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ConfirmChl prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ConfirmChl, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ConfirmChl cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ConfirmChl result;
      
      /// <summary>
      /// Any setter or merge reaches this first, so writes never land in the default instance or a
      /// built message.
      /// </summary>
      private ConfirmChl PrepareBuilder() {
        if (resultIsReadOnly) {
          ConfirmChl original = result;
          result = new ConfirmChl();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ConfirmChl MessageBeingBuilt {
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
        get { return global::BTSCS.ConfirmChl.Descriptor; }
      }
      
      public override ConfirmChl DefaultInstanceForType {
        get { return global::BTSCS.ConfirmChl.DefaultInstance; }
      }
      
      /// <summary>
      /// Because result is returned and then marked shared, two BuildPartial calls with no change
      /// between them return the same instance.
      /// </summary>
      public override ConfirmChl BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ConfirmChl) {
          return MergeFrom((ConfirmChl) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set fields of other overwrite this builder's values. Result = other.Result goes through
      /// SetResult, which keeps the has-flag in step.
      /// </summary>
      public override Builder MergeFrom(ConfirmChl other) {
        if (other == global::BTSCS.ConfirmChl.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasResult) {
          Result = other.Result;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Parses the three varint tags 8, 16 and 24. Anything else is kept as unknown data or, for
      /// an end-group tag, ends the message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_confirmChlFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _confirmChlFieldTags[field_ordinal];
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
            result.hasUnitID = input.ReadInt32(ref result.unitID_);
            break;
          }
          case 16: {
            result.hasChlID = input.ReadInt32(ref result.chlID_);
            break;
          }
          case 24: {
            // result_ is the message's Result field; result is the builder's working instance
            // through which that field is reached.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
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
      public Builder ClearChlID() {
        PrepareBuilder();
        result.hasChlID = false;
        result.chlID_ = 0;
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
      /// Like the other setters, it copies a shared instance before writing and marks the field
      /// present.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets Result to 0 and unsets it. The message then fails IsInitialized until SetResult is
      /// called again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Same start-up tie to BTSCS.Proto.ProtocStartConfirm as in the other message classes.
    /// </summary>
    static ConfirmChl() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocStartConfirm.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocStartConfirmResp : pb::GeneratedMessage<ProtocStartConfirmResp, ProtocStartConfirmResp.Builder>, global::BTSCS.ProtoRespInterface {
    private ProtocStartConfirmResp() { }
    private static readonly ProtocStartConfirmResp defaultInstance = new ProtocStartConfirmResp().MakeReadOnly();
    /// <summary>
    /// The extra "Result" field shifts the list to field 5 and Guid to field 6, so their tags are
    /// 5&lt;&lt;3|2 = 42 and 6&lt;&lt;3|2 = 50. Result is 4&lt;&lt;3 = 32. Names stay sorted in
    /// ordinal order.
    /// </summary>
    private static readonly string[] _protocStartConfirmRespFieldNames = new string[] { "Chls", "DevID", "DevType", "Guid", "Result", "UnitID" };
    private static readonly uint[] _protocStartConfirmRespFieldTags = new uint[] { 42, 16, 8, 50, 32, 24 };
    public static ProtocStartConfirmResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocStartConfirmResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocStartConfirmResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocStartConfirm.internal__static_BTSCS_ProtocStartConfirmResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocStartConfirmResp, ProtocStartConfirmResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocStartConfirm.internal__static_BTSCS_ProtocStartConfirmResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 32995,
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
    /// Required by IsInitialized; ProtocStartConfirm has no such field.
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
    
    public const int ChlsFieldNumber = 5;
    private pbc::PopsicleList<global::BTSCS.ConfirmChl> chls_ = new pbc::PopsicleList<global::BTSCS.ConfirmChl>();
    public scg::IList<global::BTSCS.ConfirmChl> ChlsList {
      get { return chls_; }
    }
    public int ChlsCount {
      get { return chls_.Count; }
    }
    public global::BTSCS.ConfirmChl GetChls(int index) {
      return chls_[index];
    }
    
    /// <summary>
    /// Optional here: IsInitialized does not check it, whereas ProtocStartConfirm requires its
    /// Guid.
    /// </summary>
    public const int GuidFieldNumber = 6;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    /// <summary>
    /// Requires DevType, DevID and Result, plus an initialized entry in every Chls slot; Guid and
    /// UnitID may be unset. All three header fields set with an empty Chls list gives true.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        foreach (global::BTSCS.ConfirmChl element in ChlsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 6 in order. The name indexes 2, 1, 5, 4, 0 and 3 follow from the sorted
    /// table; for example, "Result" is at index 4.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocStartConfirmRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[5], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[4], Result);
      }
      if (chls_.Count > 0) {
        output.WriteMessageArray(5, field_names[0], chls_);
      }
      if (hasGuid) {
        output.WriteBytes(6, field_names[3], Guid);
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
    /// Example: DevType 1, DevID 2 and Result 0 cost 2 bytes each. One ConfirmChl entry of size 6
    /// adds 1+1+6 = 8. With no Guid or UnitID the total is 14 bytes, plus any unknown fields.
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
      foreach (global::BTSCS.ConfirmChl element in ChlsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(6, Guid);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocStartConfirmResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocStartConfirmResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocStartConfirmResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocStartConfirmResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocStartConfirmResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocStartConfirmResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocStartConfirmResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocStartConfirmResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocStartConfirmResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocStartConfirmResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes chls_ on build, as ProtocStartConfirm does with its list.
    /// </summary>
    private ProtocStartConfirmResp MakeReadOnly() {
      chls_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocStartConfirmResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocStartConfirmResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocStartConfirmResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocStartConfirmResp result;
      
      private ProtocStartConfirmResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocStartConfirmResp original = result;
          result = new ProtocStartConfirmResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocStartConfirmResp MessageBeingBuilt {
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
        get { return global::BTSCS.ProtocStartConfirmResp.Descriptor; }
      }
      
      public override ProtocStartConfirmResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocStartConfirmResp.DefaultInstance; }
      }
      
      public override ProtocStartConfirmResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocStartConfirmResp) {
          return MergeFrom((ProtocStartConfirmResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Same merge rule as ProtocStartConfirm.Builder: set scalars and Guid overwrite, and Chls
      /// entries are appended after the existing ones.
      /// </summary>
      public override Builder MergeFrom(ProtocStartConfirmResp other) {
        if (other == global::BTSCS.ProtocStartConfirmResp.DefaultInstance) return this;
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
        if (other.chls_.Count != 0) {
          result.chls_.Add(other.chls_);
        }
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Six known tags. 8, 16, 24 and 32 are int32 varints, 42 appends ConfirmChl entries and 50
      /// reads the Guid bytes; otherwise the loop matches the other builders.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocStartConfirmRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocStartConfirmRespFieldTags[field_ordinal];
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
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 42: {
            // ConfirmChl.DefaultInstance is the prototype, so entries here parse as ConfirmChl.
            // ProtocStartConfirm's list parses ConfirmTest.
            input.ReadMessageArray(tag, field_name, result.chls_, global::BTSCS.ConfirmChl.DefaultInstance, extensionRegistry);
            break;
          }
          case 50: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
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
      
      /// <summary>
      /// Returns the working instance's live list after PrepareBuilder, so edits made through it
      /// show up in the next BuildPartial.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.ConfirmChl> ChlsList {
        get { return PrepareBuilder().chls_; }
      }
      public int ChlsCount {
        get { return result.ChlsCount; }
      }
      public global::BTSCS.ConfirmChl GetChls(int index) {
        return result.GetChls(index);
      }
      /// <summary>
      /// Rejects null before copying and replaces the entry at index, which must already exist.
      /// </summary>
      public Builder SetChls(int index, global::BTSCS.ConfirmChl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chls_[index] = value;
        return this;
      }
      public Builder SetChls(int index, global::BTSCS.ConfirmChl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chls_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChls(global::BTSCS.ConfirmChl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chls_.Add(value);
        return this;
      }
      public Builder AddChls(global::BTSCS.ConfirmChl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chls_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeChls(scg::IEnumerable<global::BTSCS.ConfirmChl> values) {
        PrepareBuilder();
        // Appends after existing entries; entries already present are kept.
        result.chls_.Add(values);
        return this;
      }
      public Builder ClearChls() {
        PrepareBuilder();
        result.chls_.Clear();
        return this;
      }
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// A null value is rejected even though Guid is optional here. ClearGuid is the way to unset
      /// it.
      /// </summary>
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Forces BTSCS.Proto.ProtocStartConfirm's static initialization before this type's Descriptor
    /// or accessor table is read.
    /// </summary>
    static ProtocStartConfirmResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocStartConfirm.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
