using Common.Ndc;
using System;
using System.Collections.Generic;

namespace Common.Weltaren
{
    /// <summary>
    /// 数据文件接口
    /// </summary>
    public interface IBTSFile
    {
        /// <summary>
        /// 文件是否已被打开
        /// </summary>
        bool IsOpened { get; }

        /// <summary>
        /// 是否允许使用缓冲，打开文件时需先设置该值，不满足条件时为false，之后不可更改值，直到关闭文件为止。
        /// </summary>
        bool EnableTmpBuf { get; set; }

        /// <summary>
        /// 关闭文件
        /// </summary>
        void CloseFile();

        /// <summary>
        /// 克隆自身
        /// </summary>
        /// <returns>新对象</returns>
        IBTSFile Clone();

        /// <summary>
        /// 等同克隆，并指定克隆到哪个对象中
        /// </summary>
        /// <param name="file">克隆的目标对象</param>
        void Clone(IBTSFile file);

        /// <summary>
        /// 是否是NDA数据块
        /// </summary>
        /// <returns>若是则返回true,否则返回false</returns>
        bool IsPlus();

        /// <summary>
        /// 是否是9S/Nda格式
        /// </summary>
        /// <returns>若是则返回true,否则返回false</returns>
        bool Is9sWeltaren();

        /// <summary>
        /// Separate from Is9sWeltaren, which checks the combined 9S/Weltaren format.
        /// </summary>
        bool Is9s();

        /// <summary>
        /// 返回当前指向记录的辅助键
        /// </summary>
        /// <returns>当前记录的辅助键</returns>
        long CurrAuxKey();

        /// <summary>
        /// 移动当前记录的位置。
        /// </summary>
        /// <param name="nAuxKey">辅助通道键，若只指定序号，则可以设为0</param>
        /// <param name="nSeqID">序号ID，若只指定辅助通过，则可以设为0</param>
        void Seek(long nAuxKey, uint nSeqID);

        //以下读取数据

        /// <summary>
        /// 判断当前指向的记录是否有效
        /// </summary>
        /// <returns></returns>
        bool IsOK();

        /// <summary>
        /// 获取数据最高位（user1）
        /// </summary>
        /// <returns>数据最高位（最高位在0位上）</returns>
        byte DataFlag();

        /// <summary>
        /// 记录对应的主通道ID=AuxChl%256
        /// </summary>
        /// <returns>主通道ID</returns>
        byte AuxChlID();

        /// <summary>
        /// 记录序号，在本文件中，记录的序号是唯一的
        /// </summary>
        /// <param name="bAddMoveSeqID">序号是否增加偏移[MoveDataSeqID]</param>
        /// <returns>记录序号</returns>
        uint SeqID(bool bAddMoveSeqID = true);

        /// <summary>
        /// 循环ID
        /// </summary>
        /// <returns>循环ID</returns>
        uint CycleID();

        /// <summary>
        /// 步骤ID
        /// </summary>
        /// <returns>步骤ID</returns>
        uint StepID();

        /// <summary>
        /// StepID 的biStep.StepIDStr()
        /// </summary>
        /// <returns>biStep.StepIDStr()后的StepID</returns>
        string StepIDStr();

        /// <summary>
        /// 步骤序号。在一个循环里单调递增组成的序号。
        /// </summary>
        /// <returns>步骤序号</returns>
        uint StepIndex();

        /// <summary>
        /// 步骤类型，与NDC步骤类型定义相同
        /// </summary>
        /// <returns>步骤类型</returns>
        byte StepType();

        /// <summary>
        /// 用于标记相同类型步骤之间的差异
        /// </summary>
        /// <returns>步骤修改计数</returns>
        byte StepChgCount();

        /// <summary>
        /// 测试时间(转换前，纳秒数) - 距步骤起始时间
        /// </summary>
        /// <returns>获取步骤起始起，距当前记录的测试时间</returns>
        ulong TestTime();

        /// <summary>
        /// 测试时间(转换后，单位：秒) - 距步骤起始时间
        /// </summary>
        /// <param name="u">时间单位</param>
        /// <returns>获取步骤起始起，距当前记录的测试时间</returns>
        double TestTime(Unit.UnitIndex u);

