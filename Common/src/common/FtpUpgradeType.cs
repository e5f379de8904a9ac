/*
 * Lists upgrade operations numbered from 1, so garvimexFile is 1 and SendRecoveryFileFinished is
 * 5.
 */
namespace Common
{
    public class FtpUpgradeType
    {
        public enum UpgradeType
        {
            garvimexFile = 1,  // zwj升级包升级
            Recovery,   // recovery 的BTS包
            VersionMove,  // 迁移车型升级
            SendUpgradeFileFinished,    // 发送升级包完成提示
            SendRecoveryFileFinished, // 发送recovery完成提示
        }
    }
}
