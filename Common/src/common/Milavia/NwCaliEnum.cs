/*
 * Nests two enums in a static class, so callers write NwCaliEnum.AutoCaliMode or
 * NwCaliEnum.SysMode. AutoCaliMode numbers five modes from 0 to 4 with explicit int values, and
 * SysMode has the values 0 and 1.
 */
namespace Common.Milavia
{
    public static class NwCaliEnum
    {
        public enum AutoCaliMode : int
        {

            //普通校准模式-需要自动切换工装针
            Nomal = 0,
            //1拖5无工装校准
            NoToolAutoCaliMode = 1,
            //1拖5无工装拔工装校准--CV-1M\\CV-2M\\2.5MCV-20M\\CV-30M\\CV-30M-A
            NoToolPullAutoCaliMode = 2,
            //1拖5快速校准
            FastCaliMode = 3,
            //1拖5拔工装校准--CV-5M
            //2025-01-13更新补充CV-5M为拔工装直接校准电压和电流
            //2025-01-14更新补充CV-2M的C1-C5校准也直接拔工装校准
            NoToolPullVoltAutoCaliMode = 4,
        }

        public enum SysMode : int
        {
            SingleTask = 0x00,           //单机
            multiTask = 0x01,            //联机
        }
    }
}
