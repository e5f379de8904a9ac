/*
 * Groups a step's ID and step type with five helper objects, each created by its default
 * constructor so none starts null. A new step defaults to ID 0 and type stRest.
 */
using System;
using static TALVABEX.BTS;

namespace TALVABEX
{
    public class StepInfoExcute
    {
        public Int32 dwStepID;	                       //设置没有内部存储的步骤ID	枚举类型Int32 EnumStepType 
        public EnumStepType btStepType;                //该步骤类型	
        public IDRefValueIDS m_hIDRefValueIDs;         //ID引用值对映射集合
        public ExcuteCodeS m_hExcuteSInitStep;          //初始化所需要的指令	
        public ExcuteCodeSList m_hExcuteCodesSList;    //各条件指令	
        public ExcuteCodeSDemo m_hExcuteCodesStopCondDemo;	//各条件操作码及其参数[一定要//执行过执行其ExcuteCodes方法生成正确的执行指令]	
        public StopCondParamSDemo m_hStopCondParamsDemo;    //预放置的各条件参数  [无需设置参数值，结构来自测试条件]
        public StepInfoExcute()
        {
            dwStepID = 0;
            btStepType = EnumStepType.stRest;
            m_hIDRefValueIDs = new IDRefValueIDS();
            m_hExcuteSInitStep = new ExcuteCodeS();
            m_hExcuteCodesSList = new ExcuteCodeSList();
            m_hStopCondParamsDemo = new StopCondParamSDemo();
            m_hExcuteCodesStopCondDemo = new ExcuteCodeSDemo();
        }
    }
}
