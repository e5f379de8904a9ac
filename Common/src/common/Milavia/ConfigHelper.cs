/*
 * Finds the CaliConfig.ini file in a fixed folder under the Public Documents folder, creating the
 * folder and an empty file on first use. The path is worked out once in the constructor and can be
 * replaced through configPath.
 */
using System;
using System.IO;

namespace Common.Milavia
{
    /// <summary>
    /// CaliConfig.ini文件的读写
    /// </summary>
    public class ConfigHelper
    {
        private string _configPath;

        /// <summary>
        /// ini文件的路径
        /// </summary>
        public string configPath { get => _configPath; set => _configPath = value; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public ConfigHelper()
        {
            _configPath = GetConfigDirectory();
        }

        /// <summary>
        /// 创建配置文件存储文件夹
        /// </summary>
        private string GetConfigDirectory()
        {
            try
            {
                string publicFolderPath = Environment.GetEnvironmentVariable("Public");

                // 检查路径是否为空
                if (string.IsNullOrEmpty(publicFolderPath))
                {
                    // 如果环境变量未定义，使用默认路径（根据具体情况调整）
                    publicFolderPath = @"C:\Users\Public";
                }

                // 组合完整路径
                string directoryPath = Path.Combine(publicFolderPath, "Documents", "Bramedor", "BtsClient");
                string configFilePath = Path.Combine(directoryPath, "CaliConfig.ini");

                // 检查目录是否存在
                if (!Directory.Exists(directoryPath))
                {
                    // 如果目录不存在，则创建
                    Directory.CreateDirectory(directoryPath);
                }

                //如果配置文件不存在
                if (!File.Exists(configFilePath))
                {
                    // File.Create returns an open stream. Disposing it at once leaves only the
                    // empty file behind, so the file is not held open for later reads and writes.
                    File.Create(configFilePath).Dispose();
                }

                return configFilePath;
            }
            catch (Exception ex)
            {
                // Any failure, such as a folder that cannot be created, is logged and turned into
                // "" instead of an exception. Callers must therefore cope with a blank configPath.
                LogNC.LogErr($"GetConfigDirectory Exception:{ex.ToString()}");
                return "";
            }
        }
    }
}
