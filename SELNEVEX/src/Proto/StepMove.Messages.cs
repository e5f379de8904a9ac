/*
 * Defines StepMove, an immutable protocol-buffer message, and a Builder that edits it
 * copy-on-write. The message holds a byte-string MoveTime, two int fields and a nested TestInfo
 * message, MoveFrom. IsInitialized needs all four fields, and the nested TestInfo must itself be
 * initialized. The three simple fields are overwritten when two values are combined or a field
 * repeats in parsed input, but MoveFrom is merged. Sizes are memoized, and fields are written in
 * field-number order using a sorted name table parallel to a tag table.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class StepMove : pb::GeneratedMessage<StepMove, StepMove.Builder> {
  private StepMove() { }
  private static readonly StepMove defaultInstance = new StepMove().MakeReadOnly();
  /// <summary>
  /// Ordinally sorted for the binary search in MergeFrom; the entry at each index pairs with the
  /// tag at the same index of _stepMoveFieldTags.
  /// </summary>
  private static readonly string[] _stepMoveFieldNames = new string[] { "MoveFrom", "MoveIndex", "MoveSeqID", "MoveTime" };
  /// <summary>
  /// Each tag is field number &lt;&lt;3 | wire type. 10 is 1&lt;&lt;3|2 for the length-delimited
  /// MoveTime, and 34 is 4&lt;&lt;3|2 for the embedded MoveFrom message.
  /// </summary>
  private static readonly uint[] _stepMoveFieldTags = new uint[] { 34, 24, 16, 10 };
  public static StepMove DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override StepMove DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override StepMove ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::Proto.StepMove.internal__static_StepMove__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<StepMove, StepMove.Builder> InternalFieldAccessors {
    get { return global::Proto.StepMove.internal__static_StepMove__FieldAccessorTable; }
  }
  
  public const int MoveTimeFieldNumber = 1;
  private bool hasMoveTime;
  private pb::ByteString moveTime_ = pb::ByteString.Empty;
  public bool HasMoveTime {
    get { return hasMoveTime; }
  }
  public pb::ByteString MoveTime {
    get { return moveTime_; }
  }
  
  public const int MoveSeqIDFieldNumber = 2;
  private bool hasMoveSeqID;
  private int moveSeqID_;
  public bool HasMoveSeqID {
    get { return hasMoveSeqID; }
  }
  public int MoveSeqID {
    get { return moveSeqID_; }
  }
  
  public const int MoveIndexFieldNumber = 3;
  private bool hasMoveIndex;
  private int moveIndex_;
  public bool HasMoveIndex {
    get { return hasMoveIndex; }
  }
  public int MoveIndex {
    get { return moveIndex_; }
  }
  
  public const int MoveFromFieldNumber = 4;
  private bool hasMoveFrom;
  /// <summary>
  /// Null until set; the MoveFrom getter substitutes TestInfo.DefaultInstance, so readers never get
  /// null.
  /// </summary>
  private global::TestInfo moveFrom_;
  public bool HasMoveFrom {
    get { return hasMoveFrom; }
  }
  public global::TestInfo MoveFrom {
    get { return moveFrom_ ?? global::TestInfo.DefaultInstance; }
  }
  
  /// <summary>
  /// All four has-flags must be set, and the nested TestInfo must report itself initialized.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasMoveTime) return false;
      if (!hasMoveSeqID) return false;
      if (!hasMoveIndex) return false;
      if (!hasMoveFrom) return false;
      if (HasMoveFrom) {
        if (!MoveFrom.IsInitialized) return false;
      }
      return true;
    }
  }
  
  public override void WriteTo(pb::ICodedOutputStream output) {
    // Caches the total size before writing, so SerializedSize later returns it without
    // recomputing.
    CalcSerializedSize();
    string[] field_names = _stepMoveFieldNames;
    if (hasMoveTime) {
      // field_names holds names in sorted order, so MoveTime (field 1) is at index 3 and MoveFrom
      // (field 4) at index 0.
      output.WriteBytes(1, field_names[3], MoveTime);
    }
    if (hasMoveSeqID) {
      output.WriteInt32(2, field_names[2], MoveSeqID);
    }
    if (hasMoveIndex) {
      output.WriteInt32(3, field_names[1], MoveIndex);
    }
    if (hasMoveFrom) {
      output.WriteMessage(4, field_names[0], MoveFrom);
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
  /// Sums tag and value sizes for the present fields plus unknown fields; the nested message's
  /// share includes its length prefix. Example: with only MoveSeqID=2 and MoveIndex=0 set, the
  /// total is 2+2 = 4 bytes.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasMoveTime) {
      size += pb::CodedOutputStream.ComputeBytesSize(1, MoveTime);
    }
    if (hasMoveSeqID) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, MoveSeqID);
    }
    if (hasMoveIndex) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, MoveIndex);
    }
    if (hasMoveFrom) {
      size += pb::CodedOutputStream.ComputeMessageSize(4, MoveFrom);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  /// <summary>
  /// Each overload runs a fresh Builder over the input and finishes with BuildParsed, which reports
  /// missing required fields as a parse error.
  /// </summary>
  public static StepMove ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static StepMove ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static StepMove ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static StepMove ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static StepMove ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static StepMove ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static StepMove ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static StepMove ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static StepMove ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static StepMove ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// There is no repeated field to freeze; the message stays unchanged because only its Builder
  /// assigns the fields.
  /// </summary>
  private StepMove MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(StepMove prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<StepMove, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(StepMove cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private StepMove result;
    
    /// <summary>
    /// Copy-on-write: the first change after construction, Clear or BuildPartial makes a new
    /// StepMove and merges the shared one into it. Without this, a change would alter a message
    /// that has already been handed out.
    /// </summary>
    private StepMove PrepareBuilder() {
      if (resultIsReadOnly) {
        StepMove original = result;
        result = new StepMove();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override StepMove MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A read-only result is shared; one still being edited is copied, so the two builders stay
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
      get { return global::StepMove.Descriptor; }
    }
    
    public override StepMove DefaultInstanceForType {
      get { return global::StepMove.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns without checking required fields; later edits through this Builder copy rather than
    /// alter the returned message.
    /// </summary>
    public override StepMove BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is StepMove) {
        return MergeFrom((StepMove) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    public override Builder MergeFrom(StepMove other) {
      // Merging the shared empty instance is a no-op and skips the copy.
      if (other == global::StepMove.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasMoveTime) {
        MoveTime = other.MoveTime;
      }
      if (other.HasMoveSeqID) {
        MoveSeqID = other.MoveSeqID;
      }
      if (other.HasMoveIndex) {
        MoveIndex = other.MoveIndex;
      }
      // MoveFrom is combined field by field through MergeMoveFrom, while the other three fields
      // are overwritten when set in other.
      if (other.HasMoveFrom) {
        MergeMoveFrom(other.MoveFrom);
      }
      this.MergeUnknownFields(other.UnknownFields);
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Known tags fill result's fields, and zero tags that carry a name are mapped through the
    /// sorted names array. An end-group tag returns early, and anything else lands in an
    /// unknown-field set created on first need.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_stepMoveFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _stepMoveFieldTags[field_ordinal];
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
            // A zero tag with no name is invalid and aborts the parse.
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
        case 10: {
          result.hasMoveTime = input.ReadBytes(ref result.moveTime_);
          break;
        }
        case 16: {
          result.hasMoveSeqID = input.ReadInt32(ref result.moveSeqID_);
          break;
        }
        case 24: {
          result.hasMoveIndex = input.ReadInt32(ref result.moveIndex_);
          break;
        }
        case 34: {
          // A second occurrence of field 4 merges into the TestInfo read earlier instead of
          // replacing it. BuildPartial lets the nested message stay incomplete until the outer
          // IsInitialized check.
          global::TestInfo.Builder subBuilder = global::TestInfo.CreateBuilder();
          if (result.hasMoveFrom) {
            subBuilder.MergeFrom(MoveFrom);
          }
          input.ReadMessage(subBuilder, extensionRegistry);
          // Assigning through the property also sets hasMoveFrom.
          MoveFrom = subBuilder.BuildPartial();
          break;
        }
        }
      }
    
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    public bool HasMoveTime {
      get { return result.hasMoveTime; }
    }
    public pb::ByteString MoveTime {
      get { return result.MoveTime; }
      set { SetMoveTime(value); }
    }
    public Builder SetMoveTime(pb::ByteString value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasMoveTime = true;
      result.moveTime_ = value;
      return this;
    }
    public Builder ClearMoveTime() {
      PrepareBuilder();
      result.hasMoveTime = false;
      result.moveTime_ = pb::ByteString.Empty;
      return this;
    }
    
    public bool HasMoveSeqID {
      get { return result.hasMoveSeqID; }
    }
    public int MoveSeqID {
      get { return result.MoveSeqID; }
      set { SetMoveSeqID(value); }
    }
    public Builder SetMoveSeqID(int value) {
      PrepareBuilder();
      result.hasMoveSeqID = true;
      result.moveSeqID_ = value;
      return this;
    }
    public Builder ClearMoveSeqID() {
      PrepareBuilder();
      result.hasMoveSeqID = false;
      result.moveSeqID_ = 0;
      return this;
    }
    
    public bool HasMoveIndex {
      get { return result.hasMoveIndex; }
    }
    public int MoveIndex {
      get { return result.MoveIndex; }
      set { SetMoveIndex(value); }
    }
    public Builder SetMoveIndex(int value) {
      PrepareBuilder();
      result.hasMoveIndex = true;
      result.moveIndex_ = value;
      return this;
    }
    public Builder ClearMoveIndex() {
      PrepareBuilder();
      result.hasMoveIndex = false;
      result.moveIndex_ = 0;
      return this;
    }
    
    public bool HasMoveFrom {
      get { return result.hasMoveFrom; }
    }
    public global::TestInfo MoveFrom {
      get { return result.MoveFrom; }
      set { SetMoveFrom(value); }
    }
    public Builder SetMoveFrom(global::TestInfo value) {
      // Null is refused before the copy-on-write step, leaving the builder unchanged on failure.
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasMoveFrom = true;
      result.moveFrom_ = value;
      return this;
    }
    /// <summary>
    /// Build is called now, so later changes to builderForValue are not seen here.
    /// </summary>
    public Builder SetMoveFrom(global::TestInfo.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.hasMoveFrom = true;
      result.moveFrom_ = builderForValue.Build();
      return this;
    }
    /// <summary>
    /// If MoveFrom is already set to something other than the default instance, the two TestInfo
    /// values are merged into a new one. Otherwise value is stored as given. Either way the
    /// has-flag ends up set.
    /// </summary>
    public Builder MergeMoveFrom(global::TestInfo value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      if (result.hasMoveFrom &&
          result.moveFrom_ != global::TestInfo.DefaultInstance) {
          result.moveFrom_ = global::TestInfo.CreateBuilder(result.moveFrom_).MergeFrom(value).BuildPartial();
      } else {
        result.moveFrom_ = value;
      }
      result.hasMoveFrom = true;
      return this;
    }
    /// <summary>
    /// Stores null, so the getter then returns TestInfo.DefaultInstance, and IsInitialized fails
    /// until MoveFrom is set again.
    /// </summary>
    public Builder ClearMoveFrom() {
      PrepareBuilder();
      result.hasMoveFrom = false;
      result.moveFrom_ = null;
      return this;
    }
    
  }
  /// <summary>
  /// Reads the file-level descriptor and discards it, which forces the static setup of
  /// Proto.StepMove to run before this type is used.
  /// </summary>
  static StepMove() {
    object.ReferenceEquals(global::Proto.StepMove.Descriptor, null);
  }
}

#endregion


#endregion Designer generated code
