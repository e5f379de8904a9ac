/*
 * Shared state and helpers for the MySQL-to-NDC exporters: the test parameters, target NdcFile and
 * server address, the record count lookup, and two events. Derived Run methods set _fileIndex,
 * _currFileDataCount and _currFileDataIndex as they export. UpdateProgress turns these into a
 * rising percentage raised through OnProgress, while OutPut forwards messages through OnOutPut.
 */
using Common;
using static Common.Log;
using Common.Ndc;
using System;
using System.Data;
using System.Linq;

namespace TestCSharp
{
    public class MySqlToNdcBase
    {
        /// <summary>
        /// Highest seq_id read from FirstTableName by the derived exports; larger sequence numbers
        /// are read from SecondTableName.
        /// </summary>
        protected const uint FIRST_TABLE_DATA_COUNT = 500000;
        protected const int NdcBufBlockCount = 1024;

        /// <summary>
        /// Number of equal progress shares, one per exported file.
        /// </summary>
        protected int _fileCount = 0;
        protected int _fileIndex = 0;
        protected int _currFileDataCount = 0;
        protected int _currFileDataIndex = 0;

        protected MysqlToNdc.TestParam _test = null;
        protected NdcFile _ndc = null;
        /// <summary>
        /// Server address passed to every MySqlHelper.Execute call.
        /// </summary>
        protected string _svrIP = "127.0.0.1";

        #region Event

        public delegate void NDCMsg(object sender, NdcEvent e);


        public event NDCMsg OnOutPut;

        public event NDCMsg OnProgress;

        /// <summary>
        /// Last percentage raised through OnProgress, kept so that lower values are not reported.
        /// </summary>
        double _currProgress = 0;

        public class NdcEvent : EventArgs
        {
            Leaver _logLever = Leaver.INFO;
            string _msg = string.Empty;
            double _value = 0;

            /// <summary>
            /// LogLever
            /// </summary>
            public Leaver LogLever
            {
                get { return _logLever; }
                set { _logLever = value; }
            }

            /// <summary>
            /// Msg
            /// </summary>
            public string Msg
            {
                get { return _msg; }
                set { _msg = value; }
            }

            /// <summary>
            /// Value
            /// </summary>
            public double Value
            {
                get { return _value; }
                set { _value = value; }
            }

            public NdcEvent()
            {

            }

            public NdcEvent(Leaver lever, string strMsg)
            {
                _logLever = lever;
                _msg = strMsg;
            }

            public NdcEvent(double value)
            {
                _value = value;
            }
        }

        protected void OutPut(Leaver lever, string strMsg)
        {
            if (OnOutPut != null)
            {
                OnOutPut(this, new NdcEvent(lever, strMsg));
            }
        }

        protected void UpdateProgress()
        {
            if (OnProgress == null)
                return;

            // Progress runs on a 0-10000 scale. Example: with 4 files, total_part is 2500; at
            // _fileIndex 1 with 50000 of 120000 rows, value is floor(2500 + 2500 / 120000 * 50000)
            // = 3541, reported as 35.41.
            double total_part = 10000.0 / _fileCount;
            double each_file_part = total_part / _currFileDataCount;
            int value = (int)Math.Floor(_fileIndex * total_part + each_file_part * _currFileDataIndex);
            // Only values within 100 percent that exceed the last report are raised, so progress
            // never moves backward.
            if (value <= 10000 && value / 100.0 > _currProgress)
            {
                _currProgress = (value / 100.0);
                OnProgress(this, new NdcEvent(value / 100.0));
            }
        }

        #endregion

        /// <summary>
        /// Returns the highest seq_id, which the exporters use as the record count. A positive
        /// maximum in SecondTableName takes priority; otherwise FirstTableName is searched for this
        /// test, and 0 comes back when no row is returned.
        /// </summary>
        protected uint GetDataCount()
        {
            string strSql;
            if (!string.IsNullOrWhiteSpace(_test.SecondTableName))
            {
                strSql = "select max(seq_id) from " + _test.SecondTableName;
                DataView dt = MySqlHelper.Execute(_svrIP, strSql);
                if (dt.Count > 0)
                {
                    uint max = Sql.ParseUInt32(dt, 0, "max(seq_id)");
                    if (max > 0)
                        return max;
                }
            }

            // Devices at or above PACK_TYPE_ID are matched by channel and test only; others also
            // by unit.
            if (_test.DevTypee >= DevType.PACK_TYPE_ID)
                strSql = "select max(seq_id) from " + _test.FirstTableName
                             + " where chl_id = " + _test.ChlID
                             + " and test_id = " + _test.TestID;
            else
                strSql = "select max(seq_id) from " + _test.FirstTableName +
                    " where unit_id = " + _test.UnitID +
                    " and chl_id = " + _test.ChlID +
                    " and test_id = " + _test.TestID;
            DataView sqldt = MySqlHelper.Execute(_svrIP, strSql);
            if (sqldt.Count <= 0)
                return 0;
            return Sql.ParseUInt32(sqldt, 0, "max(seq_id)");
        }

        public virtual void Run()
        {

        }
    }
}
