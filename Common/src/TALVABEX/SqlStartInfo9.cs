/*
 * Carries per-test start information: IDs, text labels, raw start and end times, test-condition
 * numbers and result codes. BgnTime and EndTime turn the raw times into local DateTime values.
 */
using System;
using System.Collections.Generic;

namespace TALVABEX
{
    public class SqlStartInfo9
    {
        public UInt32 testID;       //多测试ID
        //此结构额外存放的从驱动层下发的工步测试参数信息
        //此增加顺带增加了数据库 bts_chl_step_ws 表的增加,两层结构，主表一个通道一条记录，从表一个一个通道中，调度工步的记录数

        public int startfirstStepID;        //启动驱动下发的工步ID
        public string creator;            // 创建人
        public string batch;                // 批次
        public string battery_model;        // 电池型号
        public string description;          // 描述
        public string filename;             // 文件名
        public string stepname;             // 工步名
        public UInt64 bgn_time;             // 开始时间
        public UInt64 end_time;             // 结束时间
        // 测试条件参数
        public int test_datasn;             // 实验数据批次编号
        public int mid_dev_id;              // 中位机ID
        public int chl_idrow;               // 中位机下通道行
        public int chl_idcol;               // 中位机下通道列
        public int mid_type;                // 中位机类型，1BTS或者2DCIR或3交直流
        public int uploadserver;            // 发往哪种类型的服务器1mysql,2oracle
        // 测试结果数据项
        public int reset_step;              // 复位工步,
        public int test_result;             // 测试结果,
        public int ng_code;                 // 原因码
        public List<byte> ListReservedData1;
        public DateTime BgnTime
        {
            get
            {
                // bgn_time counts microseconds from the Unix epoch. Integer division by 1000 gives
                // whole milliseconds, dropping the remainder, and the epoch is first converted to
                // the machine's current time zone. Example: 1,500,999 becomes 1,500 ms, giving the
                // local epoch plus 1.5 seconds.
                return TimeZone.CurrentTimeZone.ToLocalTime(
                    new DateTime(1970, 1, 1)).AddMilliseconds(bgn_time / 1000);
            }
        }

        public DateTime EndTime
        {
            get
            {
                // Same conversion as BgnTime, applied to end_time.
                return TimeZone.CurrentTimeZone.ToLocalTime(
                    new DateTime(1970, 1, 1)).AddMilliseconds(end_time / 1000);
            }
        }
    }
}
