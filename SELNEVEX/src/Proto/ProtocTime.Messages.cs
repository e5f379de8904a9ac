/*
 * Holds a date and time as six optional int32 values (year, month, day, hour, minute and second),
 * each with its own presence flag, in an immutable protocol buffer message. A nested Builder fills
 * in values through setters, merges or wire parsing, then freezes its instance on build. Every
 * static ParseFrom overload creates a builder, merges the whole input into it and calls
 * BuildParsed. Serialization writes only the fields whose flag is set, in field-number order,
 * followed by any unknown fields, and caches the byte size after computing it once.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class ProtocTime : pb::GeneratedMessage<ProtocTime, ProtocTime.Builder> {
  private ProtocTime() { }
  /// <summary>
  /// Empty shared instance with every flag false. Each new builder and every Clear points at it, so
  /// it must not change; PrepareBuilder copies it before any write.
  /// </summary>
  private static readonly ProtocTime defaultInstance = new ProtocTime().MakeReadOnly();
  /// <summary>
  /// The names are in ordinal sort order so that Array.BinarySearch in the parse loop can find
  /// them. The tag array is parallel to it: the entry at index i is the tag for name i.
  /// </summary>
  private static readonly string[] _protocTimeFieldNames = new string[] { "Day", "Hour", "Minute", "Month", "Second", "Year" };
  /// <summary>
  /// Each tag is the field number shifted left by three with wire type 0 (varint). For example,
  /// Year is field 1, giving 8, and Day is field 3, giving 24.
  /// </summary>
  private static readonly uint[] _protocTimeFieldTags = new uint[] { 24, 32, 40, 16, 48, 8 };
  public static ProtocTime DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override ProtocTime DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override ProtocTime ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::Proto.ProtocTime.internal__static_ProtocTime__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<ProtocTime, ProtocTime.Builder> InternalFieldAccessors {
    get { return global::Proto.ProtocTime.internal__static_ProtocTime__FieldAccessorTable; }
  }
  
  public const int YearFieldNumber = 1;
  /// <summary>
  /// The flag separates a value explicitly set to 0 from an absent one. Only the builder's setters,
  /// clears and parse loop change it.
  /// </summary>
  private bool hasYear;
  private int year_ = 0;
  public bool HasYear {
    get { return hasYear; }
  }
  public int Year {
    get { return year_; }
  }
  
  public const int MonthFieldNumber = 2;
  private bool hasMonth;
  private int month_ = 0;
  public bool HasMonth {
    get { return hasMonth; }
  }
  public int Month {
    get { return month_; }
  }
  
  public const int DayFieldNumber = 3;
  private bool hasDay;
  private int day_ = 0;
  public bool HasDay {
    get { return hasDay; }
  }
  public int Day {
    get { return day_; }
  }
  
  public const int HourFieldNumber = 4;
  private bool hasHour;
  private int hour_ = 0;
  public bool HasHour {
    get { return hasHour; }
  }
  public int Hour {
    get { return hour_; }
  }
  
  public const int MinuteFieldNumber = 5;
  private bool hasMinute;
  private int minute_ = 0;
  public bool HasMinute {
    get { return hasMinute; }
  }
  public int Minute {
    get { return minute_; }
  }
  
  public const int SecondFieldNumber = 6;
  private bool hasSecond;
  private int second_ = 0;
  public bool HasSecond {
    get { return hasSecond; }
  }
  public int Second {
    get { return second_; }
  }
  
  /// <summary>
  /// No field is checked, so every instance counts as initialized, even one with no value set.
  /// </summary>
  public override bool IsInitialized {
    get {
      return true;
    }
  }
  
  /// <summary>
  /// CalcSerializedSize runs first so the cached size is ready. field_names is indexed by sorted
  /// position, not by field number, so Year uses names[5] and Day uses names[0].
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    string[] field_names = _protocTimeFieldNames;
    if (hasYear) {
      output.WriteInt32(1, field_names[5], Year);
    }
    if (hasMonth) {
      output.WriteInt32(2, field_names[3], Month);
    }
    if (hasDay) {
      output.WriteInt32(3, field_names[0], Day);
    }
    if (hasHour) {
      output.WriteInt32(4, field_names[1], Hour);
    }
    if (hasMinute) {
      output.WriteInt32(5, field_names[2], Minute);
    }
    if (hasSecond) {
      output.WriteInt32(6, field_names[4], Second);
    }
    UnknownFields.WriteTo(output);
  }
  
  /// <summary>
  /// A value of -1 means the size has not been computed yet. Any other value is returned as is, so
  /// the fields must not change after the first computation.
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
  /// Each present field adds one tag byte plus its varint. For example, Year 2024 needs 11 bits,
  /// which makes two varint bytes, for 3 in all, while a negative value takes a 10-byte varint plus
  /// the tag. The unknown fields' size is added before the total is cached.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasYear) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, Year);
    }
    if (hasMonth) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, Month);
    }
    if (hasDay) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, Day);
    }
    if (hasHour) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, Hour);
    }
    if (hasMinute) {
      size += pb::CodedOutputStream.ComputeInt32Size(5, Minute);
    }
    if (hasSecond) {
      size += pb::CodedOutputStream.ComputeInt32Size(6, Second);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  /// <summary>
  /// Every overload takes the same path: a fresh builder, a merge of the entire input, then
  /// BuildParsed to freeze the result. The registry variants only pass the registry along.
  /// </summary>
  public static ProtocTime ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static ProtocTime ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static ProtocTime ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static ProtocTime ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static ProtocTime ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static ProtocTime ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// The delimited forms first read a varint length prefix, so several messages can follow one
  /// another on the same stream.
  /// </summary>
  public static ProtocTime ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static ProtocTime ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static ProtocTime ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static ProtocTime ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// There is nothing to freeze because every field is a value type. It returns this so the static
  /// initializer and BuildPartial can chain it.
  /// </summary>
  private ProtocTime MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(ProtocTime prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<ProtocTime, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    /// <summary>
    /// Starts on the shared default, marked read-only, so nothing is allocated until the first
    /// change.
    /// </summary>
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    /// <summary>
    /// The given message is shared, not copied, until the first write goes through PrepareBuilder.
    /// </summary>
    internal Builder(ProtocTime cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private ProtocTime result;
    
    /// <summary>
    /// Copy on write: a read-only result (the default, a prototype or a message already built) is
    /// replaced by a new instance holding the same values. The flag must be cleared before
    /// MergeFrom(original), because MergeFrom and the setters call PrepareBuilder again; with the
    /// flag still set, that would recurse without end.
    /// </summary>
    private ProtocTime PrepareBuilder() {
      if (resultIsReadOnly) {
        ProtocTime original = result;
        result = new ProtocTime();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override ProtocTime MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    /// <summary>
    /// Drops any instance in progress by pointing back at the shared default. Nothing is freed or
    /// reset in place.
    /// </summary>
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A read-only result can be shared by both builders. A mutable one is copied into a new
    /// builder so the two builders never write to the same instance.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override pbd::MessageDescriptor DescriptorForType {
      get { return global::ProtocTime.Descriptor; }
    }
    
    public override ProtocTime DefaultInstanceForType {
      get { return global::ProtocTime.DefaultInstance; }
    }
    
    /// <summary>
    /// Setting the flag makes the next change on this builder copy first, so the message returned
    /// here is not altered by later setter calls.
    /// </summary>
    public override ProtocTime BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is ProtocTime) {
        return MergeFrom((ProtocTime) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Merging the default adds nothing, so it returns at once. Present fields in other overwrite
    /// ours and absent ones leave ours alone. For example, if ours has Year 2020 and other has only
    /// Month 5, the result is Year 2020 and Month 5. Unknown fields are merged too.
    /// </summary>
    public override Builder MergeFrom(ProtocTime other) {
      if (other == global::ProtocTime.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasYear) {
        Year = other.Year;
      }
      if (other.HasMonth) {
        Month = other.Month;
      }
      if (other.HasDay) {
        Day = other.Day;
      }
      if (other.HasHour) {
        Hour = other.Hour;
      }
      if (other.HasMinute) {
        Minute = other.Minute;
      }
      if (other.HasSecond) {
        Second = other.Second;
      }
      this.MergeUnknownFields(other.UnknownFields);
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Reads tags until ReadTag returns false. Names from text-style input arrive as tag 0 and are
    /// mapped to tags by binary search. Unmatched names and unknown tags go into an unknown-field
    /// builder, created lazily from the existing unknown fields. A bare tag 0 throws. An end-group
    /// tag returns early, which ends a message embedded as a group.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          // For example, the name "Hour" is found at ordinal 1, which maps to tag 32.
          int field_ordinal = global::System.Array.BinarySearch(_protocTimeFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _protocTimeFieldTags[field_ordinal];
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
        // ReadInt32 writes straight into the result's field through ref, and its return value
        // becomes the presence flag. Case order in a C# switch does not affect which case matches.
        case 8: {
          result.hasYear = input.ReadInt32(ref result.year_);
          break;
        }
        case 16: {
          result.hasMonth = input.ReadInt32(ref result.month_);
          break;
        }
        case 24: {
          result.hasDay = input.ReadInt32(ref result.day_);
          break;
        }
        case 32: {
          result.hasHour = input.ReadInt32(ref result.hour_);
          break;
        }
        case 40: {
          result.hasMinute = input.ReadInt32(ref result.minute_);
          break;
        }
        case 48: {
          result.hasSecond = input.ReadInt32(ref result.second_);
          break;
        }
        }
      }
    
      // The unknown fields are replaced only if at least one was seen during this parse.
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    public bool HasYear {
      get { return result.hasYear; }
    }
    public int Year {
      get { return result.Year; }
      set { SetYear(value); }
    }
    /// <summary>
    /// PrepareBuilder runs before the write so a shared, frozen instance is never changed. It
    /// returns this so calls can be chained.
    /// </summary>
    public Builder SetYear(int value) {
      PrepareBuilder();
      result.hasYear = true;
      result.year_ = value;
      return this;
    }
    /// <summary>
    /// Resets both the flag and the value to 0, so the field is left out of the next WriteTo.
    /// </summary>
    public Builder ClearYear() {
      PrepareBuilder();
      result.hasYear = false;
      result.year_ = 0;
      return this;
    }
    
    public bool HasMonth {
      get { return result.hasMonth; }
    }
    public int Month {
      get { return result.Month; }
      set { SetMonth(value); }
    }
    /// <summary>
    /// Same copy-before-write steps as SetYear. No range check is made, so any int is stored.
    /// </summary>
    public Builder SetMonth(int value) {
      PrepareBuilder();
      result.hasMonth = true;
      result.month_ = value;
      return this;
    }
    public Builder ClearMonth() {
      PrepareBuilder();
      result.hasMonth = false;
      result.month_ = 0;
      return this;
    }
    
    public bool HasDay {
      get { return result.hasDay; }
    }
    public int Day {
      get { return result.Day; }
      set { SetDay(value); }
    }
    /// <summary>
    /// Stores any int without a range check, including 0 or a negative value.
    /// </summary>
    public Builder SetDay(int value) {
      PrepareBuilder();
      result.hasDay = true;
      result.day_ = value;
      return this;
    }
    public Builder ClearDay() {
      PrepareBuilder();
      result.hasDay = false;
      result.day_ = 0;
      return this;
    }
    
    public bool HasHour {
      get { return result.hasHour; }
    }
    public int Hour {
      get { return result.Hour; }
      set { SetHour(value); }
    }
    /// <summary>
    /// Sets the flag even when the value is 0, so an explicit zero is still written out.
    /// </summary>
    public Builder SetHour(int value) {
      PrepareBuilder();
      result.hasHour = true;
      result.hour_ = value;
      return this;
    }
    public Builder ClearHour() {
      PrepareBuilder();
      result.hasHour = false;
      result.hour_ = 0;
      return this;
    }
    
    public bool HasMinute {
      get { return result.hasMinute; }
    }
    public int Minute {
      get { return result.Minute; }
      set { SetMinute(value); }
    }
    /// <summary>
    /// Follows the same order: prepare, set the flag, then store the value.
    /// </summary>
    public Builder SetMinute(int value) {
      PrepareBuilder();
      result.hasMinute = true;
      result.minute_ = value;
      return this;
    }
    public Builder ClearMinute() {
      PrepareBuilder();
      result.hasMinute = false;
      result.minute_ = 0;
      return this;
    }
    
    public bool HasSecond {
      get { return result.hasSecond; }
    }
    public int Second {
      get { return result.Second; }
      set { SetSecond(value); }
    }
    /// <summary>
    /// Unlike Clear, this changes only this one field; the other fields are kept.
    /// </summary>
    public Builder SetSecond(int value) {
      PrepareBuilder();
      result.hasSecond = true;
      result.second_ = value;
      return this;
    }
    public Builder ClearSecond() {
      PrepareBuilder();
      result.hasSecond = false;
      result.second_ = 0;
      return this;
    }
    
  }
  /// <summary>
  /// Reading Proto.ProtocTime.Descriptor forces that type's static setup to run before this message
  /// is used. The comparison result is thrown away.
  /// </summary>
  static ProtocTime() {
    object.ReferenceEquals(global::Proto.ProtocTime.Descriptor, null);
  }
}

#endregion


#endregion Designer generated code