        /// <summary>
        ///  转换为字符串格式的测试时间
        /// </summary>
        /// <param name="u">时间单位</param>
        /// <returns>当前测试时间</returns>
        string TestTimeStr(Unit.UnitIndex u);

        /// <summary>
        /// SystemUnit overloads mirror the Unit.UnitIndex ones. bTrim defaults to true on the
        /// string forms.
        /// </summary>
        double TestTime(SystemUnit u);
        string TestTimeStr(SystemUnit u, bool bTrim = true);

        /// <summary>
        /// 总时间 - 循环开始到现在的时间
        /// </summary>
        /// <returns>循环开始到现在的时间</returns>
        ulong TotalTime();

        /// <summary>
        /// 总时间 - 循环开始到现在的时间
        /// </summary>
        /// <param name="u">时间单位</param>
        /// <returns>循环开始到现在的时间</returns>
        double TotalTime(Unit.UnitIndex u);

        /// <summary>
        ///  转换为字符串格式的总时间
        /// </summary>
        /// <param name="u">时间单位</param>
        /// <returns>当前总时间</returns>
        string TotalTimeStr(SystemUnit u);

        /// <summary>
        /// 电压
        /// </summary>
        /// <returns>当前测试电压</returns>
        int Volt();

        /// <summary>
        /// 电压-浮点型原始值
        /// </summary>
        /// <returns>当前测试电压</returns>
        float VoltF();

        /// <summary>
        /// 电压
        /// </summary>
        /// <param name="u">电压单位</param>
        /// <returns>当前测试电压</returns>
        double Volt(Unit.UnitIndex u);

        /// <summary>
        /// 电压，转义为字符串格式
        /// </summary>
        /// <param name="u">电压单位</param>
        /// <returns>当前测试电压</returns>
        string VoltStr(Unit.UnitIndex u);
        double Volt(SystemUnit u);
        string VoltStr(SystemUnit u, bool bTrim = true);

        /// <summary>
        /// 电流
        /// </summary>
        /// <returns>当前测试电流</returns>
        int Curr();

        /// <summary>
        /// 电流-浮点型原始值
        /// </summary>
        /// <returns>当前测试电流</returns>
        float CurrF();

        /// <summary>
        /// 电流
        /// </summary>
        /// <param name="u">电流单位</param>
        /// <returns>当前测试电流</returns>
        double Curr(Unit.UnitIndex u);

        /// <summary>
        /// 电流. 并转为字符串格式
        /// </summary>
        /// <param name="u">电流单位</param>
        /// <returns>当前测试电流</returns>
        string CurrStr(Unit.UnitIndex u);
        double Curr(SystemUnit u);
        string CurrStr(SystemUnit u, bool bTrim = true);

        /// <summary>
        /// 功率
        /// </summary>
        /// <returns>当前测试功率</returns>
        double Pow();

        /// <summary>
        /// 功率
        /// </summary>
        /// <param name="u">功率单位</param>
        /// <returns>当前测试功率</returns>
        double Pow(Unit.UnitIndex u);
        double Pow(SystemUnit u);

        /// <summary>
        /// 功率,并转为字符串格式
        /// </summary>
        /// <param name="u">功率单位</param>
        /// <returns>当前测试功率</returns>
        string PowStr(Unit.UnitIndex u);
        /// <summary>
        /// Unlike the other SystemUnit string overloads, bTrim has no default here, so callers must
        /// pass it.
        /// </summary>
        string PowStr(SystemUnit u, bool bTrim);

        /// <summary>
        /// 测试通道内阻
        /// </summary>
        /// <returns>测试通道内阻</returns>
        short IR();

        /// <summary>
        /// 测试通道内阻
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        double IR(Unit.UnitIndex u);

        /// <summary>
        /// 测试通道内阻，并转为字符串格式
        /// </summary>
        /// <param name="u">测试通道内阻单位</param>
        /// <returns>测试通道内阻</returns>
        string IRStr(Unit.UnitIndex u);
        double IR(SystemUnit u);
        string IRStr(SystemUnit u, bool bTrim = true);

        /// <summary>
        /// 温度
        /// </summary>
        /// <returns>主通道温度</returns>
        short Temp();

        /// <summary>
        /// 温度
        /// </summary>
        /// <param name="u">温度单位</param>
        /// <returns>主通道温度</returns>
        double Temp(Unit.UnitIndex u);

