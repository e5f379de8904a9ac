/*
 * Builds the list of channel-mode parameter entries for one channel from the device's cached
 * extended info, reading one of two info layouts chosen by device type.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    public partial class Device
    {
        /// <summary>
        /// 根据通道id获取支持的配方列表
        /// </summary>
        public List<DevParam> GetChlModes(int nRealChlID)
        {
            List<DevParam> ret = new List<DevParam>();
            // If the cached info is missing or of another type, the method returns an empty list
            // instead of an error.
            var devInfoPlus = _devInfoPlus as SELNEVEX.TRespGetDeviceInfo;
            if (devInfoPlus == null)
                return ret;

            // Device types numbered 27 or above keep their modes in DeviceInfo, and lower ones in
            // DeviceInfo83; both branches build entries the same way.
            if ((int)DevType >= 27)
            {
                foreach (var i in devInfoPlus.DeviceInfo.ChlModeList)
                {
                    // Every matching entry adds its own parameter, so one channel can yield
                    // several entries that share the same ID.
                    if (i.RealChlID == nRealChlID)
                    {
                        DevParam param = new DevParam();
                        param.T = DevParam.type.ChlMode;
                        param.ID = (int)i.RealChlID;
                        param.Guid = StrChg.BufToStr16(i.GuidNo.ToByteArray(), false);
                        param.Ver = StrChg.ByteToStr(i.SoftVersion.ToByteArray(), true);
                        ret.Add(param);
                    }
                }
            }
            else
            {
                foreach (var i in devInfoPlus.DeviceInfo83.ChlModeList)
                {
                    if (i.RealChlID == nRealChlID)
                    {
                        DevParam param = new DevParam();
                        param.T = DevParam.type.ChlMode;
                        param.ID = (int)i.RealChlID;
                        param.Guid = StrChg.BufToStr16(i.GuidNo.ToByteArray(), false);
                        param.Ver = StrChg.ByteToStr(i.SoftVersion.ToByteArray(), true);
                        ret.Add(param);
                    }
                }
            }
            return ret;
        }
    }
}
