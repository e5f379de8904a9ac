/*
 * Loads and saves the client settings file. Each object has its own INI section: this class's own
 * section, system settings, units and SysDA.
 */
using System;
using System.IO;

namespace Common
{
    /// <summary>
    /// 系统配置参数中的系统设置和单位设置, 与 SysConfigParam.iconf 的加载和保存
    /// </summary>
    public partial class SysConfigParam
    {
        public SystemSet sysSet = new SystemSet();
        public SystemUnit SysUnit = new SystemUnit();
        public SystemDA SysDA = new SystemDA();

        public static string FilePath()
        {
            return Path.Combine(BTS.ConfigDir(), "SysConfigParam.iconf");
        }

        public void Load()
        {
            string strPath = FilePath();
            if (File.Exists(strPath))
            {
                // All config parameters of the file are loaded before the per-section reads below.
                IniAttribute.LoadAllConfigParams(strPath);
                IniAttribute.LoadIniConfig(this, strPath, ConfigApp, null);
                // The object returned by LoadIniConfig replaces the field. sysSet alone passes
                // special load and save hooks.
                sysSet = IniAttribute.LoadIniConfig(sysSet, strPath, SystemSet.strSystemSetApp, sysSet.LoadSpecial);
                SysUnit = IniAttribute.LoadIniConfig(SysUnit, strPath, "SysUnit", null);
                SysDA = IniAttribute.LoadIniConfig(SysDA, strPath, "SysDA", null);
            }
            // Init runs even when the file does not exist, so the default system settings still
            // get initialized.
            sysSet.Init();
        }

        public void Save()
        {
            string strPath = FilePath();
            // The pending content is cleared before any section is saved, and
            // ComSaveIni.SaveIni(strPath) runs only after all four sections.
            ComSaveIni.dicPathAndContent?.Clear();
            IniAttribute.SaveIniConfig(this, strPath, ConfigApp, null);
            IniAttribute.SaveIniConfig(sysSet, strPath, SystemSet.strSystemSetApp, sysSet.SaveSpecial);
            IniAttribute.SaveIniConfig(SysUnit, strPath, "SysUnit", null);
            IniAttribute.SaveIniConfig(SysDA, strPath, "SysDA", null);
            ComSaveIni.SaveIni(strPath);
        }
    }
}