        /// <summary>
        /// 温度，并转为字符串格式
        /// </summary>
        /// <param name="u">温度单位</param>
        /// <returns>主通道温度</returns>
        string TempStr(Unit.UnitIndex u);
        double Temp(SystemUnit u);
        string TempStr(SystemUnit u, bool bTrim = true);

        /// <summary>
        /// 充电容量
        /// </summary>
        /// <returns>当前测试充电容量</returns>
        long CCap();

        /// <summary>
        /// 充电容量，浮点型原始值
        /// </summary>
        /// <returns>当前测试充电容量</returns>
        double CCapF();

        /// <summary>
        /// 充电容量
        /// </summary>
        /// <param name="u">容量单位</param>
        /// <returns>当前测试充电容量</returns>
        double CCap(Unit.UnitIndex u);

        /// <summary>
        /// 充电容量，并转为字符串格式
        /// </summary>
        /// <param name="u">容量单位</param>
        /// <returns>当前测试充电容量</returns>
        string CCapStr(Unit.UnitIndex u);
        double CCap(SystemUnit u);
        string CCapStr(SystemUnit u, bool bTrim = true);

        /// <summary>
        /// 放电容量
        /// </summary>
        /// <returns>当前测试放电容量</returns>
        long DCap();

        /// <summary>
        /// 放电容量，浮点型原始值
        /// </summary>
        /// <returns>当前测试放电容量</returns>
        double DCapF();

        /// <summary>
        /// 放电容量
        /// </summary>
        /// <param name="u">容量单位</param>
        /// <returns>当前测试放电容量</returns>
        double DCap(Unit.UnitIndex u);

        /// <summary>
        /// 放电容量，并转为字符串格式
        /// </summary>
        /// <param name="u">容量单位</param>
        /// <returns>当前测试放电容量</returns>
        string DCapStr(Unit.UnitIndex u);
        double DCap(SystemUnit u);
        string DCapStr(SystemUnit u, bool bTrim = true);

        /// <summary>
        /// 记录容量
        /// </summary>
        /// <returns>当前测试容量</returns>
        long Cap();

        /// <summary>
        /// 记录容量，浮点型原始值
        /// </summary>
        /// <returns>当前测试容量</returns>
        double CapF();

        /// <summary>
        /// 记录容量
        /// </summary>
        /// <param name="u">容量单位</param>
        /// <returns>当前测试容量</returns>
        double Cap(Unit.UnitIndex u);

        /// <summary>
        /// 记录容量，并转为字符串格式
        /// </summary>
        /// <param name="u">容量单位</param>
        /// <returns>当前测试容量</returns>
        string CapStr(Unit.UnitIndex u);
        double Cap(SystemUnit u);
        string CapStr(SystemUnit u, bool bTrim = true);

        /// <summary>
        /// 总容量
        /// </summary>
        /// <returns>总容量</returns>
        double TotalCap();

        /// <summary>
        /// 总容量
        /// </summary>
        /// <param name="u">容量单位</param>
        /// <returns>总容量</returns>
        double TotalCap(Unit.UnitIndex u);

        /// <summary>
        /// 总容量，并转为字符串格式
        /// </summary>
        /// <param name="u">容量单位</param>
        /// <returns>总容量</returns>
        string TotalCapStr(Unit.UnitIndex u);
        double TotalCap(SystemUnit u);
        string TotalCapStr(SystemUnit u, bool bTrim = true);

        /// <summary>
        /// 总能量
        /// </summary>
        /// <returns>总能量，输出类型为浮点型接近原始值</returns>
        double TotalEng();

        /// <summary>
        /// 总能量
        /// </summary>
        /// <param name="u">能量单位</param>
        /// <returns>总能量</returns>
        double TotalEng(Unit.UnitIndex u);

        /// <summary>
        /// 总能量，并转为字符串格式
        /// </summary>
        /// <param name="u">能量单位</param>
        /// <returns>总能量</returns>
        string TotalEngStr(Unit.UnitIndex u);
        double TotalEng(SystemUnit u);
        string TotalEngStr(SystemUnit u, bool bTrim = true);

        /// <summary>
        /// 充电能量
        /// </summary>
        /// <returns>当前测试充电能量</returns>
        long CEng();

        /// <summary>
        /// 充电能量
        /// </summary>
        /// <returns>当前测试充电能量,输出类型为浮点型原始值</returns>
        double CEngF();

