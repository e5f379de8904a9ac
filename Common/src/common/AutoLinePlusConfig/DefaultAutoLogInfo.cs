/*
 * Implements ILogInfo by writing each message, prefixed with its fixture ID, to the DPL log for
 * SendDpl and to the mini-cell log for SendTip.
 */
namespace Common.AutoLinePlusConfig
{
    public sealed class DefaultAutoLogInfo : ILogInfo
    {
        void ILogInfo.SendDpl(int nFixID, Log.Leaver leaver, string strMsg)
        {
            LogDPL.GetInstance().WriteLine(leaver, string.Format("DefaultLogDPL nFixID:{0} {1}", nFixID, strMsg));
        }
        void ILogInfo.SendTip(int nFixID, Log.Leaver leaver, string strMsg)
        {
            LogMiniCell.GetInstance().WriteLine(leaver, string.Format("DefaultLogMiniCell nFixID:{0} {1}", nFixID, strMsg));
        }
    }
}
