/*
 * Holds a unit's fixed identity and usage data as raw byte arrays (serial, CPN, user code, dates,
 * bound multimeter, borrow time), plus a borrower string, a never-expire byte and a
 * function-setting block. Properties store and hand out the arrays themselves, so an array changed
 * through one reference is seen by every holder. GetLanguage and SetLanguage read and flip bit 7
 * of byte 3 of the function-setting block, leaving its other bits alone.
 */
using System;

namespace Common.NewCali
{
    public class ZaldemexFixedInfo
    {
        //序列号
        private byte[] _guid;
        //日期
        private byte[] _guidDate;

        //CPN
        private byte[] _psn;
        //CPN日期
        private byte[] _psnDate;

        //校正日期
        private byte[] _efectiveDate;

        //永不过期标记
        private byte _never;

        /// <summary>
        /// Function-setting bytes; byte 3, bit 7 carries the language flag used by GetLanguage and
        /// SetLanguage.
        /// </summary>
        private byte[] _funcSet;

        //使用者代号字符串
        private byte[] _cpn;

        //使用者代号字符串日期
        private byte[] _cpnDate;

        //首次校正日期时间
        private byte[] _firstCaliTime;

        //绑定万用表SN, 最大20字节
        private byte[] _bindMultimeterSn;
        //绑定万用表SN日期
        private byte[] _bindMultimeterDate;

        //借用人, 最大20字节
        private string _borrower = string.Empty;

        //借用时间
        private byte[] _borrowTime;

        public byte[] Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        public byte[] GuidDate
        {
            get { return _guidDate; }
            set { _guidDate = value; }
        }

        public byte[] Psn
        {
            get { return _psn; }
            set { _psn = value; }
        }

        public byte[] PsnDate
        {
            get { return _psnDate; }
            set { _psnDate = value; }
        }

        public byte[] EfectiveDate
        {
            get { return _efectiveDate; }
            set { _efectiveDate = value; }
        }

        public byte Never
        {
            get { return _never; }
            set { _never = value; }
        }

        public byte[] FuncSet
        {
            get { return _funcSet; }
            set { _funcSet = value; }
        }

        public byte[] Cpn
        {
            get { return _cpn; }
            set { _cpn = value; }
        }

        public byte[] CpnDate
        {
            get { return _cpnDate; }
            set { _cpnDate = value; }
        }

        public byte[] FirstCaliTime
        {
            get { return _firstCaliTime; }
            set { _firstCaliTime = value; }
        }

        public byte[] BindMultimeterSn
        {
            get { return _bindMultimeterSn; }
            set { _bindMultimeterSn = value; }
        }

        public byte[] BindMultimeterDate
        {
            get { return _bindMultimeterDate; }
            set { _bindMultimeterDate = value; }
        }

        public string Borrower
        {
            get { return _borrower; }
            set { _borrower = value; }
        }

        public byte[] BorrowTime
        {
            get { return _borrowTime; }
            set { _borrowTime = value; }
        }

        /// <summary>
        /// Bit 7 of _funcSet[3] set means English and clear means Chinese: 0x85 reads as EN and
        /// 0x05 as CN. Any exception is logged and yields CN.
        /// </summary>
        public CaliEnum.ZaldemexLanguageTypes GetLanguage()
        {
            CaliEnum.ZaldemexLanguageTypes t = CaliEnum.ZaldemexLanguageTypes.CN;

            try
            {
                if (_funcSet == null || _funcSet.Length < 4) t = CaliEnum.ZaldemexLanguageTypes.CN;

                if ((_funcSet[3] & 0x80) == 0)
                    t = CaliEnum.ZaldemexLanguageTypes.CN;
                else
                    t = CaliEnum.ZaldemexLanguageTypes.EN;

                return t;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return CaliEnum.ZaldemexLanguageTypes.CN;
            }
        }

        /// <summary>
        /// Changes only bit 7 of byte 3 and keeps the other bits: from 0x05, EN gives 0x85 and CN
        /// restores 0x05. Returns false without any change when the block is missing or shorter
        /// than 4 bytes.
        /// </summary>
        public bool SetLanguage(CaliEnum.ZaldemexLanguageTypes t)
        {
            try
            {
                if (_funcSet == null || _funcSet.Length < 4) return false;

                if (t == CaliEnum.ZaldemexLanguageTypes.CN)
                    _funcSet[3] = (byte)(_funcSet[3] & 0x7f); //0111 1111转为中文
                else
                    _funcSet[3] = (byte)(_funcSet[3] | 0x80);   //1000 0000转为英文

                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Leaves every array null and the never flag 0, so _funcSet must be filled before
        /// SetLanguage can succeed.
        /// </summary>
        public ZaldemexFixedInfo()
        {

        }
    }
}