        /// <summary>
        /// 充电能量
        /// </summary>
        /// <param name="u">能量单位</param>
        /// <returns>当前测试充电能量</returns>
        double CEng(Unit.UnitIndex u);

        /// <summary>
        /// 充电能量,并转为字符串格式
        /// </summary>
        /// <param name="u">能量单位</param>
        /// <returns>当前测试充电能量</returns>
        string CEngStr(Unit.UnitIndex u);
        double CEng(SystemUnit u);
        string CEngStr(SystemUnit u, bool bTrim = true);

        /// <summary>
        /// 放电能量
        /// </summary>
        /// <returns>当前测试放电能量</returns>
        long DEng();

        /// <summary>
        /// 放电能量
        /// </summary>
        /// <returns>当前测试放电能量,浮点型原始值</returns>
        double DEngF();

        /// <summary>
        /// 放电能量
        /// </summary>
        /// <param name="u">能量单位</param>
        /// <returns>当前测试放电能量</returns>
        double DEng(Unit.UnitIndex u);

        /// <summary>
        /// 放电能量,并转为字符串格式
        /// </summary>
        /// <param name="u">能量单位</param>
        /// <returns>当前测试放电能量</returns>
        string DEngStr(Unit.UnitIndex u);
        double DEng(SystemUnit u);
        string DEngStr(SystemUnit u, bool bTrim = true);

        /// <summary>
        /// 记录能量
        /// </summary>
        /// <returns>当前测试能量</returns>
        double EngF();

        /// <summary>
        /// 记录能量
        /// </summary>
        /// <param name="u">能量单位</param>
        /// <returns>当前测试能量</returns>
        double Eng(Unit.UnitIndex u);

        /// <summary>
        /// 记录能量,并转为字符串格式
        /// </summary>
        /// <param name="u">能量单位</param>
        /// <returns>当前测试能量</returns>
        string EngStr(Unit.UnitIndex u);
        double Eng(SystemUnit u);
        string EngStr(SystemUnit u, bool bTrim = true);

        /// <summary>
        /// 绝对时间
        /// </summary>
        /// <returns>当前绝对时间</returns>
        DateTime ATime();

        /// <summary>
        /// 获取当前步骤整体数据量程
        /// </summary>
        /// <returns></returns>
        int CurStepRange();

        /// <summary>
        /// 获取当前步骤整体数据量程（浮点型）
        /// </summary>
        /// <returns></returns>
        float CurStepRangeF();

        /// <summary>
        /// 表面温度
        /// </summary>
        /// <returns></returns>
        float AuxValue();

        float AuxValue(Unit.UnitIndex u);

        /// <summary>
        /// Flag type of the auxiliary channel given by nAuxKey, independent of the current record.
        /// </summary>
        DataFlag.type AuxDataFlag(long nAuxKey);

        //获取当前记录的自定义数据
        List<DataFlag.CustomItem> GetAllCustom();

        /// <summary>
        /// 获取当前记录的特定通道自定义数据
        /// </summary>
        /// <param name="customType"></param>
        /// <returns></returns>
        short GetCustomValue(Ndc.NdcDefine.NDC_DATA_TYPE customType);

        double GetCustomValue(NdcDefine.NDC_DATA_TYPE customType, AuxDataType.DataType dt);

        //获取当前记录的扩展数据9.1
        List<DataFlag.CustomDItem> GetAllCustomD();

        double GetCustomD(Ndc.NdcDefine.NDC_DATA_TYPE customType);

        bool HasCustomAuxType(Unit.type t);


        /// <summary>
        /// Max/Min/Diff/Avg statistics are taken over the auxiliary channels at sequence nSeqID.
        /// The string forms format the result in the given unit.
        /// </summary>
        double MaxAuxVolt(uint nSeqID);

        string MaxAuxVolt(SystemUnit u, uint nSeqID);

        double MinAuxVolt(uint nSeqID);

        string MinAuxVolt(SystemUnit u, uint nSeqID);

        double DiffAuxVolt(uint nSeqID);

        string DiffAuxVolt(SystemUnit u, uint nSeqID);

        double AvgAuxVolt(uint nSeqID);
        string AvgAuxVolt(SystemUnit u, uint nSeqID);


