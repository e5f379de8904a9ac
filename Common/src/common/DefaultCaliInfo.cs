/*
 * Implements ITipLog explicitly with empty members, so every tip and clear request is discarded.
 */
using static Common.Log;

namespace Common
{
    public sealed class DefaultCaliInfo : ITipLog
    {
        void ITipLog.SendTip(Leaver leaver, string strMsg) { }

        void ITipLog.LogClear() { }

    }
}
