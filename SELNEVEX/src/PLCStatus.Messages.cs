/*
 * Twelve Protocol Buffers message types hold status readings as int32 fields, repeated int32 or
 * string lists and nested messages, and each has a nested Builder that fills it. Parsing runs a
 * Builder's MergeFrom loop over a coded stream and then calls BuildParsed. Writing goes through
 * WriteTo, which emits the present fields in field-number order after CalcSerializedSize has
 * cached the sizes. A Builder starts on a shared read-only instance, and PrepareBuilder copies it
 * on the first change, so later edits do not reach a message already built. Descriptors come from
 * static fields of PLCStatus.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class PLCStatusInfo : pb::GeneratedMessage<PLCStatusInfo, PLCStatusInfo.Builder> {
  /// <summary>
  /// Private, so instances come only from the defaultInstance initializer below and from a
  /// Builder's PrepareBuilder. A fresh instance has every has-flag false, every value 0 and
  /// memoizedSerializedSize at -1.
  /// </summary>
  private PLCStatusInfo() { }
  /// <summary>
  /// The shared empty message, marked read-only when the type loads. Every new Builder points at it
  /// until its first change. MergeFrom returns at once when it is handed this exact reference, so
  /// copying from the default costs nothing.
  /// </summary>
  private static readonly PLCStatusInfo defaultInstance = new PLCStatusInfo().MakeReadOnly();
  /// <summary>
  /// Field names in ordinal sort order, which MergeFrom needs because it finds a name with
  /// Array.BinarySearch and StringComparer.Ordinal. Each name pairs by index with the tag in the
  /// next array, and WriteTo reads names by the same index (index 7 is Reset). A new field has to
  /// go into both arrays at its sorted position, and every field_names index used in WriteTo shifts
  /// with it.
  /// </summary>
  private static readonly string[] _pLCStatusInfoFieldNames = new string[] { "BatteryTouchStatus", "CriticalStop", "ExStatus1", "ExStatus2", "ExStatus3", "ExStatus4", "ExStatus5", "Reset", "RunMode", "SendProcessRequest", "StageStatus", "TestStatus", "TouchTimesReset" };
  /// <summary>
  /// Wire tags paired by index with the names above. Each tag is the field number shifted left
  /// three bits and ORed with wire type 0 (varint). Reset is field 1, so its tag is 1&lt;&lt;3 = 8;
  /// BatteryTouchStatus, first by name, is field 7, so its tag is 56. MergeFrom turns a matched
  /// name into one of these tags and then dispatches it through the same switch as a numeric tag.
  /// </summary>
  private static readonly uint[] _pLCStatusInfoFieldTags = new uint[] { 56, 16, 72, 80, 88, 96, 104, 8, 48, 24, 64, 32, 40 };
  /// <summary>
  /// Static access to the shared empty message. Comparing against it by reference is how MergeFrom
  /// detects that there is nothing to merge.
  /// </summary>
  public static PLCStatusInfo DefaultInstance {
    get { return defaultInstance; }
  }
  
  /// <summary>
  /// Instance form of DefaultInstance, for code that holds a message of this type only through the
  /// generic base class.
  /// </summary>
  public override PLCStatusInfo DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  /// <summary>
  /// Lets the generic base class get this instance back as the concrete type without a cast.
  /// </summary>
  protected override PLCStatusInfo ThisMessage {
    get { return this; }
  }
  
  /// <summary>
  /// Returns the message descriptor stored in a static field of PLCStatus. The static constructor
  /// at the end of this class reads PLCStatus.Descriptor first, so that class is initialized before
  /// this getter is used.
  /// </summary>
  public static pbd::MessageDescriptor Descriptor {
    get { return global::PLCStatus.internal__static_PLCStatusInfo__Descriptor; }
  }
  
  /// <summary>
  /// Accessor table from PLCStatus. The base class uses it to read and write fields by descriptor,
  /// for example when MergeFrom receives a message of another type.
  /// </summary>
  protected override pb::FieldAccess.FieldAccessorTable<PLCStatusInfo, PLCStatusInfo.Builder> InternalFieldAccessors {
    get { return global::PLCStatus.internal__static_PLCStatusInfo__FieldAccessorTable; }
  }
  
  /// <summary>
  /// Field numbers run from 1 to 13 and fix the wire tags. Changing one changes the bytes WriteTo
  /// produces and makes existing data land in a different field when parsed.
  /// </summary>
  public const int ResetFieldNumber = 1;
  /// <summary>
  /// Each field keeps a has-flag beside its value, so a value set to 0 can be told apart from one
  /// never set. Only fields whose flag is true are counted, written and merged.
  /// </summary>
  private bool hasReset;
  private int reset_;
  public bool HasReset {
    get { return hasReset; }
  }
  /// <summary>
  /// Returns 0 when the field is unset, so callers must check HasReset to tell a real 0 from an
  /// absent value.
  /// </summary>
  public int Reset {
    get { return reset_; }
  }
  
  public const int CriticalStopFieldNumber = 2;
  private bool hasCriticalStop;
  private int criticalStop_;
  public bool HasCriticalStop {
    get { return hasCriticalStop; }
  }
  public int CriticalStop {
    get { return criticalStop_; }
  }
  
  public const int SendProcessRequestFieldNumber = 3;
  private bool hasSendProcessRequest;
  private int sendProcessRequest_;
  public bool HasSendProcessRequest {
    get { return hasSendProcessRequest; }
  }
  public int SendProcessRequest {
    get { return sendProcessRequest_; }
  }
  
  public const int TestStatusFieldNumber = 4;
  private bool hasTestStatus;
  private int testStatus_;
  public bool HasTestStatus {
    get { return hasTestStatus; }
  }
  public int TestStatus {
    get { return testStatus_; }
  }
  
  public const int TouchTimesResetFieldNumber = 5;
  private bool hasTouchTimesReset;
  private int touchTimesReset_;
  public bool HasTouchTimesReset {
    get { return hasTouchTimesReset; }
  }
  public int TouchTimesReset {
    get { return touchTimesReset_; }
  }
  
  public const int RunModeFieldNumber = 6;
  private bool hasRunMode;
  private int runMode_;
  public bool HasRunMode {
    get { return hasRunMode; }
  }
  public int RunMode {
    get { return runMode_; }
  }
  
  /// <summary>
  /// BatteryTouchStatus is field 7 and is written seventh by WriteTo. It sits at index 0 of the
  /// sorted name array, which is why its write uses field_names[0].
  /// </summary>
  public const int BatteryTouchStatusFieldNumber = 7;
  private bool hasBatteryTouchStatus;
  private int batteryTouchStatus_;
  public bool HasBatteryTouchStatus {
    get { return hasBatteryTouchStatus; }
  }
  public int BatteryTouchStatus {
    get { return batteryTouchStatus_; }
  }
  
  public const int StageStatusFieldNumber = 8;
  private bool hasStageStatus;
  private int stageStatus_;
  public bool HasStageStatus {
    get { return hasStageStatus; }
  }
  public int StageStatus {
    get { return stageStatus_; }
  }
  
  /// <summary>
  /// ExStatus1 to ExStatus5 take field numbers 9 to 13, giving tags 72 to 104 in steps of 8. All of
  /// these fit in one tag byte because their field numbers are below 16.
  /// </summary>
  public const int ExStatus1FieldNumber = 9;
  private bool hasExStatus1;
  private int exStatus1_;
  public bool HasExStatus1 {
    get { return hasExStatus1; }
  }
  public int ExStatus1 {
    get { return exStatus1_; }
  }
  
  public const int ExStatus2FieldNumber = 10;
  private bool hasExStatus2;
  private int exStatus2_;
  public bool HasExStatus2 {
    get { return hasExStatus2; }
  }
  public int ExStatus2 {
    get { return exStatus2_; }
  }
  
  public const int ExStatus3FieldNumber = 11;
  private bool hasExStatus3;
  private int exStatus3_;
  public bool HasExStatus3 {
    get { return hasExStatus3; }
  }
  public int ExStatus3 {
    get { return exStatus3_; }
  }
  
  public const int ExStatus4FieldNumber = 12;
  private bool hasExStatus4;
  private int exStatus4_;
  public bool HasExStatus4 {
    get { return hasExStatus4; }
  }
  public int ExStatus4 {
    get { return exStatus4_; }
  }
  
  public const int ExStatus5FieldNumber = 13;
  private bool hasExStatus5;
  private int exStatus5_;
  public bool HasExStatus5 {
    get { return hasExStatus5; }
  }
  public int ExStatus5 {
    get { return exStatus5_; }
  }
  
  /// <summary>
  /// All thirteen fields are required, and the getter returns false at the first missing one in
  /// field order. Build and every ParseFrom overload depend on this check. A message lacking only
  /// ExStatus5 cannot be built or parsed, although BuildPartial still returns it.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasReset) return false;
      if (!hasCriticalStop) return false;
      if (!hasSendProcessRequest) return false;
      if (!hasTestStatus) return false;
      if (!hasTouchTimesReset) return false;
      if (!hasRunMode) return false;
      if (!hasBatteryTouchStatus) return false;
      if (!hasStageStatus) return false;
      if (!hasExStatus1) return false;
      if (!hasExStatus2) return false;
      if (!hasExStatus3) return false;
      if (!hasExStatus4) return false;
      if (!hasExStatus5) return false;
      return true;
    }
  }
  
  /// <summary>
  /// Writes each present field as a tag plus a varint in field-number order, then the unknown
  /// fields kept from parsing. Missing fields write nothing and WriteTo does not check
  /// IsInitialized, so a message from BuildPartial can be written with fields absent. The string
  /// passed with each number is the field name, taken by index from the sorted array, for output
  /// streams that key fields by name.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    // Fills memoizedSerializedSize before writing. The value is not used here, but later
    // SerializedSize calls then return at once.
    CalcSerializedSize();
    string[] field_names = _pLCStatusInfoFieldNames;
    if (hasReset) {
      // field_names[7] is "Reset" in the sorted array. The index follows the array order, not the
      // field number.
      output.WriteInt32(1, field_names[7], Reset);
    }
    if (hasCriticalStop) {
      output.WriteInt32(2, field_names[1], CriticalStop);
    }
    if (hasSendProcessRequest) {
      output.WriteInt32(3, field_names[9], SendProcessRequest);
    }
    if (hasTestStatus) {
      output.WriteInt32(4, field_names[11], TestStatus);
    }
    if (hasTouchTimesReset) {
      output.WriteInt32(5, field_names[12], TouchTimesReset);
    }
    if (hasRunMode) {
      output.WriteInt32(6, field_names[8], RunMode);
    }
    if (hasBatteryTouchStatus) {
      output.WriteInt32(7, field_names[0], BatteryTouchStatus);
    }
    if (hasStageStatus) {
      output.WriteInt32(8, field_names[10], StageStatus);
    }
    if (hasExStatus1) {
      output.WriteInt32(9, field_names[2], ExStatus1);
    }
    if (hasExStatus2) {
      output.WriteInt32(10, field_names[3], ExStatus2);
    }
    if (hasExStatus3) {
      output.WriteInt32(11, field_names[4], ExStatus3);
    }
    if (hasExStatus4) {
      output.WriteInt32(12, field_names[5], ExStatus4);
    }
    if (hasExStatus5) {
      output.WriteInt32(13, field_names[6], ExStatus5);
    }
    // Writes the fields that parsing did not recognize, so data with field numbers this type does
    // not define passes through unchanged instead of being dropped.
    UnknownFields.WriteTo(output);
  }
  
  /// <summary>
  /// -1 marks the size as not yet computed. A real size is never negative, so the sentinel cannot
  /// clash with one. Once stored, the cached size is returned by every later call without
  /// recounting.
  /// </summary>
  private int memoizedSerializedSize = -1;
  /// <summary>
  /// Returns the cached size if there is one; otherwise computes it through CalcSerializedSize,
  /// which also stores it.
  /// </summary>
  public override int SerializedSize {
    get {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      return CalcSerializedSize();
    }
  }
  
  /// <summary>
  /// Sums, for each present field, one tag byte plus the varint length of its value, then adds the
  /// unknown fields. Reset = 5 adds ComputeInt32Size(1, 5) = 1 + 1 = 2 bytes, and RunMode = 300
  /// adds 1 + 2 = 3. A negative value such as -1 is sign-extended to 64 bits and adds 1 + 10 = 11.
  /// With all thirteen fields set to values from 0 to 127, the total is 26 bytes before unknown
  /// fields.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    // Returns early, so WriteTo and SerializedSize can both call this method without summing
    // twice.
    if (size != -1) return size;
  
    size = 0;
    if (hasReset) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, Reset);
    }
    if (hasCriticalStop) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, CriticalStop);
    }
    if (hasSendProcessRequest) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, SendProcessRequest);
    }
    if (hasTestStatus) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, TestStatus);
    }
    if (hasTouchTimesReset) {
      size += pb::CodedOutputStream.ComputeInt32Size(5, TouchTimesReset);
    }
    if (hasRunMode) {
      size += pb::CodedOutputStream.ComputeInt32Size(6, RunMode);
    }
    if (hasBatteryTouchStatus) {
      size += pb::CodedOutputStream.ComputeInt32Size(7, BatteryTouchStatus);
    }
    if (hasStageStatus) {
      size += pb::CodedOutputStream.ComputeInt32Size(8, StageStatus);
    }
    if (hasExStatus1) {
      size += pb::CodedOutputStream.ComputeInt32Size(9, ExStatus1);
    }
    if (hasExStatus2) {
      size += pb::CodedOutputStream.ComputeInt32Size(10, ExStatus2);
    }
    if (hasExStatus3) {
      size += pb::CodedOutputStream.ComputeInt32Size(11, ExStatus3);
    }
    if (hasExStatus4) {
      size += pb::CodedOutputStream.ComputeInt32Size(12, ExStatus4);
    }
    if (hasExStatus5) {
      size += pb::CodedOutputStream.ComputeInt32Size(13, ExStatus5);
    }
    // Unknown fields count toward the size because WriteTo writes them too.
    size += UnknownFields.SerializedSize;
    // Caches the total so that WriteTo, SerializedSize and any later length prefix all see the
    // same number.
    memoizedSerializedSize = size;
    return size;
  }
  /// <summary>
  /// Each ParseFrom overload starts a new Builder, merges the whole input into it and calls
  /// BuildParsed, which rejects a result whose IsInitialized is false. Input missing any of the
  /// thirteen fields therefore throws instead of returning zeros. The cast turns the result of the
  /// inherited MergeFrom back into this Builder type.
  /// </summary>
  public static PLCStatusInfo ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  /// <summary>
  /// Same as the overload above, with a registry passed on for extensions. The registry reaches
  /// ParseUnknownField for tags this type does not know.
  /// </summary>
  public static PLCStatusInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Parses a whole byte array as one message, so any trailing bytes are read as more fields of
  /// this message.
  /// </summary>
  public static PLCStatusInfo ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatusInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Reads the stream to its end as one message. Use ParseDelimitedFrom when several messages share
  /// a stream.
  /// </summary>
  public static PLCStatusInfo ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatusInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Reads a varint length prefix and then exactly that many bytes, so consecutive length-prefixed
  /// messages on one stream can be read one at a time. MergeDelimitedFrom already returns this
  /// Builder type, so no cast is needed.
  /// </summary>
  public static PLCStatusInfo ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static PLCStatusInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  /// <summary>
  /// Parses from an already open coded stream, using the empty extension registry through the
  /// Builder's one-argument MergeFrom.
  /// </summary>
  public static PLCStatusInfo ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatusInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Has nothing to freeze because every field is a scalar. BuildPartial calls it, so all message
  /// types are finished the same way.
  /// </summary>
  private PLCStatusInfo MakeReadOnly() {
    return this;
  }
  
  /// <summary>
  /// A new Builder points at DefaultInstance and copies nothing until its first change.
  /// </summary>
  public static Builder CreateBuilder() { return new Builder(); }
  /// <summary>
  /// Starts a builder on this very instance. Because the builder copies before changing anything,
  /// edits made through it never alter this message.
  /// </summary>
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  /// <summary>
  /// Same as ToBuilder for a given prototype: no copy is made until the builder first changes.
  /// </summary>
  public static Builder CreateBuilder(PLCStatusInfo prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<PLCStatusInfo, Builder> {
    /// <summary>
    /// Lets the generic base class return this builder as its concrete type for method chaining.
    /// </summary>
    protected override Builder ThisBuilder {
      get { return this; }
    }
    /// <summary>
    /// Starts on the shared default and marks it read-only, so the first setter call swaps in a
    /// private instance.
    /// </summary>
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    /// <summary>
    /// Starts on an existing message without copying it. The read-only flag makes PrepareBuilder
    /// copy it before the first change.
    /// </summary>
    internal Builder(PLCStatusInfo cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    /// <summary>
    /// True while result may be shared with others: the default, a prototype, or a message this
    /// builder has already handed out. Every change goes through PrepareBuilder first, which
    /// replaces such a result with a private copy.
    /// </summary>
    private bool resultIsReadOnly;
    /// <summary>
    /// The message being filled. The builder writes its private fields directly, which is possible
    /// because Builder is nested inside the message class.
    /// </summary>
    private PLCStatusInfo result;
    
    /// <summary>
    /// Copy-on-write: when result is read-only, a new empty message takes its place and the old
    /// message's fields are merged in. The flag is cleared before MergeFrom runs because MergeFrom
    /// calls PrepareBuilder itself. In that inner call the flag is already false, so it returns the
    /// new instance instead of copying again without end. When the original is DefaultInstance,
    /// MergeFrom returns at once.
    /// </summary>
    private PLCStatusInfo PrepareBuilder() {
      if (resultIsReadOnly) {
        PLCStatusInfo original = result;
        result = new PLCStatusInfo();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    /// <summary>
    /// Checks result as it is, without PrepareBuilder, so asking whether the builder is complete
    /// does not trigger a copy.
    /// </summary>
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    /// <summary>
    /// Base-class access to the message under construction. It goes through PrepareBuilder because
    /// the base class may change the returned instance.
    /// </summary>
    protected override PLCStatusInfo MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    /// <summary>
    /// Points back at the shared default instead of clearing fields, so a message already built
    /// from this builder keeps its values. The next change starts from an empty copy.
    /// </summary>
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A read-only result can be shared by both builders, since each copies before changing it. A
    /// private result is copied into a fresh builder with MergeFrom, so the two never write to the
    /// same instance.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override pbd::MessageDescriptor DescriptorForType {
      get { return global::PLCStatusInfo.Descriptor; }
    }
    
    public override PLCStatusInfo DefaultInstanceForType {
      get { return global::PLCStatusInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Hands out result without checking required fields and marks it read-only, so this builder
    /// copies before any later change. When the result is already read-only, as on a builder that
    /// was never changed, the shared instance itself is returned. Two calls in a row return the
    /// same object.
    /// </summary>
    public override PLCStatusInfo BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    /// <summary>
    /// A PLCStatusInfo is merged by the typed overload below. Any other message goes to the base
    /// class, which merges by descriptor.
    /// </summary>
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is PLCStatusInfo) {
        return MergeFrom((PLCStatusInfo) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Copies only the fields other has set, overwriting those fields here and keeping the rest.
    /// Merging a message with only RunMode = 2 into one holding Reset = 1 and RunMode = 7 leaves
    /// Reset = 1 and RunMode = 2. Unknown fields from both sides are kept.
    /// </summary>
    public override Builder MergeFrom(PLCStatusInfo other) {
      // A reference check. A different instance that happens to have no fields set still walks the
      // field list below, which changes nothing.
      if (other == global::PLCStatusInfo.DefaultInstance) return this;
      // Makes result private before the setters below write to it. The setters call PrepareBuilder
      // too, and then find the copy already made.
      PrepareBuilder();
      if (other.HasReset) {
        Reset = other.Reset;
      }
      if (other.HasCriticalStop) {
        CriticalStop = other.CriticalStop;
      }
      if (other.HasSendProcessRequest) {
        SendProcessRequest = other.SendProcessRequest;
      }
      if (other.HasTestStatus) {
        TestStatus = other.TestStatus;
      }
      if (other.HasTouchTimesReset) {
        TouchTimesReset = other.TouchTimesReset;
      }
      if (other.HasRunMode) {
        RunMode = other.RunMode;
      }
      if (other.HasBatteryTouchStatus) {
        BatteryTouchStatus = other.BatteryTouchStatus;
      }
      if (other.HasStageStatus) {
        StageStatus = other.StageStatus;
      }
      if (other.HasExStatus1) {
        ExStatus1 = other.ExStatus1;
      }
      if (other.HasExStatus2) {
        ExStatus2 = other.ExStatus2;
      }
      if (other.HasExStatus3) {
        ExStatus3 = other.ExStatus3;
      }
      if (other.HasExStatus4) {
        ExStatus4 = other.ExStatus4;
      }
      if (other.HasExStatus5) {
        ExStatus5 = other.ExStatus5;
      }
      // Adds other's unknown fields to this builder's own, so they survive into the merged
      // message.
      this.MergeUnknownFields(other.UnknownFields);
      return this;
    }
    
    /// <summary>
    /// Uses the empty registry, so no extensions are recognized and every unmatched tag becomes an
    /// unknown field.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Reads tags until the stream ends or an end-group tag appears. Known tags fill their field on
    /// the private result, and other tags go to the unknown-field set. A field that appears twice
    /// keeps the last value read, the usual protobuf rule for scalar fields.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      // Created only when an unrecognized tag turns up, starting from the fields already held, so
      // input with only known fields allocates nothing extra. Every exit writes it back to
      // UnknownFields.
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name comes from readers that identify fields by name. The name is
        // looked up in the sorted array and replaced by its tag, so "RunMode" is found at index 8
        // and becomes 48. A name not found is handed to ParseUnknownField, and the loop moves on.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_pLCStatusInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pLCStatusInfoFieldTags[field_ordinal];
          else {
            if (unknownFields == null) {
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          // Tag 0 is never a valid field tag. Reaching here means it came without a name, so the
          // input is rejected with an exception.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag closes this message when it is read as a group inside an outer one.
            // Unknown fields are saved before returning because the normal exit after the loop is
            // skipped.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              if (unknownFields != null) {
                this.UnknownFields = unknownFields.Build();
              }
              return this;
            }
            if (unknownFields == null) {
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            // Unrecognized tags are skipped according to their wire type, and their bytes are kept
            // in the unknown-field set.
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            break;
          }
        // Tag 8 is field 1 (Reset) with varint wire type. ReadInt32 stores the value through the
        // reference, and its boolean result becomes the has-flag, so the field counts as present
        // once it has been read.
        case 8: {
          result.hasReset = input.ReadInt32(ref result.reset_);
          break;
        }
        case 16: {
          result.hasCriticalStop = input.ReadInt32(ref result.criticalStop_);
          break;
        }
        case 24: {
          result.hasSendProcessRequest = input.ReadInt32(ref result.sendProcessRequest_);
          break;
        }
        case 32: {
          result.hasTestStatus = input.ReadInt32(ref result.testStatus_);
          break;
        }
        case 40: {
          result.hasTouchTimesReset = input.ReadInt32(ref result.touchTimesReset_);
          break;
        }
        case 48: {
          result.hasRunMode = input.ReadInt32(ref result.runMode_);
          break;
        }
        case 56: {
          result.hasBatteryTouchStatus = input.ReadInt32(ref result.batteryTouchStatus_);
          break;
        }
        case 64: {
          result.hasStageStatus = input.ReadInt32(ref result.stageStatus_);
          break;
        }
        case 72: {
          result.hasExStatus1 = input.ReadInt32(ref result.exStatus1_);
          break;
        }
        case 80: {
          result.hasExStatus2 = input.ReadInt32(ref result.exStatus2_);
          break;
        }
        case 88: {
          result.hasExStatus3 = input.ReadInt32(ref result.exStatus3_);
          break;
        }
        case 96: {
          result.hasExStatus4 = input.ReadInt32(ref result.exStatus4_);
          break;
        }
        // Tag 104 is 13<<3, field 13 and the last field of this type. Like every scalar here, a
        // second occurrence overwrites the first.
        case 104: {
          result.hasExStatus5 = input.ReadInt32(ref result.exStatus5_);
          break;
        }
        }
      }
    
      // Reached when ReadTag reports the end of input. Any unknown fields collected are stored on
      // the builder.
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    /// <summary>
    /// Reads the flag straight from result, so it reflects both setter calls and parsed input.
    /// </summary>
    public bool HasReset {
      get { return result.hasReset; }
    }
    /// <summary>
    /// Assigning through this property is the same as calling SetReset. MergeFrom uses these
    /// properties to copy values.
    /// </summary>
    public int Reset {
      get { return result.Reset; }
      set { SetReset(value); }
    }
    /// <summary>
    /// Sets the value and the has-flag together, so SetReset(0) marks the field present and WriteTo
    /// writes it as 0. Only ClearReset makes the field absent again.
    /// </summary>
    public Builder SetReset(int value) {
      PrepareBuilder();
      result.hasReset = true;
      result.reset_ = value;
      return this;
    }
    /// <summary>
    /// Clears the flag and zeroes the value. Because Reset is required, IsInitialized is false
    /// afterwards until the field is set again.
    /// </summary>
    public Builder ClearReset() {
      PrepareBuilder();
      result.hasReset = false;
      result.reset_ = 0;
      return this;
    }
    
    public bool HasCriticalStop {
      get { return result.hasCriticalStop; }
    }
    public int CriticalStop {
      get { return result.CriticalStop; }
      set { SetCriticalStop(value); }
    }
    public Builder SetCriticalStop(int value) {
      PrepareBuilder();
      result.hasCriticalStop = true;
      result.criticalStop_ = value;
      return this;
    }
    public Builder ClearCriticalStop() {
      PrepareBuilder();
      result.hasCriticalStop = false;
      result.criticalStop_ = 0;
      return this;
    }
    
    public bool HasSendProcessRequest {
      get { return result.hasSendProcessRequest; }
    }
    public int SendProcessRequest {
      get { return result.SendProcessRequest; }
      set { SetSendProcessRequest(value); }
    }
    public Builder SetSendProcessRequest(int value) {
      PrepareBuilder();
      result.hasSendProcessRequest = true;
      result.sendProcessRequest_ = value;
      return this;
    }
    public Builder ClearSendProcessRequest() {
      PrepareBuilder();
      result.hasSendProcessRequest = false;
      result.sendProcessRequest_ = 0;
      return this;
    }
    
    public bool HasTestStatus {
      get { return result.hasTestStatus; }
    }
    public int TestStatus {
      get { return result.TestStatus; }
      set { SetTestStatus(value); }
    }
    public Builder SetTestStatus(int value) {
      PrepareBuilder();
      result.hasTestStatus = true;
      result.testStatus_ = value;
      return this;
    }
    public Builder ClearTestStatus() {
      PrepareBuilder();
      result.hasTestStatus = false;
      result.testStatus_ = 0;
      return this;
    }
    
    public bool HasTouchTimesReset {
      get { return result.hasTouchTimesReset; }
    }
    public int TouchTimesReset {
      get { return result.TouchTimesReset; }
      set { SetTouchTimesReset(value); }
    }
    public Builder SetTouchTimesReset(int value) {
      PrepareBuilder();
      result.hasTouchTimesReset = true;
      result.touchTimesReset_ = value;
      return this;
    }
    public Builder ClearTouchTimesReset() {
      PrepareBuilder();
      result.hasTouchTimesReset = false;
      result.touchTimesReset_ = 0;
      return this;
    }
    
    public bool HasRunMode {
      get { return result.hasRunMode; }
    }
    public int RunMode {
      get { return result.RunMode; }
      set { SetRunMode(value); }
    }
    /// <summary>
    /// RunMode, field 6, follows the same rule as every scalar here: setting marks it present even
    /// for 0, and clearing drops it from output and from IsInitialized.
    /// </summary>
    public Builder SetRunMode(int value) {
      PrepareBuilder();
      result.hasRunMode = true;
      result.runMode_ = value;
      return this;
    }
    public Builder ClearRunMode() {
      PrepareBuilder();
      result.hasRunMode = false;
      result.runMode_ = 0;
      return this;
    }
    
    public bool HasBatteryTouchStatus {
      get { return result.hasBatteryTouchStatus; }
    }
    public int BatteryTouchStatus {
      get { return result.BatteryTouchStatus; }
      set { SetBatteryTouchStatus(value); }
    }
    public Builder SetBatteryTouchStatus(int value) {
      PrepareBuilder();
      result.hasBatteryTouchStatus = true;
      result.batteryTouchStatus_ = value;
      return this;
    }
    public Builder ClearBatteryTouchStatus() {
      PrepareBuilder();
      result.hasBatteryTouchStatus = false;
      result.batteryTouchStatus_ = 0;
      return this;
    }
    
    public bool HasStageStatus {
      get { return result.hasStageStatus; }
    }
    public int StageStatus {
      get { return result.StageStatus; }
      set { SetStageStatus(value); }
    }
    public Builder SetStageStatus(int value) {
      PrepareBuilder();
      result.hasStageStatus = true;
      result.stageStatus_ = value;
      return this;
    }
    public Builder ClearStageStatus() {
      PrepareBuilder();
      result.hasStageStatus = false;
      result.stageStatus_ = 0;
      return this;
    }
    
    public bool HasExStatus1 {
      get { return result.hasExStatus1; }
    }
    public int ExStatus1 {
      get { return result.ExStatus1; }
      set { SetExStatus1(value); }
    }
    public Builder SetExStatus1(int value) {
      PrepareBuilder();
      result.hasExStatus1 = true;
      result.exStatus1_ = value;
      return this;
    }
    public Builder ClearExStatus1() {
      PrepareBuilder();
      result.hasExStatus1 = false;
      result.exStatus1_ = 0;
      return this;
    }
    
    public bool HasExStatus2 {
      get { return result.hasExStatus2; }
    }
    public int ExStatus2 {
      get { return result.ExStatus2; }
      set { SetExStatus2(value); }
    }
    public Builder SetExStatus2(int value) {
      PrepareBuilder();
      result.hasExStatus2 = true;
      result.exStatus2_ = value;
      return this;
    }
    public Builder ClearExStatus2() {
      PrepareBuilder();
      result.hasExStatus2 = false;
      result.exStatus2_ = 0;
      return this;
    }
    
    public bool HasExStatus3 {
      get { return result.hasExStatus3; }
    }
    public int ExStatus3 {
      get { return result.ExStatus3; }
      set { SetExStatus3(value); }
    }
    public Builder SetExStatus3(int value) {
      PrepareBuilder();
      result.hasExStatus3 = true;
      result.exStatus3_ = value;
      return this;
    }
    public Builder ClearExStatus3() {
      PrepareBuilder();
      result.hasExStatus3 = false;
      result.exStatus3_ = 0;
      return this;
    }
    
    public bool HasExStatus4 {
      get { return result.hasExStatus4; }
    }
    public int ExStatus4 {
      get { return result.ExStatus4; }
      set { SetExStatus4(value); }
    }
    public Builder SetExStatus4(int value) {
      PrepareBuilder();
      result.hasExStatus4 = true;
      result.exStatus4_ = value;
      return this;
    }
    public Builder ClearExStatus4() {
      PrepareBuilder();
      result.hasExStatus4 = false;
      result.exStatus4_ = 0;
      return this;
    }
    
    public bool HasExStatus5 {
      get { return result.hasExStatus5; }
    }
    public int ExStatus5 {
      get { return result.ExStatus5; }
      set { SetExStatus5(value); }
    }
    /// <summary>
    /// ExStatus5 is the last of the thirteen required fields. Build succeeds only after all of them
    /// have been set, by setters, a merge or parsing.
    /// </summary>
    public Builder SetExStatus5(int value) {
      PrepareBuilder();
      result.hasExStatus5 = true;
      result.exStatus5_ = value;
      return this;
    }
    public Builder ClearExStatus5() {
      PrepareBuilder();
      result.hasExStatus5 = false;
      result.exStatus5_ = 0;
      return this;
    }
    
  }
  /// <summary>
  /// Reads PLCStatus.Descriptor only for its side effect of running PLCStatus's static
  /// initialization before this type's Descriptor and InternalFieldAccessors read its static
  /// fields. The result of the comparison is discarded.
  /// </summary>
  static PLCStatusInfo() {
    object.ReferenceEquals(global::PLCStatus.Descriptor, null);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class PLCStatusMiniCellInfo : pb::GeneratedMessage<PLCStatusMiniCellInfo, PLCStatusMiniCellInfo.Builder> {
  /// <summary>
  /// Private, so instances come only from defaultInstance or from a Builder. The five list fields
  /// below start as new empty lists on every instance.
  /// </summary>
  private PLCStatusMiniCellInfo() { }
  /// <summary>
  /// MakeReadOnly freezes the default's five empty lists, so code holding one of those lists cannot
  /// add elements to the shared default.
  /// </summary>
  private static readonly PLCStatusMiniCellInfo defaultInstance = new PLCStatusMiniCellInfo().MakeReadOnly();
  /// <summary>
  /// Names in ordinal order for the binary search in MergeFrom. "PressSetting1" sorts before
  /// "Pressure" because 'S' comes before 'u', so Pressure sits at index 4, the index WriteTo uses
  /// for field 2.
  /// </summary>
  private static readonly string[] _pLCStatusMiniCellInfoFieldNames = new string[] { "ConnectStatus", "PressSetting1", "PressSetting2", "PressSetting3", "Pressure", "Status" };
  /// <summary>
  /// Tags paired with the names above. ConnectStatus is field 1 with tag 8. Each repeated field
  /// maps to its unpacked tag, the field number shifted left three bits with wire type 0, so
  /// Pressure is 2&lt;&lt;3 = 16. The switch in MergeFrom also accepts the packed tag (field
  /// &lt;&lt; 3 | 2), but a name always maps to the unpacked one.
  /// </summary>
  private static readonly uint[] _pLCStatusMiniCellInfoFieldTags = new uint[] { 8, 24, 32, 40, 16, 48 };
  public static PLCStatusMiniCellInfo DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override PLCStatusMiniCellInfo DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override PLCStatusMiniCellInfo ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::PLCStatus.internal__static_PLCStatusMiniCellInfo__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<PLCStatusMiniCellInfo, PLCStatusMiniCellInfo.Builder> InternalFieldAccessors {
    get { return global::PLCStatus.internal__static_PLCStatusMiniCellInfo__FieldAccessorTable; }
  }
  
  /// <summary>
  /// ConnectStatus is the only scalar and the only required field. Fields 2 to 6 are repeated int32
  /// lists that may be empty.
  /// </summary>
  public const int ConnectStatusFieldNumber = 1;
  private bool hasConnectStatus;
  private int connectStatus_;
  public bool HasConnectStatus {
    get { return hasConnectStatus; }
  }
  public int ConnectStatus {
    get { return connectStatus_; }
  }
  
  public const int PressureFieldNumber = 2;
  /// <summary>
  /// A PopsicleList can be frozen in place. The builder adds to this list while building, and
  /// MakeReadOnly freezes it when the message is handed out.
  /// </summary>
  private pbc::PopsicleList<int> pressure_ = new pbc::PopsicleList<int>();
  /// <summary>
  /// Wraps the list read-only, so callers holding a message cannot change its elements.
  /// </summary>
  public scg::IList<int> PressureList {
    get { return pbc::Lists.AsReadOnly(pressure_); }
  }
  /// <summary>
  /// Number of elements. A count of 0 means field 2 is absent, and WriteTo writes nothing for it.
  /// </summary>
  public int PressureCount {
    get { return pressure_.Count; }
  }
  /// <summary>
  /// Indexes the list directly. An index outside 0 to PressureCount - 1 throws from the list
  /// indexer.
  /// </summary>
  public int GetPressure(int index) {
    return pressure_[index];
  }
  
  /// <summary>
  /// PressSetting1 to PressSetting3 and Status below follow the same list pattern as Pressure, with
  /// field numbers 3 to 6.
  /// </summary>
  public const int PressSetting1FieldNumber = 3;
  private pbc::PopsicleList<int> pressSetting1_ = new pbc::PopsicleList<int>();
  public scg::IList<int> PressSetting1List {
    get { return pbc::Lists.AsReadOnly(pressSetting1_); }
  }
  public int PressSetting1Count {
    get { return pressSetting1_.Count; }
  }
  public int GetPressSetting1(int index) {
    return pressSetting1_[index];
  }
  
  public const int PressSetting2FieldNumber = 4;
  private pbc::PopsicleList<int> pressSetting2_ = new pbc::PopsicleList<int>();
  public scg::IList<int> PressSetting2List {
    get { return pbc::Lists.AsReadOnly(pressSetting2_); }
  }
  public int PressSetting2Count {
    get { return pressSetting2_.Count; }
  }
  public int GetPressSetting2(int index) {
    return pressSetting2_[index];
  }
  
  public const int PressSetting3FieldNumber = 5;
  private pbc::PopsicleList<int> pressSetting3_ = new pbc::PopsicleList<int>();
  public scg::IList<int> PressSetting3List {
    get { return pbc::Lists.AsReadOnly(pressSetting3_); }
  }
  public int PressSetting3Count {
    get { return pressSetting3_.Count; }
  }
  public int GetPressSetting3(int index) {
    return pressSetting3_[index];
  }
  
  public const int StatusFieldNumber = 6;
  private pbc::PopsicleList<int> status_ = new pbc::PopsicleList<int>();
  public scg::IList<int> StatusList {
    get { return pbc::Lists.AsReadOnly(status_); }
  }
  public int StatusCount {
    get { return status_.Count; }
  }
  public int GetStatus(int index) {
    return status_[index];
  }
  
  /// <summary>
  /// Only ConnectStatus is required. Lists have no presence flag, so an empty list never makes the
  /// message incomplete.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasConnectStatus) return false;
      return true;
    }
  }
  
  /// <summary>
  /// Writes ConnectStatus if it is set, then each non-empty list. WriteInt32Array writes every
  /// element with its own tag, the unpacked form that CalcSerializedSize counts with one tag byte
  /// per element.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    string[] field_names = _pLCStatusMiniCellInfoFieldNames;
    if (hasConnectStatus) {
      output.WriteInt32(1, field_names[0], ConnectStatus);
    }
    // An empty list writes nothing, matching the size calculation, which adds 0 for it.
    if (pressure_.Count > 0) {
      output.WriteInt32Array(2, field_names[4], pressure_);
    }
    if (pressSetting1_.Count > 0) {
      output.WriteInt32Array(3, field_names[1], pressSetting1_);
    }
    if (pressSetting2_.Count > 0) {
      output.WriteInt32Array(4, field_names[2], pressSetting2_);
    }
    if (pressSetting3_.Count > 0) {
      output.WriteInt32Array(5, field_names[3], pressSetting3_);
    }
    if (status_.Count > 0) {
      output.WriteInt32Array(6, field_names[5], status_);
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
  /// Adds ConnectStatus if present and, for each list, the varint length of every element plus one
  /// tag byte per element. Pressure = [100, 200] gives 1 + 2 = 3 data bytes, because 200 needs two
  /// varint bytes, plus 2 tag bytes, for 5 in all. An empty list adds 0.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasConnectStatus) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, ConnectStatus);
    }
    {
      // dataSize is recomputed on every call and only the total is cached. It needs no separate
      // length prefix because elements are written unpacked.
      int dataSize = 0;
      foreach (int element in PressureList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      // One tag byte per element is correct because field numbers 2 to 6 give tags 16 to 48, all
      // below 128. A repeated field numbered 16 or higher would need two tag bytes per element.
      size += 1 * pressure_.Count;
    }
    {
      int dataSize = 0;
      foreach (int element in PressSetting1List) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * pressSetting1_.Count;
    }
    {
      int dataSize = 0;
      foreach (int element in PressSetting2List) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * pressSetting2_.Count;
    }
    {
      int dataSize = 0;
      foreach (int element in PressSetting3List) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * pressSetting3_.Count;
    }
    {
      int dataSize = 0;
      foreach (int element in StatusList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * status_.Count;
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  /// <summary>
  /// Parses through a new Builder. BuildParsed checks only ConnectStatus, so input that has lists
  /// but no field 1 is rejected.
  /// </summary>
  public static PLCStatusMiniCellInfo ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatusMiniCellInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatusMiniCellInfo ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatusMiniCellInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatusMiniCellInfo ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatusMiniCellInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static PLCStatusMiniCellInfo ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static PLCStatusMiniCellInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static PLCStatusMiniCellInfo ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatusMiniCellInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Freezes all five lists, so the message cannot be changed through a list reference kept from
  /// its builder.
  /// </summary>
  private PLCStatusMiniCellInfo MakeReadOnly() {
    pressure_.MakeReadOnly();
    pressSetting1_.MakeReadOnly();
    pressSetting2_.MakeReadOnly();
    pressSetting3_.MakeReadOnly();
    status_.MakeReadOnly();
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(PLCStatusMiniCellInfo prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<PLCStatusMiniCellInfo, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    /// <summary>
    /// Starts on the shared default, whose lists are frozen, so the first change must copy into
    /// fresh lists through PrepareBuilder.
    /// </summary>
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(PLCStatusMiniCellInfo cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private PLCStatusMiniCellInfo result;
    
    /// <summary>
    /// Copy-on-write, as in the other builders. Merging the original into the fresh instance
    /// appends its elements into new lists, so the copy shares values but no list objects with the
    /// original.
    /// </summary>
    private PLCStatusMiniCellInfo PrepareBuilder() {
      if (resultIsReadOnly) {
        PLCStatusMiniCellInfo original = result;
        result = new PLCStatusMiniCellInfo();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override PLCStatusMiniCellInfo MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    /// <summary>
    /// Returns to the shared default. The lists of a message built earlier were frozen by
    /// MakeReadOnly and stay as they are.
    /// </summary>
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// Sharing a read-only result is possible because both builders copy before writing. Otherwise
    /// the new builder gets its own lists through MergeFrom.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override pbd::MessageDescriptor DescriptorForType {
      get { return global::PLCStatusMiniCellInfo.Descriptor; }
    }
    
    public override PLCStatusMiniCellInfo DefaultInstanceForType {
      get { return global::PLCStatusMiniCellInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Freezes the lists through MakeReadOnly the first time. On later calls the flag is already
    /// set, and the same frozen message is returned.
    /// </summary>
    public override PLCStatusMiniCellInfo BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is PLCStatusMiniCellInfo) {
        return MergeFrom((PLCStatusMiniCellInfo) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// ConnectStatus is overwritten when other has it, and the lists are appended rather than
    /// replaced. A builder holding Pressure = [1, 2], merged with a message holding Pressure = [3],
    /// ends with [1, 2, 3].
    /// </summary>
    public override Builder MergeFrom(PLCStatusMiniCellInfo other) {
      if (other == global::PLCStatusMiniCellInfo.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasConnectStatus) {
        ConnectStatus = other.ConnectStatus;
      }
      // Skips Add for an empty list, so merging a message with no elements leaves this list
      // untouched.
      if (other.pressure_.Count != 0) {
        result.pressure_.Add(other.pressure_);
      }
      if (other.pressSetting1_.Count != 0) {
        result.pressSetting1_.Add(other.pressSetting1_);
      }
      if (other.pressSetting2_.Count != 0) {
        result.pressSetting2_.Add(other.pressSetting2_);
      }
      if (other.pressSetting3_.Count != 0) {
        result.pressSetting3_.Add(other.pressSetting3_);
      }
      if (other.status_.Count != 0) {
        result.status_.Add(other.status_);
      }
      this.MergeUnknownFields(other.UnknownFields);
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Same reading loop as the other types, with two accepted tags for each repeated field.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          // The name "Status" is found at index 5 and maps to tag 48, which the switch below
          // treats as one unpacked element of field 6.
          int field_ordinal = global::System.Array.BinarySearch(_pLCStatusMiniCellInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pLCStatusMiniCellInfoFieldTags[field_ordinal];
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
          result.hasConnectStatus = input.ReadInt32(ref result.connectStatus_);
          break;
        }
        // Field 2 arrives either as tag 16, for one unpacked element, or as tag 18 (2<<3 | 2), for
        // a length-prefixed packed run. ReadInt32Array appends in both cases, so input that mixes
        // the forms keeps every element in order.
        case 16: case 18: {
          input.ReadInt32Array(tag, field_name, result.pressure_);
          break;
        }
        case 24: case 26: {
          input.ReadInt32Array(tag, field_name, result.pressSetting1_);
          break;
        }
        case 32: case 34: {
          input.ReadInt32Array(tag, field_name, result.pressSetting2_);
          break;
        }
        case 40: case 42: {
          input.ReadInt32Array(tag, field_name, result.pressSetting3_);
          break;
        }
        // Tags 48 and 50 are the unpacked and packed forms of field 6, Status.
        case 48: case 50: {
          input.ReadInt32Array(tag, field_name, result.status_);
          break;
        }
        }
      }
    
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    public bool HasConnectStatus {
      get { return result.hasConnectStatus; }
    }
    public int ConnectStatus {
      get { return result.ConnectStatus; }
      set { SetConnectStatus(value); }
    }
    public Builder SetConnectStatus(int value) {
      PrepareBuilder();
      result.hasConnectStatus = true;
      result.connectStatus_ = value;
      return this;
    }
    public Builder ClearConnectStatus() {
      PrepareBuilder();
      result.hasConnectStatus = false;
      result.connectStatus_ = 0;
      return this;
    }
    
    /// <summary>
    /// Returns the private result's own list after PrepareBuilder, so edits through it change the
    /// builder directly. A reference kept past Build points at a list that MakeReadOnly has frozen,
    /// and adding to it then fails.
    /// </summary>
    public pbc::IPopsicleList<int> PressureList {
      get { return PrepareBuilder().pressure_; }
    }
    /// <summary>
    /// Reads the count without PrepareBuilder, so counting does not force a copy.
    /// </summary>
    public int PressureCount {
      get { return result.PressureCount; }
    }
    public int GetPressure(int index) {
      return result.GetPressure(index);
    }
    /// <summary>
    /// Replaces the element at an existing index and never grows the list, so an index equal to
    /// PressureCount or larger throws.
    /// </summary>
    public Builder SetPressure(int index, int value) {
      PrepareBuilder();
      result.pressure_[index] = value;
      return this;
    }
    /// <summary>
    /// Appends one element at the end. AddRangePressure below appends many, in their given order.
    /// </summary>
    public Builder AddPressure(int value) {
      PrepareBuilder();
      result.pressure_.Add(value);
      return this;
    }
    public Builder AddRangePressure(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.pressure_.Add(values);
      return this;
    }
    /// <summary>
    /// Empties the list, after which field 2 is absent from the output.
    /// </summary>
    public Builder ClearPressure() {
      PrepareBuilder();
      result.pressure_.Clear();
      return this;
    }
    
    public pbc::IPopsicleList<int> PressSetting1List {
      get { return PrepareBuilder().pressSetting1_; }
    }
    public int PressSetting1Count {
      get { return result.PressSetting1Count; }
    }
    public int GetPressSetting1(int index) {
      return result.GetPressSetting1(index);
    }
    public Builder SetPressSetting1(int index, int value) {
      PrepareBuilder();
      result.pressSetting1_[index] = value;
      return this;
    }
    public Builder AddPressSetting1(int value) {
      PrepareBuilder();
      result.pressSetting1_.Add(value);
      return this;
    }
    public Builder AddRangePressSetting1(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.pressSetting1_.Add(values);
      return this;
    }
    public Builder ClearPressSetting1() {
      PrepareBuilder();
      result.pressSetting1_.Clear();
      return this;
    }
    
    public pbc::IPopsicleList<int> PressSetting2List {
      get { return PrepareBuilder().pressSetting2_; }
    }
    public int PressSetting2Count {
      get { return result.PressSetting2Count; }
    }
    public int GetPressSetting2(int index) {
      return result.GetPressSetting2(index);
    }
    public Builder SetPressSetting2(int index, int value) {
      PrepareBuilder();
      result.pressSetting2_[index] = value;
      return this;
    }
    public Builder AddPressSetting2(int value) {
      PrepareBuilder();
      result.pressSetting2_.Add(value);
      return this;
    }
    public Builder AddRangePressSetting2(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.pressSetting2_.Add(values);
      return this;
    }
    public Builder ClearPressSetting2() {
      PrepareBuilder();
      result.pressSetting2_.Clear();
      return this;
    }
    
    public pbc::IPopsicleList<int> PressSetting3List {
      get { return PrepareBuilder().pressSetting3_; }
    }
    public int PressSetting3Count {
      get { return result.PressSetting3Count; }
    }
    public int GetPressSetting3(int index) {
      return result.GetPressSetting3(index);
    }
    public Builder SetPressSetting3(int index, int value) {
      PrepareBuilder();
      result.pressSetting3_[index] = value;
      return this;
    }
    public Builder AddPressSetting3(int value) {
      PrepareBuilder();
      result.pressSetting3_.Add(value);
      return this;
    }
    public Builder AddRangePressSetting3(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.pressSetting3_.Add(values);
      return this;
    }
    public Builder ClearPressSetting3() {
      PrepareBuilder();
      result.pressSetting3_.Clear();
      return this;
    }
    
    public pbc::IPopsicleList<int> StatusList {
      get { return PrepareBuilder().status_; }
    }
    public int StatusCount {
      get { return result.StatusCount; }
    }
    public int GetStatus(int index) {
      return result.GetStatus(index);
    }
    public Builder SetStatus(int index, int value) {
      PrepareBuilder();
      result.status_[index] = value;
      return this;
    }
    public Builder AddStatus(int value) {
      PrepareBuilder();
      result.status_.Add(value);
      return this;
    }
    public Builder AddRangeStatus(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.status_.Add(values);
      return this;
    }
    public Builder ClearStatus() {
      PrepareBuilder();
      result.status_.Clear();
      return this;
    }
    
  }
  /// <summary>
  /// As in every type here, reading PLCStatus.Descriptor makes sure PLCStatus is initialized before
  /// its static descriptor fields are used.
  /// </summary>
  static PLCStatusMiniCellInfo() {
    object.ReferenceEquals(global::PLCStatus.Descriptor, null);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class PLCStatusTFEInfo : pb::GeneratedMessage<PLCStatusTFEInfo, PLCStatusTFEInfo.Builder> {
  /// <summary>
  /// Private. Every instance starts with all 41 has-flags false and all values 0.
  /// </summary>
  private PLCStatusTFEInfo() { }
  /// <summary>
  /// Shared empty default, read-only from type load. With only scalar fields, there are no lists to
  /// freeze.
  /// </summary>
  private static readonly PLCStatusTFEInfo defaultInstance = new PLCStatusTFEInfo().MakeReadOnly();
  /// <summary>
  /// All 41 field names in ordinal order for MergeFrom's binary search, and WriteTo reads them by
  /// the same indexes: Tray1Upper is index 31 and Door index 2. Names are used exactly as spelled,
  /// so "HighVaccummUpper" and "LowVacuumUpper" must be sent with those spellings by readers that
  /// match fields by name.
  /// </summary>
  private static readonly string[] _pLCStatusTFEInfoFieldNames = new string[] { "Auto", "ConnectStatus", "Door", "HighVaccummLower", "HighVaccummMiddle", "HighVaccummUpper", "LowVacuumLower", "LowVacuumMiddle", "LowVacuumUpper", "Pressure1Lower", "Pressure1Middle", "Pressure1Upper", "Pressure2Lower", "Pressure2Middle", "Pressure2Upper", "Pressure3Lower", "Pressure3Middle", "Pressure3Upper", "Pressure4Lower", "Pressure4Middle", "Pressure4Upper", "Smoke", "SmokeLower", "SmokeMiddle", "SmokeUpper", "StatusLower", "StatusMiddle", "StatusUpper", "TempAlarm", "Tray1Lower", "Tray1Middle", "Tray1Upper", "Tray2Lower", "Tray2Middle", "Tray2Upper", "Tray3Lower", "Tray3Middle", "Tray3Upper", "Tray4Lower", "Tray4Middle", "Tray4Upper" };
  /// <summary>
  /// Tags paired by index with the names. Field numbers 1 to 15 give tags below 128, which fit in
  /// one byte. From field 16 on, the tag needs two varint bytes: Tray2Middle is field 16, and
  /// 16&lt;&lt;3 = 128. TempAlarm, field 35, maps to 280 at index 28.
  /// </summary>
  private static readonly uint[] _pLCStatusTFEInfoFieldTags = new uint[] { 40, 8, 48, 320, 304, 288, 328, 312, 296, 248, 216, 184, 256, 224, 192, 264, 232, 200, 272, 240, 208, 56, 80, 72, 64, 32, 24, 16, 280, 152, 120, 88, 160, 128, 96, 168, 136, 104, 176, 144, 112 };
  public static PLCStatusTFEInfo DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override PLCStatusTFEInfo DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override PLCStatusTFEInfo ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::PLCStatus.internal__static_PLCStatusTFEInfo__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<PLCStatusTFEInfo, PLCStatusTFEInfo.Builder> InternalFieldAccessors {
    get { return global::PLCStatus.internal__static_PLCStatusTFEInfo__FieldAccessorTable; }
  }
  
  /// <summary>
  /// Field numbers are grouped. Fields 1 to 10 are the general statuses and smoke values. Fields 11
  /// to 22 are Tray1 to Tray4 for the Upper, Middle and Lower positions, and 23 to 34 are Pressure1
  /// to Pressure4 in the same layout. Fields 35 to 41 are TempAlarm and the vacuum values.
  /// </summary>
  public const int ConnectStatusFieldNumber = 1;
  private bool hasConnectStatus;
  private int connectStatus_;
  public bool HasConnectStatus {
    get { return hasConnectStatus; }
  }
  public int ConnectStatus {
    get { return connectStatus_; }
  }
  
  public const int StatusUpperFieldNumber = 2;
  private bool hasStatusUpper;
  private int statusUpper_;
  public bool HasStatusUpper {
    get { return hasStatusUpper; }
  }
  public int StatusUpper {
    get { return statusUpper_; }
  }
  
  public const int StatusMiddleFieldNumber = 3;
  private bool hasStatusMiddle;
  private int statusMiddle_;
  public bool HasStatusMiddle {
    get { return hasStatusMiddle; }
  }
  public int StatusMiddle {
    get { return statusMiddle_; }
  }
  
  public const int StatusLowerFieldNumber = 4;
  private bool hasStatusLower;
  private int statusLower_;
  public bool HasStatusLower {
    get { return hasStatusLower; }
  }
  public int StatusLower {
    get { return statusLower_; }
  }
  
  public const int AutoFieldNumber = 5;
  private bool hasAuto;
  private int auto_;
  public bool HasAuto {
    get { return hasAuto; }
  }
  public int Auto {
    get { return auto_; }
  }
  
  public const int DoorFieldNumber = 6;
  private bool hasDoor;
  private int door_;
  public bool HasDoor {
    get { return hasDoor; }
  }
  public int Door {
    get { return door_; }
  }
  
  public const int SmokeFieldNumber = 7;
  private bool hasSmoke;
  private int smoke_;
  public bool HasSmoke {
    get { return hasSmoke; }
  }
  public int Smoke {
    get { return smoke_; }
  }
  
  public const int SmokeUpperFieldNumber = 8;
  private bool hasSmokeUpper;
  private int smokeUpper_;
  public bool HasSmokeUpper {
    get { return hasSmokeUpper; }
  }
  public int SmokeUpper {
    get { return smokeUpper_; }
  }
  
  public const int SmokeMiddleFieldNumber = 9;
  private bool hasSmokeMiddle;
  private int smokeMiddle_;
  public bool HasSmokeMiddle {
    get { return hasSmokeMiddle; }
  }
  public int SmokeMiddle {
    get { return smokeMiddle_; }
  }
  
  public const int SmokeLowerFieldNumber = 10;
  private bool hasSmokeLower;
  private int smokeLower_;
  public bool HasSmokeLower {
    get { return hasSmokeLower; }
  }
  public int SmokeLower {
    get { return smokeLower_; }
  }
  
  /// <summary>
  /// Tray fields are numbered across trays first: Tray1Upper to Tray4Upper are 11 to 14, then the
  /// Middle set is 15 to 18 and the Lower set 19 to 22.
  /// </summary>
  public const int Tray1UpperFieldNumber = 11;
  private bool hasTray1Upper;
  private int tray1Upper_;
  public bool HasTray1Upper {
    get { return hasTray1Upper; }
  }
  public int Tray1Upper {
    get { return tray1Upper_; }
  }
  
  public const int Tray2UpperFieldNumber = 12;
  private bool hasTray2Upper;
  private int tray2Upper_;
  public bool HasTray2Upper {
    get { return hasTray2Upper; }
  }
  public int Tray2Upper {
    get { return tray2Upper_; }
  }
  
  public const int Tray3UpperFieldNumber = 13;
  private bool hasTray3Upper;
  private int tray3Upper_;
  public bool HasTray3Upper {
    get { return hasTray3Upper; }
  }
  public int Tray3Upper {
    get { return tray3Upper_; }
  }
  
  public const int Tray4UpperFieldNumber = 14;
  private bool hasTray4Upper;
  private int tray4Upper_;
  public bool HasTray4Upper {
    get { return hasTray4Upper; }
  }
  public int Tray4Upper {
    get { return tray4Upper_; }
  }
  
  public const int Tray1MiddleFieldNumber = 15;
  private bool hasTray1Middle;
  private int tray1Middle_;
  public bool HasTray1Middle {
    get { return hasTray1Middle; }
  }
  public int Tray1Middle {
    get { return tray1Middle_; }
  }
  
  public const int Tray2MiddleFieldNumber = 16;
  private bool hasTray2Middle;
  private int tray2Middle_;
  public bool HasTray2Middle {
    get { return hasTray2Middle; }
  }
  public int Tray2Middle {
    get { return tray2Middle_; }
  }
  
  public const int Tray3MiddleFieldNumber = 17;
  private bool hasTray3Middle;
  private int tray3Middle_;
  public bool HasTray3Middle {
    get { return hasTray3Middle; }
  }
  public int Tray3Middle {
    get { return tray3Middle_; }
  }
  
  public const int Tray4MiddleFieldNumber = 18;
  private bool hasTray4Middle;
  private int tray4Middle_;
  public bool HasTray4Middle {
    get { return hasTray4Middle; }
  }
  public int Tray4Middle {
    get { return tray4Middle_; }
  }
  
  public const int Tray1LowerFieldNumber = 19;
  private bool hasTray1Lower;
  private int tray1Lower_;
  public bool HasTray1Lower {
    get { return hasTray1Lower; }
  }
  public int Tray1Lower {
    get { return tray1Lower_; }
  }
  
  public const int Tray2LowerFieldNumber = 20;
  private bool hasTray2Lower;
  private int tray2Lower_;
  public bool HasTray2Lower {
    get { return hasTray2Lower; }
  }
  public int Tray2Lower {
    get { return tray2Lower_; }
  }
  
  public const int Tray3LowerFieldNumber = 21;
  private bool hasTray3Lower;
  private int tray3Lower_;
  public bool HasTray3Lower {
    get { return hasTray3Lower; }
  }
  public int Tray3Lower {
    get { return tray3Lower_; }
  }
  
  public const int Tray4LowerFieldNumber = 22;
  private bool hasTray4Lower;
  private int tray4Lower_;
  public bool HasTray4Lower {
    get { return hasTray4Lower; }
  }
  public int Tray4Lower {
    get { return tray4Lower_; }
  }
  
  /// <summary>
  /// Pressure fields follow the tray layout: 23 to 26 are Upper, 27 to 30 Middle and 31 to 34
  /// Lower.
  /// </summary>
  public const int Pressure1UpperFieldNumber = 23;
  private bool hasPressure1Upper;
  private int pressure1Upper_;
  public bool HasPressure1Upper {
    get { return hasPressure1Upper; }
  }
  public int Pressure1Upper {
    get { return pressure1Upper_; }
  }
  
  public const int Pressure2UpperFieldNumber = 24;
  private bool hasPressure2Upper;
  private int pressure2Upper_;
  public bool HasPressure2Upper {
    get { return hasPressure2Upper; }
  }
  public int Pressure2Upper {
    get { return pressure2Upper_; }
  }
  
  public const int Pressure3UpperFieldNumber = 25;
  private bool hasPressure3Upper;
  private int pressure3Upper_;
  public bool HasPressure3Upper {
    get { return hasPressure3Upper; }
  }
  public int Pressure3Upper {
    get { return pressure3Upper_; }
  }
  
  public const int Pressure4UpperFieldNumber = 26;
  private bool hasPressure4Upper;
  private int pressure4Upper_;
  public bool HasPressure4Upper {
    get { return hasPressure4Upper; }
  }
  public int Pressure4Upper {
    get { return pressure4Upper_; }
  }
  
  public const int Pressure1MiddleFieldNumber = 27;
  private bool hasPressure1Middle;
  private int pressure1Middle_;
  public bool HasPressure1Middle {
    get { return hasPressure1Middle; }
  }
  public int Pressure1Middle {
    get { return pressure1Middle_; }
  }
  
  public const int Pressure2MiddleFieldNumber = 28;
  private bool hasPressure2Middle;
  private int pressure2Middle_;
  public bool HasPressure2Middle {
    get { return hasPressure2Middle; }
  }
  public int Pressure2Middle {
    get { return pressure2Middle_; }
  }
  
  public const int Pressure3MiddleFieldNumber = 29;
  private bool hasPressure3Middle;
  private int pressure3Middle_;
  public bool HasPressure3Middle {
    get { return hasPressure3Middle; }
  }
  public int Pressure3Middle {
    get { return pressure3Middle_; }
  }
  
  public const int Pressure4MiddleFieldNumber = 30;
  private bool hasPressure4Middle;
  private int pressure4Middle_;
  public bool HasPressure4Middle {
    get { return hasPressure4Middle; }
  }
  public int Pressure4Middle {
    get { return pressure4Middle_; }
  }
  
  public const int Pressure1LowerFieldNumber = 31;
  private bool hasPressure1Lower;
  private int pressure1Lower_;
  public bool HasPressure1Lower {
    get { return hasPressure1Lower; }
  }
  public int Pressure1Lower {
    get { return pressure1Lower_; }
  }
  
  public const int Pressure2LowerFieldNumber = 32;
  private bool hasPressure2Lower;
  private int pressure2Lower_;
  public bool HasPressure2Lower {
    get { return hasPressure2Lower; }
  }
  public int Pressure2Lower {
    get { return pressure2Lower_; }
  }
  
  public const int Pressure3LowerFieldNumber = 33;
  private bool hasPressure3Lower;
  private int pressure3Lower_;
  public bool HasPressure3Lower {
    get { return hasPressure3Lower; }
  }
  public int Pressure3Lower {
    get { return pressure3Lower_; }
  }
  
  public const int Pressure4LowerFieldNumber = 34;
  private bool hasPressure4Lower;
  private int pressure4Lower_;
  public bool HasPressure4Lower {
    get { return hasPressure4Lower; }
  }
  public int Pressure4Lower {
    get { return pressure4Lower_; }
  }
  
  /// <summary>
  /// TempAlarm and the six vacuum fields after it are optional, and IsInitialized does not check
  /// them.
  /// </summary>
  public const int TempAlarmFieldNumber = 35;
  private bool hasTempAlarm;
  private int tempAlarm_;
  public bool HasTempAlarm {
    get { return hasTempAlarm; }
  }
  public int TempAlarm {
    get { return tempAlarm_; }
  }
  
  /// <summary>
  /// High and low vacuum alternate by position: 36 and 37 are Upper, 38 and 39 Middle, 40 and 41
  /// Lower.
  /// </summary>
  public const int HighVaccummUpperFieldNumber = 36;
  private bool hasHighVaccummUpper;
  private int highVaccummUpper_;
  public bool HasHighVaccummUpper {
    get { return hasHighVaccummUpper; }
  }
  public int HighVaccummUpper {
    get { return highVaccummUpper_; }
  }
  
  public const int LowVacuumUpperFieldNumber = 37;
  private bool hasLowVacuumUpper;
  private int lowVacuumUpper_;
  public bool HasLowVacuumUpper {
    get { return hasLowVacuumUpper; }
  }
  public int LowVacuumUpper {
    get { return lowVacuumUpper_; }
  }
  
  public const int HighVaccummMiddleFieldNumber = 38;
  private bool hasHighVaccummMiddle;
  private int highVaccummMiddle_;
  public bool HasHighVaccummMiddle {
    get { return hasHighVaccummMiddle; }
  }
  public int HighVaccummMiddle {
    get { return highVaccummMiddle_; }
  }
  
  public const int LowVacuumMiddleFieldNumber = 39;
  private bool hasLowVacuumMiddle;
  private int lowVacuumMiddle_;
  public bool HasLowVacuumMiddle {
    get { return hasLowVacuumMiddle; }
  }
  public int LowVacuumMiddle {
    get { return lowVacuumMiddle_; }
  }
  
  public const int HighVaccummLowerFieldNumber = 40;
  private bool hasHighVaccummLower;
  private int highVaccummLower_;
  public bool HasHighVaccummLower {
    get { return hasHighVaccummLower; }
  }
  public int HighVaccummLower {
    get { return highVaccummLower_; }
  }
  
  public const int LowVacuumLowerFieldNumber = 41;
  private bool hasLowVacuumLower;
  private int lowVacuumLower_;
  public bool HasLowVacuumLower {
    get { return hasLowVacuumLower; }
  }
  public int LowVacuumLower {
    get { return lowVacuumLower_; }
  }
  
  /// <summary>
  /// Fields 1 to 34 are required and are checked in field order, while fields 35 to 41 may be
  /// missing. A message without TempAlarm still builds; one without Pressure4Lower does not.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasConnectStatus) return false;
      if (!hasStatusUpper) return false;
      if (!hasStatusMiddle) return false;
      if (!hasStatusLower) return false;
      if (!hasAuto) return false;
      if (!hasDoor) return false;
      if (!hasSmoke) return false;
      if (!hasSmokeUpper) return false;
      if (!hasSmokeMiddle) return false;
      if (!hasSmokeLower) return false;
      if (!hasTray1Upper) return false;
      if (!hasTray2Upper) return false;
      if (!hasTray3Upper) return false;
      if (!hasTray4Upper) return false;
      if (!hasTray1Middle) return false;
      if (!hasTray2Middle) return false;
      if (!hasTray3Middle) return false;
      if (!hasTray4Middle) return false;
      if (!hasTray1Lower) return false;
      if (!hasTray2Lower) return false;
      if (!hasTray3Lower) return false;
      if (!hasTray4Lower) return false;
      if (!hasPressure1Upper) return false;
      if (!hasPressure2Upper) return false;
      if (!hasPressure3Upper) return false;
      if (!hasPressure4Upper) return false;
      if (!hasPressure1Middle) return false;
      if (!hasPressure2Middle) return false;
      if (!hasPressure3Middle) return false;
      if (!hasPressure4Middle) return false;
      if (!hasPressure1Lower) return false;
      if (!hasPressure2Lower) return false;
      if (!hasPressure3Lower) return false;
      if (!hasPressure4Lower) return false;
      return true;
    }
  }
  
  /// <summary>
  /// Writes the present fields in field order 1 to 41, each with its name taken from the sorted
  /// array by index, then the unknown fields. A missing optional field simply writes nothing.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    string[] field_names = _pLCStatusTFEInfoFieldNames;
    if (hasConnectStatus) {
      output.WriteInt32(1, field_names[1], ConnectStatus);
    }
    if (hasStatusUpper) {
      output.WriteInt32(2, field_names[27], StatusUpper);
    }
    if (hasStatusMiddle) {
      output.WriteInt32(3, field_names[26], StatusMiddle);
    }
    if (hasStatusLower) {
      output.WriteInt32(4, field_names[25], StatusLower);
    }
    if (hasAuto) {
      output.WriteInt32(5, field_names[0], Auto);
    }
    if (hasDoor) {
      output.WriteInt32(6, field_names[2], Door);
    }
    if (hasSmoke) {
      output.WriteInt32(7, field_names[21], Smoke);
    }
    if (hasSmokeUpper) {
      output.WriteInt32(8, field_names[24], SmokeUpper);
    }
    if (hasSmokeMiddle) {
      output.WriteInt32(9, field_names[23], SmokeMiddle);
    }
    if (hasSmokeLower) {
      output.WriteInt32(10, field_names[22], SmokeLower);
    }
    if (hasTray1Upper) {
      // Tray1Upper is field 11 but uses field_names[31], because that is its place in the sorted
      // array.
      output.WriteInt32(11, field_names[31], Tray1Upper);
    }
    if (hasTray2Upper) {
      output.WriteInt32(12, field_names[34], Tray2Upper);
    }
    if (hasTray3Upper) {
      output.WriteInt32(13, field_names[37], Tray3Upper);
    }
    if (hasTray4Upper) {
      output.WriteInt32(14, field_names[40], Tray4Upper);
    }
    if (hasTray1Middle) {
      output.WriteInt32(15, field_names[30], Tray1Middle);
    }
    if (hasTray2Middle) {
      output.WriteInt32(16, field_names[33], Tray2Middle);
    }
    if (hasTray3Middle) {
      output.WriteInt32(17, field_names[36], Tray3Middle);
    }
    if (hasTray4Middle) {
      output.WriteInt32(18, field_names[39], Tray4Middle);
    }
    if (hasTray1Lower) {
      output.WriteInt32(19, field_names[29], Tray1Lower);
    }
    if (hasTray2Lower) {
      output.WriteInt32(20, field_names[32], Tray2Lower);
    }
    if (hasTray3Lower) {
      output.WriteInt32(21, field_names[35], Tray3Lower);
    }
    if (hasTray4Lower) {
      output.WriteInt32(22, field_names[38], Tray4Lower);
    }
    if (hasPressure1Upper) {
      output.WriteInt32(23, field_names[11], Pressure1Upper);
    }
    if (hasPressure2Upper) {
      output.WriteInt32(24, field_names[14], Pressure2Upper);
    }
    if (hasPressure3Upper) {
      output.WriteInt32(25, field_names[17], Pressure3Upper);
    }
    if (hasPressure4Upper) {
      output.WriteInt32(26, field_names[20], Pressure4Upper);
    }
    if (hasPressure1Middle) {
      output.WriteInt32(27, field_names[10], Pressure1Middle);
    }
    if (hasPressure2Middle) {
      output.WriteInt32(28, field_names[13], Pressure2Middle);
    }
    if (hasPressure3Middle) {
      output.WriteInt32(29, field_names[16], Pressure3Middle);
    }
    if (hasPressure4Middle) {
      output.WriteInt32(30, field_names[19], Pressure4Middle);
    }
    if (hasPressure1Lower) {
      output.WriteInt32(31, field_names[9], Pressure1Lower);
    }
    if (hasPressure2Lower) {
      output.WriteInt32(32, field_names[12], Pressure2Lower);
    }
    if (hasPressure3Lower) {
      output.WriteInt32(33, field_names[15], Pressure3Lower);
    }
    if (hasPressure4Lower) {
      output.WriteInt32(34, field_names[18], Pressure4Lower);
    }
    // TempAlarm is optional, so this has-flag check alone decides whether field 35 appears in the
    // output.
    if (hasTempAlarm) {
      output.WriteInt32(35, field_names[28], TempAlarm);
    }
    if (hasHighVaccummUpper) {
      output.WriteInt32(36, field_names[5], HighVaccummUpper);
    }
    if (hasLowVacuumUpper) {
      output.WriteInt32(37, field_names[8], LowVacuumUpper);
    }
    if (hasHighVaccummMiddle) {
      output.WriteInt32(38, field_names[4], HighVaccummMiddle);
    }
    if (hasLowVacuumMiddle) {
      output.WriteInt32(39, field_names[7], LowVacuumMiddle);
    }
    if (hasHighVaccummLower) {
      output.WriteInt32(40, field_names[3], HighVaccummLower);
    }
    if (hasLowVacuumLower) {
      output.WriteInt32(41, field_names[6], LowVacuumLower);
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
  /// Sums the tag length plus the varint length for each present field. Fields 1 to 15 cost one tag
  /// byte and fields 16 to 41 cost two. With all 41 fields set to values from 0 to 127, the size is
  /// 15 × 2 + 26 × 3 = 108 bytes. A negative value adds 10 value bytes instead of 1.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasConnectStatus) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, ConnectStatus);
    }
    if (hasStatusUpper) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, StatusUpper);
    }
    if (hasStatusMiddle) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, StatusMiddle);
    }
    if (hasStatusLower) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, StatusLower);
    }
    if (hasAuto) {
      size += pb::CodedOutputStream.ComputeInt32Size(5, Auto);
    }
    if (hasDoor) {
      size += pb::CodedOutputStream.ComputeInt32Size(6, Door);
    }
    if (hasSmoke) {
      size += pb::CodedOutputStream.ComputeInt32Size(7, Smoke);
    }
    if (hasSmokeUpper) {
      size += pb::CodedOutputStream.ComputeInt32Size(8, SmokeUpper);
    }
    if (hasSmokeMiddle) {
      size += pb::CodedOutputStream.ComputeInt32Size(9, SmokeMiddle);
    }
    if (hasSmokeLower) {
      size += pb::CodedOutputStream.ComputeInt32Size(10, SmokeLower);
    }
    if (hasTray1Upper) {
      size += pb::CodedOutputStream.ComputeInt32Size(11, Tray1Upper);
    }
    if (hasTray2Upper) {
      size += pb::CodedOutputStream.ComputeInt32Size(12, Tray2Upper);
    }
    if (hasTray3Upper) {
      size += pb::CodedOutputStream.ComputeInt32Size(13, Tray3Upper);
    }
    if (hasTray4Upper) {
      size += pb::CodedOutputStream.ComputeInt32Size(14, Tray4Upper);
    }
    // Field 15 is the last field with a one-byte tag; Tray2Middle below is the first with a
    // two-byte tag.
    if (hasTray1Middle) {
      size += pb::CodedOutputStream.ComputeInt32Size(15, Tray1Middle);
    }
    if (hasTray2Middle) {
      size += pb::CodedOutputStream.ComputeInt32Size(16, Tray2Middle);
    }
    if (hasTray3Middle) {
      size += pb::CodedOutputStream.ComputeInt32Size(17, Tray3Middle);
    }
    if (hasTray4Middle) {
      size += pb::CodedOutputStream.ComputeInt32Size(18, Tray4Middle);
    }
    if (hasTray1Lower) {
      size += pb::CodedOutputStream.ComputeInt32Size(19, Tray1Lower);
    }
    if (hasTray2Lower) {
      size += pb::CodedOutputStream.ComputeInt32Size(20, Tray2Lower);
    }
    if (hasTray3Lower) {
      size += pb::CodedOutputStream.ComputeInt32Size(21, Tray3Lower);
    }
    if (hasTray4Lower) {
      size += pb::CodedOutputStream.ComputeInt32Size(22, Tray4Lower);
    }
    if (hasPressure1Upper) {
      size += pb::CodedOutputStream.ComputeInt32Size(23, Pressure1Upper);
    }
    if (hasPressure2Upper) {
      size += pb::CodedOutputStream.ComputeInt32Size(24, Pressure2Upper);
    }
    if (hasPressure3Upper) {
      size += pb::CodedOutputStream.ComputeInt32Size(25, Pressure3Upper);
    }
    if (hasPressure4Upper) {
      size += pb::CodedOutputStream.ComputeInt32Size(26, Pressure4Upper);
    }
    if (hasPressure1Middle) {
      size += pb::CodedOutputStream.ComputeInt32Size(27, Pressure1Middle);
    }
    if (hasPressure2Middle) {
      size += pb::CodedOutputStream.ComputeInt32Size(28, Pressure2Middle);
    }
    if (hasPressure3Middle) {
      size += pb::CodedOutputStream.ComputeInt32Size(29, Pressure3Middle);
    }
    if (hasPressure4Middle) {
      size += pb::CodedOutputStream.ComputeInt32Size(30, Pressure4Middle);
    }
    if (hasPressure1Lower) {
      size += pb::CodedOutputStream.ComputeInt32Size(31, Pressure1Lower);
    }
    if (hasPressure2Lower) {
      size += pb::CodedOutputStream.ComputeInt32Size(32, Pressure2Lower);
    }
    if (hasPressure3Lower) {
      size += pb::CodedOutputStream.ComputeInt32Size(33, Pressure3Lower);
    }
    if (hasPressure4Lower) {
      size += pb::CodedOutputStream.ComputeInt32Size(34, Pressure4Lower);
    }
    if (hasTempAlarm) {
      size += pb::CodedOutputStream.ComputeInt32Size(35, TempAlarm);
    }
    if (hasHighVaccummUpper) {
      size += pb::CodedOutputStream.ComputeInt32Size(36, HighVaccummUpper);
    }
    if (hasLowVacuumUpper) {
      size += pb::CodedOutputStream.ComputeInt32Size(37, LowVacuumUpper);
    }
    if (hasHighVaccummMiddle) {
      size += pb::CodedOutputStream.ComputeInt32Size(38, HighVaccummMiddle);
    }
    if (hasLowVacuumMiddle) {
      size += pb::CodedOutputStream.ComputeInt32Size(39, LowVacuumMiddle);
    }
    if (hasHighVaccummLower) {
      size += pb::CodedOutputStream.ComputeInt32Size(40, HighVaccummLower);
    }
    if (hasLowVacuumLower) {
      size += pb::CodedOutputStream.ComputeInt32Size(41, LowVacuumLower);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  /// <summary>
  /// BuildParsed rejects input that is missing any of fields 1 to 34. Fields 35 to 41 may be
  /// absent.
  /// </summary>
  public static PLCStatusTFEInfo ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatusTFEInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatusTFEInfo ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatusTFEInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatusTFEInfo ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatusTFEInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static PLCStatusTFEInfo ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static PLCStatusTFEInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static PLCStatusTFEInfo ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatusTFEInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  private PLCStatusTFEInfo MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(PLCStatusTFEInfo prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<PLCStatusTFEInfo, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(PLCStatusTFEInfo cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private PLCStatusTFEInfo result;
    
    /// <summary>
    /// Copy-on-write: the fresh instance receives the original's 41 fields through MergeFrom. The
    /// flag is cleared first, so that merge's own PrepareBuilder call does not copy again.
    /// </summary>
    private PLCStatusTFEInfo PrepareBuilder() {
      if (resultIsReadOnly) {
        PLCStatusTFEInfo original = result;
        result = new PLCStatusTFEInfo();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override PLCStatusTFEInfo MessageBeingBuilt {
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
      get { return global::PLCStatusTFEInfo.Descriptor; }
    }
    
    public override PLCStatusTFEInfo DefaultInstanceForType {
      get { return global::PLCStatusTFEInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns the shared instance when nothing was changed. Otherwise it marks the result
    /// read-only and returns it, without checking required fields.
    /// </summary>
    public override PLCStatusTFEInfo BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is PLCStatusTFEInfo) {
        return MergeFrom((PLCStatusTFEInfo) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Copies each field other has set, overwriting the same field here. Fields unset in other
    /// leave this builder's values alone, so merging a message that holds only Door = 1 changes
    /// Door and nothing else.
    /// </summary>
    public override Builder MergeFrom(PLCStatusTFEInfo other) {
      if (other == global::PLCStatusTFEInfo.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasConnectStatus) {
        ConnectStatus = other.ConnectStatus;
      }
      if (other.HasStatusUpper) {
        StatusUpper = other.StatusUpper;
      }
      if (other.HasStatusMiddle) {
        StatusMiddle = other.StatusMiddle;
      }
      if (other.HasStatusLower) {
        StatusLower = other.StatusLower;
      }
      if (other.HasAuto) {
        Auto = other.Auto;
      }
      if (other.HasDoor) {
        Door = other.Door;
      }
      if (other.HasSmoke) {
        Smoke = other.Smoke;
      }
      if (other.HasSmokeUpper) {
        SmokeUpper = other.SmokeUpper;
      }
      if (other.HasSmokeMiddle) {
        SmokeMiddle = other.SmokeMiddle;
      }
      if (other.HasSmokeLower) {
        SmokeLower = other.SmokeLower;
      }
      if (other.HasTray1Upper) {
        Tray1Upper = other.Tray1Upper;
      }
      if (other.HasTray2Upper) {
        Tray2Upper = other.Tray2Upper;
      }
      if (other.HasTray3Upper) {
        Tray3Upper = other.Tray3Upper;
      }
      if (other.HasTray4Upper) {
        Tray4Upper = other.Tray4Upper;
      }
      if (other.HasTray1Middle) {
        Tray1Middle = other.Tray1Middle;
      }
      if (other.HasTray2Middle) {
        Tray2Middle = other.Tray2Middle;
      }
      if (other.HasTray3Middle) {
        Tray3Middle = other.Tray3Middle;
      }
      if (other.HasTray4Middle) {
        Tray4Middle = other.Tray4Middle;
      }
      if (other.HasTray1Lower) {
        Tray1Lower = other.Tray1Lower;
      }
      if (other.HasTray2Lower) {
        Tray2Lower = other.Tray2Lower;
      }
      if (other.HasTray3Lower) {
        Tray3Lower = other.Tray3Lower;
      }
      if (other.HasTray4Lower) {
        Tray4Lower = other.Tray4Lower;
      }
      if (other.HasPressure1Upper) {
        Pressure1Upper = other.Pressure1Upper;
      }
      if (other.HasPressure2Upper) {
        Pressure2Upper = other.Pressure2Upper;
      }
      if (other.HasPressure3Upper) {
        Pressure3Upper = other.Pressure3Upper;
      }
      if (other.HasPressure4Upper) {
        Pressure4Upper = other.Pressure4Upper;
      }
      if (other.HasPressure1Middle) {
        Pressure1Middle = other.Pressure1Middle;
      }
      if (other.HasPressure2Middle) {
        Pressure2Middle = other.Pressure2Middle;
      }
      if (other.HasPressure3Middle) {
        Pressure3Middle = other.Pressure3Middle;
      }
      if (other.HasPressure4Middle) {
        Pressure4Middle = other.Pressure4Middle;
      }
      if (other.HasPressure1Lower) {
        Pressure1Lower = other.Pressure1Lower;
      }
      if (other.HasPressure2Lower) {
        Pressure2Lower = other.Pressure2Lower;
      }
      if (other.HasPressure3Lower) {
        Pressure3Lower = other.Pressure3Lower;
      }
      if (other.HasPressure4Lower) {
        Pressure4Lower = other.Pressure4Lower;
      }
      if (other.HasTempAlarm) {
        TempAlarm = other.TempAlarm;
      }
      if (other.HasHighVaccummUpper) {
        HighVaccummUpper = other.HighVaccummUpper;
      }
      if (other.HasLowVacuumUpper) {
        LowVacuumUpper = other.LowVacuumUpper;
      }
      if (other.HasHighVaccummMiddle) {
        HighVaccummMiddle = other.HighVaccummMiddle;
      }
      if (other.HasLowVacuumMiddle) {
        LowVacuumMiddle = other.LowVacuumMiddle;
      }
      if (other.HasHighVaccummLower) {
        HighVaccummLower = other.HighVaccummLower;
      }
      if (other.HasLowVacuumLower) {
        LowVacuumLower = other.LowVacuumLower;
      }
      this.MergeUnknownFields(other.UnknownFields);
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Reads tags until the input ends or an end-group tag appears. Each of the 41 varint tags
    /// fills its field, and anything else is kept as unknown.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          // The name "Door" is found at index 2 and replaced by tag 48, which the switch then
          // reads as field 6.
          int field_ordinal = global::System.Array.BinarySearch(_pLCStatusTFEInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pLCStatusTFEInfoFieldTags[field_ordinal];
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
          result.hasConnectStatus = input.ReadInt32(ref result.connectStatus_);
          break;
        }
        case 16: {
          result.hasStatusUpper = input.ReadInt32(ref result.statusUpper_);
          break;
        }
        case 24: {
          result.hasStatusMiddle = input.ReadInt32(ref result.statusMiddle_);
          break;
        }
        case 32: {
          result.hasStatusLower = input.ReadInt32(ref result.statusLower_);
          break;
        }
        case 40: {
          result.hasAuto = input.ReadInt32(ref result.auto_);
          break;
        }
        case 48: {
          result.hasDoor = input.ReadInt32(ref result.door_);
          break;
        }
        case 56: {
          result.hasSmoke = input.ReadInt32(ref result.smoke_);
          break;
        }
        case 64: {
          result.hasSmokeUpper = input.ReadInt32(ref result.smokeUpper_);
          break;
        }
        case 72: {
          result.hasSmokeMiddle = input.ReadInt32(ref result.smokeMiddle_);
          break;
        }
        case 80: {
          result.hasSmokeLower = input.ReadInt32(ref result.smokeLower_);
          break;
        }
        case 88: {
          result.hasTray1Upper = input.ReadInt32(ref result.tray1Upper_);
          break;
        }
        case 96: {
          result.hasTray2Upper = input.ReadInt32(ref result.tray2Upper_);
          break;
        }
        case 104: {
          result.hasTray3Upper = input.ReadInt32(ref result.tray3Upper_);
          break;
        }
        case 112: {
          result.hasTray4Upper = input.ReadInt32(ref result.tray4Upper_);
          break;
        }
        case 120: {
          result.hasTray1Middle = input.ReadInt32(ref result.tray1Middle_);
          break;
        }
        // Tag 128 is field 16, the first two-byte tag of this type. ReadTag has already decoded
        // both bytes into one number before the switch.
        case 128: {
          result.hasTray2Middle = input.ReadInt32(ref result.tray2Middle_);
          break;
        }
        case 136: {
          result.hasTray3Middle = input.ReadInt32(ref result.tray3Middle_);
          break;
        }
        case 144: {
          result.hasTray4Middle = input.ReadInt32(ref result.tray4Middle_);
          break;
        }
        case 152: {
          result.hasTray1Lower = input.ReadInt32(ref result.tray1Lower_);
          break;
        }
        case 160: {
          result.hasTray2Lower = input.ReadInt32(ref result.tray2Lower_);
          break;
        }
        case 168: {
          result.hasTray3Lower = input.ReadInt32(ref result.tray3Lower_);
          break;
        }
        case 176: {
          result.hasTray4Lower = input.ReadInt32(ref result.tray4Lower_);
          break;
        }
        case 184: {
          result.hasPressure1Upper = input.ReadInt32(ref result.pressure1Upper_);
          break;
        }
        case 192: {
          result.hasPressure2Upper = input.ReadInt32(ref result.pressure2Upper_);
          break;
        }
        case 200: {
          result.hasPressure3Upper = input.ReadInt32(ref result.pressure3Upper_);
          break;
        }
        case 208: {
          result.hasPressure4Upper = input.ReadInt32(ref result.pressure4Upper_);
          break;
        }
        case 216: {
          result.hasPressure1Middle = input.ReadInt32(ref result.pressure1Middle_);
          break;
        }
        case 224: {
          result.hasPressure2Middle = input.ReadInt32(ref result.pressure2Middle_);
          break;
        }
        case 232: {
          result.hasPressure3Middle = input.ReadInt32(ref result.pressure3Middle_);
          break;
        }
        case 240: {
          result.hasPressure4Middle = input.ReadInt32(ref result.pressure4Middle_);
          break;
        }
        case 248: {
          result.hasPressure1Lower = input.ReadInt32(ref result.pressure1Lower_);
          break;
        }
        case 256: {
          result.hasPressure2Lower = input.ReadInt32(ref result.pressure2Lower_);
          break;
        }
        case 264: {
          result.hasPressure3Lower = input.ReadInt32(ref result.pressure3Lower_);
          break;
        }
        case 272: {
          result.hasPressure4Lower = input.ReadInt32(ref result.pressure4Lower_);
          break;
        }
        // Tag 280 is field 35, TempAlarm. Reading it sets this optional field's has-flag like any
        // other field.
        case 280: {
          result.hasTempAlarm = input.ReadInt32(ref result.tempAlarm_);
          break;
        }
        case 288: {
          result.hasHighVaccummUpper = input.ReadInt32(ref result.highVaccummUpper_);
          break;
        }
        case 296: {
          result.hasLowVacuumUpper = input.ReadInt32(ref result.lowVacuumUpper_);
          break;
        }
        case 304: {
          result.hasHighVaccummMiddle = input.ReadInt32(ref result.highVaccummMiddle_);
          break;
        }
        case 312: {
          result.hasLowVacuumMiddle = input.ReadInt32(ref result.lowVacuumMiddle_);
          break;
        }
        case 320: {
          result.hasHighVaccummLower = input.ReadInt32(ref result.highVaccummLower_);
          break;
        }
        // Tag 328 = 41<<3 is the highest field of this type. Any larger tag is kept as an unknown
        // field.
        case 328: {
          result.hasLowVacuumLower = input.ReadInt32(ref result.lowVacuumLower_);
          break;
        }
        }
      }
    
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    public bool HasConnectStatus {
      get { return result.hasConnectStatus; }
    }
    public int ConnectStatus {
      get { return result.ConnectStatus; }
      set { SetConnectStatus(value); }
    }
    /// <summary>
    /// Sets the value and the has-flag together. A value of 0 still counts as present, which is
    /// what IsInitialized checks.
    /// </summary>
    public Builder SetConnectStatus(int value) {
      PrepareBuilder();
      result.hasConnectStatus = true;
      result.connectStatus_ = value;
      return this;
    }
    /// <summary>
    /// Clears ConnectStatus, a required field, so Build fails until it is set again.
    /// </summary>
    public Builder ClearConnectStatus() {
      PrepareBuilder();
      result.hasConnectStatus = false;
      result.connectStatus_ = 0;
      return this;
    }
    
    public bool HasStatusUpper {
      get { return result.hasStatusUpper; }
    }
    public int StatusUpper {
      get { return result.StatusUpper; }
      set { SetStatusUpper(value); }
    }
    public Builder SetStatusUpper(int value) {
      PrepareBuilder();
      result.hasStatusUpper = true;
      result.statusUpper_ = value;
      return this;
    }
    public Builder ClearStatusUpper() {
      PrepareBuilder();
      result.hasStatusUpper = false;
      result.statusUpper_ = 0;
      return this;
    }
    
    public bool HasStatusMiddle {
      get { return result.hasStatusMiddle; }
    }
    public int StatusMiddle {
      get { return result.StatusMiddle; }
      set { SetStatusMiddle(value); }
    }
    public Builder SetStatusMiddle(int value) {
      PrepareBuilder();
      result.hasStatusMiddle = true;
      result.statusMiddle_ = value;
      return this;
    }
    public Builder ClearStatusMiddle() {
      PrepareBuilder();
      result.hasStatusMiddle = false;
      result.statusMiddle_ = 0;
      return this;
    }
    
    public bool HasStatusLower {
      get { return result.hasStatusLower; }
    }
    public int StatusLower {
      get { return result.StatusLower; }
      set { SetStatusLower(value); }
    }
    public Builder SetStatusLower(int value) {
      PrepareBuilder();
      result.hasStatusLower = true;
      result.statusLower_ = value;
      return this;
    }
    public Builder ClearStatusLower() {
      PrepareBuilder();
      result.hasStatusLower = false;
      result.statusLower_ = 0;
      return this;
    }
    
    public bool HasAuto {
      get { return result.hasAuto; }
    }
    public int Auto {
      get { return result.Auto; }
      set { SetAuto(value); }
    }
    public Builder SetAuto(int value) {
      PrepareBuilder();
      result.hasAuto = true;
      result.auto_ = value;
      return this;
    }
    public Builder ClearAuto() {
      PrepareBuilder();
      result.hasAuto = false;
      result.auto_ = 0;
      return this;
    }
    
    public bool HasDoor {
      get { return result.hasDoor; }
    }
    public int Door {
      get { return result.Door; }
      set { SetDoor(value); }
    }
    public Builder SetDoor(int value) {
      PrepareBuilder();
      result.hasDoor = true;
      result.door_ = value;
      return this;
    }
    public Builder ClearDoor() {
      PrepareBuilder();
      result.hasDoor = false;
      result.door_ = 0;
      return this;
    }
    
    public bool HasSmoke {
      get { return result.hasSmoke; }
    }
    public int Smoke {
      get { return result.Smoke; }
      set { SetSmoke(value); }
    }
    public Builder SetSmoke(int value) {
      PrepareBuilder();
      result.hasSmoke = true;
      result.smoke_ = value;
      return this;
    }
    public Builder ClearSmoke() {
      PrepareBuilder();
      result.hasSmoke = false;
      result.smoke_ = 0;
      return this;
    }
    
    public bool HasSmokeUpper {
      get { return result.hasSmokeUpper; }
    }
    public int SmokeUpper {
      get { return result.SmokeUpper; }
      set { SetSmokeUpper(value); }
    }
    public Builder SetSmokeUpper(int value) {
      PrepareBuilder();
      result.hasSmokeUpper = true;
      result.smokeUpper_ = value;
      return this;
    }
    public Builder ClearSmokeUpper() {
      PrepareBuilder();
      result.hasSmokeUpper = false;
      result.smokeUpper_ = 0;
      return this;
    }
    
    public bool HasSmokeMiddle {
      get { return result.hasSmokeMiddle; }
    }
    public int SmokeMiddle {
      get { return result.SmokeMiddle; }
      set { SetSmokeMiddle(value); }
    }
    public Builder SetSmokeMiddle(int value) {
      PrepareBuilder();
      result.hasSmokeMiddle = true;
      result.smokeMiddle_ = value;
      return this;
    }
    public Builder ClearSmokeMiddle() {
      PrepareBuilder();
      result.hasSmokeMiddle = false;
      result.smokeMiddle_ = 0;
      return this;
    }
    
    public bool HasSmokeLower {
      get { return result.hasSmokeLower; }
    }
    public int SmokeLower {
      get { return result.SmokeLower; }
      set { SetSmokeLower(value); }
    }
    public Builder SetSmokeLower(int value) {
      PrepareBuilder();
      result.hasSmokeLower = true;
      result.smokeLower_ = value;
      return this;
    }
    public Builder ClearSmokeLower() {
      PrepareBuilder();
      result.hasSmokeLower = false;
      result.smokeLower_ = 0;
      return this;
    }
    
    public bool HasTray1Upper {
      get { return result.hasTray1Upper; }
    }
    public int Tray1Upper {
      get { return result.Tray1Upper; }
      set { SetTray1Upper(value); }
    }
    public Builder SetTray1Upper(int value) {
      PrepareBuilder();
      result.hasTray1Upper = true;
      result.tray1Upper_ = value;
      return this;
    }
    public Builder ClearTray1Upper() {
      PrepareBuilder();
      result.hasTray1Upper = false;
      result.tray1Upper_ = 0;
      return this;
    }
    
    public bool HasTray2Upper {
      get { return result.hasTray2Upper; }
    }
    public int Tray2Upper {
      get { return result.Tray2Upper; }
      set { SetTray2Upper(value); }
    }
    public Builder SetTray2Upper(int value) {
      PrepareBuilder();
      result.hasTray2Upper = true;
      result.tray2Upper_ = value;
      return this;
    }
    public Builder ClearTray2Upper() {
      PrepareBuilder();
      result.hasTray2Upper = false;
      result.tray2Upper_ = 0;
      return this;
    }
    
    public bool HasTray3Upper {
      get { return result.hasTray3Upper; }
    }
    public int Tray3Upper {
      get { return result.Tray3Upper; }
      set { SetTray3Upper(value); }
    }
    public Builder SetTray3Upper(int value) {
      PrepareBuilder();
      result.hasTray3Upper = true;
      result.tray3Upper_ = value;
      return this;
    }
    public Builder ClearTray3Upper() {
      PrepareBuilder();
      result.hasTray3Upper = false;
      result.tray3Upper_ = 0;
      return this;
    }
    
    public bool HasTray4Upper {
      get { return result.hasTray4Upper; }
    }
    public int Tray4Upper {
      get { return result.Tray4Upper; }
      set { SetTray4Upper(value); }
    }
    public Builder SetTray4Upper(int value) {
      PrepareBuilder();
      result.hasTray4Upper = true;
      result.tray4Upper_ = value;
      return this;
    }
    public Builder ClearTray4Upper() {
      PrepareBuilder();
      result.hasTray4Upper = false;
      result.tray4Upper_ = 0;
      return this;
    }
    
    public bool HasTray1Middle {
      get { return result.hasTray1Middle; }
    }
    public int Tray1Middle {
      get { return result.Tray1Middle; }
      set { SetTray1Middle(value); }
    }
    public Builder SetTray1Middle(int value) {
      PrepareBuilder();
      result.hasTray1Middle = true;
      result.tray1Middle_ = value;
      return this;
    }
    public Builder ClearTray1Middle() {
      PrepareBuilder();
      result.hasTray1Middle = false;
      result.tray1Middle_ = 0;
      return this;
    }
    
    public bool HasTray2Middle {
      get { return result.hasTray2Middle; }
    }
    public int Tray2Middle {
      get { return result.Tray2Middle; }
      set { SetTray2Middle(value); }
    }
    public Builder SetTray2Middle(int value) {
      PrepareBuilder();
      result.hasTray2Middle = true;
      result.tray2Middle_ = value;
      return this;
    }
    public Builder ClearTray2Middle() {
      PrepareBuilder();
      result.hasTray2Middle = false;
      result.tray2Middle_ = 0;
      return this;
    }
    
    public bool HasTray3Middle {
      get { return result.hasTray3Middle; }
    }
    public int Tray3Middle {
      get { return result.Tray3Middle; }
      set { SetTray3Middle(value); }
    }
    public Builder SetTray3Middle(int value) {
      PrepareBuilder();
      result.hasTray3Middle = true;
      result.tray3Middle_ = value;
      return this;
    }
    public Builder ClearTray3Middle() {
      PrepareBuilder();
      result.hasTray3Middle = false;
      result.tray3Middle_ = 0;
      return this;
    }
    
    public bool HasTray4Middle {
      get { return result.hasTray4Middle; }
    }
    public int Tray4Middle {
      get { return result.Tray4Middle; }
      set { SetTray4Middle(value); }
    }
    public Builder SetTray4Middle(int value) {
      PrepareBuilder();
      result.hasTray4Middle = true;
      result.tray4Middle_ = value;
      return this;
    }
    public Builder ClearTray4Middle() {
      PrepareBuilder();
      result.hasTray4Middle = false;
      result.tray4Middle_ = 0;
      return this;
    }
    
    public bool HasTray1Lower {
      get { return result.hasTray1Lower; }
    }
    public int Tray1Lower {
      get { return result.Tray1Lower; }
      set { SetTray1Lower(value); }
    }
    public Builder SetTray1Lower(int value) {
      PrepareBuilder();
      result.hasTray1Lower = true;
      result.tray1Lower_ = value;
      return this;
    }
    public Builder ClearTray1Lower() {
      PrepareBuilder();
      result.hasTray1Lower = false;
      result.tray1Lower_ = 0;
      return this;
    }
    
    public bool HasTray2Lower {
      get { return result.hasTray2Lower; }
    }
    public int Tray2Lower {
      get { return result.Tray2Lower; }
      set { SetTray2Lower(value); }
    }
    public Builder SetTray2Lower(int value) {
      PrepareBuilder();
      result.hasTray2Lower = true;
      result.tray2Lower_ = value;
      return this;
    }
    public Builder ClearTray2Lower() {
      PrepareBuilder();
      result.hasTray2Lower = false;
      result.tray2Lower_ = 0;
      return this;
    }
    
    public bool HasTray3Lower {
      get { return result.hasTray3Lower; }
    }
    public int Tray3Lower {
      get { return result.Tray3Lower; }
      set { SetTray3Lower(value); }
    }
    public Builder SetTray3Lower(int value) {
      PrepareBuilder();
      result.hasTray3Lower = true;
      result.tray3Lower_ = value;
      return this;
    }
    public Builder ClearTray3Lower() {
      PrepareBuilder();
      result.hasTray3Lower = false;
      result.tray3Lower_ = 0;
      return this;
    }
    
    public bool HasTray4Lower {
      get { return result.hasTray4Lower; }
    }
    public int Tray4Lower {
      get { return result.Tray4Lower; }
      set { SetTray4Lower(value); }
    }
    public Builder SetTray4Lower(int value) {
      PrepareBuilder();
      result.hasTray4Lower = true;
      result.tray4Lower_ = value;
      return this;
    }
    public Builder ClearTray4Lower() {
      PrepareBuilder();
      result.hasTray4Lower = false;
      result.tray4Lower_ = 0;
      return this;
    }
    
    public bool HasPressure1Upper {
      get { return result.hasPressure1Upper; }
    }
    public int Pressure1Upper {
      get { return result.Pressure1Upper; }
      set { SetPressure1Upper(value); }
    }
    public Builder SetPressure1Upper(int value) {
      PrepareBuilder();
      result.hasPressure1Upper = true;
      result.pressure1Upper_ = value;
      return this;
    }
    public Builder ClearPressure1Upper() {
      PrepareBuilder();
      result.hasPressure1Upper = false;
      result.pressure1Upper_ = 0;
      return this;
    }
    
    public bool HasPressure2Upper {
      get { return result.hasPressure2Upper; }
    }
    public int Pressure2Upper {
      get { return result.Pressure2Upper; }
      set { SetPressure2Upper(value); }
    }
    public Builder SetPressure2Upper(int value) {
      PrepareBuilder();
      result.hasPressure2Upper = true;
      result.pressure2Upper_ = value;
      return this;
    }
    public Builder ClearPressure2Upper() {
      PrepareBuilder();
      result.hasPressure2Upper = false;
      result.pressure2Upper_ = 0;
      return this;
    }
    
    public bool HasPressure3Upper {
      get { return result.hasPressure3Upper; }
    }
    public int Pressure3Upper {
      get { return result.Pressure3Upper; }
      set { SetPressure3Upper(value); }
    }
    public Builder SetPressure3Upper(int value) {
      PrepareBuilder();
      result.hasPressure3Upper = true;
      result.pressure3Upper_ = value;
      return this;
    }
    public Builder ClearPressure3Upper() {
      PrepareBuilder();
      result.hasPressure3Upper = false;
      result.pressure3Upper_ = 0;
      return this;
    }
    
    public bool HasPressure4Upper {
      get { return result.hasPressure4Upper; }
    }
    public int Pressure4Upper {
      get { return result.Pressure4Upper; }
      set { SetPressure4Upper(value); }
    }
    public Builder SetPressure4Upper(int value) {
      PrepareBuilder();
      result.hasPressure4Upper = true;
      result.pressure4Upper_ = value;
      return this;
    }
    public Builder ClearPressure4Upper() {
      PrepareBuilder();
      result.hasPressure4Upper = false;
      result.pressure4Upper_ = 0;
      return this;
    }
    
    public bool HasPressure1Middle {
      get { return result.hasPressure1Middle; }
    }
    public int Pressure1Middle {
      get { return result.Pressure1Middle; }
      set { SetPressure1Middle(value); }
    }
    public Builder SetPressure1Middle(int value) {
      PrepareBuilder();
      result.hasPressure1Middle = true;
      result.pressure1Middle_ = value;
      return this;
    }
    public Builder ClearPressure1Middle() {
      PrepareBuilder();
      result.hasPressure1Middle = false;
      result.pressure1Middle_ = 0;
      return this;
    }
    
    public bool HasPressure2Middle {
      get { return result.hasPressure2Middle; }
    }
    public int Pressure2Middle {
      get { return result.Pressure2Middle; }
      set { SetPressure2Middle(value); }
    }
    public Builder SetPressure2Middle(int value) {
      PrepareBuilder();
      result.hasPressure2Middle = true;
      result.pressure2Middle_ = value;
      return this;
    }
    public Builder ClearPressure2Middle() {
      PrepareBuilder();
      result.hasPressure2Middle = false;
      result.pressure2Middle_ = 0;
      return this;
    }
    
    public bool HasPressure3Middle {
      get { return result.hasPressure3Middle; }
    }
    public int Pressure3Middle {
      get { return result.Pressure3Middle; }
      set { SetPressure3Middle(value); }
    }
    public Builder SetPressure3Middle(int value) {
      PrepareBuilder();
      result.hasPressure3Middle = true;
      result.pressure3Middle_ = value;
      return this;
    }
    public Builder ClearPressure3Middle() {
      PrepareBuilder();
      result.hasPressure3Middle = false;
      result.pressure3Middle_ = 0;
      return this;
    }
    
    public bool HasPressure4Middle {
      get { return result.hasPressure4Middle; }
    }
    public int Pressure4Middle {
      get { return result.Pressure4Middle; }
      set { SetPressure4Middle(value); }
    }
    public Builder SetPressure4Middle(int value) {
      PrepareBuilder();
      result.hasPressure4Middle = true;
      result.pressure4Middle_ = value;
      return this;
    }
    public Builder ClearPressure4Middle() {
      PrepareBuilder();
      result.hasPressure4Middle = false;
      result.pressure4Middle_ = 0;
      return this;
    }
    
    public bool HasPressure1Lower {
      get { return result.hasPressure1Lower; }
    }
    public int Pressure1Lower {
      get { return result.Pressure1Lower; }
      set { SetPressure1Lower(value); }
    }
    public Builder SetPressure1Lower(int value) {
      PrepareBuilder();
      result.hasPressure1Lower = true;
      result.pressure1Lower_ = value;
      return this;
    }
    public Builder ClearPressure1Lower() {
      PrepareBuilder();
      result.hasPressure1Lower = false;
      result.pressure1Lower_ = 0;
      return this;
    }
    
    public bool HasPressure2Lower {
      get { return result.hasPressure2Lower; }
    }
    public int Pressure2Lower {
      get { return result.Pressure2Lower; }
      set { SetPressure2Lower(value); }
    }
    public Builder SetPressure2Lower(int value) {
      PrepareBuilder();
      result.hasPressure2Lower = true;
      result.pressure2Lower_ = value;
      return this;
    }
    public Builder ClearPressure2Lower() {
      PrepareBuilder();
      result.hasPressure2Lower = false;
      result.pressure2Lower_ = 0;
      return this;
    }
    
    public bool HasPressure3Lower {
      get { return result.hasPressure3Lower; }
    }
    public int Pressure3Lower {
      get { return result.Pressure3Lower; }
      set { SetPressure3Lower(value); }
    }
    public Builder SetPressure3Lower(int value) {
      PrepareBuilder();
      result.hasPressure3Lower = true;
      result.pressure3Lower_ = value;
      return this;
    }
    public Builder ClearPressure3Lower() {
      PrepareBuilder();
      result.hasPressure3Lower = false;
      result.pressure3Lower_ = 0;
      return this;
    }
    
    public bool HasPressure4Lower {
      get { return result.hasPressure4Lower; }
    }
    public int Pressure4Lower {
      get { return result.Pressure4Lower; }
      set { SetPressure4Lower(value); }
    }
    public Builder SetPressure4Lower(int value) {
      PrepareBuilder();
      result.hasPressure4Lower = true;
      result.pressure4Lower_ = value;
      return this;
    }
    public Builder ClearPressure4Lower() {
      PrepareBuilder();
      result.hasPressure4Lower = false;
      result.pressure4Lower_ = 0;
      return this;
    }
    
    public bool HasTempAlarm {
      get { return result.hasTempAlarm; }
    }
    public int TempAlarm {
      get { return result.TempAlarm; }
      set { SetTempAlarm(value); }
    }
    /// <summary>
    /// TempAlarm can be set or cleared without affecting IsInitialized, since the field is
    /// optional.
    /// </summary>
    public Builder SetTempAlarm(int value) {
      PrepareBuilder();
      result.hasTempAlarm = true;
      result.tempAlarm_ = value;
      return this;
    }
    public Builder ClearTempAlarm() {
      PrepareBuilder();
      result.hasTempAlarm = false;
      result.tempAlarm_ = 0;
      return this;
    }
    
    public bool HasHighVaccummUpper {
      get { return result.hasHighVaccummUpper; }
    }
    public int HighVaccummUpper {
      get { return result.HighVaccummUpper; }
      set { SetHighVaccummUpper(value); }
    }
    /// <summary>
    /// Setter for field 36, spelled HighVaccummUpper. The low-vacuum setters use the spelling
    /// LowVacuum.
    /// </summary>
    public Builder SetHighVaccummUpper(int value) {
      PrepareBuilder();
      result.hasHighVaccummUpper = true;
      result.highVaccummUpper_ = value;
      return this;
    }
    public Builder ClearHighVaccummUpper() {
      PrepareBuilder();
      result.hasHighVaccummUpper = false;
      result.highVaccummUpper_ = 0;
      return this;
    }
    
    public bool HasLowVacuumUpper {
      get { return result.hasLowVacuumUpper; }
    }
    public int LowVacuumUpper {
      get { return result.LowVacuumUpper; }
      set { SetLowVacuumUpper(value); }
    }
    public Builder SetLowVacuumUpper(int value) {
      PrepareBuilder();
      result.hasLowVacuumUpper = true;
      result.lowVacuumUpper_ = value;
      return this;
    }
    public Builder ClearLowVacuumUpper() {
      PrepareBuilder();
      result.hasLowVacuumUpper = false;
      result.lowVacuumUpper_ = 0;
      return this;
    }
    
    public bool HasHighVaccummMiddle {
      get { return result.hasHighVaccummMiddle; }
    }
    public int HighVaccummMiddle {
      get { return result.HighVaccummMiddle; }
      set { SetHighVaccummMiddle(value); }
    }
    public Builder SetHighVaccummMiddle(int value) {
      PrepareBuilder();
      result.hasHighVaccummMiddle = true;
      result.highVaccummMiddle_ = value;
      return this;
    }
    public Builder ClearHighVaccummMiddle() {
      PrepareBuilder();
      result.hasHighVaccummMiddle = false;
      result.highVaccummMiddle_ = 0;
      return this;
    }
    
    public bool HasLowVacuumMiddle {
      get { return result.hasLowVacuumMiddle; }
    }
    public int LowVacuumMiddle {
      get { return result.LowVacuumMiddle; }
      set { SetLowVacuumMiddle(value); }
    }
    public Builder SetLowVacuumMiddle(int value) {
      PrepareBuilder();
      result.hasLowVacuumMiddle = true;
      result.lowVacuumMiddle_ = value;
      return this;
    }
    public Builder ClearLowVacuumMiddle() {
      PrepareBuilder();
      result.hasLowVacuumMiddle = false;
      result.lowVacuumMiddle_ = 0;
      return this;
    }
    
    public bool HasHighVaccummLower {
      get { return result.hasHighVaccummLower; }
    }
    public int HighVaccummLower {
      get { return result.HighVaccummLower; }
      set { SetHighVaccummLower(value); }
    }
    public Builder SetHighVaccummLower(int value) {
      PrepareBuilder();
      result.hasHighVaccummLower = true;
      result.highVaccummLower_ = value;
      return this;
    }
    public Builder ClearHighVaccummLower() {
      PrepareBuilder();
      result.hasHighVaccummLower = false;
      result.highVaccummLower_ = 0;
      return this;
    }
    
    public bool HasLowVacuumLower {
      get { return result.hasLowVacuumLower; }
    }
    public int LowVacuumLower {
      get { return result.LowVacuumLower; }
      set { SetLowVacuumLower(value); }
    }
    public Builder SetLowVacuumLower(int value) {
      PrepareBuilder();
      result.hasLowVacuumLower = true;
      result.lowVacuumLower_ = value;
      return this;
    }
    public Builder ClearLowVacuumLower() {
      PrepareBuilder();
      result.hasLowVacuumLower = false;
      result.lowVacuumLower_ = 0;
      return this;
    }
    
  }
  /// <summary>
  /// Reading PLCStatus.Descriptor here runs PLCStatus's static initialization before this type
  /// reads its descriptor and accessor-table fields.
  /// </summary>
  static PLCStatusTFEInfo() {
    object.ReferenceEquals(global::PLCStatus.Descriptor, null);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class PLCStatus10PPMCoolInfo : pb::GeneratedMessage<PLCStatus10PPMCoolInfo, PLCStatus10PPMCoolInfo.Builder> {
  private PLCStatus10PPMCoolInfo() { }
  private static readonly PLCStatus10PPMCoolInfo defaultInstance = new PLCStatus10PPMCoolInfo().MakeReadOnly();
  /// <summary>
  /// Names in ordinal order. ComeFrom, field 7, sorts first, so it is index 0 with tag 56 =
  /// 7&lt;&lt;3; Status, field 1, is index 3 with tag 8.
  /// </summary>
  private static readonly string[] _pLCStatus10PPMCoolInfoFieldNames = new string[] { "ComeFrom", "Press", "PressSet", "Status", "TempIn", "TempOut1", "TempOut2" };
  private static readonly uint[] _pLCStatus10PPMCoolInfoFieldTags = new uint[] { 56, 40, 48, 8, 16, 24, 32 };
  public static PLCStatus10PPMCoolInfo DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override PLCStatus10PPMCoolInfo DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override PLCStatus10PPMCoolInfo ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::PLCStatus.internal__static_PLCStatus10PPMCoolInfo__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<PLCStatus10PPMCoolInfo, PLCStatus10PPMCoolInfo.Builder> InternalFieldAccessors {
    get { return global::PLCStatus.internal__static_PLCStatus10PPMCoolInfo__FieldAccessorTable; }
  }
  
  /// <summary>
  /// Seven required int32 fields numbered 1 to 7. This type appears as the repeated CoolStatus
  /// entries inside PLCStatus10PPMInfo.
  /// </summary>
  public const int StatusFieldNumber = 1;
  private bool hasStatus;
  private int status_;
  public bool HasStatus {
    get { return hasStatus; }
  }
  public int Status {
    get { return status_; }
  }
  
  public const int TempInFieldNumber = 2;
  private bool hasTempIn;
  private int tempIn_;
  public bool HasTempIn {
    get { return hasTempIn; }
  }
  public int TempIn {
    get { return tempIn_; }
  }
  
  public const int TempOut1FieldNumber = 3;
  private bool hasTempOut1;
  private int tempOut1_;
  public bool HasTempOut1 {
    get { return hasTempOut1; }
  }
  public int TempOut1 {
    get { return tempOut1_; }
  }
  
  public const int TempOut2FieldNumber = 4;
  private bool hasTempOut2;
  private int tempOut2_;
  public bool HasTempOut2 {
    get { return hasTempOut2; }
  }
  public int TempOut2 {
    get { return tempOut2_; }
  }
  
  public const int PressFieldNumber = 5;
  private bool hasPress;
  private int press_;
  public bool HasPress {
    get { return hasPress; }
  }
  public int Press {
    get { return press_; }
  }
  
  public const int PressSetFieldNumber = 6;
  private bool hasPressSet;
  private int pressSet_;
  public bool HasPressSet {
    get { return hasPressSet; }
  }
  public int PressSet {
    get { return pressSet_; }
  }
  
  public const int ComeFromFieldNumber = 7;
  private bool hasComeFrom;
  private int comeFrom_;
  public bool HasComeFrom {
    get { return hasComeFrom; }
  }
  public int ComeFrom {
    get { return comeFrom_; }
  }
  
  /// <summary>
  /// All seven fields are required. PLCStatus10PPMInfo checks IsInitialized on each of its cool
  /// entries, so one entry missing PressSet makes the whole container incomplete.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasStatus) return false;
      if (!hasTempIn) return false;
      if (!hasTempOut1) return false;
      if (!hasTempOut2) return false;
      if (!hasPress) return false;
      if (!hasPressSet) return false;
      if (!hasComeFrom) return false;
      return true;
    }
  }
  
  /// <summary>
  /// Writes fields 1 to 7 in order when present, each with the name at its sorted index, then the
  /// unknown fields.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    string[] field_names = _pLCStatus10PPMCoolInfoFieldNames;
    if (hasStatus) {
      output.WriteInt32(1, field_names[3], Status);
    }
    if (hasTempIn) {
      output.WriteInt32(2, field_names[4], TempIn);
    }
    if (hasTempOut1) {
      output.WriteInt32(3, field_names[5], TempOut1);
    }
    if (hasTempOut2) {
      output.WriteInt32(4, field_names[6], TempOut2);
    }
    if (hasPress) {
      output.WriteInt32(5, field_names[1], Press);
    }
    if (hasPressSet) {
      output.WriteInt32(6, field_names[2], PressSet);
    }
    if (hasComeFrom) {
      output.WriteInt32(7, field_names[0], ComeFrom);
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
  /// Each present field costs one tag byte plus its varint: Status = 1 adds 2 bytes and TempIn =
  /// 250 adds 1 + 2 = 3. With all seven values from 0 to 127 the message is 14 bytes, which is what
  /// a container counts as the body of one cool entry.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasStatus) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, Status);
    }
    if (hasTempIn) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, TempIn);
    }
    if (hasTempOut1) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, TempOut1);
    }
    if (hasTempOut2) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, TempOut2);
    }
    if (hasPress) {
      size += pb::CodedOutputStream.ComputeInt32Size(5, Press);
    }
    if (hasPressSet) {
      size += pb::CodedOutputStream.ComputeInt32Size(6, PressSet);
    }
    if (hasComeFrom) {
      size += pb::CodedOutputStream.ComputeInt32Size(7, ComeFrom);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  /// <summary>
  /// BuildParsed requires all seven fields, so parsing a standalone cool entry with any of them
  /// missing throws.
  /// </summary>
  public static PLCStatus10PPMCoolInfo ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatus10PPMCoolInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatus10PPMCoolInfo ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatus10PPMCoolInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatus10PPMCoolInfo ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatus10PPMCoolInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static PLCStatus10PPMCoolInfo ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static PLCStatus10PPMCoolInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static PLCStatus10PPMCoolInfo ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatus10PPMCoolInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Nothing to freeze, because all fields are scalars.
  /// </summary>
  private PLCStatus10PPMCoolInfo MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(PLCStatus10PPMCoolInfo prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<PLCStatus10PPMCoolInfo, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(PLCStatus10PPMCoolInfo cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private PLCStatus10PPMCoolInfo result;
    
    /// <summary>
    /// Copies the shared or built result before the first change, clearing the flag before
    /// MergeFrom so the merge does not copy again.
    /// </summary>
    private PLCStatus10PPMCoolInfo PrepareBuilder() {
      if (resultIsReadOnly) {
        PLCStatus10PPMCoolInfo original = result;
        result = new PLCStatus10PPMCoolInfo();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override PLCStatus10PPMCoolInfo MessageBeingBuilt {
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
      get { return global::PLCStatus10PPMCoolInfo.Descriptor; }
    }
    
    public override PLCStatus10PPMCoolInfo DefaultInstanceForType {
      get { return global::PLCStatus10PPMCoolInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns the result without a required-field check, marking it read-only so that later edits
    /// through this builder go to a copy.
    /// </summary>
    public override PLCStatus10PPMCoolInfo BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is PLCStatus10PPMCoolInfo) {
        return MergeFrom((PLCStatus10PPMCoolInfo) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Overwrites each field other has set. Merging an entry holding TempOut1 = 30 into one holding
    /// TempOut1 = 25 and Press = 4 leaves TempOut1 = 30 and Press = 4.
    /// </summary>
    public override Builder MergeFrom(PLCStatus10PPMCoolInfo other) {
      if (other == global::PLCStatus10PPMCoolInfo.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasStatus) {
        Status = other.Status;
      }
      if (other.HasTempIn) {
        TempIn = other.TempIn;
      }
      if (other.HasTempOut1) {
        TempOut1 = other.TempOut1;
      }
      if (other.HasTempOut2) {
        TempOut2 = other.TempOut2;
      }
      if (other.HasPress) {
        Press = other.Press;
      }
      if (other.HasPressSet) {
        PressSet = other.PressSet;
      }
      if (other.HasComeFrom) {
        ComeFrom = other.ComeFrom;
      }
      this.MergeUnknownFields(other.UnknownFields);
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Reads tags 8 to 56, one per field. Anything else is kept as unknown until the input ends or
    /// an end-group tag appears.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_pLCStatus10PPMCoolInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pLCStatus10PPMCoolInfoFieldTags[field_ordinal];
          else {
            if (unknownFields == null) {
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            continue;
          }
        }
        // Name-mapped and numeric tags meet in this switch, so a field read by name fills the same
        // storage as one read by number.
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
          result.hasStatus = input.ReadInt32(ref result.status_);
          break;
        }
        case 16: {
          result.hasTempIn = input.ReadInt32(ref result.tempIn_);
          break;
        }
        case 24: {
          result.hasTempOut1 = input.ReadInt32(ref result.tempOut1_);
          break;
        }
        case 32: {
          result.hasTempOut2 = input.ReadInt32(ref result.tempOut2_);
          break;
        }
        case 40: {
          result.hasPress = input.ReadInt32(ref result.press_);
          break;
        }
        case 48: {
          result.hasPressSet = input.ReadInt32(ref result.pressSet_);
          break;
        }
        case 56: {
          result.hasComeFrom = input.ReadInt32(ref result.comeFrom_);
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
    public int Status {
      get { return result.Status; }
      set { SetStatus(value); }
    }
    /// <summary>
    /// Sets the value and the has-flag together. A builder needs all seven fields set before Build
    /// succeeds.
    /// </summary>
    public Builder SetStatus(int value) {
      PrepareBuilder();
      result.hasStatus = true;
      result.status_ = value;
      return this;
    }
    public Builder ClearStatus() {
      PrepareBuilder();
      result.hasStatus = false;
      result.status_ = 0;
      return this;
    }
    
    public bool HasTempIn {
      get { return result.hasTempIn; }
    }
    public int TempIn {
      get { return result.TempIn; }
      set { SetTempIn(value); }
    }
    public Builder SetTempIn(int value) {
      PrepareBuilder();
      result.hasTempIn = true;
      result.tempIn_ = value;
      return this;
    }
    public Builder ClearTempIn() {
      PrepareBuilder();
      result.hasTempIn = false;
      result.tempIn_ = 0;
      return this;
    }
    
    public bool HasTempOut1 {
      get { return result.hasTempOut1; }
    }
    public int TempOut1 {
      get { return result.TempOut1; }
      set { SetTempOut1(value); }
    }
    public Builder SetTempOut1(int value) {
      PrepareBuilder();
      result.hasTempOut1 = true;
      result.tempOut1_ = value;
      return this;
    }
    public Builder ClearTempOut1() {
      PrepareBuilder();
      result.hasTempOut1 = false;
      result.tempOut1_ = 0;
      return this;
    }
    
    public bool HasTempOut2 {
      get { return result.hasTempOut2; }
    }
    public int TempOut2 {
      get { return result.TempOut2; }
      set { SetTempOut2(value); }
    }
    public Builder SetTempOut2(int value) {
      PrepareBuilder();
      result.hasTempOut2 = true;
      result.tempOut2_ = value;
      return this;
    }
    public Builder ClearTempOut2() {
      PrepareBuilder();
      result.hasTempOut2 = false;
      result.tempOut2_ = 0;
      return this;
    }
    
    public bool HasPress {
      get { return result.hasPress; }
    }
    public int Press {
      get { return result.Press; }
      set { SetPress(value); }
    }
    public Builder SetPress(int value) {
      PrepareBuilder();
      result.hasPress = true;
      result.press_ = value;
      return this;
    }
    public Builder ClearPress() {
      PrepareBuilder();
      result.hasPress = false;
      result.press_ = 0;
      return this;
    }
    
    public bool HasPressSet {
      get { return result.hasPressSet; }
    }
    public int PressSet {
      get { return result.PressSet; }
      set { SetPressSet(value); }
    }
    public Builder SetPressSet(int value) {
      PrepareBuilder();
      result.hasPressSet = true;
      result.pressSet_ = value;
      return this;
    }
    public Builder ClearPressSet() {
      PrepareBuilder();
      result.hasPressSet = false;
      result.pressSet_ = 0;
      return this;
    }
    
    public bool HasComeFrom {
      get { return result.hasComeFrom; }
    }
    public int ComeFrom {
      get { return result.ComeFrom; }
      set { SetComeFrom(value); }
    }
    public Builder SetComeFrom(int value) {
      PrepareBuilder();
      result.hasComeFrom = true;
      result.comeFrom_ = value;
      return this;
    }
    public Builder ClearComeFrom() {
      PrepareBuilder();
      result.hasComeFrom = false;
      result.comeFrom_ = 0;
      return this;
    }
    
  }
  /// <summary>
  /// Forces PLCStatus's static initialization before this type's descriptor fields are read. The
  /// comparison result is unused.
  /// </summary>
  static PLCStatus10PPMCoolInfo() {
    object.ReferenceEquals(global::PLCStatus.Descriptor, null);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class PLCStatus10PPMInfo : pb::GeneratedMessage<PLCStatus10PPMInfo, PLCStatus10PPMInfo.Builder> {
  private PLCStatus10PPMInfo() { }
  private static readonly PLCStatus10PPMInfo defaultInstance = new PLCStatus10PPMInfo().MakeReadOnly();
  /// <summary>
  /// Ordinal name order puts CoolStatus, field 3, at index 1 and HotStatus, field 2, at index 2.
  /// </summary>
  private static readonly string[] _pLCStatus10PPMInfoFieldNames = new string[] { "ConnectStatus", "CoolStatus", "HotStatus" };
  /// <summary>
  /// CoolStatus maps to tag 26 = 3&lt;&lt;3 | 2, the length-delimited wire type used for nested
  /// messages. HotStatus maps to its unpacked varint tag, 16.
  /// </summary>
  private static readonly uint[] _pLCStatus10PPMInfoFieldTags = new uint[] { 8, 26, 16 };
  public static PLCStatus10PPMInfo DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override PLCStatus10PPMInfo DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override PLCStatus10PPMInfo ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::PLCStatus.internal__static_PLCStatus10PPMInfo__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<PLCStatus10PPMInfo, PLCStatus10PPMInfo.Builder> InternalFieldAccessors {
    get { return global::PLCStatus.internal__static_PLCStatus10PPMInfo__FieldAccessorTable; }
  }
  
  /// <summary>
  /// ConnectStatus is the only scalar and the only required field of this type itself. Completeness
  /// also depends on every cool entry being complete.
  /// </summary>
  public const int ConnectStatusFieldNumber = 1;
  private bool hasConnectStatus;
  private int connectStatus_;
  public bool HasConnectStatus {
    get { return hasConnectStatus; }
  }
  public int ConnectStatus {
    get { return connectStatus_; }
  }
  
  public const int HotStatusFieldNumber = 2;
  /// <summary>
  /// Repeated int32 list for field 2. It may be empty.
  /// </summary>
  private pbc::PopsicleList<int> hotStatus_ = new pbc::PopsicleList<int>();
  public scg::IList<int> HotStatusList {
    get { return pbc::Lists.AsReadOnly(hotStatus_); }
  }
  public int HotStatusCount {
    get { return hotStatus_.Count; }
  }
  public int GetHotStatus(int index) {
    return hotStatus_[index];
  }
  
  public const int CoolStatusFieldNumber = 3;
  /// <summary>
  /// Repeated nested messages for field 3. Each entry is a complete PLCStatus10PPMCoolInfo, written
  /// with its own length prefix.
  /// </summary>
  private pbc::PopsicleList<global::PLCStatus10PPMCoolInfo> coolStatus_ = new pbc::PopsicleList<global::PLCStatus10PPMCoolInfo>();
  /// <summary>
  /// Returns the list itself rather than a read-only wrapper. The entries have no setters, and once
  /// MakeReadOnly has run, the list refuses changes.
  /// </summary>
  public scg::IList<global::PLCStatus10PPMCoolInfo> CoolStatusList {
    get { return coolStatus_; }
  }
  public int CoolStatusCount {
    get { return coolStatus_.Count; }
  }
  public global::PLCStatus10PPMCoolInfo GetCoolStatus(int index) {
    return coolStatus_[index];
  }
  
  /// <summary>
  /// Requires ConnectStatus, then checks each cool entry in turn and returns false at the first
  /// incomplete one. With no entries, only ConnectStatus matters.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasConnectStatus) return false;
      foreach (global::PLCStatus10PPMCoolInfo element in CoolStatusList) {
        if (!element.IsInitialized) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Writes ConnectStatus, then the hot list element by element, then each cool entry as tag 26,
  /// its length and its bytes.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    string[] field_names = _pLCStatus10PPMInfoFieldNames;
    if (hasConnectStatus) {
      output.WriteInt32(1, field_names[0], ConnectStatus);
    }
    if (hotStatus_.Count > 0) {
      output.WriteInt32Array(2, field_names[2], hotStatus_);
    }
    // An empty cool list writes nothing, so a container with no cool entries is as short as one
    // with only the scalar and hot list.
    if (coolStatus_.Count > 0) {
      output.WriteMessageArray(3, field_names[1], coolStatus_);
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
  /// Adds ConnectStatus, one tag byte plus a varint for each hot element, and ComputeMessageSize(3,
  /// entry) for each cool entry. That is one tag byte, the varint of the entry's size, and the
  /// entry itself, so a 14-byte entry adds 1 + 1 + 14 = 16.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasConnectStatus) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, ConnectStatus);
    }
    {
      int dataSize = 0;
      foreach (int element in HotStatusList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * hotStatus_.Count;
    }
    // Each entry's SerializedSize is computed and cached inside that entry here, so the write that
    // follows reads the cached lengths.
    foreach (global::PLCStatus10PPMCoolInfo element in CoolStatusList) {
      size += pb::CodedOutputStream.ComputeMessageSize(3, element);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  /// <summary>
  /// BuildParsed checks ConnectStatus and each cool entry, so a parsed entry missing a required
  /// field makes the whole parse fail.
  /// </summary>
  public static PLCStatus10PPMInfo ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatus10PPMInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatus10PPMInfo ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatus10PPMInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatus10PPMInfo ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatus10PPMInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static PLCStatus10PPMInfo ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static PLCStatus10PPMInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static PLCStatus10PPMInfo ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatus10PPMInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Freezes both lists. The cool entries need no freezing because they expose no setters.
  /// </summary>
  private PLCStatus10PPMInfo MakeReadOnly() {
    hotStatus_.MakeReadOnly();
    coolStatus_.MakeReadOnly();
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(PLCStatus10PPMInfo prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<PLCStatus10PPMInfo, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(PLCStatus10PPMInfo cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private PLCStatus10PPMInfo result;
    
    /// <summary>
    /// Copy-on-write: the new instance gets fresh lists holding the original's hot values and
    /// references to its cool entries.
    /// </summary>
    private PLCStatus10PPMInfo PrepareBuilder() {
      if (resultIsReadOnly) {
        PLCStatus10PPMInfo original = result;
        result = new PLCStatus10PPMInfo();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override PLCStatus10PPMInfo MessageBeingBuilt {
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
      get { return global::PLCStatus10PPMInfo.Descriptor; }
    }
    
    public override PLCStatus10PPMInfo DefaultInstanceForType {
      get { return global::PLCStatus10PPMInfo.DefaultInstance; }
    }
    
    public override PLCStatus10PPMInfo BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is PLCStatus10PPMInfo) {
        return MergeFrom((PLCStatus10PPMInfo) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Overwrites ConnectStatus when other has it and appends both lists. Cool entries are added by
    /// reference; they expose no setters, so sharing them between containers lets neither container
    /// change the other.
    /// </summary>
    public override Builder MergeFrom(PLCStatus10PPMInfo other) {
      if (other == global::PLCStatus10PPMInfo.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasConnectStatus) {
        ConnectStatus = other.ConnectStatus;
      }
      if (other.hotStatus_.Count != 0) {
        result.hotStatus_.Add(other.hotStatus_);
      }
      if (other.coolStatus_.Count != 0) {
        result.coolStatus_.Add(other.coolStatus_);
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
          int field_ordinal = global::System.Array.BinarySearch(_pLCStatus10PPMInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pLCStatus10PPMInfoFieldTags[field_ordinal];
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
          result.hasConnectStatus = input.ReadInt32(ref result.connectStatus_);
          break;
        }
        // Tags 16 and 18 are the unpacked and packed forms of the hot list, field 2.
        case 16: case 18: {
          input.ReadInt32Array(tag, field_name, result.hotStatus_);
          break;
        }
        // Only tag 26 is accepted for cool entries, because nested messages are always
        // length-delimited. ReadMessageArray parses each entry, using DefaultInstance for its
        // type, and appends it.
        case 26: {
          input.ReadMessageArray(tag, field_name, result.coolStatus_, global::PLCStatus10PPMCoolInfo.DefaultInstance, extensionRegistry);
          break;
        }
        }
      }
    
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    public bool HasConnectStatus {
      get { return result.hasConnectStatus; }
    }
    public int ConnectStatus {
      get { return result.ConnectStatus; }
      set { SetConnectStatus(value); }
    }
    public Builder SetConnectStatus(int value) {
      PrepareBuilder();
      result.hasConnectStatus = true;
      result.connectStatus_ = value;
      return this;
    }
    public Builder ClearConnectStatus() {
      PrepareBuilder();
      result.hasConnectStatus = false;
      result.connectStatus_ = 0;
      return this;
    }
    
    /// <summary>
    /// Live hot list of the private result, obtained after PrepareBuilder. It is frozen once the
    /// message is built.
    /// </summary>
    public pbc::IPopsicleList<int> HotStatusList {
      get { return PrepareBuilder().hotStatus_; }
    }
    public int HotStatusCount {
      get { return result.HotStatusCount; }
    }
    public int GetHotStatus(int index) {
      return result.GetHotStatus(index);
    }
    public Builder SetHotStatus(int index, int value) {
      PrepareBuilder();
      result.hotStatus_[index] = value;
      return this;
    }
    public Builder AddHotStatus(int value) {
      PrepareBuilder();
      result.hotStatus_.Add(value);
      return this;
    }
    public Builder AddRangeHotStatus(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.hotStatus_.Add(values);
      return this;
    }
    public Builder ClearHotStatus() {
      PrepareBuilder();
      result.hotStatus_.Clear();
      return this;
    }
    
    /// <summary>
    /// Live list of cool entries on the private result, the same list the Add and Set methods below
    /// write to.
    /// </summary>
    public pbc::IPopsicleList<global::PLCStatus10PPMCoolInfo> CoolStatusList {
      get { return PrepareBuilder().coolStatus_; }
    }
    public int CoolStatusCount {
      get { return result.CoolStatusCount; }
    }
    public global::PLCStatus10PPMCoolInfo GetCoolStatus(int index) {
      return result.GetCoolStatus(index);
    }
    /// <summary>
    /// Replaces an existing entry. Null is rejected with an exception before the builder copies
    /// anything.
    /// </summary>
    public Builder SetCoolStatus(int index, global::PLCStatus10PPMCoolInfo value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.coolStatus_[index] = value;
      return this;
    }
    /// <summary>
    /// Builds the element builder first. Build fails if that entry lacks a required field, so an
    /// incomplete entry cannot be stored this way.
    /// </summary>
    public Builder SetCoolStatus(int index, global::PLCStatus10PPMCoolInfo.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.coolStatus_[index] = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// Appends a complete entry at the end. Null is rejected.
    /// </summary>
    public Builder AddCoolStatus(global::PLCStatus10PPMCoolInfo value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.coolStatus_.Add(value);
      return this;
    }
    /// <summary>
    /// Appends the entry that builderForValue builds. A later change to that builder does not reach
    /// the stored entry, which is its own built message.
    /// </summary>
    public Builder AddCoolStatus(global::PLCStatus10PPMCoolInfo.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.coolStatus_.Add(builderForValue.Build());
      return this;
    }
    /// <summary>
    /// Appends each entry of values in order.
    /// </summary>
    public Builder AddRangeCoolStatus(scg::IEnumerable<global::PLCStatus10PPMCoolInfo> values) {
      PrepareBuilder();
      result.coolStatus_.Add(values);
      return this;
    }
    /// <summary>
    /// Removes all cool entries. IsInitialized then depends only on ConnectStatus.
    /// </summary>
    public Builder ClearCoolStatus() {
      PrepareBuilder();
      result.coolStatus_.Clear();
      return this;
    }
    
  }
  /// <summary>
  /// Ensures PLCStatus is initialized before this type reads its descriptor fields.
  /// </summary>
  static PLCStatus10PPMInfo() {
    object.ReferenceEquals(global::PLCStatus.Descriptor, null);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class PLCStatusM2AUCoolInfo : pb::GeneratedMessage<PLCStatusM2AUCoolInfo, PLCStatusM2AUCoolInfo.Builder> {
  private PLCStatusM2AUCoolInfo() { }
  private static readonly PLCStatusM2AUCoolInfo defaultInstance = new PLCStatusM2AUCoolInfo().MakeReadOnly();
  /// <summary>
  /// Names in ordinal order: ComeFrom (field 4) is index 0 and Temp (field 5) is index 4.
  /// </summary>
  private static readonly string[] _pLCStatusM2AUCoolInfoFieldNames = new string[] { "ComeFrom", "Press", "PressSet", "Status", "Temp" };
  /// <summary>
  /// Temp, the only repeated field, maps to its unpacked tag 40 = 5&lt;&lt;3. The other four fields
  /// are varint scalars with tags 8 to 32.
  /// </summary>
  private static readonly uint[] _pLCStatusM2AUCoolInfoFieldTags = new uint[] { 32, 16, 24, 8, 40 };
  public static PLCStatusM2AUCoolInfo DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override PLCStatusM2AUCoolInfo DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override PLCStatusM2AUCoolInfo ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::PLCStatus.internal__static_PLCStatusM2AUCoolInfo__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<PLCStatusM2AUCoolInfo, PLCStatusM2AUCoolInfo.Builder> InternalFieldAccessors {
    get { return global::PLCStatus.internal__static_PLCStatusM2AUCoolInfo__FieldAccessorTable; }
  }
  
  /// <summary>
  /// Status, Press, PressSet and ComeFrom are required scalars numbered 1 to 4. Temp, field 5, is a
  /// list that may be empty.
  /// </summary>
  public const int StatusFieldNumber = 1;
  private bool hasStatus;
  private int status_;
  public bool HasStatus {
    get { return hasStatus; }
  }
  public int Status {
    get { return status_; }
  }
  
  public const int PressFieldNumber = 2;
  private bool hasPress;
  private int press_;
  public bool HasPress {
    get { return hasPress; }
  }
  public int Press {
    get { return press_; }
  }
  
  public const int PressSetFieldNumber = 3;
  private bool hasPressSet;
  private int pressSet_;
  public bool HasPressSet {
    get { return hasPressSet; }
  }
  public int PressSet {
    get { return pressSet_; }
  }
  
  public const int ComeFromFieldNumber = 4;
  private bool hasComeFrom;
  private int comeFrom_;
  public bool HasComeFrom {
    get { return hasComeFrom; }
  }
  public int ComeFrom {
    get { return comeFrom_; }
  }
  
  public const int TempFieldNumber = 5;
  /// <summary>
  /// Repeated int32 readings for field 5, frozen by MakeReadOnly when the message is built.
  /// </summary>
  private pbc::PopsicleList<int> temp_ = new pbc::PopsicleList<int>();
  public scg::IList<int> TempList {
    get { return pbc::Lists.AsReadOnly(temp_); }
  }
  public int TempCount {
    get { return temp_.Count; }
  }
  public int GetTemp(int index) {
    return temp_[index];
  }
  
  /// <summary>
  /// Requires the four scalars only, so Temp may be empty. PLCStatusM2AUInfo runs this check on
  /// each of its cool entries.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasStatus) return false;
      if (!hasPress) return false;
      if (!hasPressSet) return false;
      if (!hasComeFrom) return false;
      return true;
    }
  }
  
  /// <summary>
  /// Writes the four scalars when present, then each Temp element with its own tag 40.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    string[] field_names = _pLCStatusM2AUCoolInfoFieldNames;
    if (hasStatus) {
      output.WriteInt32(1, field_names[3], Status);
    }
    if (hasPress) {
      output.WriteInt32(2, field_names[1], Press);
    }
    if (hasPressSet) {
      output.WriteInt32(3, field_names[2], PressSet);
    }
    if (hasComeFrom) {
      output.WriteInt32(4, field_names[0], ComeFrom);
    }
    if (temp_.Count > 0) {
      output.WriteInt32Array(5, field_names[4], temp_);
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
  /// Adds the tag plus the varint for each scalar, and for Temp each element's varint plus one tag
  /// byte. Temp = [20, -5] gives 1 + 10 = 11 data bytes, because the negative value is
  /// sign-extended to ten bytes, plus 2 tag bytes, for 13 in all.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasStatus) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, Status);
    }
    if (hasPress) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, Press);
    }
    if (hasPressSet) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, PressSet);
    }
    if (hasComeFrom) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, ComeFrom);
    }
    {
      int dataSize = 0;
      foreach (int element in TempList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * temp_.Count;
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  public static PLCStatusM2AUCoolInfo ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatusM2AUCoolInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatusM2AUCoolInfo ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatusM2AUCoolInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatusM2AUCoolInfo ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatusM2AUCoolInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static PLCStatusM2AUCoolInfo ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static PLCStatusM2AUCoolInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static PLCStatusM2AUCoolInfo ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatusM2AUCoolInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Freezes the Temp list, so the built message cannot change through a kept list reference.
  /// </summary>
  private PLCStatusM2AUCoolInfo MakeReadOnly() {
    temp_.MakeReadOnly();
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(PLCStatusM2AUCoolInfo prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<PLCStatusM2AUCoolInfo, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(PLCStatusM2AUCoolInfo cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private PLCStatusM2AUCoolInfo result;
    
    /// <summary>
    /// Copy-on-write before the first change. The new instance's Temp list is a fresh list holding
    /// the original's values.
    /// </summary>
    private PLCStatusM2AUCoolInfo PrepareBuilder() {
      if (resultIsReadOnly) {
        PLCStatusM2AUCoolInfo original = result;
        result = new PLCStatusM2AUCoolInfo();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override PLCStatusM2AUCoolInfo MessageBeingBuilt {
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
      get { return global::PLCStatusM2AUCoolInfo.Descriptor; }
    }
    
    public override PLCStatusM2AUCoolInfo DefaultInstanceForType {
      get { return global::PLCStatusM2AUCoolInfo.DefaultInstance; }
    }
    
    public override PLCStatusM2AUCoolInfo BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is PLCStatusM2AUCoolInfo) {
        return MergeFrom((PLCStatusM2AUCoolInfo) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Scalars are overwritten when other has them, and Temp elements are appended after this
    /// builder's own.
    /// </summary>
    public override Builder MergeFrom(PLCStatusM2AUCoolInfo other) {
      if (other == global::PLCStatusM2AUCoolInfo.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasStatus) {
        Status = other.Status;
      }
      if (other.HasPress) {
        Press = other.Press;
      }
      if (other.HasPressSet) {
        PressSet = other.PressSet;
      }
      if (other.HasComeFrom) {
        ComeFrom = other.ComeFrom;
      }
      if (other.temp_.Count != 0) {
        result.temp_.Add(other.temp_);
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
          int field_ordinal = global::System.Array.BinarySearch(_pLCStatusM2AUCoolInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pLCStatusM2AUCoolInfoFieldTags[field_ordinal];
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
          result.hasStatus = input.ReadInt32(ref result.status_);
          break;
        }
        case 16: {
          result.hasPress = input.ReadInt32(ref result.press_);
          break;
        }
        case 24: {
          result.hasPressSet = input.ReadInt32(ref result.pressSet_);
          break;
        }
        case 32: {
          result.hasComeFrom = input.ReadInt32(ref result.comeFrom_);
          break;
        }
        // Tag 40 is one unpacked Temp element and tag 42 (5<<3 | 2) is a packed run. Both append.
        case 40: case 42: {
          input.ReadInt32Array(tag, field_name, result.temp_);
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
    public int Status {
      get { return result.Status; }
      set { SetStatus(value); }
    }
    public Builder SetStatus(int value) {
      PrepareBuilder();
      result.hasStatus = true;
      result.status_ = value;
      return this;
    }
    public Builder ClearStatus() {
      PrepareBuilder();
      result.hasStatus = false;
      result.status_ = 0;
      return this;
    }
    
    public bool HasPress {
      get { return result.hasPress; }
    }
    public int Press {
      get { return result.Press; }
      set { SetPress(value); }
    }
    public Builder SetPress(int value) {
      PrepareBuilder();
      result.hasPress = true;
      result.press_ = value;
      return this;
    }
    public Builder ClearPress() {
      PrepareBuilder();
      result.hasPress = false;
      result.press_ = 0;
      return this;
    }
    
    public bool HasPressSet {
      get { return result.hasPressSet; }
    }
    public int PressSet {
      get { return result.PressSet; }
      set { SetPressSet(value); }
    }
    public Builder SetPressSet(int value) {
      PrepareBuilder();
      result.hasPressSet = true;
      result.pressSet_ = value;
      return this;
    }
    public Builder ClearPressSet() {
      PrepareBuilder();
      result.hasPressSet = false;
      result.pressSet_ = 0;
      return this;
    }
    
    public bool HasComeFrom {
      get { return result.hasComeFrom; }
    }
    public int ComeFrom {
      get { return result.ComeFrom; }
      set { SetComeFrom(value); }
    }
    public Builder SetComeFrom(int value) {
      PrepareBuilder();
      result.hasComeFrom = true;
      result.comeFrom_ = value;
      return this;
    }
    public Builder ClearComeFrom() {
      PrepareBuilder();
      result.hasComeFrom = false;
      result.comeFrom_ = 0;
      return this;
    }
    
    /// <summary>
    /// Live Temp list of the private result. It is frozen once the message is built.
    /// </summary>
    public pbc::IPopsicleList<int> TempList {
      get { return PrepareBuilder().temp_; }
    }
    public int TempCount {
      get { return result.TempCount; }
    }
    public int GetTemp(int index) {
      return result.GetTemp(index);
    }
    /// <summary>
    /// Replaces an existing Temp element. The index must already exist.
    /// </summary>
    public Builder SetTemp(int index, int value) {
      PrepareBuilder();
      result.temp_[index] = value;
      return this;
    }
    public Builder AddTemp(int value) {
      PrepareBuilder();
      result.temp_.Add(value);
      return this;
    }
    public Builder AddRangeTemp(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.temp_.Add(values);
      return this;
    }
    public Builder ClearTemp() {
      PrepareBuilder();
      result.temp_.Clear();
      return this;
    }
    
  }
  /// <summary>
  /// Ensures PLCStatus is initialized before this type reads its descriptor fields.
  /// </summary>
  static PLCStatusM2AUCoolInfo() {
    object.ReferenceEquals(global::PLCStatus.Descriptor, null);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class M2AUBarcodeInfo : pb::GeneratedMessage<M2AUBarcodeInfo, M2AUBarcodeInfo.Builder> {
  private M2AUBarcodeInfo() { }
  private static readonly M2AUBarcodeInfo defaultInstance = new M2AUBarcodeInfo().MakeReadOnly();
  /// <summary>
  /// Only one field name, so the binary search either finds index 0 or sends the field to the
  /// unknown fields.
  /// </summary>
  private static readonly string[] _m2AUBarcodeInfoFieldNames = new string[] { "Barcode" };
  /// <summary>
  /// Barcode is field 1 of type string, so its tag is 10 = 1&lt;&lt;3 | 2, length-delimited.
  /// Strings have no packed form, so this is the only tag accepted.
  /// </summary>
  private static readonly uint[] _m2AUBarcodeInfoFieldTags = new uint[] { 10 };
  public static M2AUBarcodeInfo DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override M2AUBarcodeInfo DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override M2AUBarcodeInfo ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::PLCStatus.internal__static_M2AUBarcodeInfo__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<M2AUBarcodeInfo, M2AUBarcodeInfo.Builder> InternalFieldAccessors {
    get { return global::PLCStatus.internal__static_M2AUBarcodeInfo__FieldAccessorTable; }
  }
  
  public const int BarcodeFieldNumber = 1;
  /// <summary>
  /// Repeated strings for field 1. The list may be empty.
  /// </summary>
  private pbc::PopsicleList<string> barcode_ = new pbc::PopsicleList<string>();
  public scg::IList<string> BarcodeList {
    get { return pbc::Lists.AsReadOnly(barcode_); }
  }
  public int BarcodeCount {
    get { return barcode_.Count; }
  }
  public string GetBarcode(int index) {
    return barcode_[index];
  }
  
  /// <summary>
  /// No required fields, so every instance is complete. This is why PLCStatusM2AUInfo does not
  /// check its barcode entries.
  /// </summary>
  public override bool IsInitialized {
    get {
      return true;
    }
  }
  
  /// <summary>
  /// Writes each string with tag 10, a varint length and its UTF-8 bytes. An empty list writes
  /// nothing.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    string[] field_names = _m2AUBarcodeInfoFieldNames;
    if (barcode_.Count > 0) {
      output.WriteStringArray(1, field_names[0], barcode_);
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
  /// Each string costs one tag byte plus ComputeStringSizeNoTag, which is the varint of its UTF-8
  /// byte count plus those bytes. ["AB"] gives 1 + (1 + 2) = 4 bytes. A character outside ASCII
  /// counts as two or more bytes.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    {
      int dataSize = 0;
      foreach (string element in BarcodeList) {
        dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
      }
      size += dataSize;
      size += 1 * barcode_.Count;
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  public static M2AUBarcodeInfo ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static M2AUBarcodeInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static M2AUBarcodeInfo ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static M2AUBarcodeInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static M2AUBarcodeInfo ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static M2AUBarcodeInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static M2AUBarcodeInfo ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static M2AUBarcodeInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static M2AUBarcodeInfo ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static M2AUBarcodeInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Freezes the barcode list.
  /// </summary>
  private M2AUBarcodeInfo MakeReadOnly() {
    barcode_.MakeReadOnly();
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(M2AUBarcodeInfo prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<M2AUBarcodeInfo, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(M2AUBarcodeInfo cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private M2AUBarcodeInfo result;
    
    /// <summary>
    /// Copy-on-write: the new instance's list is filled with the original's strings through
    /// MergeFrom.
    /// </summary>
    private M2AUBarcodeInfo PrepareBuilder() {
      if (resultIsReadOnly) {
        M2AUBarcodeInfo original = result;
        result = new M2AUBarcodeInfo();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override M2AUBarcodeInfo MessageBeingBuilt {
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
      get { return global::M2AUBarcodeInfo.Descriptor; }
    }
    
    public override M2AUBarcodeInfo DefaultInstanceForType {
      get { return global::M2AUBarcodeInfo.DefaultInstance; }
    }
    
    public override M2AUBarcodeInfo BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is M2AUBarcodeInfo) {
        return MergeFrom((M2AUBarcodeInfo) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Appends other's barcodes after this builder's own. Duplicates are kept.
    /// </summary>
    public override Builder MergeFrom(M2AUBarcodeInfo other) {
      if (other == global::M2AUBarcodeInfo.DefaultInstance) return this;
      PrepareBuilder();
      if (other.barcode_.Count != 0) {
        result.barcode_.Add(other.barcode_);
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
          int field_ordinal = global::System.Array.BinarySearch(_m2AUBarcodeInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _m2AUBarcodeInfoFieldTags[field_ordinal];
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
        // ReadStringArray appends each string read for field 1.
        case 10: {
          input.ReadStringArray(tag, field_name, result.barcode_);
          break;
        }
        }
      }
    
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    public pbc::IPopsicleList<string> BarcodeList {
      get { return PrepareBuilder().barcode_; }
    }
    public int BarcodeCount {
      get { return result.BarcodeCount; }
    }
    public string GetBarcode(int index) {
      return result.GetBarcode(index);
    }
    /// <summary>
    /// Replaces an existing entry. Null is rejected before anything changes.
    /// </summary>
    public Builder SetBarcode(int index, string value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.barcode_[index] = value;
      return this;
    }
    /// <summary>
    /// Appends one barcode. Null is rejected, because a string entry must have a value to write.
    /// </summary>
    public Builder AddBarcode(string value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.barcode_.Add(value);
      return this;
    }
    /// <summary>
    /// Appends every string of values, in order.
    /// </summary>
    public Builder AddRangeBarcode(scg::IEnumerable<string> values) {
      PrepareBuilder();
      result.barcode_.Add(values);
      return this;
    }
    public Builder ClearBarcode() {
      PrepareBuilder();
      result.barcode_.Clear();
      return this;
    }
    
  }
  /// <summary>
  /// Ensures PLCStatus is initialized before this type reads its descriptor fields.
  /// </summary>
  static M2AUBarcodeInfo() {
    object.ReferenceEquals(global::PLCStatus.Descriptor, null);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class PLCStatusM2AUInfo : pb::GeneratedMessage<PLCStatusM2AUInfo, PLCStatusM2AUInfo.Builder> {
  private PLCStatusM2AUInfo() { }
  private static readonly PLCStatusM2AUInfo defaultInstance = new PLCStatusM2AUInfo().MakeReadOnly();
  /// <summary>
  /// Names in ordinal order: BarcodeInfo is index 0 and ConnectStatus index 2. "HasBarcodeIndex"
  /// sorts before "HotBarcodeIndex", which sorts before "HotStatus".
  /// </summary>
  private static readonly string[] _pLCStatusM2AUInfoFieldNames = new string[] { "BarcodeInfo", "BatteryLoc", "ConnectStatus", "CoolBarcodeIndex", "CoolStatus", "HasBarcodeIndex", "HotBarcodeIndex", "HotStatus", "OtherGarvimex", "OtherGarvimexHotStatus" };
  /// <summary>
  /// Tags paired by index. The two nested-message fields use wire type 2: CoolStatus is 26 =
  /// 3&lt;&lt;3 | 2 and BarcodeInfo is 34 = 4&lt;&lt;3 | 2. The scalars and int lists use wire type
  /// 0; BatteryLoc, field 10, is 80.
  /// </summary>
  private static readonly uint[] _pLCStatusM2AUInfoFieldTags = new uint[] { 34, 80, 8, 56, 26, 40, 48, 16, 64, 72 };
  public static PLCStatusM2AUInfo DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override PLCStatusM2AUInfo DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override PLCStatusM2AUInfo ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::PLCStatus.internal__static_PLCStatusM2AUInfo__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<PLCStatusM2AUInfo, PLCStatusM2AUInfo.Builder> InternalFieldAccessors {
    get { return global::PLCStatus.internal__static_PLCStatusM2AUInfo__FieldAccessorTable; }
  }
  
  /// <summary>
  /// ConnectStatus is the only required field. The other nine fields are optional scalars or lists.
  /// </summary>
  public const int ConnectStatusFieldNumber = 1;
  private bool hasConnectStatus;
  private int connectStatus_;
  public bool HasConnectStatus {
    get { return hasConnectStatus; }
  }
  public int ConnectStatus {
    get { return connectStatus_; }
  }
  
  public const int HotStatusFieldNumber = 2;
  /// <summary>
  /// Repeated int32 list for field 2.
  /// </summary>
  private pbc::PopsicleList<int> hotStatus_ = new pbc::PopsicleList<int>();
  public scg::IList<int> HotStatusList {
    get { return pbc::Lists.AsReadOnly(hotStatus_); }
  }
  public int HotStatusCount {
    get { return hotStatus_.Count; }
  }
  public int GetHotStatus(int index) {
    return hotStatus_[index];
  }
  
  public const int CoolStatusFieldNumber = 3;
  /// <summary>
  /// Cool entries for field 3. Each is a PLCStatusM2AUCoolInfo whose own required fields are
  /// checked by IsInitialized.
  /// </summary>
  private pbc::PopsicleList<global::PLCStatusM2AUCoolInfo> coolStatus_ = new pbc::PopsicleList<global::PLCStatusM2AUCoolInfo>();
  public scg::IList<global::PLCStatusM2AUCoolInfo> CoolStatusList {
    get { return coolStatus_; }
  }
  public int CoolStatusCount {
    get { return coolStatus_.Count; }
  }
  public global::PLCStatusM2AUCoolInfo GetCoolStatus(int index) {
    return coolStatus_[index];
  }
  
  public const int BarcodeInfoFieldNumber = 4;
  /// <summary>
  /// Barcode entries for field 4. They have no required fields, so they are not checked.
  /// </summary>
  private pbc::PopsicleList<global::M2AUBarcodeInfo> barcodeInfo_ = new pbc::PopsicleList<global::M2AUBarcodeInfo>();
  public scg::IList<global::M2AUBarcodeInfo> BarcodeInfoList {
    get { return barcodeInfo_; }
  }
  public int BarcodeInfoCount {
    get { return barcodeInfo_.Count; }
  }
  public global::M2AUBarcodeInfo GetBarcodeInfo(int index) {
    return barcodeInfo_[index];
  }
  
  /// <summary>
  /// A scalar field whose name begins with Has. Its presence flag is therefore called
  /// HasHasBarcodeIndex, while HasBarcodeIndex returns the value.
  /// </summary>
  public const int HasBarcodeIndexFieldNumber = 5;
  private bool hasHasBarcodeIndex;
  private int hasBarcodeIndex_;
  public bool HasHasBarcodeIndex {
    get { return hasHasBarcodeIndex; }
  }
  public int HasBarcodeIndex {
    get { return hasBarcodeIndex_; }
  }
  
  public const int HotBarcodeIndexFieldNumber = 6;
  /// <summary>
  /// Repeated int32 lists for fields 6 and 7, here and below.
  /// </summary>
  private pbc::PopsicleList<int> hotBarcodeIndex_ = new pbc::PopsicleList<int>();
  public scg::IList<int> HotBarcodeIndexList {
    get { return pbc::Lists.AsReadOnly(hotBarcodeIndex_); }
  }
  public int HotBarcodeIndexCount {
    get { return hotBarcodeIndex_.Count; }
  }
  public int GetHotBarcodeIndex(int index) {
    return hotBarcodeIndex_[index];
  }
  
  public const int CoolBarcodeIndexFieldNumber = 7;
  private pbc::PopsicleList<int> coolBarcodeIndex_ = new pbc::PopsicleList<int>();
  public scg::IList<int> CoolBarcodeIndexList {
    get { return pbc::Lists.AsReadOnly(coolBarcodeIndex_); }
  }
  public int CoolBarcodeIndexCount {
    get { return coolBarcodeIndex_.Count; }
  }
  public int GetCoolBarcodeIndex(int index) {
    return coolBarcodeIndex_[index];
  }
  
  /// <summary>
  /// Optional scalar, field 8. OtherGarvimexHotStatus, field 9, is its companion list.
  /// </summary>
  public const int OtherGarvimexFieldNumber = 8;
  private bool hasOtherGarvimex;
  private int otherGarvimex_;
  public bool HasOtherGarvimex {
    get { return hasOtherGarvimex; }
  }
  public int OtherGarvimex {
    get { return otherGarvimex_; }
  }
  
  public const int OtherGarvimexHotStatusFieldNumber = 9;
  private pbc::PopsicleList<int> otherGarvimexHotStatus_ = new pbc::PopsicleList<int>();
  public scg::IList<int> OtherGarvimexHotStatusList {
    get { return pbc::Lists.AsReadOnly(otherGarvimexHotStatus_); }
  }
  public int OtherGarvimexHotStatusCount {
    get { return otherGarvimexHotStatus_.Count; }
  }
  public int GetOtherGarvimexHotStatus(int index) {
    return otherGarvimexHotStatus_[index];
  }
  
  /// <summary>
  /// Repeated int32 list for field 10. Its tag, 80, still fits in one byte.
  /// </summary>
  public const int BatteryLocFieldNumber = 10;
  private pbc::PopsicleList<int> batteryLoc_ = new pbc::PopsicleList<int>();
  public scg::IList<int> BatteryLocList {
    get { return pbc::Lists.AsReadOnly(batteryLoc_); }
  }
  public int BatteryLocCount {
    get { return batteryLoc_.Count; }
  }
  public int GetBatteryLoc(int index) {
    return batteryLoc_[index];
  }
  
  /// <summary>
  /// Requires ConnectStatus and a complete entry for each cool item. Barcode entries need no check
  /// because M2AUBarcodeInfo is always complete.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasConnectStatus) return false;
      foreach (global::PLCStatusM2AUCoolInfo element in CoolStatusList) {
        if (!element.IsInitialized) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Writes the ten fields in field order: scalars when present, int lists element by element, and
  /// each entry of the two message lists as tag, length and bytes.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    string[] field_names = _pLCStatusM2AUInfoFieldNames;
    if (hasConnectStatus) {
      output.WriteInt32(1, field_names[2], ConnectStatus);
    }
    if (hotStatus_.Count > 0) {
      output.WriteInt32Array(2, field_names[7], hotStatus_);
    }
    if (coolStatus_.Count > 0) {
      output.WriteMessageArray(3, field_names[4], coolStatus_);
    }
    if (barcodeInfo_.Count > 0) {
      output.WriteMessageArray(4, field_names[0], barcodeInfo_);
    }
    if (hasHasBarcodeIndex) {
      output.WriteInt32(5, field_names[5], HasBarcodeIndex);
    }
    if (hotBarcodeIndex_.Count > 0) {
      output.WriteInt32Array(6, field_names[6], hotBarcodeIndex_);
    }
    if (coolBarcodeIndex_.Count > 0) {
      output.WriteInt32Array(7, field_names[3], coolBarcodeIndex_);
    }
    if (hasOtherGarvimex) {
      output.WriteInt32(8, field_names[8], OtherGarvimex);
    }
    if (otherGarvimexHotStatus_.Count > 0) {
      output.WriteInt32Array(9, field_names[9], otherGarvimexHotStatus_);
    }
    if (batteryLoc_.Count > 0) {
      output.WriteInt32Array(10, field_names[1], batteryLoc_);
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
  /// Adds each part in field order, with one tag byte plus a varint for each int list element. One
  /// barcode entry holding ["AB"] is 4 bytes and adds ComputeMessageSize(4, entry) = 1 + 1 + 4 = 6.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasConnectStatus) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, ConnectStatus);
    }
    {
      int dataSize = 0;
      foreach (int element in HotStatusList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * hotStatus_.Count;
    }
    foreach (global::PLCStatusM2AUCoolInfo element in CoolStatusList) {
      size += pb::CodedOutputStream.ComputeMessageSize(3, element);
    }
    foreach (global::M2AUBarcodeInfo element in BarcodeInfoList) {
      size += pb::CodedOutputStream.ComputeMessageSize(4, element);
    }
    if (hasHasBarcodeIndex) {
      size += pb::CodedOutputStream.ComputeInt32Size(5, HasBarcodeIndex);
    }
    {
      int dataSize = 0;
      foreach (int element in HotBarcodeIndexList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * hotBarcodeIndex_.Count;
    }
    {
      int dataSize = 0;
      foreach (int element in CoolBarcodeIndexList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * coolBarcodeIndex_.Count;
    }
    if (hasOtherGarvimex) {
      size += pb::CodedOutputStream.ComputeInt32Size(8, OtherGarvimex);
    }
    {
      int dataSize = 0;
      foreach (int element in OtherGarvimexHotStatusList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * otherGarvimexHotStatus_.Count;
    }
    {
      int dataSize = 0;
      foreach (int element in BatteryLocList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * batteryLoc_.Count;
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  public static PLCStatusM2AUInfo ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatusM2AUInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatusM2AUInfo ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatusM2AUInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatusM2AUInfo ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatusM2AUInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static PLCStatusM2AUInfo ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static PLCStatusM2AUInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static PLCStatusM2AUInfo ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatusM2AUInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Freezes all seven lists. The message entries inside them expose no setters.
  /// </summary>
  private PLCStatusM2AUInfo MakeReadOnly() {
    hotStatus_.MakeReadOnly();
    coolStatus_.MakeReadOnly();
    barcodeInfo_.MakeReadOnly();
    hotBarcodeIndex_.MakeReadOnly();
    coolBarcodeIndex_.MakeReadOnly();
    otherGarvimexHotStatus_.MakeReadOnly();
    batteryLoc_.MakeReadOnly();
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(PLCStatusM2AUInfo prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<PLCStatusM2AUInfo, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(PLCStatusM2AUInfo cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private PLCStatusM2AUInfo result;
    
    /// <summary>
    /// Copy-on-write: all seven lists of the new instance are fresh, and the message entries are
    /// copied in by reference.
    /// </summary>
    private PLCStatusM2AUInfo PrepareBuilder() {
      if (resultIsReadOnly) {
        PLCStatusM2AUInfo original = result;
        result = new PLCStatusM2AUInfo();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override PLCStatusM2AUInfo MessageBeingBuilt {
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
      get { return global::PLCStatusM2AUInfo.Descriptor; }
    }
    
    public override PLCStatusM2AUInfo DefaultInstanceForType {
      get { return global::PLCStatusM2AUInfo.DefaultInstance; }
    }
    
    public override PLCStatusM2AUInfo BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is PLCStatusM2AUInfo) {
        return MergeFrom((PLCStatusM2AUInfo) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Scalars are overwritten when other has them. All seven lists are appended, with message
    /// entries added by reference.
    /// </summary>
    public override Builder MergeFrom(PLCStatusM2AUInfo other) {
      if (other == global::PLCStatusM2AUInfo.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasConnectStatus) {
        ConnectStatus = other.ConnectStatus;
      }
      if (other.hotStatus_.Count != 0) {
        result.hotStatus_.Add(other.hotStatus_);
      }
      if (other.coolStatus_.Count != 0) {
        result.coolStatus_.Add(other.coolStatus_);
      }
      if (other.barcodeInfo_.Count != 0) {
        result.barcodeInfo_.Add(other.barcodeInfo_);
      }
      if (other.HasHasBarcodeIndex) {
        HasBarcodeIndex = other.HasBarcodeIndex;
      }
      if (other.hotBarcodeIndex_.Count != 0) {
        result.hotBarcodeIndex_.Add(other.hotBarcodeIndex_);
      }
      if (other.coolBarcodeIndex_.Count != 0) {
        result.coolBarcodeIndex_.Add(other.coolBarcodeIndex_);
      }
      if (other.HasOtherGarvimex) {
        OtherGarvimex = other.OtherGarvimex;
      }
      if (other.otherGarvimexHotStatus_.Count != 0) {
        result.otherGarvimexHotStatus_.Add(other.otherGarvimexHotStatus_);
      }
      if (other.batteryLoc_.Count != 0) {
        result.batteryLoc_.Add(other.batteryLoc_);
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
          int field_ordinal = global::System.Array.BinarySearch(_pLCStatusM2AUInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pLCStatusM2AUInfoFieldTags[field_ordinal];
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
          result.hasConnectStatus = input.ReadInt32(ref result.connectStatus_);
          break;
        }
        case 16: case 18: {
          input.ReadInt32Array(tag, field_name, result.hotStatus_);
          break;
        }
        // Tag 26 reads one cool entry, and tag 34 below reads one barcode entry. Each is parsed
        // into a new message and appended.
        case 26: {
          input.ReadMessageArray(tag, field_name, result.coolStatus_, global::PLCStatusM2AUCoolInfo.DefaultInstance, extensionRegistry);
          break;
        }
        case 34: {
          input.ReadMessageArray(tag, field_name, result.barcodeInfo_, global::M2AUBarcodeInfo.DefaultInstance, extensionRegistry);
          break;
        }
        // Tag 40 is the HasBarcodeIndex scalar. Reading it sets hasHasBarcodeIndex.
        case 40: {
          result.hasHasBarcodeIndex = input.ReadInt32(ref result.hasBarcodeIndex_);
          break;
        }
        case 48: case 50: {
          input.ReadInt32Array(tag, field_name, result.hotBarcodeIndex_);
          break;
        }
        case 56: case 58: {
          input.ReadInt32Array(tag, field_name, result.coolBarcodeIndex_);
          break;
        }
        case 64: {
          result.hasOtherGarvimex = input.ReadInt32(ref result.otherGarvimex_);
          break;
        }
        case 72: case 74: {
          input.ReadInt32Array(tag, field_name, result.otherGarvimexHotStatus_);
          break;
        }
        // Tags 80 and 82 are the unpacked and packed forms of BatteryLoc, field 10.
        case 80: case 82: {
          input.ReadInt32Array(tag, field_name, result.batteryLoc_);
          break;
        }
        }
      }
    
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    public bool HasConnectStatus {
      get { return result.hasConnectStatus; }
    }
    public int ConnectStatus {
      get { return result.ConnectStatus; }
      set { SetConnectStatus(value); }
    }
    public Builder SetConnectStatus(int value) {
      PrepareBuilder();
      result.hasConnectStatus = true;
      result.connectStatus_ = value;
      return this;
    }
    public Builder ClearConnectStatus() {
      PrepareBuilder();
      result.hasConnectStatus = false;
      result.connectStatus_ = 0;
      return this;
    }
    
    public pbc::IPopsicleList<int> HotStatusList {
      get { return PrepareBuilder().hotStatus_; }
    }
    public int HotStatusCount {
      get { return result.HotStatusCount; }
    }
    public int GetHotStatus(int index) {
      return result.GetHotStatus(index);
    }
    public Builder SetHotStatus(int index, int value) {
      PrepareBuilder();
      result.hotStatus_[index] = value;
      return this;
    }
    public Builder AddHotStatus(int value) {
      PrepareBuilder();
      result.hotStatus_.Add(value);
      return this;
    }
    public Builder AddRangeHotStatus(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.hotStatus_.Add(values);
      return this;
    }
    public Builder ClearHotStatus() {
      PrepareBuilder();
      result.hotStatus_.Clear();
      return this;
    }
    
    public pbc::IPopsicleList<global::PLCStatusM2AUCoolInfo> CoolStatusList {
      get { return PrepareBuilder().coolStatus_; }
    }
    public int CoolStatusCount {
      get { return result.CoolStatusCount; }
    }
    public global::PLCStatusM2AUCoolInfo GetCoolStatus(int index) {
      return result.GetCoolStatus(index);
    }
    /// <summary>
    /// Replaces an existing cool entry. Null is rejected.
    /// </summary>
    public Builder SetCoolStatus(int index, global::PLCStatusM2AUCoolInfo value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.coolStatus_[index] = value;
      return this;
    }
    /// <summary>
    /// Builds the entry's builder first, so an entry missing a required field fails here rather
    /// than later.
    /// </summary>
    public Builder SetCoolStatus(int index, global::PLCStatusM2AUCoolInfo.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.coolStatus_[index] = builderForValue.Build();
      return this;
    }
    public Builder AddCoolStatus(global::PLCStatusM2AUCoolInfo value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.coolStatus_.Add(value);
      return this;
    }
    public Builder AddCoolStatus(global::PLCStatusM2AUCoolInfo.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.coolStatus_.Add(builderForValue.Build());
      return this;
    }
    public Builder AddRangeCoolStatus(scg::IEnumerable<global::PLCStatusM2AUCoolInfo> values) {
      PrepareBuilder();
      result.coolStatus_.Add(values);
      return this;
    }
    public Builder ClearCoolStatus() {
      PrepareBuilder();
      result.coolStatus_.Clear();
      return this;
    }
    
    public pbc::IPopsicleList<global::M2AUBarcodeInfo> BarcodeInfoList {
      get { return PrepareBuilder().barcodeInfo_; }
    }
    public int BarcodeInfoCount {
      get { return result.BarcodeInfoCount; }
    }
    public global::M2AUBarcodeInfo GetBarcodeInfo(int index) {
      return result.GetBarcodeInfo(index);
    }
    /// <summary>
    /// Replaces an existing barcode entry. Null is rejected.
    /// </summary>
    public Builder SetBarcodeInfo(int index, global::M2AUBarcodeInfo value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.barcodeInfo_[index] = value;
      return this;
    }
    public Builder SetBarcodeInfo(int index, global::M2AUBarcodeInfo.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.barcodeInfo_[index] = builderForValue.Build();
      return this;
    }
    public Builder AddBarcodeInfo(global::M2AUBarcodeInfo value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.barcodeInfo_.Add(value);
      return this;
    }
    public Builder AddBarcodeInfo(global::M2AUBarcodeInfo.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.barcodeInfo_.Add(builderForValue.Build());
      return this;
    }
    public Builder AddRangeBarcodeInfo(scg::IEnumerable<global::M2AUBarcodeInfo> values) {
      PrepareBuilder();
      result.barcodeInfo_.Add(values);
      return this;
    }
    public Builder ClearBarcodeInfo() {
      PrepareBuilder();
      result.barcodeInfo_.Clear();
      return this;
    }
    
    public bool HasHasBarcodeIndex {
      get { return result.hasHasBarcodeIndex; }
    }
    public int HasBarcodeIndex {
      get { return result.HasBarcodeIndex; }
      set { SetHasBarcodeIndex(value); }
    }
    /// <summary>
    /// Sets the value and hasHasBarcodeIndex together. A value of 0 still counts as present.
    /// </summary>
    public Builder SetHasBarcodeIndex(int value) {
      PrepareBuilder();
      result.hasHasBarcodeIndex = true;
      result.hasBarcodeIndex_ = value;
      return this;
    }
    public Builder ClearHasBarcodeIndex() {
      PrepareBuilder();
      result.hasHasBarcodeIndex = false;
      result.hasBarcodeIndex_ = 0;
      return this;
    }
    
    public pbc::IPopsicleList<int> HotBarcodeIndexList {
      get { return PrepareBuilder().hotBarcodeIndex_; }
    }
    public int HotBarcodeIndexCount {
      get { return result.HotBarcodeIndexCount; }
    }
    public int GetHotBarcodeIndex(int index) {
      return result.GetHotBarcodeIndex(index);
    }
    public Builder SetHotBarcodeIndex(int index, int value) {
      PrepareBuilder();
      result.hotBarcodeIndex_[index] = value;
      return this;
    }
    public Builder AddHotBarcodeIndex(int value) {
      PrepareBuilder();
      result.hotBarcodeIndex_.Add(value);
      return this;
    }
    public Builder AddRangeHotBarcodeIndex(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.hotBarcodeIndex_.Add(values);
      return this;
    }
    public Builder ClearHotBarcodeIndex() {
      PrepareBuilder();
      result.hotBarcodeIndex_.Clear();
      return this;
    }
    
    public pbc::IPopsicleList<int> CoolBarcodeIndexList {
      get { return PrepareBuilder().coolBarcodeIndex_; }
    }
    public int CoolBarcodeIndexCount {
      get { return result.CoolBarcodeIndexCount; }
    }
    public int GetCoolBarcodeIndex(int index) {
      return result.GetCoolBarcodeIndex(index);
    }
    public Builder SetCoolBarcodeIndex(int index, int value) {
      PrepareBuilder();
      result.coolBarcodeIndex_[index] = value;
      return this;
    }
    public Builder AddCoolBarcodeIndex(int value) {
      PrepareBuilder();
      result.coolBarcodeIndex_.Add(value);
      return this;
    }
    public Builder AddRangeCoolBarcodeIndex(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.coolBarcodeIndex_.Add(values);
      return this;
    }
    public Builder ClearCoolBarcodeIndex() {
      PrepareBuilder();
      result.coolBarcodeIndex_.Clear();
      return this;
    }
    
    public bool HasOtherGarvimex {
      get { return result.hasOtherGarvimex; }
    }
    public int OtherGarvimex {
      get { return result.OtherGarvimex; }
      set { SetOtherGarvimex(value); }
    }
    public Builder SetOtherGarvimex(int value) {
      PrepareBuilder();
      result.hasOtherGarvimex = true;
      result.otherGarvimex_ = value;
      return this;
    }
    public Builder ClearOtherGarvimex() {
      PrepareBuilder();
      result.hasOtherGarvimex = false;
      result.otherGarvimex_ = 0;
      return this;
    }
    
    public pbc::IPopsicleList<int> OtherGarvimexHotStatusList {
      get { return PrepareBuilder().otherGarvimexHotStatus_; }
    }
    public int OtherGarvimexHotStatusCount {
      get { return result.OtherGarvimexHotStatusCount; }
    }
    public int GetOtherGarvimexHotStatus(int index) {
      return result.GetOtherGarvimexHotStatus(index);
    }
    public Builder SetOtherGarvimexHotStatus(int index, int value) {
      PrepareBuilder();
      result.otherGarvimexHotStatus_[index] = value;
      return this;
    }
    public Builder AddOtherGarvimexHotStatus(int value) {
      PrepareBuilder();
      result.otherGarvimexHotStatus_.Add(value);
      return this;
    }
    public Builder AddRangeOtherGarvimexHotStatus(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.otherGarvimexHotStatus_.Add(values);
      return this;
    }
    public Builder ClearOtherGarvimexHotStatus() {
      PrepareBuilder();
      result.otherGarvimexHotStatus_.Clear();
      return this;
    }
    
    /// <summary>
    /// Live BatteryLoc list of the private result. It is frozen once the message is built.
    /// </summary>
    public pbc::IPopsicleList<int> BatteryLocList {
      get { return PrepareBuilder().batteryLoc_; }
    }
    public int BatteryLocCount {
      get { return result.BatteryLocCount; }
    }
    public int GetBatteryLoc(int index) {
      return result.GetBatteryLoc(index);
    }
    public Builder SetBatteryLoc(int index, int value) {
      PrepareBuilder();
      result.batteryLoc_[index] = value;
      return this;
    }
    public Builder AddBatteryLoc(int value) {
      PrepareBuilder();
      result.batteryLoc_.Add(value);
      return this;
    }
    public Builder AddRangeBatteryLoc(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.batteryLoc_.Add(values);
      return this;
    }
    public Builder ClearBatteryLoc() {
      PrepareBuilder();
      result.batteryLoc_.Clear();
      return this;
    }
    
  }
  /// <summary>
  /// Ensures PLCStatus is initialized before this type reads its descriptor fields.
  /// </summary>
  static PLCStatusM2AUInfo() {
    object.ReferenceEquals(global::PLCStatus.Descriptor, null);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class PLCStatus3PTItem : pb::GeneratedMessage<PLCStatus3PTItem, PLCStatus3PTItem.Builder> {
  private PLCStatus3PTItem() { }
  private static readonly PLCStatus3PTItem defaultInstance = new PLCStatus3PTItem().MakeReadOnly();
  /// <summary>
  /// Ordinal name order puts CtrlType (field 4) first. "EvnTemp" sorts before "EvnTemp3", and
  /// "EvnTemp8" sorts before "EvnTempRight", so EvnTempRight, field 6, is index 9.
  /// </summary>
  private static readonly string[] _pLCStatus3PTItemFieldNames = new string[] { "CtrlType", "ErrCode", "EvnTemp", "EvnTemp3", "EvnTemp4", "EvnTemp5", "EvnTemp6", "EvnTemp7", "EvnTemp8", "EvnTempRight", "Press", "Status" };
  /// <summary>
  /// Tags paired by index, each the field number shifted left three bits with wire type 0:
  /// EvnTempRight is 6&lt;&lt;3 = 48 and Status is 1&lt;&lt;3 = 8.
  /// </summary>
  private static readonly uint[] _pLCStatus3PTItemFieldTags = new uint[] { 32, 40, 24, 56, 64, 72, 80, 88, 96, 48, 16, 8 };
  public static PLCStatus3PTItem DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override PLCStatus3PTItem DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override PLCStatus3PTItem ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::PLCStatus.internal__static_PLCStatus3PTItem__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<PLCStatus3PTItem, PLCStatus3PTItem.Builder> InternalFieldAccessors {
    get { return global::PLCStatus.internal__static_PLCStatus3PTItem__FieldAccessorTable; }
  }
  
  /// <summary>
  /// Fields 1 to 5 are required and fields 6 to 12 optional. This type is the element type of
  /// PLCStatus3PTInfo's Status list.
  /// </summary>
  public const int StatusFieldNumber = 1;
  private bool hasStatus;
  private int status_;
  public bool HasStatus {
    get { return hasStatus; }
  }
  public int Status {
    get { return status_; }
  }
  
  public const int PressFieldNumber = 2;
  private bool hasPress;
  private int press_;
  public bool HasPress {
    get { return hasPress; }
  }
  public int Press {
    get { return press_; }
  }
  
  public const int EvnTempFieldNumber = 3;
  private bool hasEvnTemp;
  private int evnTemp_;
  public bool HasEvnTemp {
    get { return hasEvnTemp; }
  }
  public int EvnTemp {
    get { return evnTemp_; }
  }
  
  public const int CtrlTypeFieldNumber = 4;
  private bool hasCtrlType;
  private int ctrlType_;
  public bool HasCtrlType {
    get { return hasCtrlType; }
  }
  public int CtrlType {
    get { return ctrlType_; }
  }
  
  public const int ErrCodeFieldNumber = 5;
  private bool hasErrCode;
  private int errCode_;
  public bool HasErrCode {
    get { return hasErrCode; }
  }
  public int ErrCode {
    get { return errCode_; }
  }
  
  /// <summary>
  /// EvnTempRight and EvnTemp3 to EvnTemp8, fields 6 to 12, are optional, and IsInitialized ignores
  /// them.
  /// </summary>
  public const int EvnTempRightFieldNumber = 6;
  private bool hasEvnTempRight;
  private int evnTempRight_;
  public bool HasEvnTempRight {
    get { return hasEvnTempRight; }
  }
  public int EvnTempRight {
    get { return evnTempRight_; }
  }
  
  public const int EvnTemp3FieldNumber = 7;
  private bool hasEvnTemp3;
  private int evnTemp3_;
  public bool HasEvnTemp3 {
    get { return hasEvnTemp3; }
  }
  public int EvnTemp3 {
    get { return evnTemp3_; }
  }
  
  public const int EvnTemp4FieldNumber = 8;
  private bool hasEvnTemp4;
  private int evnTemp4_;
  public bool HasEvnTemp4 {
    get { return hasEvnTemp4; }
  }
  public int EvnTemp4 {
    get { return evnTemp4_; }
  }
  
  public const int EvnTemp5FieldNumber = 9;
  private bool hasEvnTemp5;
  private int evnTemp5_;
  public bool HasEvnTemp5 {
    get { return hasEvnTemp5; }
  }
  public int EvnTemp5 {
    get { return evnTemp5_; }
  }
  
  public const int EvnTemp6FieldNumber = 10;
  private bool hasEvnTemp6;
  private int evnTemp6_;
  public bool HasEvnTemp6 {
    get { return hasEvnTemp6; }
  }
  public int EvnTemp6 {
    get { return evnTemp6_; }
  }
  
  public const int EvnTemp7FieldNumber = 11;
  private bool hasEvnTemp7;
  private int evnTemp7_;
  public bool HasEvnTemp7 {
    get { return hasEvnTemp7; }
  }
  public int EvnTemp7 {
    get { return evnTemp7_; }
  }
  
  public const int EvnTemp8FieldNumber = 12;
  private bool hasEvnTemp8;
  private int evnTemp8_;
  public bool HasEvnTemp8 {
    get { return hasEvnTemp8; }
  }
  public int EvnTemp8 {
    get { return evnTemp8_; }
  }
  
  /// <summary>
  /// Checks the five required fields in order. An item with all seven optional temperatures but no
  /// ErrCode is incomplete, and PLCStatus3PTInfo then fails too.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasStatus) return false;
      if (!hasPress) return false;
      if (!hasEvnTemp) return false;
      if (!hasCtrlType) return false;
      if (!hasErrCode) return false;
      return true;
    }
  }
  
  /// <summary>
  /// Writes fields 1 to 12 in order when present, then the unknown fields.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    string[] field_names = _pLCStatus3PTItemFieldNames;
    if (hasStatus) {
      output.WriteInt32(1, field_names[11], Status);
    }
    if (hasPress) {
      output.WriteInt32(2, field_names[10], Press);
    }
    if (hasEvnTemp) {
      output.WriteInt32(3, field_names[2], EvnTemp);
    }
    if (hasCtrlType) {
      output.WriteInt32(4, field_names[0], CtrlType);
    }
    if (hasErrCode) {
      output.WriteInt32(5, field_names[1], ErrCode);
    }
    if (hasEvnTempRight) {
      output.WriteInt32(6, field_names[9], EvnTempRight);
    }
    if (hasEvnTemp3) {
      output.WriteInt32(7, field_names[3], EvnTemp3);
    }
    if (hasEvnTemp4) {
      output.WriteInt32(8, field_names[4], EvnTemp4);
    }
    if (hasEvnTemp5) {
      output.WriteInt32(9, field_names[5], EvnTemp5);
    }
    if (hasEvnTemp6) {
      output.WriteInt32(10, field_names[6], EvnTemp6);
    }
    if (hasEvnTemp7) {
      output.WriteInt32(11, field_names[7], EvnTemp7);
    }
    if (hasEvnTemp8) {
      output.WriteInt32(12, field_names[8], EvnTemp8);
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
  /// One tag byte plus a varint per present field, since all field numbers are below 16. With all
  /// twelve fields set to values from 0 to 127, the item is 24 bytes.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasStatus) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, Status);
    }
    if (hasPress) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, Press);
    }
    if (hasEvnTemp) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, EvnTemp);
    }
    if (hasCtrlType) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, CtrlType);
    }
    if (hasErrCode) {
      size += pb::CodedOutputStream.ComputeInt32Size(5, ErrCode);
    }
    if (hasEvnTempRight) {
      size += pb::CodedOutputStream.ComputeInt32Size(6, EvnTempRight);
    }
    if (hasEvnTemp3) {
      size += pb::CodedOutputStream.ComputeInt32Size(7, EvnTemp3);
    }
    if (hasEvnTemp4) {
      size += pb::CodedOutputStream.ComputeInt32Size(8, EvnTemp4);
    }
    if (hasEvnTemp5) {
      size += pb::CodedOutputStream.ComputeInt32Size(9, EvnTemp5);
    }
    if (hasEvnTemp6) {
      size += pb::CodedOutputStream.ComputeInt32Size(10, EvnTemp6);
    }
    if (hasEvnTemp7) {
      size += pb::CodedOutputStream.ComputeInt32Size(11, EvnTemp7);
    }
    if (hasEvnTemp8) {
      size += pb::CodedOutputStream.ComputeInt32Size(12, EvnTemp8);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  public static PLCStatus3PTItem ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatus3PTItem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatus3PTItem ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatus3PTItem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatus3PTItem ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatus3PTItem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static PLCStatus3PTItem ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static PLCStatus3PTItem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static PLCStatus3PTItem ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatus3PTItem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  private PLCStatus3PTItem MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(PLCStatus3PTItem prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<PLCStatus3PTItem, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(PLCStatus3PTItem cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private PLCStatus3PTItem result;
    
    /// <summary>
    /// Copies the shared or built result before the first change, clearing the flag first so the
    /// inner merge does not copy again.
    /// </summary>
    private PLCStatus3PTItem PrepareBuilder() {
      if (resultIsReadOnly) {
        PLCStatus3PTItem original = result;
        result = new PLCStatus3PTItem();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override PLCStatus3PTItem MessageBeingBuilt {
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
      get { return global::PLCStatus3PTItem.Descriptor; }
    }
    
    public override PLCStatus3PTItem DefaultInstanceForType {
      get { return global::PLCStatus3PTItem.DefaultInstance; }
    }
    
    public override PLCStatus3PTItem BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is PLCStatus3PTItem) {
        return MergeFrom((PLCStatus3PTItem) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Overwrites each field other has set and leaves the others.
    /// </summary>
    public override Builder MergeFrom(PLCStatus3PTItem other) {
      if (other == global::PLCStatus3PTItem.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasStatus) {
        Status = other.Status;
      }
      if (other.HasPress) {
        Press = other.Press;
      }
      if (other.HasEvnTemp) {
        EvnTemp = other.EvnTemp;
      }
      if (other.HasCtrlType) {
        CtrlType = other.CtrlType;
      }
      if (other.HasErrCode) {
        ErrCode = other.ErrCode;
      }
      if (other.HasEvnTempRight) {
        EvnTempRight = other.EvnTempRight;
      }
      if (other.HasEvnTemp3) {
        EvnTemp3 = other.EvnTemp3;
      }
      if (other.HasEvnTemp4) {
        EvnTemp4 = other.EvnTemp4;
      }
      if (other.HasEvnTemp5) {
        EvnTemp5 = other.EvnTemp5;
      }
      if (other.HasEvnTemp6) {
        EvnTemp6 = other.EvnTemp6;
      }
      if (other.HasEvnTemp7) {
        EvnTemp7 = other.EvnTemp7;
      }
      if (other.HasEvnTemp8) {
        EvnTemp8 = other.EvnTemp8;
      }
      this.MergeUnknownFields(other.UnknownFields);
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Reads varint tags 8 to 96. Other tags go to the unknown fields.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_pLCStatus3PTItemFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pLCStatus3PTItemFieldTags[field_ordinal];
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
          result.hasStatus = input.ReadInt32(ref result.status_);
          break;
        }
        case 16: {
          result.hasPress = input.ReadInt32(ref result.press_);
          break;
        }
        case 24: {
          result.hasEvnTemp = input.ReadInt32(ref result.evnTemp_);
          break;
        }
        case 32: {
          result.hasCtrlType = input.ReadInt32(ref result.ctrlType_);
          break;
        }
        case 40: {
          result.hasErrCode = input.ReadInt32(ref result.errCode_);
          break;
        }
        case 48: {
          result.hasEvnTempRight = input.ReadInt32(ref result.evnTempRight_);
          break;
        }
        case 56: {
          result.hasEvnTemp3 = input.ReadInt32(ref result.evnTemp3_);
          break;
        }
        case 64: {
          result.hasEvnTemp4 = input.ReadInt32(ref result.evnTemp4_);
          break;
        }
        case 72: {
          result.hasEvnTemp5 = input.ReadInt32(ref result.evnTemp5_);
          break;
        }
        case 80: {
          result.hasEvnTemp6 = input.ReadInt32(ref result.evnTemp6_);
          break;
        }
        case 88: {
          result.hasEvnTemp7 = input.ReadInt32(ref result.evnTemp7_);
          break;
        }
        case 96: {
          result.hasEvnTemp8 = input.ReadInt32(ref result.evnTemp8_);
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
    public int Status {
      get { return result.Status; }
      set { SetStatus(value); }
    }
    public Builder SetStatus(int value) {
      PrepareBuilder();
      result.hasStatus = true;
      result.status_ = value;
      return this;
    }
    public Builder ClearStatus() {
      PrepareBuilder();
      result.hasStatus = false;
      result.status_ = 0;
      return this;
    }
    
    public bool HasPress {
      get { return result.hasPress; }
    }
    public int Press {
      get { return result.Press; }
      set { SetPress(value); }
    }
    public Builder SetPress(int value) {
      PrepareBuilder();
      result.hasPress = true;
      result.press_ = value;
      return this;
    }
    public Builder ClearPress() {
      PrepareBuilder();
      result.hasPress = false;
      result.press_ = 0;
      return this;
    }
    
    public bool HasEvnTemp {
      get { return result.hasEvnTemp; }
    }
    public int EvnTemp {
      get { return result.EvnTemp; }
      set { SetEvnTemp(value); }
    }
    public Builder SetEvnTemp(int value) {
      PrepareBuilder();
      result.hasEvnTemp = true;
      result.evnTemp_ = value;
      return this;
    }
    public Builder ClearEvnTemp() {
      PrepareBuilder();
      result.hasEvnTemp = false;
      result.evnTemp_ = 0;
      return this;
    }
    
    public bool HasCtrlType {
      get { return result.hasCtrlType; }
    }
    public int CtrlType {
      get { return result.CtrlType; }
      set { SetCtrlType(value); }
    }
    public Builder SetCtrlType(int value) {
      PrepareBuilder();
      result.hasCtrlType = true;
      result.ctrlType_ = value;
      return this;
    }
    public Builder ClearCtrlType() {
      PrepareBuilder();
      result.hasCtrlType = false;
      result.ctrlType_ = 0;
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
    /// Sets ErrCode and its flag. A value of 0 counts as present.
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
    
    public bool HasEvnTempRight {
      get { return result.hasEvnTempRight; }
    }
    public int EvnTempRight {
      get { return result.EvnTempRight; }
      set { SetEvnTempRight(value); }
    }
    public Builder SetEvnTempRight(int value) {
      PrepareBuilder();
      result.hasEvnTempRight = true;
      result.evnTempRight_ = value;
      return this;
    }
    public Builder ClearEvnTempRight() {
      PrepareBuilder();
      result.hasEvnTempRight = false;
      result.evnTempRight_ = 0;
      return this;
    }
    
    public bool HasEvnTemp3 {
      get { return result.hasEvnTemp3; }
    }
    public int EvnTemp3 {
      get { return result.EvnTemp3; }
      set { SetEvnTemp3(value); }
    }
    public Builder SetEvnTemp3(int value) {
      PrepareBuilder();
      result.hasEvnTemp3 = true;
      result.evnTemp3_ = value;
      return this;
    }
    public Builder ClearEvnTemp3() {
      PrepareBuilder();
      result.hasEvnTemp3 = false;
      result.evnTemp3_ = 0;
      return this;
    }
    
    public bool HasEvnTemp4 {
      get { return result.hasEvnTemp4; }
    }
    public int EvnTemp4 {
      get { return result.EvnTemp4; }
      set { SetEvnTemp4(value); }
    }
    public Builder SetEvnTemp4(int value) {
      PrepareBuilder();
      result.hasEvnTemp4 = true;
      result.evnTemp4_ = value;
      return this;
    }
    public Builder ClearEvnTemp4() {
      PrepareBuilder();
      result.hasEvnTemp4 = false;
      result.evnTemp4_ = 0;
      return this;
    }
    
    public bool HasEvnTemp5 {
      get { return result.hasEvnTemp5; }
    }
    public int EvnTemp5 {
      get { return result.EvnTemp5; }
      set { SetEvnTemp5(value); }
    }
    public Builder SetEvnTemp5(int value) {
      PrepareBuilder();
      result.hasEvnTemp5 = true;
      result.evnTemp5_ = value;
      return this;
    }
    public Builder ClearEvnTemp5() {
      PrepareBuilder();
      result.hasEvnTemp5 = false;
      result.evnTemp5_ = 0;
      return this;
    }
    
    public bool HasEvnTemp6 {
      get { return result.hasEvnTemp6; }
    }
    public int EvnTemp6 {
      get { return result.EvnTemp6; }
      set { SetEvnTemp6(value); }
    }
    public Builder SetEvnTemp6(int value) {
      PrepareBuilder();
      result.hasEvnTemp6 = true;
      result.evnTemp6_ = value;
      return this;
    }
    public Builder ClearEvnTemp6() {
      PrepareBuilder();
      result.hasEvnTemp6 = false;
      result.evnTemp6_ = 0;
      return this;
    }
    
    public bool HasEvnTemp7 {
      get { return result.hasEvnTemp7; }
    }
    public int EvnTemp7 {
      get { return result.EvnTemp7; }
      set { SetEvnTemp7(value); }
    }
    public Builder SetEvnTemp7(int value) {
      PrepareBuilder();
      result.hasEvnTemp7 = true;
      result.evnTemp7_ = value;
      return this;
    }
    public Builder ClearEvnTemp7() {
      PrepareBuilder();
      result.hasEvnTemp7 = false;
      result.evnTemp7_ = 0;
      return this;
    }
    
    public bool HasEvnTemp8 {
      get { return result.hasEvnTemp8; }
    }
    public int EvnTemp8 {
      get { return result.EvnTemp8; }
      set { SetEvnTemp8(value); }
    }
    public Builder SetEvnTemp8(int value) {
      PrepareBuilder();
      result.hasEvnTemp8 = true;
      result.evnTemp8_ = value;
      return this;
    }
    public Builder ClearEvnTemp8() {
      PrepareBuilder();
      result.hasEvnTemp8 = false;
      result.evnTemp8_ = 0;
      return this;
    }
    
  }
  /// <summary>
  /// Ensures PLCStatus is initialized before this type reads its descriptor fields.
  /// </summary>
  static PLCStatus3PTItem() {
    object.ReferenceEquals(global::PLCStatus.Descriptor, null);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class PLCStatus3PTInfo : pb::GeneratedMessage<PLCStatus3PTInfo, PLCStatus3PTInfo.Builder> {
  private PLCStatus3PTInfo() { }
  private static readonly PLCStatus3PTInfo defaultInstance = new PLCStatus3PTInfo().MakeReadOnly();
  /// <summary>
  /// Names in order: ConnectStatus is index 0, GeneralStatus 1, Status 2 and WholeStatus 3.
  /// </summary>
  private static readonly string[] _pLCStatus3PTInfoFieldNames = new string[] { "ConnectStatus", "GeneralStatus", "Status", "WholeStatus" };
  /// <summary>
  /// Status, the repeated message field 4, maps to tag 34 = 4&lt;&lt;3 | 2. The three scalars use
  /// tags 8 to 24.
  /// </summary>
  private static readonly uint[] _pLCStatus3PTInfoFieldTags = new uint[] { 8, 16, 34, 24 };
  public static PLCStatus3PTInfo DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override PLCStatus3PTInfo DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override PLCStatus3PTInfo ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::PLCStatus.internal__static_PLCStatus3PTInfo__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<PLCStatus3PTInfo, PLCStatus3PTInfo.Builder> InternalFieldAccessors {
    get { return global::PLCStatus.internal__static_PLCStatus3PTInfo__FieldAccessorTable; }
  }
  
  /// <summary>
  /// ConnectStatus, GeneralStatus and WholeStatus are required scalars numbered 1 to 3.
  /// </summary>
  public const int ConnectStatusFieldNumber = 1;
  private bool hasConnectStatus;
  private int connectStatus_;
  public bool HasConnectStatus {
    get { return hasConnectStatus; }
  }
  public int ConnectStatus {
    get { return connectStatus_; }
  }
  
  public const int GeneralStatusFieldNumber = 2;
  private bool hasGeneralStatus;
  private int generalStatus_;
  public bool HasGeneralStatus {
    get { return hasGeneralStatus; }
  }
  public int GeneralStatus {
    get { return generalStatus_; }
  }
  
  public const int WholeStatusFieldNumber = 3;
  private bool hasWholeStatus;
  private int wholeStatus_;
  public bool HasWholeStatus {
    get { return hasWholeStatus; }
  }
  public int WholeStatus {
    get { return wholeStatus_; }
  }
  
  public const int StatusFieldNumber = 4;
  /// <summary>
  /// Items for field 4. Each is a complete PLCStatus3PTItem, written with its own length prefix.
  /// </summary>
  private pbc::PopsicleList<global::PLCStatus3PTItem> status_ = new pbc::PopsicleList<global::PLCStatus3PTItem>();
  public scg::IList<global::PLCStatus3PTItem> StatusList {
    get { return status_; }
  }
  public int StatusCount {
    get { return status_.Count; }
  }
  public global::PLCStatus3PTItem GetStatus(int index) {
    return status_[index];
  }
  
  /// <summary>
  /// Requires the three scalars, then checks each item. An empty item list is allowed.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasConnectStatus) return false;
      if (!hasGeneralStatus) return false;
      if (!hasWholeStatus) return false;
      foreach (global::PLCStatus3PTItem element in StatusList) {
        if (!element.IsInitialized) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Writes the scalars in order, then each item as tag 34, its length and its bytes.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    string[] field_names = _pLCStatus3PTInfoFieldNames;
    if (hasConnectStatus) {
      output.WriteInt32(1, field_names[0], ConnectStatus);
    }
    if (hasGeneralStatus) {
      output.WriteInt32(2, field_names[1], GeneralStatus);
    }
    if (hasWholeStatus) {
      output.WriteInt32(3, field_names[3], WholeStatus);
    }
    if (status_.Count > 0) {
      output.WriteMessageArray(4, field_names[2], status_);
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
  /// Three small scalars add 6 bytes. Each 24-byte item adds ComputeMessageSize(4, item) = 1 + 1 +
  /// 24 = 26, so two items give 58 bytes before unknown fields.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasConnectStatus) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, ConnectStatus);
    }
    if (hasGeneralStatus) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, GeneralStatus);
    }
    if (hasWholeStatus) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, WholeStatus);
    }
    foreach (global::PLCStatus3PTItem element in StatusList) {
      size += pb::CodedOutputStream.ComputeMessageSize(4, element);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  public static PLCStatus3PTInfo ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatus3PTInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatus3PTInfo ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatus3PTInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatus3PTInfo ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatus3PTInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static PLCStatus3PTInfo ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static PLCStatus3PTInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static PLCStatus3PTInfo ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatus3PTInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Freezes the item list. The items themselves expose no setters.
  /// </summary>
  private PLCStatus3PTInfo MakeReadOnly() {
    status_.MakeReadOnly();
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(PLCStatus3PTInfo prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<PLCStatus3PTInfo, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(PLCStatus3PTInfo cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private PLCStatus3PTInfo result;
    
    private PLCStatus3PTInfo PrepareBuilder() {
      if (resultIsReadOnly) {
        PLCStatus3PTInfo original = result;
        result = new PLCStatus3PTInfo();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override PLCStatus3PTInfo MessageBeingBuilt {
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
      get { return global::PLCStatus3PTInfo.Descriptor; }
    }
    
    public override PLCStatus3PTInfo DefaultInstanceForType {
      get { return global::PLCStatus3PTInfo.DefaultInstance; }
    }
    
    public override PLCStatus3PTInfo BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is PLCStatus3PTInfo) {
        return MergeFrom((PLCStatus3PTInfo) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Scalars are overwritten when they are set in other. Items are appended by reference after
    /// this builder's own.
    /// </summary>
    public override Builder MergeFrom(PLCStatus3PTInfo other) {
      if (other == global::PLCStatus3PTInfo.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasConnectStatus) {
        ConnectStatus = other.ConnectStatus;
      }
      if (other.HasGeneralStatus) {
        GeneralStatus = other.GeneralStatus;
      }
      if (other.HasWholeStatus) {
        WholeStatus = other.WholeStatus;
      }
      if (other.status_.Count != 0) {
        result.status_.Add(other.status_);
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
          int field_ordinal = global::System.Array.BinarySearch(_pLCStatus3PTInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pLCStatus3PTInfoFieldTags[field_ordinal];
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
          result.hasConnectStatus = input.ReadInt32(ref result.connectStatus_);
          break;
        }
        case 16: {
          result.hasGeneralStatus = input.ReadInt32(ref result.generalStatus_);
          break;
        }
        case 24: {
          result.hasWholeStatus = input.ReadInt32(ref result.wholeStatus_);
          break;
        }
        // Only tag 34 is accepted for items. Each is parsed as a new PLCStatus3PTItem and
        // appended.
        case 34: {
          input.ReadMessageArray(tag, field_name, result.status_, global::PLCStatus3PTItem.DefaultInstance, extensionRegistry);
          break;
        }
        }
      }
    
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    public bool HasConnectStatus {
      get { return result.hasConnectStatus; }
    }
    public int ConnectStatus {
      get { return result.ConnectStatus; }
      set { SetConnectStatus(value); }
    }
    public Builder SetConnectStatus(int value) {
      PrepareBuilder();
      result.hasConnectStatus = true;
      result.connectStatus_ = value;
      return this;
    }
    public Builder ClearConnectStatus() {
      PrepareBuilder();
      result.hasConnectStatus = false;
      result.connectStatus_ = 0;
      return this;
    }
    
    public bool HasGeneralStatus {
      get { return result.hasGeneralStatus; }
    }
    public int GeneralStatus {
      get { return result.GeneralStatus; }
      set { SetGeneralStatus(value); }
    }
    public Builder SetGeneralStatus(int value) {
      PrepareBuilder();
      result.hasGeneralStatus = true;
      result.generalStatus_ = value;
      return this;
    }
    public Builder ClearGeneralStatus() {
      PrepareBuilder();
      result.hasGeneralStatus = false;
      result.generalStatus_ = 0;
      return this;
    }
    
    public bool HasWholeStatus {
      get { return result.hasWholeStatus; }
    }
    public int WholeStatus {
      get { return result.WholeStatus; }
      set { SetWholeStatus(value); }
    }
    public Builder SetWholeStatus(int value) {
      PrepareBuilder();
      result.hasWholeStatus = true;
      result.wholeStatus_ = value;
      return this;
    }
    public Builder ClearWholeStatus() {
      PrepareBuilder();
      result.hasWholeStatus = false;
      result.wholeStatus_ = 0;
      return this;
    }
    
    public pbc::IPopsicleList<global::PLCStatus3PTItem> StatusList {
      get { return PrepareBuilder().status_; }
    }
    public int StatusCount {
      get { return result.StatusCount; }
    }
    public global::PLCStatus3PTItem GetStatus(int index) {
      return result.GetStatus(index);
    }
    /// <summary>
    /// Replaces an existing item. Null is rejected.
    /// </summary>
    public Builder SetStatus(int index, global::PLCStatus3PTItem value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.status_[index] = value;
      return this;
    }
    /// <summary>
    /// Builds the item's builder first, failing when the item lacks one of its five required
    /// fields.
    /// </summary>
    public Builder SetStatus(int index, global::PLCStatus3PTItem.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.status_[index] = builderForValue.Build();
      return this;
    }
    public Builder AddStatus(global::PLCStatus3PTItem value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.status_.Add(value);
      return this;
    }
    public Builder AddStatus(global::PLCStatus3PTItem.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.status_.Add(builderForValue.Build());
      return this;
    }
    /// <summary>
    /// Appends each item of values, in order.
    /// </summary>
    public Builder AddRangeStatus(scg::IEnumerable<global::PLCStatus3PTItem> values) {
      PrepareBuilder();
      result.status_.Add(values);
      return this;
    }
    public Builder ClearStatus() {
      PrepareBuilder();
      result.status_.Clear();
      return this;
    }
    
  }
  /// <summary>
  /// Ensures PLCStatus is initialized before this type reads its descriptor fields.
  /// </summary>
  static PLCStatus3PTInfo() {
    object.ReferenceEquals(global::PLCStatus.Descriptor, null);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class PLCStatusJNInfo : pb::GeneratedMessage<PLCStatusJNInfo, PLCStatusJNInfo.Builder> {
  private PLCStatusJNInfo() { }
  private static readonly PLCStatusJNInfo defaultInstance = new PLCStatusJNInfo().MakeReadOnly();
  /// <summary>
  /// Names in order: Auto, Location, ProcessStatus, RotateStatus, Status, TrayStatus. Status, field
  /// 1, is index 4.
  /// </summary>
  private static readonly string[] _pLCStatusJNInfoFieldNames = new string[] { "Auto", "Location", "ProcessStatus", "RotateStatus", "Status", "TrayStatus" };
  /// <summary>
  /// Every field is a repeated int32, so each name maps to its unpacked tag (field number &lt;&lt;
  /// 3): Status is 8, Location 16, up to ProcessStatus at 48.
  /// </summary>
  private static readonly uint[] _pLCStatusJNInfoFieldTags = new uint[] { 24, 16, 48, 40, 8, 32 };
  public static PLCStatusJNInfo DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override PLCStatusJNInfo DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override PLCStatusJNInfo ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::PLCStatus.internal__static_PLCStatusJNInfo__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<PLCStatusJNInfo, PLCStatusJNInfo.Builder> InternalFieldAccessors {
    get { return global::PLCStatus.internal__static_PLCStatusJNInfo__FieldAccessorTable; }
  }
  
  /// <summary>
  /// Six repeated int32 lists numbered 1 to 6. None has a presence flag, and each may be empty.
  /// </summary>
  public const int StatusFieldNumber = 1;
  private pbc::PopsicleList<int> status_ = new pbc::PopsicleList<int>();
  public scg::IList<int> StatusList {
    get { return pbc::Lists.AsReadOnly(status_); }
  }
  public int StatusCount {
    get { return status_.Count; }
  }
  public int GetStatus(int index) {
    return status_[index];
  }
  
  public const int LocationFieldNumber = 2;
  private pbc::PopsicleList<int> location_ = new pbc::PopsicleList<int>();
  public scg::IList<int> LocationList {
    get { return pbc::Lists.AsReadOnly(location_); }
  }
  public int LocationCount {
    get { return location_.Count; }
  }
  public int GetLocation(int index) {
    return location_[index];
  }
  
  public const int AutoFieldNumber = 3;
  private pbc::PopsicleList<int> auto_ = new pbc::PopsicleList<int>();
  public scg::IList<int> AutoList {
    get { return pbc::Lists.AsReadOnly(auto_); }
  }
  public int AutoCount {
    get { return auto_.Count; }
  }
  public int GetAuto(int index) {
    return auto_[index];
  }
  
  public const int TrayStatusFieldNumber = 4;
  private pbc::PopsicleList<int> trayStatus_ = new pbc::PopsicleList<int>();
  public scg::IList<int> TrayStatusList {
    get { return pbc::Lists.AsReadOnly(trayStatus_); }
  }
  public int TrayStatusCount {
    get { return trayStatus_.Count; }
  }
  public int GetTrayStatus(int index) {
    return trayStatus_[index];
  }
  
  public const int RotateStatusFieldNumber = 5;
  private pbc::PopsicleList<int> rotateStatus_ = new pbc::PopsicleList<int>();
  public scg::IList<int> RotateStatusList {
    get { return pbc::Lists.AsReadOnly(rotateStatus_); }
  }
  public int RotateStatusCount {
    get { return rotateStatus_.Count; }
  }
  public int GetRotateStatus(int index) {
    return rotateStatus_[index];
  }
  
  public const int ProcessStatusFieldNumber = 6;
  private pbc::PopsicleList<int> processStatus_ = new pbc::PopsicleList<int>();
  public scg::IList<int> ProcessStatusList {
    get { return pbc::Lists.AsReadOnly(processStatus_); }
  }
  public int ProcessStatusCount {
    get { return processStatus_.Count; }
  }
  public int GetProcessStatus(int index) {
    return processStatus_[index];
  }
  
  /// <summary>
  /// No required fields, so every instance is complete, including an empty one.
  /// </summary>
  public override bool IsInitialized {
    get {
      return true;
    }
  }
  
  /// <summary>
  /// Writes each non-empty list element by element, in field order. An instance with all lists
  /// empty writes only its unknown fields.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    string[] field_names = _pLCStatusJNInfoFieldNames;
    if (status_.Count > 0) {
      output.WriteInt32Array(1, field_names[4], status_);
    }
    if (location_.Count > 0) {
      output.WriteInt32Array(2, field_names[1], location_);
    }
    if (auto_.Count > 0) {
      output.WriteInt32Array(3, field_names[0], auto_);
    }
    if (trayStatus_.Count > 0) {
      output.WriteInt32Array(4, field_names[5], trayStatus_);
    }
    if (rotateStatus_.Count > 0) {
      output.WriteInt32Array(5, field_names[3], rotateStatus_);
    }
    if (processStatus_.Count > 0) {
      output.WriteInt32Array(6, field_names[2], processStatus_);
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
  /// Each element costs one tag byte plus its varint. Status = [1, 2, 3] and Location = [500] give
  /// 3 × 2 + (1 + 2) = 9 bytes.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    {
      int dataSize = 0;
      foreach (int element in StatusList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * status_.Count;
    }
    {
      int dataSize = 0;
      foreach (int element in LocationList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * location_.Count;
    }
    {
      int dataSize = 0;
      foreach (int element in AutoList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * auto_.Count;
    }
    {
      int dataSize = 0;
      foreach (int element in TrayStatusList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * trayStatus_.Count;
    }
    {
      int dataSize = 0;
      foreach (int element in RotateStatusList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * rotateStatus_.Count;
    }
    {
      int dataSize = 0;
      foreach (int element in ProcessStatusList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * processStatus_.Count;
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  public static PLCStatusJNInfo ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatusJNInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatusJNInfo ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCStatusJNInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCStatusJNInfo ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatusJNInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static PLCStatusJNInfo ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static PLCStatusJNInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static PLCStatusJNInfo ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCStatusJNInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Freezes all six lists.
  /// </summary>
  private PLCStatusJNInfo MakeReadOnly() {
    status_.MakeReadOnly();
    location_.MakeReadOnly();
    auto_.MakeReadOnly();
    trayStatus_.MakeReadOnly();
    rotateStatus_.MakeReadOnly();
    processStatus_.MakeReadOnly();
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(PLCStatusJNInfo prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<PLCStatusJNInfo, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(PLCStatusJNInfo cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private PLCStatusJNInfo result;
    
    /// <summary>
    /// Copy-on-write: each of the six lists of the new instance is filled with the original's
    /// values through MergeFrom.
    /// </summary>
    private PLCStatusJNInfo PrepareBuilder() {
      if (resultIsReadOnly) {
        PLCStatusJNInfo original = result;
        result = new PLCStatusJNInfo();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override PLCStatusJNInfo MessageBeingBuilt {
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
      get { return global::PLCStatusJNInfo.Descriptor; }
    }
    
    public override PLCStatusJNInfo DefaultInstanceForType {
      get { return global::PLCStatusJNInfo.DefaultInstance; }
    }
    
    public override PLCStatusJNInfo BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is PLCStatusJNInfo) {
        return MergeFrom((PLCStatusJNInfo) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Appends each of other's lists to this builder's. Nothing is overwritten, so merging the same
    /// message twice doubles its elements.
    /// </summary>
    public override Builder MergeFrom(PLCStatusJNInfo other) {
      if (other == global::PLCStatusJNInfo.DefaultInstance) return this;
      PrepareBuilder();
      if (other.status_.Count != 0) {
        result.status_.Add(other.status_);
      }
      if (other.location_.Count != 0) {
        result.location_.Add(other.location_);
      }
      if (other.auto_.Count != 0) {
        result.auto_.Add(other.auto_);
      }
      if (other.trayStatus_.Count != 0) {
        result.trayStatus_.Add(other.trayStatus_);
      }
      if (other.rotateStatus_.Count != 0) {
        result.rotateStatus_.Add(other.rotateStatus_);
      }
      if (other.processStatus_.Count != 0) {
        result.processStatus_.Add(other.processStatus_);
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
          int field_ordinal = global::System.Array.BinarySearch(_pLCStatusJNInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pLCStatusJNInfoFieldTags[field_ordinal];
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
        // Tag 8 is one unpacked element of field 1 and tag 10 (1<<3 | 2) is a packed run. Both
        // append to Status.
        case 8: case 10: {
          input.ReadInt32Array(tag, field_name, result.status_);
          break;
        }
        case 16: case 18: {
          input.ReadInt32Array(tag, field_name, result.location_);
          break;
        }
        case 24: case 26: {
          input.ReadInt32Array(tag, field_name, result.auto_);
          break;
        }
        case 32: case 34: {
          input.ReadInt32Array(tag, field_name, result.trayStatus_);
          break;
        }
        case 40: case 42: {
          input.ReadInt32Array(tag, field_name, result.rotateStatus_);
          break;
        }
        case 48: case 50: {
          input.ReadInt32Array(tag, field_name, result.processStatus_);
          break;
        }
        }
      }
    
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    /// <summary>
    /// Live Status list of the private result. It is frozen once the message is built.
    /// </summary>
    public pbc::IPopsicleList<int> StatusList {
      get { return PrepareBuilder().status_; }
    }
    public int StatusCount {
      get { return result.StatusCount; }
    }
    public int GetStatus(int index) {
      return result.GetStatus(index);
    }
    /// <summary>
    /// Replaces the element at an existing index. It does not grow the list.
    /// </summary>
    public Builder SetStatus(int index, int value) {
      PrepareBuilder();
      result.status_[index] = value;
      return this;
    }
    public Builder AddStatus(int value) {
      PrepareBuilder();
      result.status_.Add(value);
      return this;
    }
    public Builder AddRangeStatus(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.status_.Add(values);
      return this;
    }
    public Builder ClearStatus() {
      PrepareBuilder();
      result.status_.Clear();
      return this;
    }
    
    public pbc::IPopsicleList<int> LocationList {
      get { return PrepareBuilder().location_; }
    }
    public int LocationCount {
      get { return result.LocationCount; }
    }
    public int GetLocation(int index) {
      return result.GetLocation(index);
    }
    public Builder SetLocation(int index, int value) {
      PrepareBuilder();
      result.location_[index] = value;
      return this;
    }
    public Builder AddLocation(int value) {
      PrepareBuilder();
      result.location_.Add(value);
      return this;
    }
    public Builder AddRangeLocation(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.location_.Add(values);
      return this;
    }
    public Builder ClearLocation() {
      PrepareBuilder();
      result.location_.Clear();
      return this;
    }
    
    public pbc::IPopsicleList<int> AutoList {
      get { return PrepareBuilder().auto_; }
    }
    public int AutoCount {
      get { return result.AutoCount; }
    }
    public int GetAuto(int index) {
      return result.GetAuto(index);
    }
    public Builder SetAuto(int index, int value) {
      PrepareBuilder();
      result.auto_[index] = value;
      return this;
    }
    public Builder AddAuto(int value) {
      PrepareBuilder();
      result.auto_.Add(value);
      return this;
    }
    public Builder AddRangeAuto(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.auto_.Add(values);
      return this;
    }
    public Builder ClearAuto() {
      PrepareBuilder();
      result.auto_.Clear();
      return this;
    }
    
    public pbc::IPopsicleList<int> TrayStatusList {
      get { return PrepareBuilder().trayStatus_; }
    }
    public int TrayStatusCount {
      get { return result.TrayStatusCount; }
    }
    public int GetTrayStatus(int index) {
      return result.GetTrayStatus(index);
    }
    public Builder SetTrayStatus(int index, int value) {
      PrepareBuilder();
      result.trayStatus_[index] = value;
      return this;
    }
    public Builder AddTrayStatus(int value) {
      PrepareBuilder();
      result.trayStatus_.Add(value);
      return this;
    }
    public Builder AddRangeTrayStatus(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.trayStatus_.Add(values);
      return this;
    }
    public Builder ClearTrayStatus() {
      PrepareBuilder();
      result.trayStatus_.Clear();
      return this;
    }
    
    public pbc::IPopsicleList<int> RotateStatusList {
      get { return PrepareBuilder().rotateStatus_; }
    }
    public int RotateStatusCount {
      get { return result.RotateStatusCount; }
    }
    public int GetRotateStatus(int index) {
      return result.GetRotateStatus(index);
    }
    public Builder SetRotateStatus(int index, int value) {
      PrepareBuilder();
      result.rotateStatus_[index] = value;
      return this;
    }
    public Builder AddRotateStatus(int value) {
      PrepareBuilder();
      result.rotateStatus_.Add(value);
      return this;
    }
    public Builder AddRangeRotateStatus(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.rotateStatus_.Add(values);
      return this;
    }
    public Builder ClearRotateStatus() {
      PrepareBuilder();
      result.rotateStatus_.Clear();
      return this;
    }
    
    public pbc::IPopsicleList<int> ProcessStatusList {
      get { return PrepareBuilder().processStatus_; }
    }
    public int ProcessStatusCount {
      get { return result.ProcessStatusCount; }
    }
    public int GetProcessStatus(int index) {
      return result.GetProcessStatus(index);
    }
    public Builder SetProcessStatus(int index, int value) {
      PrepareBuilder();
      result.processStatus_[index] = value;
      return this;
    }
    public Builder AddProcessStatus(int value) {
      PrepareBuilder();
      result.processStatus_.Add(value);
      return this;
    }
    public Builder AddRangeProcessStatus(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.processStatus_.Add(values);
      return this;
    }
    public Builder ClearProcessStatus() {
      PrepareBuilder();
      result.processStatus_.Clear();
      return this;
    }
    
  }
  /// <summary>
  /// Ensures PLCStatus is initialized before this type reads its descriptor fields.
  /// </summary>
  static PLCStatusJNInfo() {
    object.ReferenceEquals(global::PLCStatus.Descriptor, null);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class PLCSTatusMTW : pb::GeneratedMessage<PLCSTatusMTW, PLCSTatusMTW.Builder> {
  private PLCSTatusMTW() { }
  private static readonly PLCSTatusMTW defaultInstance = new PLCSTatusMTW().MakeReadOnly();
  /// <summary>
  /// The only field name, which maps to tag 16.
  /// </summary>
  private static readonly string[] _pLCSTatusMTWFieldNames = new string[] { "Status" };
  /// <summary>
  /// Status is field 2, so its unpacked tag is 2&lt;&lt;3 = 16. There is no field 1, so a tag of 8
  /// would be kept as an unknown field.
  /// </summary>
  private static readonly uint[] _pLCSTatusMTWFieldTags = new uint[] { 16 };
  public static PLCSTatusMTW DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override PLCSTatusMTW DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override PLCSTatusMTW ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::PLCStatus.internal__static_PLCSTatusMTW__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<PLCSTatusMTW, PLCSTatusMTW.Builder> InternalFieldAccessors {
    get { return global::PLCStatus.internal__static_PLCSTatusMTW__FieldAccessorTable; }
  }
  
  /// <summary>
  /// The single field is numbered 2. Its repeated int32 list may be empty.
  /// </summary>
  public const int StatusFieldNumber = 2;
  private pbc::PopsicleList<int> status_ = new pbc::PopsicleList<int>();
  public scg::IList<int> StatusList {
    get { return pbc::Lists.AsReadOnly(status_); }
  }
  public int StatusCount {
    get { return status_.Count; }
  }
  public int GetStatus(int index) {
    return status_[index];
  }
  
  /// <summary>
  /// No required fields, so every instance is complete.
  /// </summary>
  public override bool IsInitialized {
    get {
      return true;
    }
  }
  
  /// <summary>
  /// Writes each Status element with tag 16, then the unknown fields.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    string[] field_names = _pLCSTatusMTWFieldNames;
    if (status_.Count > 0) {
      output.WriteInt32Array(2, field_names[0], status_);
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
  /// One tag byte plus a varint per element: [0, 300] gives 1 + 1 + 1 + 2 = 5 bytes.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    {
      int dataSize = 0;
      foreach (int element in StatusList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * status_.Count;
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  public static PLCSTatusMTW ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCSTatusMTW ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCSTatusMTW ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static PLCSTatusMTW ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static PLCSTatusMTW ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCSTatusMTW ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static PLCSTatusMTW ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static PLCSTatusMTW ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static PLCSTatusMTW ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static PLCSTatusMTW ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  private PLCSTatusMTW MakeReadOnly() {
    status_.MakeReadOnly();
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(PLCSTatusMTW prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<PLCSTatusMTW, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(PLCSTatusMTW cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private PLCSTatusMTW result;
    
    /// <summary>
    /// Copy-on-write before the first change. The new instance's Status list holds the original's
    /// values.
    /// </summary>
    private PLCSTatusMTW PrepareBuilder() {
      if (resultIsReadOnly) {
        PLCSTatusMTW original = result;
        result = new PLCSTatusMTW();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override PLCSTatusMTW MessageBeingBuilt {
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
      get { return global::PLCSTatusMTW.Descriptor; }
    }
    
    public override PLCSTatusMTW DefaultInstanceForType {
      get { return global::PLCSTatusMTW.DefaultInstance; }
    }
    
    public override PLCSTatusMTW BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is PLCSTatusMTW) {
        return MergeFrom((PLCSTatusMTW) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Appends other's Status elements after this builder's own.
    /// </summary>
    public override Builder MergeFrom(PLCSTatusMTW other) {
      if (other == global::PLCSTatusMTW.DefaultInstance) return this;
      PrepareBuilder();
      if (other.status_.Count != 0) {
        result.status_.Add(other.status_);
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
          int field_ordinal = global::System.Array.BinarySearch(_pLCSTatusMTWFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _pLCSTatusMTWFieldTags[field_ordinal];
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
        // Tag 16 is one unpacked element of field 2 and tag 18 is a packed run. Both append.
        case 16: case 18: {
          input.ReadInt32Array(tag, field_name, result.status_);
          break;
        }
        }
      }
    
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    public pbc::IPopsicleList<int> StatusList {
      get { return PrepareBuilder().status_; }
    }
    public int StatusCount {
      get { return result.StatusCount; }
    }
    public int GetStatus(int index) {
      return result.GetStatus(index);
    }
    /// <summary>
    /// Replaces an existing element. The index must be below StatusCount.
    /// </summary>
    public Builder SetStatus(int index, int value) {
      PrepareBuilder();
      result.status_[index] = value;
      return this;
    }
    public Builder AddStatus(int value) {
      PrepareBuilder();
      result.status_.Add(value);
      return this;
    }
    public Builder AddRangeStatus(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.status_.Add(values);
      return this;
    }
    /// <summary>
    /// Empties the list. WriteTo then writes nothing for field 2.
    /// </summary>
    public Builder ClearStatus() {
      PrepareBuilder();
      result.status_.Clear();
      return this;
    }
    
  }
  /// <summary>
  /// Ensures PLCStatus is initialized before this type reads its descriptor fields.
  /// </summary>
  static PLCSTatusMTW() {
    object.ReferenceEquals(global::PLCStatus.Descriptor, null);
  }
}

#endregion


#endregion Designer generated code