        double MaxAuxCurr(uint nSeqID);

        string MaxAuxCurr(SystemUnit u, uint nSeqID);

        double MinAuxCurr(uint nSeqID);

        string MinAuxCurr(SystemUnit u, uint nSeqID);

        double DiffAuxCurr(uint nSeqID);

        string DiffAuxCurr(SystemUnit u, uint nSeqID);

        double AvgAuxCurr(uint nSeqID);
        string AvgAuxCurr(SystemUnit u, uint nSeqID);


        double MaxAuxTemp(uint nSeqID);

        string MaxAuxTemp(SystemUnit u, uint nSeqID);

        double MinAuxTemp(uint nSeqID);

        string MinAuxTemp(SystemUnit u, uint nSeqID);

        double DiffAuxTemp(uint nSeqID);

        string DiffAuxTemp(SystemUnit u, uint nSeqID);

        double AvgAuxTemp(uint nSeqID);
        string AvgAuxTemp(SystemUnit u, uint nSeqID);



        double MaxAuxPress(uint nSeqID);

        string MaxAuxPress(SystemUnit u, uint nSeqID);

        double MinAuxPress(uint nSeqID);

        string MinAuxPress(SystemUnit u, uint nSeqID);

        double DiffAuxPress(uint nSeqID);

        string DiffAuxPress(SystemUnit u, uint nSeqID);

        double AvgAuxPress(uint nSeqID);
        string AvgAuxPress(SystemUnit u, uint nSeqID);

        double MaxAuxAirPress(uint nSeqID);

        string MaxAuxAirPress(SystemUnit u, uint nSeqID);

        double MinAuxAirPress(uint nSeqID);

        string MinAuxAirPress(SystemUnit u, uint nSeqID);

        double DiffAuxAirPress(uint nSeqID);

        string DiffAuxAirPress(SystemUnit u, uint nSeqID);

        double AvgAuxAirPress(uint nSeqID);

        string AvgAuxAirPress(SystemUnit u, uint nSeqID);


        double MaxAuxHumidity(uint nSeqID);

        string MaxAuxHumidity(SystemUnit u, uint nSeqID);

        double MinAuxHumidity(uint nSeqID);

        string MinAuxHumidity(SystemUnit u, uint nSeqID);

        double DiffAuxHumidity(uint nSeqID);

        string DiffAuxHumidity(SystemUnit u, uint nSeqID);

        double AvgAuxHumidity(uint nSeqID);

        string AvgAuxHumidity(SystemUnit u, uint nSeqID);

        /// <summary>
        /// 统计行数量
        /// </summary>
        /// <param name="nAuxKey">辅助通道Key</param>
        /// <param name="nMaxSeqID">记录的序列ID，最大值</param>
        /// <returns></returns>
        uint DataCount(long nAuxKey = 0, uint nMaxSeqID = 0);

        /// <summary>
        /// 循环统计
        /// </summary>
        /// <param name="cnd"></param>
        /// <returns></returns>
        List<Curve.CycleParam> CycleStatisticsEx(NdcFile.CycleStatisticsCnd cnd);

        void GetAllLogDataEx(List<Curve.CurveDatas> listCurveData);

        /// <summary>
        /// Fills listCurveData with nDataCount records starting at nFirstSeqID. Times are taken
        /// relative to dCycleFirstTime.
        /// </summary>
        void GetCurveDetailDataEx(List<Curve.CurveDatas> listCurveData, uint nFirstSeqID, uint nDataCount, double dCycleFirstTime);

        /// <summary>
        /// Each tuple pairs an axis type with its text and its storage mapping, for 9S files.
        /// </summary>
        List<Tuple<Curve.AxisType, string[], DfParam>> GetDfParam9s();

        bool DetailExistsType(Curve.AxisType t);

        /// <summary>
        /// 返回 DicDfParam9 指定值
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        string GetDfParamValueStr(Curve.AxisType t);

        /// <summary>
        /// 返回 DicDfParam9 指定值
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        DfParam GetDfParam(Curve.AxisType t);

        double GetAuxData9s(Curve.AxisType t);

        DataFlag.AuxDataParam9 GetAuxDataParam9();

        /// <summary>
        /// 获取当前记录的信号统计值
        /// </summary>
        /// <returns></returns>
        SignalStatVar GetSignalStatVar();
    }
}
