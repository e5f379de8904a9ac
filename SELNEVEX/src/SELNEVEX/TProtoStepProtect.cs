/*
 * Defines one protocol-buffers message type for the Google.ProtocolBuffers C# runtime. Most of its
 * fields are optional wrapper values (float, double, 32- and 64-bit unsigned, a signed 32-bit,
 * bool and string), and the rest are nested message fields or repeated lists. Each optional field
 * is a private reference paired with a bool presence flag. Its getter hands back the wrapper
 * type's shared default instance when the reference is null, so a caller reads a zero value rather
 * than null and must consult the matching Has property to tell unset from zero. Repeated fields
 * are PopsicleList objects created by field initializers, so even an empty message has non-null,
 * zero-length lists. The descriptor and field accessor table live in static members of StepInfo,
 * and the generic base class reaches them through the overrides below.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace SELNEVEX {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, ProtoInterface {
    /// <summary>
    /// The private constructor means code outside this class and its nested types cannot create an
    /// instance with new; it must get one from the static default instance or from code inside the
    /// class.
    /// </summary>
    private TProtoStepProtect() { }
    /// <summary>
    /// Holds the single shared instance returned by both DefaultInstance and
    /// DefaultInstanceForType. Because the field is static readonly, only a static initializer or
    /// static constructor of this class can assign it, and after that it cannot change.
    /// </summary>
    private static readonly TProtoStepProtect defaultInstance;
    /// <summary>
    /// Stores field names as strings and is kept beside the wire-tag table that follows. The two
    /// are separate arrays, so any edit to one must be mirrored in the other to keep entries
    /// matched.
    /// </summary>
    private static readonly string[] _tProtoStepProtectFieldNames;
    /// <summary>
    /// Holds protobuf wire tags, each computed as (field number &lt;&lt; 3) | wire type. A
    /// message-typed field such as CurUpper uses wire type 2, so field 1 gives tag 10 and field 124
    /// gives (124 &lt;&lt; 3) | 2 = 994.
    /// </summary>
    private static readonly uint[] _tProtoStepProtectFieldTags;
    #region Constructors
    /// <summary>
    /// Returns the same static object every time, so reference comparison against it tells whether
    /// a message is that shared instance.
    /// </summary>
    public static TProtoStepProtect DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Instance-level route to the same static object, for the generic base class, which holds only
    /// a message reference and cannot name the static property.
    /// </summary>
    public override TProtoStepProtect DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Lets the generic base class return the concrete TProtoStepProtect type from its shared code
    /// without casting. Returning anything other than this would break that contract.
    /// </summary>
    protected override TProtoStepProtect ThisMessage {
      get { return this; }
    }
    #endregion
    
    #region Descriptor
    /// <summary>
    /// The descriptor belongs to StepInfo, not to this class, so every TProtoStepProtect reports
    /// the same descriptor object whatever instance it is read through.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoStepProtect__Descriptor; }
    }
    
    /// <summary>
    /// The base class uses this table to reach fields reflectively through their descriptors. Like
    /// the descriptor, it is shared from a StepInfo static member rather than built per instance.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TProtoStepProtect, TProtoStepProtect.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StepInfo.internal__static_SELNEVEX_TProtoStepProtect__FieldAccessorTable; }
    }
    #endregion
    #region Singular Fields
    /// <summary>
    /// Field numbers 1 through 15 give a tag that fits in one varint byte (here 10). From 16 upward
    /// the tag needs two bytes; field 16 as a message gives 130, which is above 127.
    /// </summary>
    public const int CurUpperFieldNumber = 1;
    /// <summary>
    /// Tracks whether the field was set, independently of curUpper_. Presence is read from this
    /// flag, not from a null test on the value.
    /// </summary>
    private bool hasCurUpper;
    /// <summary>
    /// Stays null until set. The getter below substitutes the default instance, so code inside the
    /// class should use the flag rather than assume this reference is non-null.
    /// </summary>
    private global::google.protobuf.FloatValue curUpper_;
    /// <summary>
    /// This flag is the only way to tell an unset limit from one set to 0, because CurUpper returns
    /// a zero-valued default whenever the reference is null.
    /// </summary>
    public bool HasCurUpper {
        get { return hasCurUpper; }
    }
    /// <summary>
    /// When curUpper_ is null this returns FloatValue.DefaultInstance, whose value reads 0.
    /// Example: an unset limit and a limit set to 0.0 both read as 0 here, and only HasCurUpper
    /// differs.
    /// </summary>
    public global::google.protobuf.FloatValue CurUpper {
        get { return curUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// This class does not check CurLower against CurUpper; each is stored and returned exactly as
    /// given, even when the lower value exceeds the upper.
    /// </summary>
    public const int CurLowerFieldNumber = 2;
    private bool hasCurLower;
    private global::google.protobuf.FloatValue curLower_;
    public bool HasCurLower {
        get { return hasCurLower; }
    }
    public global::google.protobuf.FloatValue CurLower {
        get { return curLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Voltage limits follow the same layout as the current pair above: a flag, a nullable wrapper,
    /// a Has property and a getter that falls back to the default instance.
    /// </summary>
    public const int VolUpperFieldNumber = 3;
    private bool hasVolUpper;
    private global::google.protobuf.FloatValue volUpper_;
    public bool HasVolUpper {
        get { return hasVolUpper; }
    }
    public global::google.protobuf.FloatValue VolUpper {
        get { return volUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int VolLowerFieldNumber = 4;
    private bool hasVolLower;
    private global::google.protobuf.FloatValue volLower_;
    public bool HasVolLower {
        get { return hasVolLower; }
    }
    public global::google.protobuf.FloatValue VolLower {
        get { return volLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// UInt32Value carries an unsigned 32-bit value, so this field ranges from 0 to 4,294,967,295
    /// and cannot hold a negative count.
    /// </summary>
    public const int DelayTimeFieldNumber = 5;
    private bool hasDelayTime;
    private global::google.protobuf.UInt32Value delayTime_;
    public bool HasDelayTime {
        get { return hasDelayTime; }
    }
    /// <summary>
    /// Returns UInt32Value.DefaultInstance, which reads 0, when delayTime_ is null; HasDelayTime
    /// separates that from an explicit 0.
    /// </summary>
    public global::google.protobuf.UInt32Value DelayTime {
        get { return delayTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public const int DetalVolTimeFieldNumber = 6;
    private bool hasDetalVolTime;
    private global::google.protobuf.UInt32Value detalVolTime_;
    public bool HasDetalVolTime {
        get { return hasDetalVolTime; }
    }
    public global::google.protobuf.UInt32Value DetalVolTime {
        get { return detalVolTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    /// <summary>
    /// Same float wrapper shape as the other limits; its getter also yields a zero-valued default
    /// when unset.
    /// </summary>
    public const int DetalVolFieldNumber = 7;
    private bool hasDetalVol;
    private global::google.protobuf.FloatValue detalVol_;
    public bool HasDetalVol {
        get { return hasDetalVol; }
    }
    public global::google.protobuf.FloatValue DetalVol {
        get { return detalVol_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Float wrapper; the double-precision cap fields appear further down at numbers 30, 32, 33 and
    /// 79.
    /// </summary>
    public const int CapUpperFieldNumber = 8;
    private bool hasCapUpper;
    private global::google.protobuf.FloatValue capUpper_;
    public bool HasCapUpper {
        get { return hasCapUpper; }
    }
    public global::google.protobuf.FloatValue CapUpper {
        get { return capUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int WXTempUpperFieldNumber = 9;
    private bool hasWXTempUpper;
    private global::google.protobuf.FloatValue wXTempUpper_;
    public bool HasWXTempUpper {
        get { return hasWXTempUpper; }
    }
    public global::google.protobuf.FloatValue WXTempUpper {
        get { return wXTempUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int WXTempLowerFieldNumber = 10;
    private bool hasWXTempLower;
    private global::google.protobuf.FloatValue wXTempLower_;
    public bool HasWXTempLower {
        get { return hasWXTempLower; }
    }
    public global::google.protobuf.FloatValue WXTempLower {
        get { return wXTempLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int PressUpperFieldNumber = 11;
    private bool hasPressUpper;
    private global::google.protobuf.FloatValue pressUpper_;
    public bool HasPressUpper {
        get { return hasPressUpper; }
    }
    public global::google.protobuf.FloatValue PressUpper {
        get { return pressUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int PressLowerFieldNumber = 12;
    private bool hasPressLower;
    private global::google.protobuf.FloatValue pressLower_;
    public bool HasPressLower {
        get { return hasPressLower; }
    }
    public global::google.protobuf.FloatValue PressLower {
        get { return pressLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// The only UInt64Value field in the class, which widens the range to 0 through
    /// 18,446,744,073,709,551,615, unlike the 32-bit time fields.
    /// </summary>
    public const int CCCTimeFieldNumber = 13;
    private bool hasCCCTime;
    private global::google.protobuf.UInt64Value cCCTime_;
    public bool HasCCCTime {
        get { return hasCCCTime; }
    }
    /// <summary>
    /// Falls back to UInt64Value.DefaultInstance, reading 0, when cCCTime_ is null.
    /// </summary>
    public global::google.protobuf.UInt64Value CCCTime {
        get { return cCCTime_ ?? global::google.protobuf.UInt64Value.DefaultInstance; }
    }
    
    public const int CCCVolUpperFieldNumber = 14;
    private bool hasCCCVolUpper;
    private global::google.protobuf.FloatValue cCCVolUpper_;
    public bool HasCCCVolUpper {
        get { return hasCCCVolUpper; }
    }
    public global::google.protobuf.FloatValue CCCVolUpper {
        get { return cCCVolUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int CCCVolLowerFieldNumber = 15;
    private bool hasCCCVolLower;
    private global::google.protobuf.FloatValue cCCVolLower_;
    public bool HasCCCVolLower {
        get { return hasCCCVolLower; }
    }
    public global::google.protobuf.FloatValue CCCVolLower {
        get { return cCCVolLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Field number 16 is the first whose tag takes two bytes on the wire.
    /// </summary>
    public const int CCVolRiseRateFieldNumber = 16;
    /// <summary>
    /// Created by the field initializer, so the list is never null, and a message with no entries
    /// reports a count of 0 rather than failing.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoSpeedSetting> cCVolRiseRate_ = new pbc::PopsicleList<global::SELNEVEX.TProtoSpeedSetting>();
    /// <summary>
    /// Returns the live PopsicleList itself, not a read-only wrapper like the uint lists further
    /// down. What a write through it does depends on PopsicleList's own frozen state.
    /// </summary>
    public scg::IList<global::SELNEVEX.TProtoSpeedSetting> CCVolRiseRateList {
      get { return cCVolRiseRate_; }
    }
    /// <summary>
    /// Equals the number of repeated entries; 0 when none were added.
    /// </summary>
    public int CCVolRiseRateCount {
      get { return cCVolRiseRate_.Count; }
    }
    /// <summary>
    /// Indexes the list directly, so an index outside 0 to CCVolRiseRateCount - 1 throws from the
    /// list indexer.
    /// </summary>
    public global::SELNEVEX.TProtoSpeedSetting GetCCVolRiseRate(int index) {
      return cCVolRiseRate_[index];
    }
    
    public const int DCVolDescendRateFieldNumber = 17;
    /// <summary>
    /// Same element type as cCVolRiseRate_ and cVCurRiseRate_, yet each is a separate list with its
    /// own field number, so entries are not shared between them.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoSpeedSetting> dCVolDescendRate_ = new pbc::PopsicleList<global::SELNEVEX.TProtoSpeedSetting>();
    public scg::IList<global::SELNEVEX.TProtoSpeedSetting> DCVolDescendRateList {
      get { return dCVolDescendRate_; }
    }
    public int DCVolDescendRateCount {
      get { return dCVolDescendRate_.Count; }
    }
    /// <summary>
    /// An out-of-range index throws, as in GetCCVolRiseRate.
    /// </summary>
    public global::SELNEVEX.TProtoSpeedSetting GetDCVolDescendRate(int index) {
      return dCVolDescendRate_[index];
    }
    
    /// <summary>
    /// Current difference values are held as float wrappers, with the same presence-flag and
    /// default-instance rules as the limits.
    /// </summary>
    public const int CurAbsSuperDiffFieldNumber = 18;
    private bool hasCurAbsSuperDiff;
    private global::google.protobuf.FloatValue curAbsSuperDiff_;
    public bool HasCurAbsSuperDiff {
        get { return hasCurAbsSuperDiff; }
    }
    public global::google.protobuf.FloatValue CurAbsSuperDiff {
        get { return curAbsSuperDiff_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int CurPerSuperDiffFieldNumber = 19;
    private bool hasCurPerSuperDiff;
    private global::google.protobuf.FloatValue curPerSuperDiff_;
    public bool HasCurPerSuperDiff {
        get { return hasCurPerSuperDiff; }
    }
    public global::google.protobuf.FloatValue CurPerSuperDiff {
        get { return curPerSuperDiff_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int VolViasDeviateFieldNumber = 20;
    /// <summary>
    /// Holds TProtoBiasDeviate entries; curBiasDeviate_ at field 24 uses the same element type in
    /// an independent list.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoBiasDeviate> volViasDeviate_ = new pbc::PopsicleList<global::SELNEVEX.TProtoBiasDeviate>();
    public scg::IList<global::SELNEVEX.TProtoBiasDeviate> VolViasDeviateList {
      get { return volViasDeviate_; }
    }
    public int VolViasDeviateCount {
      get { return volViasDeviate_.Count; }
    }
    /// <summary>
    /// Direct list indexing; an index equal to VolViasDeviateCount or higher throws.
    /// </summary>
    public global::SELNEVEX.TProtoBiasDeviate GetVolViasDeviate(int index) {
      return volViasDeviate_[index];
    }
    
    public const int VolDescendErrorCountFieldNumber = 21;
    /// <summary>
    /// Plain uint elements rather than wrappers, so individual entries have no presence flag; an
    /// entry is either in the list or not.
    /// </summary>
    private pbc::PopsicleList<uint> volDescendErrorCount_ = new pbc::PopsicleList<uint>();
    /// <summary>
    /// uint is not a CLS-compliant type, so members exposing it are marked non-compliant to keep
    /// compilers from warning for languages without unsigned integers.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> VolDescendErrorCountList {
      // Wraps the list with Lists.AsReadOnly, so callers of this property cannot add or change
      // entries. The message-typed lists above are returned unwrapped.
      get { return pbc::Lists.AsReadOnly(volDescendErrorCount_); }
    }
    public int VolDescendErrorCountCount {
      get { return volDescendErrorCount_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetVolDescendErrorCount(int index) {
      // Reads straight from the underlying list and throws for an index outside 0 to
      // VolDescendErrorCountCount - 1.
      return volDescendErrorCount_[index];
    }
    
    public const int VolAbsSupperDiffFieldNumber = 22;
    private bool hasVolAbsSupperDiff;
    private global::google.protobuf.FloatValue volAbsSupperDiff_;
    public bool HasVolAbsSupperDiff {
        get { return hasVolAbsSupperDiff; }
    }
    public global::google.protobuf.FloatValue VolAbsSupperDiff {
        get { return volAbsSupperDiff_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int VolPerSuperDiffFieldNumber = 23;
    private bool hasVolPerSuperDiff;
    private global::google.protobuf.FloatValue volPerSuperDiff_;
    public bool HasVolPerSuperDiff {
        get { return hasVolPerSuperDiff; }
    }
    public global::google.protobuf.FloatValue VolPerSuperDiff {
        get { return volPerSuperDiff_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int CurBiasDeviateFieldNumber = 24;
    /// <summary>
    /// Independent of volViasDeviate_ despite the shared element type, so counts of the two lists
    /// need not match.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoBiasDeviate> curBiasDeviate_ = new pbc::PopsicleList<global::SELNEVEX.TProtoBiasDeviate>();
    public scg::IList<global::SELNEVEX.TProtoBiasDeviate> CurBiasDeviateList {
      get { return curBiasDeviate_; }
    }
    public int CurBiasDeviateCount {
      get { return curBiasDeviate_.Count; }
    }
    public global::SELNEVEX.TProtoBiasDeviate GetCurBiasDeviate(int index) {
      return curBiasDeviate_[index];
    }
    
    public const int CurRiseErrorCountFieldNumber = 25;
    private pbc::PopsicleList<uint> curRiseErrorCount_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> CurRiseErrorCountList {
      // Read-only wrapper as with VolDescendErrorCountList; the backing list stays private.
      get { return pbc::Lists.AsReadOnly(curRiseErrorCount_); }
    }
    public int CurRiseErrorCountCount {
      get { return curRiseErrorCount_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetCurRiseErrorCount(int index) {
      return curRiseErrorCount_[index];
    }
    
    public const int VolRiseErrorCountFieldNumber = 26;
    private pbc::PopsicleList<uint> volRiseErrorCount_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> VolRiseErrorCountList {
      // Read-only view of volRiseErrorCount_, following the same pattern as the other two uint
      // lists.
      get { return pbc::Lists.AsReadOnly(volRiseErrorCount_); }
    }
    public int VolRiseErrorCountCount {
      get { return volRiseErrorCount_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetVolRiseErrorCount(int index) {
      return volRiseErrorCount_[index];
    }
    
    public const int VolJumpValueFieldNumber = 27;
    private bool hasVolJumpValue;
    private global::google.protobuf.FloatValue volJumpValue_;
    public bool HasVolJumpValue {
        get { return hasVolJumpValue; }
    }
    public global::google.protobuf.FloatValue VolJumpValue {
        get { return volJumpValue_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int PowerVolUpperFieldNumber = 28;
    private bool hasPowerVolUpper;
    private global::google.protobuf.FloatValue powerVolUpper_;
    public bool HasPowerVolUpper {
        get { return hasPowerVolUpper; }
    }
    public global::google.protobuf.FloatValue PowerVolUpper {
        get { return powerVolUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int PowerVolLowerFieldNumber = 29;
    private bool hasPowerVolLower;
    private global::google.protobuf.FloatValue powerVolLower_;
    public bool HasPowerVolLower {
        get { return hasPowerVolLower; }
    }
    public global::google.protobuf.FloatValue PowerVolLower {
        get { return powerVolLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// DoubleValue gives double precision here, unlike the float wrappers elsewhere; fields 30, 32,
    /// 33 and 79 are the only doubles.
    /// </summary>
    public const int CapMultFieldNumber = 30;
    private bool hasCapMult;
    private global::google.protobuf.DoubleValue capMult_;
    public bool HasCapMult {
        get { return hasCapMult; }
    }
    /// <summary>
    /// Falls back to DoubleValue.DefaultInstance, which reads 0.0, when capMult_ is null.
    /// </summary>
    public global::google.protobuf.DoubleValue CapMult {
        get { return capMult_ ?? global::google.protobuf.DoubleValue.DefaultInstance; }
    }
    
    public const int VolInspectFieldNumber = 31;
    private bool hasVolInspect;
    private global::google.protobuf.FloatValue volInspect_;
    public bool HasVolInspect {
        get { return hasVolInspect; }
    }
    public global::google.protobuf.FloatValue VolInspect {
        get { return volInspect_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int CapMultUpperFieldNumber = 32;
    private bool hasCapMultUpper;
    private global::google.protobuf.DoubleValue capMultUpper_;
    public bool HasCapMultUpper {
        get { return hasCapMultUpper; }
    }
    public global::google.protobuf.DoubleValue CapMultUpper {
        get { return capMultUpper_ ?? global::google.protobuf.DoubleValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Like the other lower and upper pairs, this double pair is not cross-checked by this class.
    /// </summary>
    public const int CapMultLowerFieldNumber = 33;
    private bool hasCapMultLower;
    private global::google.protobuf.DoubleValue capMultLower_;
    public bool HasCapMultLower {
        get { return hasCapMultLower; }
    }
    public global::google.protobuf.DoubleValue CapMultLower {
        get { return capMultLower_ ?? global::google.protobuf.DoubleValue.DefaultInstance; }
    }
    
    public const int CurSuperDiffCCCVCFieldNumber = 34;
    private bool hasCurSuperDiffCCCVC;
    private global::google.protobuf.FloatValue curSuperDiffCCCVC_;
    public bool HasCurSuperDiffCCCVC {
        get { return hasCurSuperDiffCCCVC; }
    }
    public global::google.protobuf.FloatValue CurSuperDiffCCCVC {
        get { return curSuperDiffCCCVC_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int VolSuperDiffCCCVCFieldNumber = 35;
    private bool hasVolSuperDiffCCCVC;
    private global::google.protobuf.FloatValue volSuperDiffCCCVC_;
    public bool HasVolSuperDiffCCCVC {
        get { return hasVolSuperDiffCCCVC; }
    }
    public global::google.protobuf.FloatValue VolSuperDiffCCCVC {
        get { return volSuperDiffCCCVC_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public const int VolChangeSudFieldNumber = 36;
    private bool hasVolChangeSud;
    private global::google.protobuf.FloatValue volChangeSud_;
    public bool HasVolChangeSud {
        get { return hasVolChangeSud; }
    }
    public global::google.protobuf.FloatValue VolChangeSud {
        get { return volChangeSud_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// The field's own name begins with Has, so its presence flag becomes hasHasVolChangeOpen. The
    /// flag records presence, while the wrapped bool carries the setting.
    /// </summary>
    public const int HasVolChangeOpenFieldNumber = 37;
    private bool hasHasVolChangeOpen;
    /// <summary>
    /// A BoolValue wrapper lets an explicit false be told apart from unset, which a bare bool field
    /// could not do.
    /// </summary>
    private global::google.protobuf.BoolValue hasVolChangeOpen_;
    
    public const int MultTempFieldNumber = 38;
    private bool hasMultTemp;
    /// <summary>
    /// A nested message field of type TProtoMultTemp, stored with a presence flag like the
    /// wrappers.
    /// </summary>
    private global::SELNEVEX.TProtoMultTemp multTemp_;
    
    public const int StepDelayTimeFieldNumber = 39;
    private bool hasStepDelayTime;
    /// <summary>
    /// Time values in this class are unsigned 32-bit wrappers; the unit is not fixed by this code.
    /// </summary>
    private global::google.protobuf.UInt32Value stepDelayTime_;
    
    public const int ResumeDelayTimeFieldNumber = 40;
    private bool hasResumeDelayTime;
    private global::google.protobuf.UInt32Value resumeDelayTime_;
    
    public const int AuxTempUpperFieldNumber = 41;
    private bool hasAuxTempUpper;
    /// <summary>
    /// From here through field 49 the fields repeat the main limit layout under Aux names, each
    /// with its own flag and field number.
    /// </summary>
    private global::google.protobuf.FloatValue auxTempUpper_;
    
    public const int AuxTempLowerFieldNumber = 42;
    private bool hasAuxTempLower;
    private global::google.protobuf.FloatValue auxTempLower_;
    
    public const int AuxVolUpperFieldNumber = 43;
    private bool hasAuxVolUpper;
    private global::google.protobuf.FloatValue auxVolUpper_;
    
    public const int AuxVolLowerFieldNumber = 44;
    private bool hasAuxVolLower;
    private global::google.protobuf.FloatValue auxVolLower_;
    
    public const int AuxPressUpperFieldNumber = 45;
    private bool hasAuxPressUpper;
    private global::google.protobuf.FloatValue auxPressUpper_;
    
    public const int AuxPressLowerFieldNumber = 46;
    private bool hasAuxPressLower;
    private global::google.protobuf.FloatValue auxPressLower_;
    
    public const int AuxMaxMinVolFieldNumber = 47;
    private bool hasAuxMaxMinVol;
    private global::google.protobuf.FloatValue auxMaxMinVol_;
    
    public const int MainAuxDelayTimeFieldNumber = 48;
    private bool hasMainAuxDelayTime;
    private global::google.protobuf.UInt32Value mainAuxDelayTime_;
    
    public const int AuxTempRiseSudFieldNumber = 49;
    private bool hasAuxTempRiseSud;
    private global::google.protobuf.FloatValue auxTempRiseSud_;
    
    public const int VacuumLeakRateFieldNumber = 50;
    private bool hasVacuumLeakRate;
    /// <summary>
    /// Float wrapper paired with the unsigned time in field 51; the two are stored independently.
    /// </summary>
    private global::google.protobuf.FloatValue vacuumLeakRate_;
    
    public const int VacuumLeakRateTimeFieldNumber = 51;
    private bool hasVacuumLeakRateTime;
    private global::google.protobuf.UInt32Value vacuumLeakRateTime_;
    
    public const int VacuumValueFieldNumber = 52;
    private bool hasVacuumValue;
    private global::google.protobuf.FloatValue vacuumValue_;
    
    public const int VacuumTimeFieldNumber = 53;
    private bool hasVacuumTime;
    /// <summary>
    /// VacuumTime is a FloatValue, while ReleaseTime at field 55 is UInt32Value, so the two
    /// time-like fields differ in type.
    /// </summary>
    private global::google.protobuf.FloatValue vacuumTime_;
    
    public const int ReleaseValueFieldNumber = 54;
    private bool hasReleaseValue;
    private global::google.protobuf.FloatValue releaseValue_;
    
    public const int ReleaseTimeFieldNumber = 55;
    private bool hasReleaseTime;
    private global::google.protobuf.UInt32Value releaseTime_;
    
    public const int HoldAirDelayTimeFieldNumber = 56;
    private bool hasHoldAirDelayTime;
    private global::google.protobuf.UInt32Value holdAirDelayTime_;
    
    public const int SteadyPressTimeFieldNumber = 57;
    private bool hasSteadyPressTime;
    private global::google.protobuf.UInt32Value steadyPressTime_;
    
    public const int LeadTempUpperFieldNumber = 58;
    /// <summary>
    /// A repeated float list of raw values, not wrappers, so entries carry no per-element presence.
    /// </summary>
    private pbc::PopsicleList<float> leadTempUpper_ = new pbc::PopsicleList<float>();
    
    public const int LeadTempLowerFieldNumber = 59;
    /// <summary>
    /// The lower list is a separate PopsicleList, and nothing here requires its count to match
    /// leadTempUpper_.
    /// </summary>
    private pbc::PopsicleList<float> leadTempLower_ = new pbc::PopsicleList<float>();
    
    /// <summary>
    /// Field numbering jumps from 59 to 61, so no constant in this class uses 60.
    /// </summary>
    public const int AirPressDelayTimeFieldNumber = 61;
    private bool hasAirPressDelayTime;
    private global::google.protobuf.UInt32Value airPressDelayTime_;
    
    public const int AirPressHoldTimeFieldNumber = 62;
    private bool hasAirPressHoldTime;
    private global::google.protobuf.UInt32Value airPressHoldTime_;
    
    public const int HasVolUpperBefStartFieldNumber = 63;
    private bool hasHasVolUpperBefStart;
    /// <summary>
    /// As with field 37, the field name starts with Has, giving the flag hasHasVolUpperBefStart;
    /// the BoolValue keeps false distinct from unset.
    /// </summary>
    private global::google.protobuf.BoolValue hasVolUpperBefStart_;
    
    public const int HasVolLowerBefStartFieldNumber = 64;
    private bool hasHasVolLowerBefStart;
    private global::google.protobuf.BoolValue hasVolLowerBefStart_;
    
    public const int SecondVoltUpperFieldNumber = 65;
    private bool hasSecondVoltUpper;
    private global::google.protobuf.FloatValue secondVoltUpper_;
    
    public const int SecondVoltLowerFieldNumber = 66;
    private bool hasSecondVoltLower;
    private global::google.protobuf.FloatValue secondVoltLower_;
    
    public const int AuxSecondVoltUpperFieldNumber = 67;
    private bool hasAuxSecondVoltUpper;
    private global::google.protobuf.FloatValue auxSecondVoltUpper_;
    
    public const int AuxSecondVoltLowerFieldNumber = 68;
    private bool hasAuxSecondVoltLower;
    private global::google.protobuf.FloatValue auxSecondVoltLower_;
    
    public const int AuxSecondTempUpperFieldNumber = 69;
    private bool hasAuxSecondTempUpper;
    private global::google.protobuf.FloatValue auxSecondTempUpper_;
    
    public const int AuxSecondTempLowerFieldNumber = 70;
    private bool hasAuxSecondTempLower;
    private global::google.protobuf.FloatValue auxSecondTempLower_;
    
    public const int SecTempUnionFieldNumber = 71;
    private bool hasSecTempUnion;
    /// <summary>
    /// A nested message of type TProtoSecTempUnion, not a wrapper; presence is tracked by
    /// hasSecTempUnion.
    /// </summary>
    private global::SELNEVEX.TProtoSecTempUnion secTempUnion_;
    
    public const int IdleVolRiseSudFieldNumber = 72;
    private bool hasIdleVolRiseSud;
    private global::google.protobuf.FloatValue idleVolRiseSud_;
    
    public const int IdleVolDesendSudFieldNumber = 73;
    private bool hasIdleVolDesendSud;
    private global::google.protobuf.FloatValue idleVolDesendSud_;
    
    public const int RestVolRiseSudFieldNumber = 74;
    private bool hasRestVolRiseSud;
    private global::google.protobuf.FloatValue restVolRiseSud_;
    
    public const int RestVolDesendSudFieldNumber = 75;
    private bool hasRestVolDesendSud;
    private global::google.protobuf.FloatValue restVolDesendSud_;
    
    public const int RestVolSudTimeFieldNumber = 76;
    private bool hasRestVolSudTime;
    /// <summary>
    /// Unsigned 32-bit wrapper, like the other time fields.
    /// </summary>
    private global::google.protobuf.UInt32Value restVolSudTime_;
    
    public const int AuxIdleTempRiseSudFieldNumber = 77;
    private bool hasAuxIdleTempRiseSud;
    private global::google.protobuf.FloatValue auxIdleTempRiseSud_;
    
    public const int AuxIdleTempDesendSudFieldNumber = 78;
    private bool hasAuxIdleTempDesendSud;
    private global::google.protobuf.FloatValue auxIdleTempDesendSud_;
    
    public const int EndCapLowerFieldNumber = 79;
    private bool hasEndCapLower;
    /// <summary>
    /// The only double-precision field outside the CapMult group.
    /// </summary>
    private global::google.protobuf.DoubleValue endCapLower_;
    
    public const int ThridPartyVolUpperFieldNumber = 80;
    private bool hasThridPartyVolUpper;
    private global::google.protobuf.FloatValue thridPartyVolUpper_;
    
    public const int ThridPartyVolLowerFieldNumber = 81;
    private bool hasThridPartyVolLower;
    private global::google.protobuf.FloatValue thridPartyVolLower_;
    
    public const int SecParaTypeFieldNumber = 82;
    /// <summary>
    /// Repeated TProtoSecondParaType messages, initialized empty like the other lists.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoSecondParaType> secParaType_ = new pbc::PopsicleList<global::SELNEVEX.TProtoSecondParaType>();
    
    public const int LoopResiFieldNumber = 83;
    private bool hasLoopResi;
    /// <summary>
    /// From here through field 87 the fields are nested message types, each with its own presence
    /// flag.
    /// </summary>
    private global::SELNEVEX.TProtoLoopResi loopResi_;
    
    public const int N2UserFieldNumber = 84;
    private bool hasN2User;
    private global::SELNEVEX.TProtoN2UserDefinedCombination n2User_;
    
    public const int TResumAutoFieldNumber = 85;
    private bool hasTResumAuto;
    private global::SELNEVEX.TProtoTempResumAuto tResumAuto_;
    
    public const int PPMUserFieldNumber = 86;
    private bool hasPPMUser;
    private global::SELNEVEX.TProtoPPMUserDefinedCombination pPMUser_;
    
    public const int DtdtFieldNumber = 87;
    private bool hasDtdt;
    private global::SELNEVEX.TProtoDTdtSetting dtdt_;
    
    public const int UseBedTempRangeFieldNumber = 88;
    private bool hasUseBedTempRange;
    /// <summary>
    /// A UInt32Value rather than a BoolValue, so this setting holds any unsigned number, not just
    /// true or false.
    /// </summary>
    private global::google.protobuf.UInt32Value useBedTempRange_;
    
    public const int VLowerResumeDelayTimeFieldNumber = 89;
    private bool hasVLowerResumeDelayTime;
    /// <summary>
    /// Stored as a float wrapper, unlike the other delay fields, which use UInt32Value.
    /// </summary>
    private global::google.protobuf.FloatValue vLowerResumeDelayTime_;
    
    public const int VBBTFieldNumber = 90;
    private bool hasVBBT;
    private global::SELNEVEX.TProtoVoltBiasByTime vBBT_;
    
    public const int DeltaVUpFieldNumber = 91;
    private bool hasDeltaVUp;
    private global::google.protobuf.FloatValue deltaVUp_;
    
    public const int DeltaVDownFieldNumber = 92;
    private bool hasDeltaVDown;
    private global::google.protobuf.FloatValue deltaVDown_;
    
    public const int DeltaIUpFieldNumber = 93;
    private bool hasDeltaIUp;
    private global::google.protobuf.FloatValue deltaIUp_;
    
    public const int DeltaIDownFieldNumber = 94;
    private bool hasDeltaIDown;
    private global::google.protobuf.FloatValue deltaIDown_;
    
    public const int DeltaIDelayTimeFieldNumber = 95;
    private bool hasDeltaIDelayTime;
    private global::google.protobuf.UInt32Value deltaIDelayTime_;
    
    public const int VolInspectCondFieldNumber = 96;
    private bool hasVolInspectCond;
    private global::google.protobuf.FloatValue volInspectCond_;
    
    public const int TP1UpFieldNumber = 97;
    private bool hasTP1Up;
    private global::google.protobuf.FloatValue tP1Up_;
    
    public const int TP1DownFieldNumber = 98;
    private bool hasTP1Down;
    private global::google.protobuf.FloatValue tP1Down_;
    
    public const int TP2UpFieldNumber = 99;
    private bool hasTP2Up;
    private global::google.protobuf.FloatValue tP2Up_;
    
    public const int TP2DownFieldNumber = 100;
    private bool hasTP2Down;
    private global::google.protobuf.FloatValue tP2Down_;
    
    public const int CVCurRiseRateFieldNumber = 101;
    /// <summary>
    /// The third list of TProtoSpeedSetting elements, kept separate from fields 16 and 17.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoSpeedSetting> cVCurRiseRate_ = new pbc::PopsicleList<global::SELNEVEX.TProtoSpeedSetting>();
    
    public const int CurAbnormalProtectFieldNumber = 102;
    private bool hasCurAbnormalProtect;
    /// <summary>
    /// A UInt32Value; the uint lists that follow are raw repeated values with no wrapper.
    /// </summary>
    private global::google.protobuf.UInt32Value curAbnormalProtect_;
    
    public const int VolDescendAbnormalFieldNumber = 104;
    /// <summary>
    /// Numbering jumps from 102 to 104, so no constant in this class uses 103.
    /// </summary>
    private pbc::PopsicleList<uint> volDescendAbnormal_ = new pbc::PopsicleList<uint>();
    
    public const int VolRiseAbnormalFieldNumber = 105;
    private pbc::PopsicleList<uint> volRiseAbnormal_ = new pbc::PopsicleList<uint>();
    
    public const int CurRiseAbnormalFieldNumber = 106;
    private pbc::PopsicleList<uint> curRiseAbnormal_ = new pbc::PopsicleList<uint>();
    
    public const int PrtVoltDropFieldNumber = 107;
    private bool hasPrtVoltDrop;
    private global::SELNEVEX.TProtoPrtVoltDrop prtVoltDrop_;
    
    public const int VoltIntervalDeviationFieldNumber = 108;
    private bool hasVoltIntervalDeviation;
    private global::SELNEVEX.TProtoVoltIntervalDeviation voltIntervalDeviation_;
    
    public const int StepStartVoltDelayFieldNumber = 109;
    private bool hasStepStartVoltDelay;
    private global::google.protobuf.UInt32Value stepStartVoltDelay_;
    
    public const int StepStartCurrDelayFieldNumber = 110;
    private bool hasStepStartCurrDelay;
    private global::google.protobuf.UInt32Value stepStartCurrDelay_;
    
    public const int ChgDchgTimePrtFieldNumber = 111;
    private bool hasChgDchgTimePrt;
    private global::google.protobuf.UInt32Value chgDchgTimePrt_;
    
    public const int ChgDchgStartVoltRateFieldNumber = 112;
    private bool hasChgDchgStartVoltRate;
    private global::SELNEVEX.TProtoChgDchgStartVoltRate chgDchgStartVoltRate_;
    
    public const int CycleCCapChangeFieldNumber = 113;
    private bool hasCycleCCapChange;
    /// <summary>
    /// Fields 113, 114 and 115 share the TProtoCycleCap type but are distinct fields with separate
    /// flags, so setting one leaves the others unset.
    /// </summary>
    private global::SELNEVEX.TProtoCycleCap cycleCCapChange_;
    
    public const int CycleDCapChangeFieldNumber = 114;
    private bool hasCycleDCapChange;
    private global::SELNEVEX.TProtoCycleCap cycleDCapChange_;
    
    public const int CycleEndCCapFieldNumber = 115;
    private bool hasCycleEndCCap;
    private global::SELNEVEX.TProtoCycleCap cycleEndCCap_;
    
    public const int CycleCapStatisticsEnableFieldNumber = 116;
    private bool hasCycleCapStatisticsEnable;
    /// <summary>
    /// Enable-style settings here are unsigned 32-bit wrappers rather than BoolValue.
    /// </summary>
    private global::google.protobuf.UInt32Value cycleCapStatisticsEnable_;
    
    public const int CapStatisticsEnableFieldNumber = 117;
    private bool hasCapStatisticsEnable;
    private global::google.protobuf.UInt32Value capStatisticsEnable_;
    
    public const int RemarkFieldNumber = 118;
    private bool hasRemark;
    /// <summary>
    /// The only StringValue field; its wrapper lets an empty string be told apart from unset.
    /// </summary>
    private global::google.protobuf.StringValue remark_;
    
    public const int TailBatteryFieldNumber = 119;
    private bool hasTailBattery;
    private global::SELNEVEX.TProtoTailBattery tailBattery_;
    
    public const int BMSCommunicationErrFieldNumber = 120;
    private bool hasBMSCommunicationErr;
    private global::google.protobuf.UInt32Value bMSCommunicationErr_;
    
    public const int AdjacentVoltDropFieldNumber = 121;
    /// <summary>
    /// Repeated TProtoBiasDeviateCond entries, a different element type from the TProtoBiasDeviate
    /// lists at fields 20 and 24.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TProtoBiasDeviateCond> adjacentVoltDrop_ = new pbc::PopsicleList<global::SELNEVEX.TProtoBiasDeviateCond>();
    
    public const int CurSuperDiffPerFieldNumber = 122;
    private bool hasCurSuperDiffPer;
    private global::google.protobuf.FloatValue curSuperDiffPer_;
    
    public const int AllStopWhenFreeFieldNumber = 123;
    private bool hasAllStopWhenFree;
    /// <summary>
    /// The only signed Int32Value field, so unlike the UInt32Value settings it can hold negative
    /// values.
    /// </summary>
    private global::google.protobuf.Int32Value allStopWhenFree_;
    
    public const int CurrErrCountPrtFieldNumber = 124;
    private bool hasCurrErrCountPrt;
    /// <summary>
    /// The type name is unqualified, so C# finds it through normal lookup from this partial class
    /// and the SELNEVEX namespace; the using lines above only declare aliases.
    /// </summary>
    private CurrErrCount currErrCountPrt_;
    
    /// <summary>
    /// A cache of the encoded byte size, where -1 marks "not yet computed". Resetting it to -1
    /// would force the size to be recalculated.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion
  }
}
#endregion
