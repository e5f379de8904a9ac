/*
 * Holds one message with an enum control type, an unsigned process number and a repeated list of
 * unsigned level values, built on the Google.ProtocolBuffers message-and-builder pattern. A built
 * TRespPlcCtrl has no setters. All changes go through its nested Builder, which copies the shared
 * instance on the first change and hands the message back from BuildPartial. Parsing runs from the
 * static ParseFrom overloads into Builder.MergeFrom over a coded stream. Writing runs through
 * WriteTo, which first fills the cached size from CalcSerializedSize. Values the parser does not
 * recognise, including enum numbers outside TPlcCtrlType, are kept as unknown fields and written
 * back out.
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
  public sealed partial class TRespPlcCtrl : pb::GeneratedMessage<TRespPlcCtrl, TRespPlcCtrl.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespPlcCtrl() { }
    /// <summary>
    /// A shared, frozen, empty instance. New builders start from it, and MergeFrom compares against
    /// it by reference to skip merges that would change nothing.
    /// </summary>
    private static readonly TRespPlcCtrl defaultInstance = new TRespPlcCtrl().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal sort order so the parser can binary-search them, not in field
    /// order. Each name pairs with the tag at the same index in the next array: CtrlType 8, Level
    /// 24, Process 16.
    /// </summary>
    private static readonly string[] _tRespPlcCtrlFieldNames = new string[] { "CtrlType", "Level", "Process" };
    /// <summary>
    /// Each tag is the field number times eight plus the wire type. So 8 is field 1 as a varint, 16
    /// is field 2 as a varint, and 24 is field 3 as an unpacked varint.
    /// </summary>
    private static readonly uint[] _tRespPlcCtrlFieldTags = new uint[] { 8, 24, 16 };
    public static TRespPlcCtrl DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespPlcCtrl DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespPlcCtrl ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.PlcContrl.internal__static_SELNEVEX_TRespPlcCtrl__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespPlcCtrl, TRespPlcCtrl.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.PlcContrl.internal__static_SELNEVEX_TRespPlcCtrl__FieldAccessorTable; }
    }
    
    public const int CtrlTypeFieldNumber = 1;
    private bool hasCtrlType;
    /// <summary>
    /// Starts at ctpctCylinder, and ClearCtrlType resets it to the same value, so CtrlType reads
    /// ctpctCylinder whenever HasCtrlType is false.
    /// </summary>
    private global::SELNEVEX.TPlcCtrlType ctrlType_ = global::SELNEVEX.TPlcCtrlType.ctpctCylinder;
    public bool HasCtrlType {
      get { return hasCtrlType; }
    }
    public global::SELNEVEX.TPlcCtrlType CtrlType {
      get { return ctrlType_; }
    }
    
    public const int ProcessFieldNumber = 2;
    private bool hasProcess;
    private uint process_;
    public bool HasProcess {
      get { return hasProcess; }
    }
    [global::System.CLSCompliant(false)]
    public uint Process {
      get { return process_; }
    }
    
    public const int LevelFieldNumber = 3;
    /// <summary>
    /// The repeated field lives in a PopsicleList. The builder appends to it directly, and
    /// MakeReadOnly freezes it when the message is built.
    /// </summary>
    private pbc::PopsicleList<uint> level_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> LevelList {
      // Hands out a read-only view, so holders of a built message cannot alter its level list.
      get { return pbc::Lists.AsReadOnly(level_); }
    }
    public int LevelCount {
      get { return level_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetLevel(int index) {
      // There is no range check here; the index goes straight to the list.
      return level_[index];
    }
    
    public override bool IsInitialized {
      get {
        // No field is checked, so every instance counts as initialized.
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called only to fill memoizedSerializedSize before any bytes are written; its return value
      // is discarded.
      CalcSerializedSize();
      // field_names is indexed by sorted position, so 0 is CtrlType, 2 is Process and 1 is Level.
      // The write order still follows field numbers 1, 2, 3.
      string[] field_names = _tRespPlcCtrlFieldNames;
      if (hasCtrlType) {
        output.WriteEnum(1, field_names[0], (int) CtrlType, CtrlType);
      }
      if (hasProcess) {
        output.WriteUInt32(2, field_names[2], Process);
      }
      if (level_.Count > 0) {
        // Each level goes out with its own tag 24, unpacked, which is why the size count adds one
        // tag byte per element.
        output.WriteUInt32Array(3, field_names[1], level_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed. Once set, the value is never reset, so it assumes the
    /// message no longer changes.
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
      if (hasCtrlType) {
        size += pb::CodedOutputStream.ComputeEnumSize(1, (int) CtrlType);
      }
      if (hasProcess) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Process);
      }
      {
        // The level list costs the varint bytes of each value plus one byte per element for tag
        // 24. Example: levels {5, 300} give 1 + 2 = 3 data bytes and 2 tag bytes, 5 bytes in all.
        int dataSize = 0;
        foreach (uint element in LevelList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * level_.Count;
      }
      // Unknown fields kept from parsing are counted as well, since WriteTo writes them back.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespPlcCtrl ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload reads the whole input into a new builder and returns the frozen
      // message from BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespPlcCtrl ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespPlcCtrl ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespPlcCtrl ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespPlcCtrl ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespPlcCtrl ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespPlcCtrl ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form reads a length prefix first, so several messages can follow one another
      // in one stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespPlcCtrl ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespPlcCtrl ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespPlcCtrl ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespPlcCtrl MakeReadOnly() {
      // Freezing the list is all that is needed, because the message exposes no setters for its
      // scalar fields.
      level_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance; nothing is copied until the builder's first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespPlcCtrl prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespPlcCtrl, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts on the shared default, marked read-only, so a builder that is never changed
        // allocates no new message.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespPlcCtrl cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespPlcCtrl result;
      
      /// <summary>
      /// Copy-on-write. If result is shared or already handed out, a new instance is swapped in and
      /// the old content merged into it, so earlier built messages never see later changes.
      /// resultIsReadOnly is cleared before MergeFrom because MergeFrom calls PrepareBuilder again
      /// and would otherwise recurse.
      /// </summary>
      private TRespPlcCtrl PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespPlcCtrl original = result;
          result = new TRespPlcCtrl();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespPlcCtrl MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops the current content without copying; the next change starts again from the default
        // instance.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders. A mutable one must be copied so the
        // two builders do not edit the same object.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TRespPlcCtrl.Descriptor; }
      }
      
      public override TRespPlcCtrl DefaultInstanceForType {
        get { return global::SELNEVEX.TRespPlcCtrl.DefaultInstance; }
      }
      
      public override TRespPlcCtrl BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks the result read-only before returning it, so the next setter on this builder
        // copies it rather than altering the message just handed out.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespPlcCtrl) {
          return MergeFrom((TRespPlcCtrl) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TRespPlcCtrl other) {
        if (other == global::SELNEVEX.TRespPlcCtrl.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars present in other overwrite ours, while levels from other are appended after
        // ours. Example: {1, 2} merged with {3} gives {1, 2, 3}.
        if (other.HasCtrlType) {
          CtrlType = other.CtrlType;
        }
        if (other.HasProcess) {
          Process = other.Process;
        }
        if (other.level_.Count != 0) {
          result.level_.Add(other.level_);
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
        // Reads tag after tag until the input is exhausted or an end-group tag closes this
        // message.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name is mapped to its real tag through the sorted
          // name array. Names not in the array are kept as unknown fields and skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tRespPlcCtrlFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespPlcCtrlFieldTags[field_ordinal];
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
              // An end-group tag means this message was nested as a group. Parsing stops here and
              // control goes back to the enclosing parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unrecognised tags are kept in an unknown-field set. The set is created lazily from
              // the fields already held, so earlier unknown fields survive.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            object unknown;
            // ReadEnum fails for a number outside TPlcCtrlType. That raw number is then kept as
            // unknown varint field 1, so writing the message back preserves it, and hasCtrlType
            // keeps its earlier value.
            if(input.ReadEnum(ref result.ctrlType_, out unknown)) {
              result.hasCtrlType = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              unknownFields.MergeVarintField(1, (ulong)(int)unknown);
            }
            break;
          }
          case 16: {
            // hasProcess takes whatever ReadUInt32 reports.
            result.hasProcess = input.ReadUInt32(ref result.process_);
            break;
          }
          // Both encodings of field 3 are accepted: tag 24 carries one unpacked value, and tag 26
          // carries a packed, length-prefixed run. Both append to level_.
          case 24: case 26: {
            input.ReadUInt32Array(tag, field_name, result.level_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasCtrlType {
        get { return result.hasCtrlType; }
      }
      public global::SELNEVEX.TPlcCtrlType CtrlType {
        get { return result.CtrlType; }
        set { SetCtrlType(value); }
      }
      public Builder SetCtrlType(global::SELNEVEX.TPlcCtrlType value) {
        PrepareBuilder();
        result.hasCtrlType = true;
        result.ctrlType_ = value;
        return this;
      }
      public Builder ClearCtrlType() {
        PrepareBuilder();
        result.hasCtrlType = false;
        result.ctrlType_ = global::SELNEVEX.TPlcCtrlType.ctpctCylinder;
        return this;
      }
      
      public bool HasProcess {
        get { return result.hasProcess; }
      }
      [global::System.CLSCompliant(false)]
      public uint Process {
        get { return result.Process; }
        set { SetProcess(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetProcess(uint value) {
        PrepareBuilder();
        result.hasProcess = true;
        result.process_ = value;
        return this;
      }
      public Builder ClearProcess() {
        PrepareBuilder();
        result.hasProcess = false;
        result.process_ = 0;
        return this;
      }
      
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> LevelList {
        // Returns the live list after PrepareBuilder, so edits through it change this builder's
        // result directly.
        get { return PrepareBuilder().level_; }
      }
      public int LevelCount {
        get { return result.LevelCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetLevel(int index) {
        return result.GetLevel(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLevel(int index, uint value) {
        PrepareBuilder();
        result.level_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddLevel(uint value) {
        PrepareBuilder();
        result.level_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeLevel(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        // Appends all the values in order after the existing entries.
        result.level_.Add(values);
        return this;
      }
      public Builder ClearLevel() {
        PrepareBuilder();
        result.level_.Clear();
        return this;
      }
      
    }
    static TRespPlcCtrl() {
      // Reading PlcContrl.Descriptor runs that class's static initializer, so the descriptor and
      // accessor table returned by Descriptor and InternalFieldAccessors exist before this type is
      // used. The comparison result is discarded.
      object.ReferenceEquals(global::SELNEVEX.PlcContrl.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
