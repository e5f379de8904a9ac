/*
 * Defines two protocol buffer message types, ProtocCaliStart and ProtocCaliStartResp. Each pairs a
 * message class that exposes only getters with a nested Builder that is the only way to set its
 * fields. Data enters a message through the Builder setters or by parsing wire bytes in
 * Builder.MergeFrom(ICodedInputStream). It leaves through WriteTo, which writes every field whose
 * has-flag is set, in field-number order, and then any unknown fields that were kept. Builders
 * work copy-on-write: they share a read-only message until the first change, then copy it into a
 * private instance, and BuildPartial hands that instance out and marks it read-only again. Both
 * classes take their descriptor and field accessor table from BTSCS.Proto.ProtocCaliStart, and the
 * response embeds two ProtocTime submessages that are merged rather than replaced when they arrive
 * more than once.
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
  public sealed partial class ProtocCaliStart : pb::GeneratedMessage<ProtocCaliStart, ProtocCaliStart.Builder>, global::BTSCS.ProtoInterface, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// The constructor is private, so instances come only from defaultInstance and from
    /// Builder.PrepareBuilder. Because the nested Builder can create and own instances, it can
    /// write the private fields below directly.
    /// </summary>
    private ProtocCaliStart() { }
    /// <summary>
    /// Shared empty message: every has-flag is false, the ints are 0 and the byte fields are
    /// ByteString.Empty. Builders start from it, and the typed MergeFrom treats a reference to it
    /// as having nothing to merge.
    /// </summary>
    private static readonly ProtocCaliStart defaultInstance = new ProtocCaliStart().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sort order, which Array.BinarySearch in Builder.MergeFrom
    /// needs. WriteTo picks names from this array by position, so reordering it breaks both name
    /// lookup and the names passed when writing.
    /// </summary>
    private static readonly string[] _protocCaliStartFieldNames = new string[] { "CaliToolID", "CaliToolIP", "Chl", "DevID", "DevIP", "DevType", "MultimeterID", "MultimeterIP", "Result", "UnitID" };
    /// <summary>
    /// Wire tags parallel to the name array. Each tag is the field number shifted left three bits,
    /// ORed with the wire type. CaliToolID (field 6, varint type 0) gives 6*8+0 = 48, and
    /// CaliToolIP (field 7, length-delimited type 2) gives 7*8+2 = 58.
    /// </summary>
    private static readonly uint[] _protocCaliStartFieldTags = new uint[] { 48, 58, 42, 16, 82, 8, 64, 74, 32, 24 };
    public static ProtocCaliStart DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocCaliStart DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocCaliStart ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // The descriptor lives on BTSCS.Proto.ProtocCaliStart; the static constructor at the end of
      // this class reads it so that type is initialized first.
      get { return global::BTSCS.Proto.ProtocCaliStart.internal__static_BTSCS_ProtocCaliStart__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocCaliStart, ProtocCaliStart.Builder> InternalFieldAccessors {
      // Accessor table that the GeneratedMessage base class uses to reach fields by descriptor
      // instead of through the typed properties.
      get { return global::BTSCS.Proto.ProtocCaliStart.internal__static_BTSCS_ProtocCaliStart__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 32974,
      }

    }
    #endregion
    
    /// <summary>
    /// Each field below pairs a has-flag with a backing value. The has-flag, not a nonzero value,
    /// decides whether the field is sent, so an explicitly set 0 is still written while an unset
    /// field is skipped.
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
    /// <summary>
    /// UnitID and DevIP are the only fields of this message that IsInitialized does not require.
    /// </summary>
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
    
    public const int ChlFieldNumber = 5;
    private bool hasChl;
    /// <summary>
    /// Byte fields start as ByteString.Empty rather than null, so the getters return an empty value
    /// when the field was never set.
    /// </summary>
    private pb::ByteString chl_ = pb::ByteString.Empty;
    public bool HasChl {
      get { return hasChl; }
    }
    public pb::ByteString Chl {
      get { return chl_; }
    }
    
    public const int CaliToolIDFieldNumber = 6;
    private bool hasCaliToolID;
    private int caliToolID_;
    public bool HasCaliToolID {
      get { return hasCaliToolID; }
    }
    public int CaliToolID {
      get { return caliToolID_; }
    }
    
    public const int CaliToolIPFieldNumber = 7;
    private bool hasCaliToolIP;
    private pb::ByteString caliToolIP_ = pb::ByteString.Empty;
    public bool HasCaliToolIP {
      get { return hasCaliToolIP; }
    }
    public pb::ByteString CaliToolIP {
      get { return caliToolIP_; }
    }
    
    public const int MultimeterIDFieldNumber = 8;
    private bool hasMultimeterID;
    private int multimeterID_;
    public bool HasMultimeterID {
      get { return hasMultimeterID; }
    }
    public int MultimeterID {
      get { return multimeterID_; }
    }
    
    public const int MultimeterIPFieldNumber = 9;
    private bool hasMultimeterIP;
    private pb::ByteString multimeterIP_ = pb::ByteString.Empty;
    public bool HasMultimeterIP {
      get { return hasMultimeterIP; }
    }
    public pb::ByteString MultimeterIP {
      get { return multimeterIP_; }
    }
    
    public const int DevIPFieldNumber = 10;
    private bool hasDevIP;
    private pb::ByteString devIP_ = pb::ByteString.Empty;
    public bool HasDevIP {
      get { return hasDevIP; }
    }
    public pb::ByteString DevIP {
      get { return devIP_; }
    }
    
    /// <summary>
    /// Eight of the ten fields must be present; only UnitID and DevIP may be missing. For example,
    /// a message with everything set except Result returns false. The ParseFrom methods finish with
    /// BuildParsed, which in this library rejects a message whose IsInitialized is false.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasChl) return false;
        if (!hasCaliToolID) return false;
        if (!hasCaliToolIP) return false;
        if (!hasMultimeterID) return false;
        if (!hasMultimeterIP) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in ascending field-number order, each guarded by its has-flag. The field
    /// number and the field name are both passed, so output streams that write by name get the
    /// matching name. CalcSerializedSize runs first and fills memoizedSerializedSize before any
    /// output is produced.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocCaliStartFieldNames;
      if (hasDevType) {
        // Index 5 is "DevType" because the names array is in alphabetical order, not field-number
        // order; every index in this method is chosen the same way.
        output.WriteInt32(1, field_names[5], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[3], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[9], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[8], Result);
      }
      if (hasChl) {
        output.WriteBytes(5, field_names[2], Chl);
      }
      if (hasCaliToolID) {
        output.WriteInt32(6, field_names[0], CaliToolID);
      }
      if (hasCaliToolIP) {
        output.WriteBytes(7, field_names[1], CaliToolIP);
      }
      if (hasMultimeterID) {
        output.WriteInt32(8, field_names[6], MultimeterID);
      }
      if (hasMultimeterIP) {
        output.WriteBytes(9, field_names[7], MultimeterIP);
      }
      if (hasDevIP) {
        output.WriteBytes(10, field_names[4], DevIP);
      }
      // Unknown fields are appended after the known ones, so fields this class does not recognise
      // survive a parse-then-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since any real encoded size is 0 or more.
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
    /// Adds up each present field's encoded size, caches the total and returns the cached value on
    /// later calls. DevType = 1 costs one tag byte plus one varint byte, 2 bytes in all. A negative
    /// Int32 is sign-extended to a 10-byte varint, so it costs 11. A 3-byte Chl costs a tag byte, a
    /// length byte and 3 data bytes, 5 bytes in all.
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
      if (hasChl) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, Chl);
      }
      if (hasCaliToolID) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, CaliToolID);
      }
      if (hasCaliToolIP) {
        size += pb::CodedOutputStream.ComputeBytesSize(7, CaliToolIP);
      }
      if (hasMultimeterID) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, MultimeterID);
      }
      if (hasMultimeterIP) {
        size += pb::CodedOutputStream.ComputeBytesSize(9, MultimeterIP);
      }
      if (hasDevIP) {
        size += pb::CodedOutputStream.ComputeBytesSize(10, DevIP);
      }
      // Unknown fields count toward the total because WriteTo emits them too.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload creates a fresh builder, merges the input into it and finishes with
    /// BuildParsed. The overloads that take an extensionRegistry pass it down to the nested reads.
    /// </summary>
    public static ProtocCaliStart ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocCaliStart ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocCaliStart ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocCaliStart ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocCaliStart ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocCaliStart ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants first read a varint length prefix and then exactly that many bytes,
    /// so several messages can follow one another on one stream.
    /// </summary>
    public static ProtocCaliStart ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocCaliStart ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocCaliStart ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocCaliStart ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; whether a message may still be written is tracked by
    /// the builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private ProtocCaliStart MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the empty default. ToBuilder and CreateBuilder(prototype) start
    /// from an existing message, which is only copied once the builder is first changed.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocCaliStart prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocCaliStart, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts out sharing DefaultInstance, marked read-only, so the first setter call makes a
      /// private copy instead of altering the shared default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying it; the read-only flag keeps cloneFrom itself from being
      /// changed by later setters.
      /// </summary>
      internal Builder(ProtocCaliStart cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While true, result may be shared with DefaultInstance, a prototype or a message already
      /// returned by BuildPartial, and must not be written.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocCaliStart result;
      
      /// <summary>
      /// Copy-on-write step that every mutator calls before touching result. It swaps in a new
      /// instance and copies the old one's set fields into it. MergeFrom(original) calls back into
      /// this method, but the flag is already false by then, so it does not loop. If original is
      /// DefaultInstance, MergeFrom returns at once and the new instance stays empty.
      /// </summary>
      private ProtocCaliStart PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocCaliStart original = result;
          result = new ProtocCaliStart();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reads the flags of the current result without copying it, so checking does not cause a
        // copy.
        get { return result.IsInitialized; }
      }
      
      protected override ProtocCaliStart MessageBeingBuilt {
        // Going through PrepareBuilder means the base class always receives a writable instance
        // owned only by this builder.
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current result instead of resetting its fields, so a message built earlier from
      /// this builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone because neither builder will write to it. A
      /// writable result is instead copied field by field into a fresh builder, so the two builders
      /// never share an instance that one of them could change.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocCaliStart.Descriptor; }
      }
      
      public override ProtocCaliStart DefaultInstanceForType {
        get { return global::BTSCS.ProtocCaliStart.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized. Setting the flag means any later setter copies first, so the
      /// returned message keeps its values. Calling this twice with no change in between returns
      /// the same instance.
      /// </summary>
      public override ProtocCaliStart BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of the same type goes to the typed overload. Anything else is merged by the base
      /// class through descriptors.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocCaliStart) {
          return MergeFrom((ProtocCaliStart) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The reference check skips all work when merging the empty default. Only fields set on
      /// other overwrite this builder's values. For example, a builder with DevType = 3 merged with
      /// a message that sets only DevID = 5 ends with DevType = 3 and DevID = 5.
      /// </summary>
      public override Builder MergeFrom(ProtocCaliStart other) {
        if (other == global::BTSCS.ProtocCaliStart.DefaultInstance) return this;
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
        if (other.HasChl) {
          Chl = other.Chl;
        }
        if (other.HasCaliToolID) {
          CaliToolID = other.CaliToolID;
        }
        if (other.HasCaliToolIP) {
          CaliToolIP = other.CaliToolIP;
        }
        if (other.HasMultimeterID) {
          MultimeterID = other.MultimeterID;
        }
        if (other.HasMultimeterIP) {
          MultimeterIP = other.MultimeterIP;
        }
        if (other.HasDevIP) {
          DevIP = other.DevIP;
        }
        // Unknown fields from other are combined with those already held, not substituted for
        // them.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Delegates with an empty registry, so the parse relies only on the fields known to this
        // class.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports no more input. When a scalar field appears more than
      /// once, each occurrence overwrites the last, so the final value wins.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unrecognised field appears, and seeded from the existing
        // UnknownFields so that earlier unknown data is kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name comes from input that identifies fields by name. The name is
          // looked up in the sorted names array and turned into the matching wire tag, so it then
          // takes the same switch case as numeric input.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocCaliStartFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocCaliStartFieldTags[field_ordinal];
            else {
              // A name that is not in the array is stored as an unknown field, and continue skips
              // the switch for it.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 with no name cannot be a valid field, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a group. Reading stops here
              // after saving any unknown fields, so the enclosing reader can continue.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is kept as unknown. For example, tag 88 (field 11, varint) is not a
              // field of this message, so it is stored here and written back out by WriteTo.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 writes straight into result's private field and returns whether it
            // succeeded, which becomes the has-flag. This bypasses the setters, so it depends on
            // the PrepareBuilder call at the top having made result private to this builder.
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
            // Matching is on the whole tag, wire type included. Field 5 arriving as a varint (tag
            // 40) does not reach this case; it goes to the default case and becomes an unknown
            // field.
            result.hasChl = input.ReadBytes(ref result.chl_);
            break;
          }
          case 48: {
            result.hasCaliToolID = input.ReadInt32(ref result.caliToolID_);
            break;
          }
          case 58: {
            result.hasCaliToolIP = input.ReadBytes(ref result.caliToolIP_);
            break;
          }
          case 64: {
            result.hasMultimeterID = input.ReadInt32(ref result.multimeterID_);
            break;
          }
          case 74: {
            result.hasMultimeterIP = input.ReadBytes(ref result.multimeterIP_);
            break;
          }
          case 82: {
            result.hasDevIP = input.ReadBytes(ref result.devIP_);
            break;
          }
          }
        }
      
        // On normal end of input, the collected unknown fields are committed to the builder.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// The builder's Has and get accessors read result directly without calling PrepareBuilder,
      /// so reading never causes a copy.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0 and negative values, and the has-flag is set so the value
      /// is written even when it equals the default.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so WriteTo omits the field and IsInitialized
      /// reports false again until it is set.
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
        // UnitID is optional, so clearing it does not make the message fail IsInitialized.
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
      
      public bool HasChl {
        get { return result.hasChl; }
      }
      public pb::ByteString Chl {
        get { return result.Chl; }
        set { SetChl(value); }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected call leaves the builder unchanged
      /// and does not copy the result. The ByteString is kept as given.
      /// </summary>
      public Builder SetChl(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChl = true;
        result.chl_ = value;
        return this;
      }
      public Builder ClearChl() {
        PrepareBuilder();
        result.hasChl = false;
        // Resets to ByteString.Empty rather than null, keeping the getter's return non-null.
        result.chl_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasCaliToolID {
        get { return result.hasCaliToolID; }
      }
      public int CaliToolID {
        get { return result.CaliToolID; }
        set { SetCaliToolID(value); }
      }
      public Builder SetCaliToolID(int value) {
        PrepareBuilder();
        result.hasCaliToolID = true;
        result.caliToolID_ = value;
        return this;
      }
      public Builder ClearCaliToolID() {
        PrepareBuilder();
        result.hasCaliToolID = false;
        result.caliToolID_ = 0;
        return this;
      }
      
      public bool HasCaliToolIP {
        get { return result.hasCaliToolIP; }
      }
      public pb::ByteString CaliToolIP {
        get { return result.CaliToolIP; }
        set { SetCaliToolIP(value); }
      }
      public Builder SetCaliToolIP(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCaliToolIP = true;
        result.caliToolIP_ = value;
        return this;
      }
      public Builder ClearCaliToolIP() {
        PrepareBuilder();
        result.hasCaliToolIP = false;
        result.caliToolIP_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasMultimeterID {
        get { return result.hasMultimeterID; }
      }
      public int MultimeterID {
        get { return result.MultimeterID; }
        set { SetMultimeterID(value); }
      }
      public Builder SetMultimeterID(int value) {
        PrepareBuilder();
        result.hasMultimeterID = true;
        result.multimeterID_ = value;
        return this;
      }
      public Builder ClearMultimeterID() {
        PrepareBuilder();
        result.hasMultimeterID = false;
        result.multimeterID_ = 0;
        return this;
      }
      
      public bool HasMultimeterIP {
        get { return result.hasMultimeterIP; }
      }
      public pb::ByteString MultimeterIP {
        get { return result.MultimeterIP; }
        set { SetMultimeterIP(value); }
      }
      public Builder SetMultimeterIP(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMultimeterIP = true;
        result.multimeterIP_ = value;
        return this;
      }
      public Builder ClearMultimeterIP() {
        PrepareBuilder();
        result.hasMultimeterIP = false;
        result.multimeterIP_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasDevIP {
        get { return result.hasDevIP; }
      }
      public pb::ByteString DevIP {
        get { return result.DevIP; }
        set { SetDevIP(value); }
      }
      /// <summary>
      /// DevIP is not required by IsInitialized, so clearing it still leaves a message that passes
      /// the required-field check.
      /// </summary>
      public Builder SetDevIP(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDevIP = true;
        result.devIP_ = value;
        return this;
      }
      public Builder ClearDevIP() {
        PrepareBuilder();
        result.hasDevIP = false;
        result.devIP_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the descriptor property makes sure BTSCS.Proto.ProtocCaliStart is initialized before
    /// this class is used; the result of the comparison is thrown away.
    /// </summary>
    static ProtocCaliStart() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocCaliStart.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocCaliStartResp : pb::GeneratedMessage<ProtocCaliStartResp, ProtocCaliStartResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Response counterpart, built on the same has-flag and copy-on-write builder scheme. On top of
    /// the request's first seven fields, it adds CaliStatus, two ProtocTime timestamps, DataPath
    /// and ErrCode.
    /// </summary>
    private ProtocCaliStartResp() { }
    /// <summary>
    /// Empty shared response. Its ProtocTime fields are null, and the getters return
    /// ProtocTime.DefaultInstance in their place.
    /// </summary>
    private static readonly ProtocCaliStartResp defaultInstance = new ProtocCaliStartResp().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order for the binary search in Builder.MergeFrom. WriteTo indexes into this
    /// array by position, so the order matters there too.
    /// </summary>
    private static readonly string[] _protocCaliStartRespFieldNames = new string[] { "CaliStatus", "CaliToolID", "CaliToolIP", "Chl", "DataPath", "DevID", "DevType", "EndTime", "ErrCode", "Result", "StartTime", "UnitID" };
    /// <summary>
    /// StartTime and EndTime are embedded messages, which use wire type 2: 9*8+2 = 74 and 10*8+2 =
    /// 82. ErrCode is field 12 as a varint: 12*8 = 96.
    /// </summary>
    private static readonly uint[] _protocCaliStartRespFieldTags = new uint[] { 64, 48, 58, 42, 90, 16, 8, 82, 96, 32, 74, 24 };
    public static ProtocCaliStartResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocCaliStartResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocCaliStartResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Taken from the same holder class as the request's descriptor.
      get { return global::BTSCS.Proto.ProtocCaliStart.internal__static_BTSCS_ProtocCaliStartResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocCaliStartResp, ProtocCaliStartResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocCaliStart.internal__static_BTSCS_ProtocCaliStartResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 206,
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
    
    public const int ChlFieldNumber = 5;
    private bool hasChl;
    private pb::ByteString chl_ = pb::ByteString.Empty;
    public bool HasChl {
      get { return hasChl; }
    }
    public pb::ByteString Chl {
      get { return chl_; }
    }
    
    public const int CaliToolIDFieldNumber = 6;
    private bool hasCaliToolID;
    private int caliToolID_;
    public bool HasCaliToolID {
      get { return hasCaliToolID; }
    }
    public int CaliToolID {
      get { return caliToolID_; }
    }
    
    public const int CaliToolIPFieldNumber = 7;
    private bool hasCaliToolIP;
    private pb::ByteString caliToolIP_ = pb::ByteString.Empty;
    public bool HasCaliToolIP {
      get { return hasCaliToolIP; }
    }
    public pb::ByteString CaliToolIP {
      get { return caliToolIP_; }
    }
    
    /// <summary>
    /// CaliStatus is one of the six fields the response requires.
    /// </summary>
    public const int CaliStatusFieldNumber = 8;
    private bool hasCaliStatus;
    private int caliStatus_;
    public bool HasCaliStatus {
      get { return hasCaliStatus; }
    }
    public int CaliStatus {
      get { return caliStatus_; }
    }
    
    public const int StartTimeFieldNumber = 9;
    private bool hasStartTime;
    /// <summary>
    /// Null when the field is unset or has been cleared. The getter returns
    /// ProtocTime.DefaultInstance instead, so callers never see null.
    /// </summary>
    private global::ProtocTime startTime_;
    public bool HasStartTime {
      get { return hasStartTime; }
    }
    public global::ProtocTime StartTime {
      get { return startTime_ ?? global::ProtocTime.DefaultInstance; }
    }
    
    public const int EndTimeFieldNumber = 10;
    private bool hasEndTime;
    private global::ProtocTime endTime_;
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public global::ProtocTime EndTime {
      get { return endTime_ ?? global::ProtocTime.DefaultInstance; }
    }
    
    public const int DataPathFieldNumber = 11;
    private bool hasDataPath;
    private pb::ByteString dataPath_ = pb::ByteString.Empty;
    public bool HasDataPath {
      get { return hasDataPath; }
    }
    public pb::ByteString DataPath {
      get { return dataPath_; }
    }
    
    public const int ErrCodeFieldNumber = 12;
    private bool hasErrCode;
    /// <summary>
    /// ErrCode is optional and defaults to 0 when absent.
    /// </summary>
    private int errCode_ = 0;
    public bool HasErrCode {
      get { return hasErrCode; }
    }
    public int ErrCode {
      get { return errCode_; }
    }
    
    /// <summary>
    /// Six fields must be present: DevType, DevID, Chl, CaliToolID, CaliToolIP and CaliStatus.
    /// Unlike the request, Result is optional here, as are UnitID, the two times, DataPath and
    /// ErrCode.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasChl) return false;
        if (!hasCaliToolID) return false;
        if (!hasCaliToolIP) return false;
        if (!hasCaliStatus) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Same order and name handling as the request's WriteTo. The two ProtocTime fields are written
    /// as length-prefixed submessages.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocCaliStartRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[6], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[5], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[11], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[9], Result);
      }
      if (hasChl) {
        output.WriteBytes(5, field_names[3], Chl);
      }
      if (hasCaliToolID) {
        output.WriteInt32(6, field_names[1], CaliToolID);
      }
      if (hasCaliToolIP) {
        output.WriteBytes(7, field_names[2], CaliToolIP);
      }
      if (hasCaliStatus) {
        output.WriteInt32(8, field_names[0], CaliStatus);
      }
      if (hasStartTime) {
        // The StartTime getter never returns null, so WriteMessage always receives an object
        // whenever hasStartTime is set.
        output.WriteMessage(9, field_names[10], StartTime);
      }
      if (hasEndTime) {
        output.WriteMessage(10, field_names[7], EndTime);
      }
      if (hasDataPath) {
        output.WriteBytes(11, field_names[4], DataPath);
      }
      if (hasErrCode) {
        output.WriteInt32(12, field_names[8], ErrCode);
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
      if (hasChl) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, Chl);
      }
      if (hasCaliToolID) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, CaliToolID);
      }
      if (hasCaliToolIP) {
        size += pb::CodedOutputStream.ComputeBytesSize(7, CaliToolIP);
      }
      if (hasCaliStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, CaliStatus);
      }
      if (hasStartTime) {
        // Counts the tag, the length prefix and the submessage's own SerializedSize.
        size += pb::CodedOutputStream.ComputeMessageSize(9, StartTime);
      }
      if (hasEndTime) {
        size += pb::CodedOutputStream.ComputeMessageSize(10, EndTime);
      }
      if (hasDataPath) {
        size += pb::CodedOutputStream.ComputeBytesSize(11, DataPath);
      }
      if (hasErrCode) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, ErrCode);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Same parse path as the request; the response's required fields are checked by BuildParsed.
    /// </summary>
    public static ProtocCaliStartResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocCaliStartResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocCaliStartResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocCaliStartResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocCaliStartResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocCaliStartResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocCaliStartResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocCaliStartResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocCaliStartResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocCaliStartResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ProtocCaliStartResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocCaliStartResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocCaliStartResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocCaliStartResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocCaliStartResp result;
      
      /// <summary>
      /// Copy-on-write, as in the request builder. The ProtocTime submessages are not deep-copied:
      /// the fresh result has no StartTime or EndTime yet, so MergeStartTime and MergeEndTime store
      /// the original references as they are.
      /// </summary>
      private ProtocCaliStartResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocCaliStartResp original = result;
          result = new ProtocCaliStartResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocCaliStartResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the clone; a writable one is merged into a fresh
      /// builder. Merging copies submessage references rather than the submessages themselves.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocCaliStartResp.Descriptor; }
      }
      
      public override ProtocCaliStartResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocCaliStartResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current result without checking the required fields, and marks it read-only so
      /// later setters copy first.
      /// </summary>
      public override ProtocCaliStartResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocCaliStartResp) {
          return MergeFrom((ProtocCaliStartResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ProtocCaliStartResp other) {
        // Merging the shared empty response changes nothing, so the work is skipped.
        if (other == global::BTSCS.ProtocCaliStartResp.DefaultInstance) return this;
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
        if (other.HasChl) {
          Chl = other.Chl;
        }
        if (other.HasCaliToolID) {
          CaliToolID = other.CaliToolID;
        }
        if (other.HasCaliToolIP) {
          CaliToolIP = other.CaliToolIP;
        }
        if (other.HasCaliStatus) {
          CaliStatus = other.CaliStatus;
        }
        // Time fields use the Merge methods rather than setters, so when both sides carry a time,
        // their fields combine instead of one time replacing the other.
        if (other.HasStartTime) {
          MergeStartTime(other.StartTime);
        }
        if (other.HasEndTime) {
          MergeEndTime(other.EndTime);
        }
        if (other.HasDataPath) {
          DataPath = other.DataPath;
        }
        if (other.HasErrCode) {
          ErrCode = other.ErrCode;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same parsing loop as the request. In addition, the two embedded ProtocTime fields are read
      /// through sub-builders.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocCaliStartRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocCaliStartRespFieldTags[field_ordinal];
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
            result.hasChl = input.ReadBytes(ref result.chl_);
            break;
          }
          case 48: {
            result.hasCaliToolID = input.ReadInt32(ref result.caliToolID_);
            break;
          }
          case 58: {
            result.hasCaliToolIP = input.ReadBytes(ref result.caliToolIP_);
            break;
          }
          case 64: {
            result.hasCaliStatus = input.ReadInt32(ref result.caliStatus_);
            break;
          }
          case 74: {
            // A fresh ProtocTime builder is seeded with any StartTime already present, then the
            // submessage bytes are read into it. A second StartTime occurrence on the wire
            // therefore merges into the first. The value is stored through the StartTime setter,
            // which sets hasStartTime. BuildPartial accepts a ProtocTime even if its own required
            // fields are missing.
            global::ProtocTime.Builder subBuilder = global::ProtocTime.CreateBuilder();
            if (result.hasStartTime) {
              subBuilder.MergeFrom(StartTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            StartTime = subBuilder.BuildPartial();
            break;
          }
          case 82: {
            // EndTime follows the same merge-on-repeat rule as StartTime above.
            global::ProtocTime.Builder subBuilder = global::ProtocTime.CreateBuilder();
            if (result.hasEndTime) {
              subBuilder.MergeFrom(EndTime);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            EndTime = subBuilder.BuildPartial();
            break;
          }
          case 90: {
            // DataPath is kept as raw bytes; any text encoding is left to the caller.
            result.hasDataPath = input.ReadBytes(ref result.dataPath_);
            break;
          }
          case 96: {
            result.hasErrCode = input.ReadInt32(ref result.errCode_);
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
      
      public bool HasChl {
        get { return result.hasChl; }
      }
      public pb::ByteString Chl {
        get { return result.Chl; }
        set { SetChl(value); }
      }
      public Builder SetChl(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChl = true;
        result.chl_ = value;
        return this;
      }
      public Builder ClearChl() {
        PrepareBuilder();
        result.hasChl = false;
        result.chl_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasCaliToolID {
        get { return result.hasCaliToolID; }
      }
      public int CaliToolID {
        get { return result.CaliToolID; }
        set { SetCaliToolID(value); }
      }
      public Builder SetCaliToolID(int value) {
        PrepareBuilder();
        result.hasCaliToolID = true;
        result.caliToolID_ = value;
        return this;
      }
      public Builder ClearCaliToolID() {
        PrepareBuilder();
        result.hasCaliToolID = false;
        result.caliToolID_ = 0;
        return this;
      }
      
      public bool HasCaliToolIP {
        get { return result.hasCaliToolIP; }
      }
      public pb::ByteString CaliToolIP {
        get { return result.CaliToolIP; }
        set { SetCaliToolIP(value); }
      }
      public Builder SetCaliToolIP(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCaliToolIP = true;
        result.caliToolIP_ = value;
        return this;
      }
      public Builder ClearCaliToolIP() {
        PrepareBuilder();
        result.hasCaliToolIP = false;
        result.caliToolIP_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasCaliStatus {
        get { return result.hasCaliStatus; }
      }
      public int CaliStatus {
        get { return result.CaliStatus; }
        set { SetCaliStatus(value); }
      }
      public Builder SetCaliStatus(int value) {
        PrepareBuilder();
        result.hasCaliStatus = true;
        result.caliStatus_ = value;
        return this;
      }
      public Builder ClearCaliStatus() {
        PrepareBuilder();
        result.hasCaliStatus = false;
        result.caliStatus_ = 0;
        return this;
      }
      
      public bool HasStartTime {
        get { return result.hasStartTime; }
      }
      public global::ProtocTime StartTime {
        get { return result.StartTime; }
        set { SetStartTime(value); }
      }
      /// <summary>
      /// Replaces the whole StartTime submessage, keeping the given instance by reference, unlike
      /// MergeStartTime.
      /// </summary>
      public Builder SetStartTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStartTime = true;
        result.startTime_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the given builder, which, unlike BuildPartial, checks the ProtocTime's
      /// required fields. An incomplete sub-builder therefore fails here rather than later.
      /// </summary>
      public Builder SetStartTime(global::ProtocTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasStartTime = true;
        result.startTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a StartTime is already set and is not the default instance, the two are combined
      /// through a ProtocTime builder: fields set in value overwrite, and the rest are kept.
      /// Otherwise value is stored by reference. Either way, hasStartTime ends up true.
      /// </summary>
      public Builder MergeStartTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasStartTime &&
            result.startTime_ != global::ProtocTime.DefaultInstance) {
            result.startTime_ = global::ProtocTime.CreateBuilder(result.startTime_).MergeFrom(value).BuildPartial();
        } else {
          result.startTime_ = value;
        }
        result.hasStartTime = true;
        return this;
      }
      /// <summary>
      /// Sets the field back to null; the StartTime getter then returns ProtocTime.DefaultInstance,
      /// and WriteTo skips the field.
      /// </summary>
      public Builder ClearStartTime() {
        PrepareBuilder();
        result.hasStartTime = false;
        result.startTime_ = null;
        return this;
      }
      
      public bool HasEndTime {
        get { return result.hasEndTime; }
      }
      public global::ProtocTime EndTime {
        get { return result.EndTime; }
        set { SetEndTime(value); }
      }
      public Builder SetEndTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = value;
        return this;
      }
      public Builder SetEndTime(global::ProtocTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEndTime = true;
        result.endTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same combine-or-replace rule as MergeStartTime, applied to EndTime.
      /// </summary>
      public Builder MergeEndTime(global::ProtocTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasEndTime &&
            result.endTime_ != global::ProtocTime.DefaultInstance) {
            result.endTime_ = global::ProtocTime.CreateBuilder(result.endTime_).MergeFrom(value).BuildPartial();
        } else {
          result.endTime_ = value;
        }
        result.hasEndTime = true;
        return this;
      }
      /// <summary>
      /// After this call, EndTime reads as ProtocTime.DefaultInstance and is left out of the
      /// output.
      /// </summary>
      public Builder ClearEndTime() {
        PrepareBuilder();
        result.hasEndTime = false;
        result.endTime_ = null;
        return this;
      }
      
      public bool HasDataPath {
        get { return result.hasDataPath; }
      }
      public pb::ByteString DataPath {
        get { return result.DataPath; }
        set { SetDataPath(value); }
      }
      /// <summary>
      /// Rejects null before copying the result. Set and clear work like the other byte fields.
      /// </summary>
      public Builder SetDataPath(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDataPath = true;
        result.dataPath_ = value;
        return this;
      }
      public Builder ClearDataPath() {
        PrepareBuilder();
        result.hasDataPath = false;
        result.dataPath_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasErrCode {
        get { return result.hasErrCode; }
      }
      public int ErrCode {
        get { return result.ErrCode; }
        set { SetErrCode(value); }
      }
      /// <summary>
      /// Any int is accepted. Once set, ErrCode is written even when it is 0.
      /// </summary>
      public Builder SetErrCode(int value) {
        PrepareBuilder();
        result.hasErrCode = true;
        result.errCode_ = value;
        return this;
      }
      public Builder ClearErrCode() {
        PrepareBuilder();
        result.hasErrCode = false;
        result.errCode_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the same descriptor holder as the request's static constructor, so both classes need
    /// BTSCS.Proto.ProtocCaliStart initialized before use.
    /// </summary>
    static ProtocCaliStartResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocCaliStart.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
