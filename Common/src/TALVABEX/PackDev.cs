/*
 * Serialises a device record, and the controller, unit and channel records nested beneath it, to
 * and from a flat byte stream; PackDevCustom and PackTagGarvimexInfo are separate flat records.
 * Each Encode appends its fields to the caller's List<byte> and then calls Encode on its children
 * in order. Each Decode reads the same fields in the same order from a byte array at a given
 * offset and returns how many bytes it consumed, which the parent adds to its own position.
 * PackDev starts every controller in device-info mode (true), and that flag is passed down through
 * PackGarvimex, PackUnit and PackChlWithStatus to PackChl, where it decides which optional blocks
 * are written and read. Encode and Decode must change together, field for field, or every later
 * field in the stream shifts.
 */
using System;
using System.Collections.Generic;
using Common;
using static TALVABEX.BTS;

namespace TALVABEX
{
    /// <summary>
    /// Holds a device ID and a raw name byte list. Unlike the fixed-width names elsewhere in this
    /// file, the name has no set width, and its length on the wire comes from the count written in
    /// front of it.
    /// </summary>
    public class PackDevCustom : EncodeDecodeBase
    {
        private int _devID = 0;
        public int DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }

        private List<byte> _listCustomName = new List<byte>();
        public List<byte> ListCustomName
        {
            get { return _listCustomName; }
            set { _listCustomName = value; }
        }
        /// <summary>
        /// Writes the ID, then the name's element count as an int, then the name bytes. Decode
        /// needs the count before the name so it knows how large an array to read into, so the
        /// count must come first.
        /// </summary>
        public void Encode(List<byte> data)
        {
            EncodeValue(data, _devID, false);
            int iCount = _listCustomName.Count;
            EncodeValue(data, iCount, false);
            EncodeValue(data, _listCustomName);
        }
        public int Decode(byte[] data, int iPosStart)
        {
            int iPos = iPosStart;
            // DecodeValue overwrites the field through ref, and its return value is added to iPos
            // so the next read starts right after this one.
            iPos += DecodeValue(data, iPos, ref _devID, false);
            int iCount = 0;
            iPos += DecodeValue(data, iPos, ref iCount, false);
            // A zero or negative count reads nothing, and the name list is left as it was.
            if (iCount > 0)
            {
                // Rejects a length that runs past the data before allocating, so a corrupt count
                // cannot allocate a huge array. For example, count 10 with 6 bytes left throws.
                if (iPos < 0 || iCount > data.Length - iPos)
                {
                    throw new ArgumentOutOfRangeException("data");
                }
                // The guard above ensures that at least iCount bytes remain from iPos, so an array
                // of this size fits within the data.
                byte[] arr = new byte[iCount];
                iPos += DecodeValue(data, iPos, ref arr);
                // Decoded bytes are appended, so decoding into an instance whose list already
                // holds a name concatenates the two.
                _listCustomName.AddRange(arr);
            }
            return iPos - iPosStart;
        }
    }

    /// <summary>
    /// Top of the nested record. It holds device identity and status fields, then a count-prefixed
    /// list of PackGarvimex records, then a trailing type field exposed through IsVirDev.
    /// </summary>
    public class PackDev : EncodeDecodeBase
    {
        private int _devID = 0;
        private byte _isOnline = 0;
        private string _devSn = "";
        private string _devName = "";
        /// <summary>
        /// Decode fills this list in stream order, so list order matches controller order on the
        /// wire.
        /// </summary>
        private List<PackGarvimex> _listGarvimex = new List<PackGarvimex>();
        /// <summary>
        /// Backs IsVirDev and is written last, after every controller. It can only be read once the
        /// whole controller list has been consumed.
        /// </summary>
        private int _devType = 0;
        public int DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }

        public byte IsOnline
        {
            get { return _isOnline; }
            set { _isOnline = value; }
        }

        public string DevSn
        {
            get { return _devSn; }
            set { _devSn = value; }
        }

        public string DevName
        {
            get { return _devName; }
            set { _devName = value; }
        }

        public List<PackGarvimex> ListGarvimex
        {
            get { return _listGarvimex; }
            set { _listGarvimex = value; }
        }

        /// <summary>
        /// 是否是虚拟设备
        /// </summary>
        public int IsVirDev
        {
            get { return _devType; }
            set { _devType = value; }
        }

        /// <summary>
        /// Order on the wire: ID, online byte, serial and name strings, controller count, each
        /// controller in turn, then _devType.
        /// </summary>
        public void Encode(List<byte> data)
        {
            EncodeValue(data, _devID, false);
            EncodeValue(data, _isOnline);
            EncodeValue(data, _devSn);
            EncodeValue(data, _devName);
            // The controller count is written as a full int, while unit channel counts and channel
            // sub-list counts are 16 bits.
            int iCount = _listGarvimex.Count;
            EncodeValue(data, iCount, false);
            for (int i = 0; i < iCount; i++)
            {
                // Passing true here puts every nested channel in device-info mode, so each channel
                // carries at most its range block, even when its other optional blocks are set.
                _listGarvimex[i].Encode(data, true);
            }
            EncodeValue(data, _devType, false);
        }

        /// <summary>
        /// Mirrors Encode. The two strings come back through out parameters, so _devSn and _devName
        /// are replaced, not filled.
        /// </summary>
        public int Decode(byte[] data, int iPosStart)
        {
            int iPos = iPosStart;
            iPos += DecodeValue(data, iPos, ref _devID, false);
            iPos += DecodeValue(data, iPos, ref _isOnline);
            iPos += DecodeValue(data, iPos, out _devSn);
            iPos += DecodeValue(data, iPos, out _devName);
            int iCount = 0;
            // Example: with a count of 2, the first controller is read at iPos, and the second
            // starts at iPos plus the length the first Decode returned.
            iPos += DecodeValue(data, iPos, ref iCount, false);
            // All list Decode methods add to the existing list, so an instance should be fresh for
            // each Decode, or entries accumulate.
            for (int i = 0; i < iCount; i++)
            {
                // Each controller needs at least one byte, so a count that runs past the data
                // stops here instead of decoding past the end. The count itself is not otherwise
                // bounded.
                if (iPos >= data.Length)
                {
                    throw new ArgumentOutOfRangeException("data");
                }
                // A new PackGarvimex for each entry, so decoded controllers never share nested
                // unit lists.
                PackGarvimex pa = new PackGarvimex();
                // Decoded in device-info mode to match Encode. Decoding these bytes with false
                // would read blocks that were never written.
                iPos += pa.Decode(data, iPos, true);
                _listGarvimex.Add(pa);
            }
            // Read after the controller loop to match Encode. Reading it any earlier would take
            // the first controller's bytes as the type.
            iPos += DecodeValue(data, iPos, ref _devType, false);
            return iPos - iPosStart;
        }
    }


    /// <summary>
    /// Controller record. It holds numeric and fixed-width byte-array fields, then a count-prefixed
    /// list of PackUnit records, and it passes bDevInfo on to every unit.
    /// </summary>
    public class PackGarvimex : EncodeDecodeBase
    {
        private int _isOnline = 0;
        /// <summary>
        /// _reserve and _reserve2 have no properties. They are still read and written so the fields
        /// after them stay aligned, and a decoded value goes back out unchanged on the next Encode.
        /// </summary>
        private int _reserve = 0;
        private int _garvimexNuid = 0;
        private ushort _devType = 0;
        private ushort _subDevType = 0;
        private ushort _firewareVer = 0;
        private ushort _hardwareVer = 0;
        private long _reserve2 = 0;
        private byte[] _garvimexSn = new byte[16];
        private ushort _devID = 0;
        private byte[] _devName = new byte[16];
        private byte[] _garvimexIP = new byte[64];
        public int IsOnline
        {
            get { return _isOnline; }
            set { _isOnline = value; }
        }

        public int GarvimexNuid
        {
            get { return _garvimexNuid; }
            set { _garvimexNuid = value; }
        }

        public eMIDDLETYPE DevType
        {
            // Only the low byte of the 16-bit field is kept in both directions, so a high byte
            // read from the wire is dropped by the getter, and setting always writes zero there.
            get { return (eMIDDLETYPE)(byte)_devType; }
            set { _devType = (byte)value; }
        }

        public ushort SubDevType
        {
            get { return _subDevType; }
            set { _subDevType = value; }
        }

        public ushort FirewareVer
        {
            get { return _firewareVer; }
            set { _firewareVer = value; }
        }

        public ushort HardwareVer
        {
            get { return _hardwareVer; }
            set { _hardwareVer = value; }
        }

        public string GarvimexSn
        {
            get { return StrChg.ByteToStr(_garvimexSn, true); }
            set
            {
                byte[] arr = StrChg.StrToByte(value);
                Copy(arr, ref _garvimexSn, 16);
            }
        }

        public ushort DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }

        public string DevName
        {
            get { return StrChg.ByteToStr(_devName, true); }
            set
            {
                byte[] arr = StrChg.StrToByte(value);
                Copy(arr, ref _devName, 16);
            }
        }

        public string GarvimexIP
        {
            get { return StrChg.ByteToStr(_garvimexIP, true); }
            set
            {
                byte[] arr = StrChg.StrToByte(value);
                Copy(arr, ref _garvimexIP, 64);
            }
        }


        private List<PackUnit> _listUnit = new List<PackUnit>();
        public List<PackUnit> ListUnit
        {
            get { return _listUnit; }
            set { _listUnit = value; }
        }

        /// <summary>
        /// Fixed-width byte arrays are written whole, so the record length does not depend on the
        /// text stored. The setters copy at most the stated width into them.
        /// </summary>
        public void Encode(List<byte> data, bool bDevInfo = false)
        {
            EncodeValue(data, _isOnline, false);
            EncodeValue(data, _reserve, false);
            EncodeValue(data, _garvimexNuid, false);
            EncodeValue(data, _devType, false);
            EncodeValue(data, _subDevType, false);
            EncodeValue(data, _firewareVer, false);
            EncodeValue(data, _hardwareVer, false);
            EncodeValue(data, _reserve2, false);
            EncodeValue(data, _garvimexSn, 0);
            EncodeValue(data, _devID, false);
            EncodeValue(data, _devName, 0);
            EncodeValue(data, _garvimexIP, 0);
            // Units are written back to back with no length per unit, so Decode can only find
            // where a unit starts by fully decoding the one before it.
            int iCount = _listUnit.Count;
            EncodeValue(data, iCount, false);
            for (int i = 0; i < iCount; i++)
            {
                _listUnit[i].Encode(data, bDevInfo);
            }
        }

        /// <summary>
        /// bDevInfo must match the value used when these bytes were encoded, because it decides how
        /// many optional blocks each nested channel reads.
        /// </summary>
        public int Decode(byte[] data, int iPosStart, bool bDevInfo = false)
        {
            int iPos = iPosStart;
            iPos += DecodeValue(data, iPos, ref _isOnline, false);
            iPos += DecodeValue(data, iPos, ref _reserve, false);
            iPos += DecodeValue(data, iPos, ref _garvimexNuid, false);
            iPos += DecodeValue(data, iPos, ref _devType, false);
            iPos += DecodeValue(data, iPos, ref _subDevType, false);
            iPos += DecodeValue(data, iPos, ref _firewareVer, false);
            iPos += DecodeValue(data, iPos, ref _hardwareVer, false);
            iPos += DecodeValue(data, iPos, ref _reserve2, false);
            iPos += DecodeValue(data, iPos, ref _garvimexSn);
            iPos += DecodeValue(data, iPos, ref _devID, false);
            iPos += DecodeValue(data, iPos, ref _devName);
            iPos += DecodeValue(data, iPos, ref _garvimexIP);
            int iCount = 0;
            iPos += DecodeValue(data, iPos, ref iCount, false);
            for (int i = 0; i < iCount; i++)
            {
                // Same end-of-data guard as in PackDev. With a count of 5 and data ending right
                // after the third unit, the fourth iteration finds iPos equal to data.Length and
                // throws instead of reading on.
                if (iPos >= data.Length)
                {
                    throw new ArgumentOutOfRangeException("data");
                }
                PackUnit pa = new PackUnit();
                iPos += pa.Decode(data, iPos,bDevInfo);
                _listUnit.Add(pa);
            }
            return iPos - iPosStart;
        }
    }

    /// <summary>
    /// Flat controller summary. It holds the identity fields of PackGarvimex in the same relative
    /// order, but has no online status, reserved fields or unit list, so the two records are not
    /// interchangeable on the wire.
    /// </summary>
    public class PackTagGarvimexInfo : EncodeDecodeBase
    {
        private int _garvimexNuid = 0;
        private ushort _devType = 0;
        private ushort _subDevType = 0;
        private ushort _firewareVer = 0;
        private ushort _hardwareVer = 0;
        private byte[] _garvimexSn = new byte[16];
        private ushort _devID = 0;
        private byte[] _devName = new byte[16];
        private byte[] _garvimexIP = new byte[64];

        public int GarvimexNuid
        {
            get { return _garvimexNuid; }
            set { _garvimexNuid = value; }
        }

        public eMIDDLETYPE DevType
        {
            // As in PackGarvimex, only the low byte of the 16-bit field is kept in either
            // direction.
            get { return (eMIDDLETYPE)(byte)_devType; }
            set { _devType = (byte)value; }
        }

        public ushort SubDevType
        {
            get { return _subDevType; }
            set { _subDevType = value; }
        }

        public ushort FirewareVer
        {
            get { return _firewareVer; }
            set { _firewareVer = value; }
        }

        public ushort HardwareVer
        {
            get { return _hardwareVer; }
            set { _hardwareVer = value; }
        }

        public string GarvimexSn
        {
            get { return StrChg.ByteToStr(_garvimexSn, true); }
            set
            {
                byte[] arr = StrChg.StrToByte(value);
                Copy(arr, ref _garvimexSn, 16);
            }
        }

        public ushort DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }

        public string DevName
        {
            get { return StrChg.ByteToStr(_devName, true); }
            set
            {
                byte[] arr = StrChg.StrToByte(value);
                Copy(arr, ref _devName, 16);
            }
        }

        public string GarvimexIP
        {
            get { return StrChg.ByteToStr(_garvimexIP, true); }
            set
            {
                byte[] arr = StrChg.StrToByte(value);
                Copy(arr, ref _garvimexIP, 64);
            }
        }

        /// <summary>
        /// Writes nine fields and no count, so the record's length depends only on the field widths
        /// and never on its content.
        /// </summary>
        public void Encode(List<byte> data)
        {
            EncodeValue(data, _garvimexNuid, false);
            EncodeValue(data, _devType, false);
            EncodeValue(data, _subDevType, false);
            EncodeValue(data, _firewareVer, false);
            EncodeValue(data, _hardwareVer, false);
            EncodeValue(data, _garvimexSn, 0);
            EncodeValue(data, _devID, false);
            EncodeValue(data, _devName, 0);
            EncodeValue(data, _garvimexIP, 0);
        }

        /// <summary>
        /// Reads the nine fields in Encode's order and returns their combined width. There is no
        /// list to walk and no end-of-data check here.
        /// </summary>
        public int Decode(byte[] data, int iPosStart)
        {
            int iPos = iPosStart;
            iPos += DecodeValue(data, iPos, ref _garvimexNuid, false);
            iPos += DecodeValue(data, iPos, ref _devType, false);
            iPos += DecodeValue(data, iPos, ref _subDevType, false);
            iPos += DecodeValue(data, iPos, ref _firewareVer, false);
            iPos += DecodeValue(data, iPos, ref _hardwareVer, false);
            iPos += DecodeValue(data, iPos, ref _garvimexSn);
            iPos += DecodeValue(data, iPos, ref _devID, false);
            iPos += DecodeValue(data, iPos, ref _devName);
            iPos += DecodeValue(data, iPos, ref _garvimexIP);
            return iPos - iPosStart;
        }
    }

    /// <summary>
    /// Unit record. It holds identity fields, a marker byte that picks between two layouts on
    /// Decode, a serial and two PackTime values, a PackRange, and a list of channels counted in 16
    /// bits.
    /// </summary>
    public class PackUnit : EncodeDecodeBase
    {
        private int _isOnline = 0;
        private int _reserve = 0;
        private uint _unitNuid = 0;
        private ushort _unitSeries = 0;
        private ushort _unitType = 0;
        private ushort _firmware = 0;
        private ushort _hardware = 0;
        private byte _unitID = 0;
        /// <summary>
        /// Defaults to 0x7F so that Encode always emits the extended layout that Decode recognises
        /// by this marker. Overwriting it with anything else would make Decode read the channel
        /// mark from this byte and skip four fields that Encode still writes.
        /// </summary>
        private byte _reserve2 = 127;
        /// <summary>
        /// Sixteen bits in the extended layout. In the older layout it is filled from the single
        /// marker byte, so channel marks above 255 only survive in the extended layout.
        /// </summary>
        private ushort _chlMark = 0;
        /// <summary>
        /// 在线状态
        /// </summary>
        public int IsOnline
        {
            get { return _isOnline; }
            set { _isOnline = value; }
        }

        public uint UnitNuid
        {
            get { return _unitNuid; }
            set { _unitNuid = value; }
        }

        public ushort UnitSeries
        {
            get { return _unitSeries; }
            set { _unitSeries = value; }
        }

        public eMIDDLETYPE UnitType
        {
            get { return (eMIDDLETYPE)(byte)_unitType; }
            set { _unitType = (byte)value; }
        }

        public ushort Firmware
        {
            get { return _firmware; }
            set { _firmware = value; }
        }

        public ushort Hardware
        {
            get { return _hardware; }
            set { _hardware = value; }
        }

        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        public ushort ChlMark
        {
            get { return _chlMark; }
            set { _chlMark = value; }
        }

        private byte[] _unitSn = new byte[16];
        public string UnitSn
        {
            get { return StrChg.ByteToStr(_unitSn, true); }
            set
            {
                byte[] arr = StrChg.StrToByte(value);
                Copy(arr, ref _unitSn, 16);
            }
        }

        /// <summary>
        /// BuildTime and CaliTime are replaced by Decode only in the extended layout. Encode calls
        /// Encode on both unconditionally, so neither may be set to null.
        /// </summary>
        private PackTime _buildTime = new PackTime();
        public PackTime BuildTime
        {
            get { return _buildTime; }
            set { _buildTime = value; }
        }
        private PackTime _caliTime = new PackTime();
        public PackTime CaliTime
        {
            get { return _caliTime; }
            set { _caliTime = value; }
        }


        /// <summary>
        /// Range is decoded in both layouts, either after the two times or right after the marker
        /// byte.
        /// </summary>
        private PackRange _rang = new PackRange();
        public PackRange Range
        {
            get { return _rang; }
            set { _rang = value; }
        }
        private List<PackChlWithStatus> _listChl = new List<PackChlWithStatus>();
        public List<PackChlWithStatus> ListChl
        {
            get { return _listChl; }
            set { _listChl = value; }
        }


        /// <summary>
        /// bDevInfo has no effect on the unit's own fields. It only decides what each channel
        /// writes.
        /// </summary>
        public void Encode(List<byte> data, bool bDevInfo = false)
        {
            EncodeValue(data, _isOnline, false);
            EncodeValue(data, _reserve, false);
            EncodeValue(data, _unitNuid, false);
            EncodeValue(data, _unitSeries, false);
            EncodeValue(data, _unitType, false);
            EncodeValue(data, _firmware, false);
            EncodeValue(data, _hardware, false);
            EncodeValue(data, _unitID);
            EncodeValue(data, _reserve2);
            EncodeValue(data, _chlMark,false);
            EncodeValue(data, _unitSn,0);
            _buildTime.Encode(data);
            _caliTime.Encode(data);
            _rang.Encode(data);
            // The count is cut to 16 bits and the loop uses that cut value. With more than 65535
            // channels only the low 16 bits' worth are written, keeping count and entries in step.
            ushort iCount = (ushort)_listChl.Count;
            EncodeValue(data, iCount, false);
            for (int i = 0; i < iCount; i++)
            {
                _listChl[i].Encode(data, bDevInfo);
            }
        }
        /// <summary>
        /// Example: with a marker of 0x7F, the channel mark, serial and both times are consumed
        /// before the range. With any other marker, the range starts at the byte right after the
        /// marker.
        /// </summary>
        public int Decode(byte[] data, int iPosStart, bool bDevInfo = false)
        {
            int iPos = iPosStart;
            iPos += DecodeValue(data, iPos, ref _isOnline, false);
            iPos += DecodeValue(data, iPos, ref _reserve, false);
            iPos += DecodeValue(data, iPos, ref _unitNuid, false);
            iPos += DecodeValue(data, iPos, ref _unitSeries, false);
            iPos += DecodeValue(data, iPos, ref _unitType, false);
            iPos += DecodeValue(data, iPos, ref _firmware, false);
            iPos += DecodeValue(data, iPos, ref _hardware, false);
            iPos += DecodeValue(data, iPos, ref _unitID);
            iPos += DecodeValue(data, iPos, ref _reserve2);
            // 0x7F in this byte marks the extended unit layout, where the channel mark, serial
            // number, build time and calibration time follow. Any other value means the older
            // layout, where this byte itself is the channel mark and those four fields are absent
            // from the stream.
            if (_reserve2 == 0x7F)
            {
                // In the extended layout the channel mark follows as its own 16-bit field, so the
                // marker byte carries no channel information.
                iPos += DecodeValue(data, iPos, ref _chlMark, false);
                iPos += DecodeValue(data, iPos, ref _unitSn);
                iPos += _buildTime.Decode(data, iPos);
                iPos += _caliTime.Decode(data, iPos);
            }
            else
            {
                // In the older layout the channel mark is only one byte wide, so it is widened
                // here. Serial number and both times keep whatever they held before Decode, the
                // defaults on a fresh instance.
                _chlMark = _reserve2;
            }
            iPos += _rang.Decode(data, iPos);
            // Decoded as 16 bits to match the ushort that Encode writes. A wider type would
            // consume bytes belonging to the first channel.
            ushort iCount = 0;
            iPos += DecodeValue(data, iPos, ref iCount, false);
            // Unlike the controller and unit loops, there is no end-of-buffer check before each
            // channel. A count larger than the data holds fails only inside the channel decoders.
            for (int i = 0; i < iCount; i++)
            {
                // Each entry is a new wrapper whose PackChl starts with the default version tag,
                // which Decode then overwrites from the stream.
                PackChlWithStatus pa = new PackChlWithStatus();
                iPos += pa.Decode(data, iPos, bDevInfo);
                _listChl.Add(pa);
            }
            return iPos - iPosStart;
        }
    }

    /// <summary>
    /// Wraps a PackChl with a history-map byte, a 32-bit online status and a reserved int, all
    /// written before the channel. bDevInfo passes straight through to the channel.
    /// </summary>
    public class PackChlWithStatus : EncodeDecodeBase
    {
        private byte _isHisMap = 0;
        private PackChl _chl = new PackChl();
        private uint _OnlineStatus = 0;
        /// <summary>
        /// Has no property. Its decoded value is kept and re-emitted by Encode.
        /// </summary>
        private int _reserve = 0;

        public byte IsHisMap
        {
            get { return _isHisMap; }
            set { _isHisMap = value; }
        }

        public uint OnlineStatus
        {
            get { return _OnlineStatus; }
            set { _OnlineStatus = value; }
        }

        public PackChl Chl
        {
            get { return _chl; }
            set { _chl = value; }
        }

        public void Encode(List<byte> data, bool bDevInfo = false)
        {
            // The wrapper's three fields come first, so PackChl.Decode starts right after them.
            EncodeValue(data, _isHisMap);
            EncodeValue(data, _OnlineStatus, false);
            EncodeValue(data, _reserve, false);
            _chl.Encode(data, bDevInfo);
        }

        public int Decode(byte[] data, int iPosStart, bool bDevInfo = false)
        {
            int iPos = iPosStart;
            iPos += DecodeValue(data, iPos, ref _isHisMap);
            iPos += DecodeValue(data, iPos, ref _OnlineStatus, false);
            iPos += DecodeValue(data, iPos, ref _reserve, false);
            iPos += _chl.Decode(data, iPos, bDevInfo);
            return iPos - iPosStart;
        }
    }

    /// <summary>
    /// Channel record. A version tag comes first, then fixed fields, fields that depend on the
    /// version, and two sub-lists. A flag byte follows, then up to five optional blocks.
    /// </summary>
    public class PackChl : EncodeDecodeBase
    {
        /// <summary>
        /// The default is eSwjWj13, the value Decode tests for its newest branch, so a channel
        /// built in code and then encoded decodes back in full without any extra setup.
        /// </summary>
        ushort _SwjVer = (ushort)BTS.EnumVerSWJ.eSwjWj13;

        public BTS.EnumVerSWJ SwjVer
        {
            get { return (BTS.EnumVerSWJ)_SwjVer; }
            set { _SwjVer = (ushort)value; }
        }

        private ushort _devID = 0;
        public ushort DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }

        private byte _devType = 0;
        public eMIDDLETYPE DevType
        {
            get { return (eMIDDLETYPE)_devType; }
            set { _devType = (byte)value; }
        }

        private uint _garvimexNuid = 0;
        public uint GarvimexNuid
        {
            get { return _garvimexNuid; }
            set { _garvimexNuid = value; }
        }

        private uint _unitNuid = 0;
        public uint UnitNuid
        {
            get { return _unitNuid; }
            set { _unitNuid = value; }
        }

        private byte _chlType = 0;
        public EnumChlType ChlType
        {
            get { return (EnumChlType)_chlType; }
            set { _chlType = (byte)value; }
        }

        private byte _unitID = 0;
        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }

        private byte _realChlID = 0;

        public byte RealChlID
        {
            get { return _realChlID; }
            set { _realChlID = value; }
        }

        private byte _chlRow = 0;
        public byte ChlRow
        {
            get { return _chlRow; }
            set { _chlRow = value; }
        }

        private byte _chlCol = 0;
        public byte ChlCol
        {
            get { return _chlCol; }
            set { _chlCol = value; }
        }

        private byte _auxIndex = 0;
        public byte AuxIndex
        {
            get { return _auxIndex; }
            set { _auxIndex = value; }
        }

        private uint _chlStatus = 0;
        public uint ChlStatus
        {
            get { return _chlStatus; }
            set { _chlStatus = value; }
        }
        private uint _ngCount = 0;
        public uint NgCount
        {
            get { return _ngCount; }
            set { _ngCount = value; }
        }
        private uint _agingCount = 0;
        public uint AgingCount
        {
            get { return _agingCount; }
            set { _agingCount = value; }
        }

        private uint _tempBoxNuid = 0;
        public uint TempBoxNuid
        {
            get { return _tempBoxNuid; }
            set { _tempBoxNuid = value; }
        }


        private ushort _tempBoxID = 0;
        public ushort TempBoxID
        {
            get { return _tempBoxID; }
            set { _tempBoxID = value; }
        }

        /// <summary>
        /// These bytes have no properties. They are only carried through the eSwjWj13 block so the
        /// fields after them stay aligned.
        /// </summary>
        private byte _reserve = 0;
        private byte _reserve2 = 0;

        private uint _combMapGarvimexNuid = 0;
        public uint CombMapGarvimexNuid
        {
            get { return _combMapGarvimexNuid; }
            set { _combMapGarvimexNuid = value; }
        }

        private byte _combMapUnitID = 0;
        public byte CombMapUnitID
        {
            get { return _combMapUnitID; }
            set { _combMapUnitID = value; }
        }

        private byte _combMapChlID = 0;
        public byte CombMapChlID
        {
            get { return _combMapChlID; }
            set { _combMapChlID = value; }
        }

        private byte _combMapChlStatus = 0;
        public byte CombMapChlStatus
        {
            get { return _combMapChlStatus; }
            set { _combMapChlStatus = value; }
        }

        private byte _isCombMap = 0;
        public byte IsCombMap
        {
            get { return _isCombMap; }
            set { _isCombMap = value; }
        }
        private byte _isParal = 0;
        public byte IsParal
        {
            get { return _isParal; }
            set { _isParal = value; }
        }


        /// <summary>
        /// _listCombMap and _listAux are read only in the eSwjWj13 branch, so for an older tag they
        /// keep whatever entries they already held.
        /// </summary>
        private List<PackCombMap> _listCombMap = new List<PackCombMap>();
        public List<PackCombMap> ListCombMap
        {
            get { return _listCombMap; }
            set { _listCombMap = value; }
        }



        private List<PackAux> _listAux = new List<PackAux>();
        public List<PackAux> ListAux
        {
            get { return _listAux; }
            set { _listAux = value; }
        }

        /// <summary>
        /// 阈值
        /// </summary>
        private PackRange _chlRange = null;
        /// <summary>
        /// Null means absent. A fresh channel has all five optional blocks null, so Encode writes a
        /// flag byte of 0 and nothing after it.
        /// </summary>
        public PackRange ChlRange
        {
            get { return _chlRange; }
            set { _chlRange = value; }
        }

        private PackRT _rt = null;
        public PackRT RT
        {
            get { return _rt; }
            set { _rt = value; }
        }

        private PackBarcode _barcode = null;
        public PackBarcode Barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }
        private PackTestInfo _testInfo = null;
        public PackTestInfo TestInfo
        {
            get { return _testInfo; }
            set { _testInfo = value; }
        }

        private PackDfInfo _dfInfo = null;
        public PackDfInfo DfInfo
        {
            get { return _dfInfo; }
            set { _dfInfo = value; }
        }

        /// <summary>
        /// 曲线数据也不要加入,有专门的package
        /// </summary>
        public void Encode(List<byte> data, bool bDevInfo = false)
        {
            // The version tag goes first because Decode needs it before it can tell which of the
            // later fields are present.
            EncodeValue(data, _SwjVer, false);
            EncodeValue(data, _devID, false);
            // The device type is a single byte here, while the controller and unit records store
            // it as 16 bits.
            EncodeValue(data, _devType);

            EncodeValue(data, _garvimexNuid, false);
            EncodeValue(data, _unitNuid, false);

            EncodeValue(data, _chlType);
            EncodeValue(data, _unitID);
            EncodeValue(data, _realChlID);
            EncodeValue(data, _chlRow);
            EncodeValue(data, _chlCol);
            EncodeValue(data, _auxIndex);
            EncodeValue(data, _chlStatus, false);

            EncodeValue(data, _ngCount, false);
            EncodeValue(data, _agingCount, false);

            EncodeValue(data, _tempBoxNuid, false);
            EncodeValue(data, _tempBoxID, false);
            EncodeValue(data, _reserve);
            EncodeValue(data, _reserve2);

            EncodeValue(data, _combMapGarvimexNuid, false);
            EncodeValue(data, _combMapUnitID);
            EncodeValue(data, _combMapChlID);
            EncodeValue(data, _combMapChlStatus);

            EncodeValue(data, _isCombMap);
            EncodeValue(data, _isParal);

            // Both sub-list counts are cut to 16 bits in the same way as the unit's channel count.
            // Entries carry no length, so Decode must walk them in order.
            ushort iCount = (ushort)_listCombMap.Count;
            EncodeValue(data, iCount, false);
            for (int i = 0; i < iCount; i++)
            {
                _listCombMap[i].Encode(data);
            }
            iCount = (ushort)_listAux.Count;
            EncodeValue(data, iCount, false);
            for (int i = 0; i < iCount; i++)
            {
                _listAux[i].Encode(data);
            }

            // Presence bits, one per optional block: 0x01 range, 0x02 real-time data, 0x04
            // barcode, 0x10 test info, 0x20 extra info. 0x08 is not used. The blocks follow in
            // that same order, and Decode relies on this order.
            byte bFlag = 0;
            // Example: with range and barcode set and bDevInfo false, bFlag is 0x01 | 0x04 = 0x05.
            // With bDevInfo true, the same channel gives 0x01.
            if (_chlRange != null) bFlag |= 0x01;
            // When encoding device info, only the range block can be flagged. Real-time data,
            // barcode, test info and extra info are left out even if set, so the flag byte never
            // announces a block that is not written.
            if (!bDevInfo)
            {
                if (_rt != null) bFlag |= 0x02;
                if (_barcode != null) bFlag |= 0x04;
                if (_testInfo != null) bFlag |= 0x10;
                if (_dfInfo != null) bFlag |= 0x20;
            }
            EncodeValue(data, bFlag);

            // Uses the same null tests as the flag bits above, so the blocks written are exactly
            // the ones the flag byte announces.
            if (_chlRange != null)
            {
                _chlRange.Encode(data);
            }

            if (!bDevInfo)
            {

                if (_rt != null)
                {
                    _rt.Encode(data);
                }
                if (_barcode != null)
                {
                    _barcode.Encode(data);
                }
                if (_testInfo != null)
                {
                    _testInfo.Encode(data);
                }
                if (_dfInfo != null)
                {
                    _dfInfo.Encode(data);
                }
            }
        }
        /// <summary>
        /// Reads _SwjVer first, then checks it through SwjVer to decide which of the later fields
        /// this stream holds.
        /// </summary>
        public int Decode(byte[] data, int iPosStart, bool bDevInfo = false)
        {
            int iPos = iPosStart;
            iPos += DecodeValue(data, iPos, ref _SwjVer, false);
            iPos += DecodeValue(data, iPos, ref _devID, false);
            iPos += DecodeValue(data, iPos, ref _devType);
            iPos += DecodeValue(data, iPos, ref _garvimexNuid, false);
            iPos += DecodeValue(data, iPos, ref _unitNuid, false);

            iPos += DecodeValue(data, iPos, ref _chlType);
            iPos += DecodeValue(data, iPos, ref _unitID);
            iPos += DecodeValue(data, iPos, ref _realChlID);
            iPos += DecodeValue(data, iPos, ref _chlRow);
            iPos += DecodeValue(data, iPos, ref _chlCol);
            iPos += DecodeValue(data, iPos, ref _auxIndex);
            iPos += DecodeValue(data, iPos, ref _chlStatus, false);
            // Fields added in later protocol versions are read only when the channel's own version
            // field, decoded just above, is high enough. Encode always writes the newest layout,
            // so a channel encoded here decodes in full only if SwjVer is at least eSwjWj13.
            if (SwjVer >= BTS.EnumVerSWJ.eSwjWj10)
            {
                // A tag that passes this test but not the next one reads these two counters and
                // then goes straight to the flag byte.
                iPos += DecodeValue(data, iPos, ref _ngCount, false);
                iPos += DecodeValue(data, iPos, ref _agingCount, false);
            }

            if (SwjVer >= BTS.EnumVerSWJ.eSwjWj13)
            {
                iPos += DecodeValue(data, iPos, ref _tempBoxNuid, false);
                iPos += DecodeValue(data, iPos, ref _tempBoxID, false);
                iPos += DecodeValue(data, iPos, ref _reserve);
                iPos += DecodeValue(data, iPos, ref _reserve2);

                iPos += DecodeValue(data, iPos, ref _combMapGarvimexNuid, false);
                iPos += DecodeValue(data, iPos, ref _combMapUnitID);
                iPos += DecodeValue(data, iPos, ref _combMapChlID);
                iPos += DecodeValue(data, iPos, ref _combMapChlStatus);

                iPos += DecodeValue(data, iPos, ref _isCombMap);
                iPos += DecodeValue(data, iPos, ref _isParal);

                ushort iCount = 0;
                iPos += DecodeValue(data, iPos, ref iCount, false);
                // No end-of-data check runs per entry here. A count larger than the data holds
                // only fails inside PackCombMap.Decode or PackAux.Decode.
                for (int i = 0; i < iCount; i++)
                {
                    PackCombMap pa = new PackCombMap();
                    iPos += pa.Decode(data, iPos);
                    _listCombMap.Add(pa);
                }
                iCount = 0;
                iPos += DecodeValue(data, iPos, ref iCount, false);
                for (int i = 0; i < iCount; i++)
                {
                    PackAux pa = new PackAux();
                    iPos += pa.Decode(data, iPos);
                    _listAux.Add(pa);
                }
            }
            // In older versions the flag byte comes straight after the channel status or the
            // counters. Range, real-time data, barcode, test info and extra info stay null unless
            // their bit is set, so a reused instance keeps earlier objects for absent blocks.
            byte bFlag = 0;
            // The flag byte is read for every version, right after whichever version-dependent
            // fields came before it.
            iPos += DecodeValue(data, iPos, ref bFlag);
            if ((bFlag & 0x01) != 0)
            {
                // Each set bit creates a new object rather than filling the existing one, so any
                // earlier reference to the old block is left untouched.
                _chlRange = new PackRange();
                iPos += _chlRange.Decode(data, iPos);
            }
            // With bDevInfo set, bits 0x02 to 0x20 are ignored and their blocks are not read. This
            // matches an encoder that never writes them in that mode. A stream from the other mode
            // would leave later bytes misaligned.
            if (!bDevInfo)
            {
                // Blocks are read in bit order 0x02, 0x04, 0x10, 0x20, matching Encode. A set bit
                // outside these, such as 0x08, is ignored and reads nothing.
                if ((bFlag & 0x02) != 0)
                {
                    _rt = new PackRT();
                    iPos += _rt.Decode(data, iPos);
                }
                if ((bFlag & 0x04) != 0)
                {
                    _barcode = new PackBarcode();
                    iPos += _barcode.Decode(data, iPos);
                }
                if ((bFlag & 0x10) != 0)
                {
                    _testInfo = new PackTestInfo();
                    iPos += _testInfo.Decode(data, iPos);
                }
                if ((bFlag & 0x20) != 0)
                {
                    _dfInfo = new PackDfInfo();
                    iPos += _dfInfo.Decode(data, iPos);
                }
            }


            return iPos - iPosStart;
        }
    }
}
