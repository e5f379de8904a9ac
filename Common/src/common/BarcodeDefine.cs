/*
 * Holds a barcode record tied to one channel location, made up of device type, device, unit and
 * channel. It also carries a retest flag, a form result, a remark, a second barcode, a uid, a
 * battery mass and an index. Strings start empty and numbers start at zero, so a newly built
 * record has no null strings. DevUid is derived from the device type and ID through
 * ValueValidate.MakeDevUid.
 */
namespace Common
{
    /// <summary>
    /// 条码配置
    /// </summary>
    public class BarcodeDefine
    {
        private string _barcode = string.Empty;
        private ushort _devID = 0;
        private int _chlID = 0;
        private byte _unitID = 0;
        private bool _retest = false;
        private string _formResult = string.Empty;
        private string _remark = string.Empty;
        private string _bdmsBacode = string.Empty;
        private byte _devType = 0;

        public byte DevType
        {
            get { return _devType; }
            set { _devType = value; }
        }

        public ushort DevID
        {
            get { return _devID; }
            set { _devID = value; }
        }

        /// <summary>
        /// Has no backing field and is recomputed on every read, so it follows any later change to
        /// DevType or DevID.
        /// </summary>
        public uint DevUid
        {
            get
            {
                return ValueValidate.MakeDevUid(_devType, _devID);
            }
        }

        public byte UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }

        public int ChlID
        {
            get { return _chlID; }
            set { _chlID = value; }
        }

        public string Barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }

        public bool Retest
        {
            get { return _retest; }
            set { _retest = value; }
        }

        public string FormResult
        {
            get { return _formResult; }
            set { _formResult = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public string BdmsBarcode
        {
            get { return _bdmsBacode; }
            set { _bdmsBacode = value; }
        }

        private string _uid = string.Empty;
        public string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// The battery mass is stored as text and is not parsed or checked here.
        /// </summary>
        private string _batteryMass = string.Empty;
        public string BatteryMass
        {
            get { return _batteryMass; }
            set { _batteryMass = value; }
        }

        private int _Index = 0;
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
    }
}
