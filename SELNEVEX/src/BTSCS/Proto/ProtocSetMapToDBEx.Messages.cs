/*
 * Defines two protocol buffer messages for the Google.ProtocolBuffers runtime. ProtocSetMapToDBEx
 * holds DevType, DevID, an optional UnitID and a repeated list of nested ChlMap entries, each with
 * five required int32 fields; ProtocSetMapToDBExResp holds DevType, DevID, an optional UnitID and
 * Result. A built message is read-only, while its Builder shares a read-only instance and copies
 * it only on the first change. Parsing goes from ParseFrom through Builder.MergeFrom, which
 * dispatches on wire tags, to BuildParsed; writing goes through WriteTo after a cached size pass.
 * Both message types take their descriptors from the BTSCS.Proto.ProtocSetMapToDBEx holder class.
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
  public sealed partial class ProtocSetMapToDBEx : pb::GeneratedMessage<ProtocSetMapToDBEx, ProtocSetMapToDBEx.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from DefaultInstance, from a Builder or from parsing.
    /// </summary>
    private ProtocSetMapToDBEx() { }
    /// <summary>
    /// Shared empty read-only instance: builders start from it, MergeFrom skips it by reference
    /// check, and Clear returns to it, so it must not be changed after this initializer.
    /// </summary>
    private static readonly ProtocSetMapToDBEx defaultInstance = new ProtocSetMapToDBEx().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sort order, with _protocSetMapToDBExFieldTags as a parallel array.
    /// MergeFrom binary-searches this array for a named field and takes the tag at the same index,
    /// e.g. "DevType" is index 2, giving tag 8. A new field needs its name in sorted position and
    /// its tag at the same index.
    /// </summary>
    private static readonly string[] _protocSetMapToDBExFieldNames = new string[] { "ChlMapInfo", "DevID", "DevType", "UnitID" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, ORed with the wire type: DevType is
    /// 1&lt;&lt;3|0 = 8 (varint), and ChlMapInfo is 4&lt;&lt;3|2 = 34 (length-delimited).
    /// </summary>
    private static readonly uint[] _protocSetMapToDBExFieldTags = new uint[] { 34, 16, 8, 24 };
    public static ProtocSetMapToDBEx DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSetMapToDBEx DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetMapToDBEx ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Descriptor lookups are delegated to the holder class, which the static constructor at the
      // end of this class forces to load.
      get { return global::BTSCS.Proto.ProtocSetMapToDBEx.internal__static_BTSCS_ProtocSetMapToDBEx__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetMapToDBEx, ProtocSetMapToDBEx.Builder> InternalFieldAccessors {
      // Accessor table from the same holder class, used by the base class for field access by
      // descriptor rather than through the typed properties below.
      get { return global::BTSCS.Proto.ProtocSetMapToDBEx.internal__static_BTSCS_ProtocSetMapToDBEx__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Command value exposed as a constant enum member; nothing else in this class reads it.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 221,
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class ChlMap : pb::GeneratedMessage<ChlMap, ChlMap.Builder> {
        private ChlMap() { }
        private static readonly ChlMap defaultInstance = new ChlMap().MakeReadOnly();
        /// <summary>
        /// Sorted names with parallel tags in _chlMapFieldTags, as for the outer message:
        /// "RealChlID" at index 3 maps to 4&lt;&lt;3|0 = 32.
        /// </summary>
        private static readonly string[] _chlMapFieldNames = new string[] { "AuxChlID", "ChlID", "ChlType", "RealChlID", "UnitID" };
        private static readonly uint[] _chlMapFieldTags = new uint[] { 24, 16, 40, 32, 8 };
        public static ChlMap DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override ChlMap DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override ChlMap ThisMessage {
          get { return this; }
        }
        
        public static pbd::MessageDescriptor Descriptor {
          get { return global::BTSCS.Proto.ProtocSetMapToDBEx.internal__static_BTSCS_ProtocSetMapToDBEx_ChlMap__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<ChlMap, ChlMap.Builder> InternalFieldAccessors {
          get { return global::BTSCS.Proto.ProtocSetMapToDBEx.internal__static_BTSCS_ProtocSetMapToDBEx_ChlMap__FieldAccessorTable; }
        }
        
        public const int UnitIDFieldNumber = 1;
        /// <summary>
        /// Presence flag and value pair; UnitID returns 0 when unset, so callers must check
        /// HasUnitID to tell an unset field from one set to 0.
        /// </summary>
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
        
        public const int AuxChlIDFieldNumber = 3;
        private bool hasAuxChlID;
        private int auxChlID_;
        public bool HasAuxChlID {
          get { return hasAuxChlID; }
        }
        public int AuxChlID {
          get { return auxChlID_; }
        }
        
        public const int RealChlIDFieldNumber = 4;
        private bool hasRealChlID;
        private int realChlID_;
        public bool HasRealChlID {
          get { return hasRealChlID; }
        }
        public int RealChlID {
          get { return realChlID_; }
        }
        
        public const int ChlTypeFieldNumber = 5;
        private bool hasChlType;
        private int chlType_;
        public bool HasChlType {
          get { return hasChlType; }
        }
        public int ChlType {
          get { return chlType_; }
        }
        
        /// <summary>
        /// Every one of the five fields must be present; the outer message's IsInitialized walks
        /// each entry with this check, so one entry missing, say, ChlType makes the whole outer
        /// message fail.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasUnitID) return false;
            if (!hasChlID) return false;
            if (!hasAuxChlID) return false;
            if (!hasRealChlID) return false;
            if (!hasChlType) return false;
            return true;
          }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
          // Computes and caches memoizedSerializedSize before writing; later SerializedSize reads
          // reuse the cached value.
          CalcSerializedSize();
          // field_names is the sorted array, so the indices below follow name order, not field
          // number: [4] is "UnitID", [1] "ChlID", [0] "AuxChlID", [3] "RealChlID", [2] "ChlType".
          // Fields are still written in field-number order 1 to 5.
          string[] field_names = _chlMapFieldNames;
          if (hasUnitID) {
            output.WriteInt32(1, field_names[4], UnitID);
          }
          if (hasChlID) {
            output.WriteInt32(2, field_names[1], ChlID);
          }
          if (hasAuxChlID) {
            output.WriteInt32(3, field_names[0], AuxChlID);
          }
          if (hasRealChlID) {
            output.WriteInt32(4, field_names[3], RealChlID);
          }
          if (hasChlType) {
            output.WriteInt32(5, field_names[2], ChlType);
          }
          // Fields read but not recognised while parsing are written back out after the known
          // ones, so a message passed through keeps them.
          UnknownFields.WriteTo(output);
        }
        
        /// <summary>
        /// -1 marks the size as not yet computed, since any real size is 0 or more. The value is
        /// never reset, so the instance must not change after its size is first taken.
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
        /// Sums each present field's tag plus varint size, then the unknown fields. Example: all
        /// five fields set to small positive values cost 2 bytes each, 10 in all; a value of -1
        /// costs 1 + 10 = 11 bytes, because negative int32 values are sign-extended to 64 bits on
        /// the wire.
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
          if (hasAuxChlID) {
            size += pb::CodedOutputStream.ComputeInt32Size(3, AuxChlID);
          }
          if (hasRealChlID) {
            size += pb::CodedOutputStream.ComputeInt32Size(4, RealChlID);
          }
          if (hasChlType) {
            size += pb::CodedOutputStream.ComputeInt32Size(5, ChlType);
          }
          size += UnknownFields.SerializedSize;
          memoizedSerializedSize = size;
          return size;
        }
        public static ChlMap ParseFrom(pb::ByteString data) {
          // Every ParseFrom overload creates a fresh Builder, merges the input and then calls
          // BuildParsed, which reports a missing required field as a parse error instead of
          // returning a partial message.
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static ChlMap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static ChlMap ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static ChlMap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static ChlMap ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static ChlMap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static ChlMap ParseDelimitedFrom(global::System.IO.Stream input) {
          // The delimited forms first read a varint length and then parse only that many bytes, so
          // several messages can follow one another on one stream.
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static ChlMap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static ChlMap ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static ChlMap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// ChlMap holds only scalars, so there is nothing to freeze and it returns itself; the
        /// outer message's MakeReadOnly also freezes its list.
        /// </summary>
        private ChlMap MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// ToBuilder shares this instance read-only; the copy happens only when the Builder first
        /// changes something.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(ChlMap prototype) {
          return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<ChlMap, Builder> {
          protected override Builder ThisBuilder {
            get { return this; }
          }
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// cloneFrom is shared, not copied, which is why resultIsReadOnly starts true.
          /// </summary>
          internal Builder(ChlMap cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          private bool resultIsReadOnly;
          private ChlMap result;
          
          /// <summary>
          /// resultIsReadOnly is cleared before MergeFrom(original) on purpose, because MergeFrom
          /// calls PrepareBuilder and the setters again, and with the flag still set they would
          /// start another copy. Merging from DefaultInstance returns at once, so a fresh Builder's
          /// first change costs only the new instance.
          /// </summary>
          private ChlMap PrepareBuilder() {
            if (resultIsReadOnly) {
              ChlMap original = result;
              result = new ChlMap();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override ChlMap MessageBeingBuilt {
            // Goes through PrepareBuilder, so the base class always receives this builder's own
            // writable copy, never the shared instance.
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Points back to the shared empty instance instead of clearing fields one by one; the
          /// old result, which BuildPartial may already have handed out, is left untouched.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by both builders because each copies before writing;
          /// a writable one is copied at once, or two builders would change the same instance.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap.Descriptor; }
          }
          
          public override ChlMap DefaultInstanceForType {
            get { return global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap.DefaultInstance; }
          }
          
          /// <summary>
          /// Marks the result read-only and hands it out without an IsInitialized check. A later
          /// change through this builder starts a new copy, so the returned message is not altered;
          /// two calls with no change in between return the same instance.
          /// </summary>
          public override ChlMap BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// A ChlMap takes the typed field-by-field path; any other IMessage goes to the base
          /// class, which merges through the descriptor.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is ChlMap) {
              return MergeFrom((ChlMap) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          /// <summary>
          /// Only fields set in other overwrite this builder's values; unset ones leave existing
          /// values alone. E.g. a builder with ChlID 7 and ChlType 2 merging a ChlMap that sets
          /// only ChlType 5 ends with ChlID 7 and ChlType 5.
          /// </summary>
          public override Builder MergeFrom(ChlMap other) {
            if (other == global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasUnitID) {
              UnitID = other.UnitID;
            }
            if (other.HasChlID) {
              ChlID = other.ChlID;
            }
            if (other.HasAuxChlID) {
              AuxChlID = other.AuxChlID;
            }
            if (other.HasRealChlID) {
              RealChlID = other.RealChlID;
            }
            if (other.HasChlType) {
              ChlType = other.ChlType;
            }
            // Unknown fields from other are combined with this builder's own, not put in their
            // place.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tag after tag until the stream ends or an end-group tag appears. Inputs that
          /// identify fields by name give tag 0 plus a name, which is looked up in the sorted name
          /// array and turned into a real tag; an unrecognised name goes to the unknown fields.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            // Created only at the first unknown field, seeded with the existing UnknownFields so
            // earlier ones are kept, and stored back before each return.
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_chlMapFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _chlMapFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A zero tag with no name is not a valid field, so parsing stops with an error.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag ends this message when it is read as a group inside another
                  // one; returning here leaves that tag to the caller.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  // Any other tag, including a known field number sent with an unexpected wire
                  // type, is kept as an unknown field rather than rejected.
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
              case 8: {
                // ReadInt32 stores into the field by reference and returns whether a value was
                // read, which becomes the has-flag; a field that appears twice in the input keeps
                // the last value.
                result.hasUnitID = input.ReadInt32(ref result.unitID_);
                break;
              }
              case 16: {
                result.hasChlID = input.ReadInt32(ref result.chlID_);
                break;
              }
              case 24: {
                result.hasAuxChlID = input.ReadInt32(ref result.auxChlID_);
                break;
              }
              case 32: {
                result.hasRealChlID = input.ReadInt32(ref result.realChlID_);
                break;
              }
              case 40: {
                // Tag 40 is field 5 with the varint wire type: 5<<3|0.
                result.hasChlType = input.ReadInt32(ref result.chlType_);
                break;
              }
              }
            }
          
            // Reached when the stream ends normally; stores unknown fields the same way as the
            // end-group path.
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
          /// Each setter copies first through PrepareBuilder and then sets the has-flag, so even a
          /// value of 0 is marked present and written.
          /// </summary>
          public Builder SetUnitID(int value) {
            PrepareBuilder();
            result.hasUnitID = true;
            result.unitID_ = value;
            return this;
          }
          /// <summary>
          /// Clearing resets both flag and value, so the field is left out of WriteTo and of the
          /// size, and ChlMap.IsInitialized stays false until it is set again.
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
          
          public bool HasAuxChlID {
            get { return result.hasAuxChlID; }
          }
          public int AuxChlID {
            get { return result.AuxChlID; }
            set { SetAuxChlID(value); }
          }
          public Builder SetAuxChlID(int value) {
            PrepareBuilder();
            result.hasAuxChlID = true;
            result.auxChlID_ = value;
            return this;
          }
          public Builder ClearAuxChlID() {
            PrepareBuilder();
            result.hasAuxChlID = false;
            result.auxChlID_ = 0;
            return this;
          }
          
          public bool HasRealChlID {
            get { return result.hasRealChlID; }
          }
          public int RealChlID {
            get { return result.RealChlID; }
            set { SetRealChlID(value); }
          }
          public Builder SetRealChlID(int value) {
            PrepareBuilder();
            result.hasRealChlID = true;
            result.realChlID_ = value;
            return this;
          }
          public Builder ClearRealChlID() {
            PrepareBuilder();
            result.hasRealChlID = false;
            result.realChlID_ = 0;
            return this;
          }
          
          public bool HasChlType {
            get { return result.hasChlType; }
          }
          public int ChlType {
            get { return result.ChlType; }
            set { SetChlType(value); }
          }
          public Builder SetChlType(int value) {
            PrepareBuilder();
            result.hasChlType = true;
            result.chlType_ = value;
            return this;
          }
          public Builder ClearChlType() {
            PrepareBuilder();
            result.hasChlType = false;
            result.chlType_ = 0;
            return this;
          }
          
        }
      }

    }
    #endregion
    
    /// <summary>
    /// Field numbers as used in the wire tags; DevType and DevID are required by IsInitialized,
    /// UnitID is optional.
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
    
    public const int UnitIDFieldNumber = 3;
    private bool hasUnitID;
    private int unitID_ = 0;
    /// <summary>
    /// UnitID reads 0 when absent; HasUnitID is the only way to tell an absent UnitID from 0.
    /// </summary>
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int ChlMapInfoFieldNumber = 4;
    /// <summary>
    /// Starts as an empty writable list; MakeReadOnly freezes it when the message is built, after
    /// which the getters below expose a list that refuses edits.
    /// </summary>
    private pbc::PopsicleList<global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap> chlMapInfo_ = new pbc::PopsicleList<global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap>();
    public scg::IList<global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap> ChlMapInfoList {
      get { return chlMapInfo_; }
    }
    public int ChlMapInfoCount {
      get { return chlMapInfo_.Count; }
    }
    /// <summary>
    /// index must run from 0 to ChlMapInfoCount - 1; the list indexer throws otherwise.
    /// </summary>
    public global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap GetChlMapInfo(int index) {
      return chlMapInfo_[index];
    }
    
    /// <summary>
    /// UnitID is not checked, so a message without it still passes; an empty ChlMapInfo list passes
    /// too, while any entry missing one of its five fields fails the whole message.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        foreach (global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap element in ChlMapInfoList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // As in ChlMap, field_names is indexed by sorted position: [2] is "DevType", [1] "DevID",
      // [3] "UnitID", [0] "ChlMapInfo".
      string[] field_names = _protocSetMapToDBExFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[3], UnitID);
      }
      // An empty list writes nothing; otherwise each entry goes out as tag 34, a varint length and
      // the entry's bytes, in list order.
      if (chlMapInfo_.Count > 0) {
        output.WriteMessageArray(4, field_names[0], chlMapInfo_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Same -1 sentinel cache as in ChlMap, here covering the list entries as well.
    /// </summary>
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
        size += pb::CodedOutputStream.ComputeInt32Size(1, DevType);
      }
      if (hasDevID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, DevID);
      }
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, UnitID);
      }
      // Each entry costs tag, length prefix and body: a ChlMap with five small positive fields is
      // 10 bytes, so it adds 1 + 1 + 10 = 12 bytes here. ComputeMessageSize reads the entry's own
      // SerializedSize, which that entry caches.
      foreach (global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap element in ChlMapInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocSetMapToDBEx ParseFrom(pb::ByteString data) {
      // Same parse path as ChlMap: Builder, MergeFrom, then BuildParsed, where a list entry
      // failing its own check also fails the outer message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetMapToDBEx ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetMapToDBEx ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetMapToDBEx ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetMapToDBEx ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetMapToDBEx ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetMapToDBEx ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetMapToDBEx ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetMapToDBEx ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetMapToDBEx ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing chlMapInfo_ keeps a built message's list from changing; the builder's
    /// PrepareBuilder copies the entries into a new list before any edit.
    /// </summary>
    private ProtocSetMapToDBEx MakeReadOnly() {
      chlMapInfo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetMapToDBEx prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetMapToDBEx, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocSetMapToDBEx cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocSetMapToDBEx result;
      
      /// <summary>
      /// Copying a prototype that has entries appends them to the new instance's own list through
      /// MergeFrom; the ChlMap entries themselves are the same objects in both lists.
      /// </summary>
      private ProtocSetMapToDBEx PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetMapToDBEx original = result;
          result = new ProtocSetMapToDBEx();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSetMapToDBEx MessageBeingBuilt {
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
        get { return global::BTSCS.ProtocSetMapToDBEx.Descriptor; }
      }
      
      public override ProtocSetMapToDBEx DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetMapToDBEx.DefaultInstance; }
      }
      
      public override ProtocSetMapToDBEx BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetMapToDBEx) {
          return MergeFrom((ProtocSetMapToDBEx) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ProtocSetMapToDBEx other) {
        if (other == global::BTSCS.ProtocSetMapToDBEx.DefaultInstance) return this;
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
        // The list is appended, not replaced: a builder holding 2 entries that merges a message
        // with 3 ends with 5, the existing ones first.
        if (other.chlMapInfo_.Count != 0) {
          result.chlMapInfo_.Add(other.chlMapInfo_);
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
            // Named-field lookup as in ChlMap; "ChlMapInfo" sorts first and maps to tag 34.
            int field_ordinal = global::System.Array.BinarySearch(_protocSetMapToDBExFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSetMapToDBExFieldTags[field_ordinal];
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
            // Adds each entry read under tag 34 to the list, parsing it against
            // ChlMap.DefaultInstance; every occurrence appends, so entries keep their input order.
            input.ReadMessageArray(tag, field_name, result.chlMapInfo_, global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap.DefaultInstance, extensionRegistry);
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
      /// Setters on the outer builder work like ChlMap's: copy first, then set the value and its
      /// has-flag.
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
      /// Returns the builder's own live list after making the builder writable, so adding or
      /// removing through it changes what Build produces; reading this property alone already
      /// triggers the copy.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap> ChlMapInfoList {
        get { return PrepareBuilder().chlMapInfo_; }
      }
      /// <summary>
      /// Count and GetChlMapInfo read result directly, without PrepareBuilder, so looking does not
      /// force a copy.
      /// </summary>
      public int ChlMapInfoCount {
        get { return result.ChlMapInfoCount; }
      }
      public global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap GetChlMapInfo(int index) {
        return result.GetChlMapInfo(index);
      }
      /// <summary>
      /// Replaces an existing entry only; the index must already be in range. The null check runs
      /// before PrepareBuilder, so a null value leaves the builder untouched.
      /// </summary>
      public Builder SetChlMapInfo(int index, global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMapInfo_[index] = value;
        return this;
      }
      /// <summary>
      /// builderForValue is built at this point, so later changes to that sub-builder do not reach
      /// the stored entry; its Build also applies the entry's own initialization check.
      /// </summary>
      public Builder SetChlMapInfo(int index, global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMapInfo_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends at the end; duplicates are kept as separate entries.
      /// </summary>
      public Builder AddChlMapInfo(global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMapInfo_.Add(value);
        return this;
      }
      public Builder AddChlMapInfo(global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMapInfo_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in enumeration order after any existing entries.
      /// </summary>
      public Builder AddRangeChlMapInfo(scg::IEnumerable<global::BTSCS.ProtocSetMapToDBEx.Types.ChlMap> values) {
        PrepareBuilder();
        result.chlMapInfo_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the builder's own list; a message built earlier keeps its frozen list.
      /// </summary>
      public Builder ClearChlMapInfo() {
        PrepareBuilder();
        result.chlMapInfo_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading the holder's Descriptor runs its static initialization before any member here needs
    /// the descriptor; the comparison result is discarded.
    /// </summary>
    static ProtocSetMapToDBEx() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetMapToDBEx.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocSetMapToDBExResp : pb::GeneratedMessage<ProtocSetMapToDBExResp, ProtocSetMapToDBExResp.Builder>, global::BTSCS.ProtoRespInterface {
    private ProtocSetMapToDBExResp() { }
    private static readonly ProtocSetMapToDBExResp defaultInstance = new ProtocSetMapToDBExResp().MakeReadOnly();
    /// <summary>
    /// Sorted names with parallel tags: "Result" at index 2 maps to 4&lt;&lt;3|0 = 32.
    /// </summary>
    private static readonly string[] _protocSetMapToDBExRespFieldNames = new string[] { "DevID", "DevType", "Result", "UnitID" };
    private static readonly uint[] _protocSetMapToDBExRespFieldTags = new uint[] { 16, 8, 32, 24 };
    public static ProtocSetMapToDBExResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSetMapToDBExResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetMapToDBExResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSetMapToDBEx.internal__static_BTSCS_ProtocSetMapToDBExResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetMapToDBExResp, ProtocSetMapToDBExResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetMapToDBEx.internal__static_BTSCS_ProtocSetMapToDBExResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        /// <summary>
        /// Command value for this message type; nothing in this class reads it.
        /// </summary>
        CLS_CMD = 32989,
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
    /// UnitID is not among the required fields, so a message without it still builds and parses.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // field_names positions follow sorted order: [1] "DevType", [0] "DevID", [3] "UnitID", [2]
      // "Result".
      string[] field_names = _protocSetMapToDBExRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[3], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[2], Result);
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
    /// With DevType 1, DevID 2 and Result 0 set and UnitID unset, the size is 2 + 2 + 2 = 6 bytes;
    /// a Result of 0 still counts, because presence, not value, decides.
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocSetMapToDBExResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetMapToDBExResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetMapToDBExResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetMapToDBExResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetMapToDBExResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetMapToDBExResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetMapToDBExResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetMapToDBExResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetMapToDBExResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetMapToDBExResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only scalar fields, so there is nothing to freeze.
    /// </summary>
    private ProtocSetMapToDBExResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetMapToDBExResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetMapToDBExResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocSetMapToDBExResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocSetMapToDBExResp result;
      
      /// <summary>
      /// Same flag-before-merge order as the other builders, for the same reason.
      /// </summary>
      private ProtocSetMapToDBExResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetMapToDBExResp original = result;
          result = new ProtocSetMapToDBExResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSetMapToDBExResp MessageBeingBuilt {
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
        get { return global::BTSCS.ProtocSetMapToDBExResp.Descriptor; }
      }
      
      public override ProtocSetMapToDBExResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetMapToDBExResp.DefaultInstance; }
      }
      
      public override ProtocSetMapToDBExResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetMapToDBExResp) {
          return MergeFrom((ProtocSetMapToDBExResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies each set field of other over this builder, Result included; unset fields leave
      /// current values alone.
      /// </summary>
      public override Builder MergeFrom(ProtocSetMapToDBExResp other) {
        if (other == global::BTSCS.ProtocSetMapToDBExResp.DefaultInstance) return this;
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
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tags 8, 16, 24 and 32 are fields 1 to 4 as varints; other tags go to unknown fields, and
      /// an end-group tag ends the message.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSetMapToDBExRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSetMapToDBExRespFieldTags[field_ordinal];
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
            // ReadInt32's return sets hasResult, so a Result of 0 read from the input counts as
            // present.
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
      /// Setting Result, even to 0, marks it present, which IsInitialized requires.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// After clearing, IsInitialized is false until Result is set again, so Build on this builder
      /// fails in the meantime.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Same forced load of the shared descriptor holder as in the first message.
    /// </summary>
    static ProtocSetMapToDBExResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetMapToDBEx.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
