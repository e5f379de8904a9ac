/*
 * Appends strings to the binary log "Packet" from BinaryLog through a lazily created single
 * instance.
 */
using System;
namespace Common
{
    public class LogCaliPacket : BinaryLog
    {
        private static LogCaliPacket objInstance;
        private LogCaliPacket()
        {
            this.LogFileName = "Packet";
        }

        public static LogCaliPacket GetInstance()
        {
            if (objInstance == null)
            {
                objInstance = new LogCaliPacket();
            }
            return objInstance;
        }
        public static void LogHit(string strMsg)
        {
            GetInstance().WriteLine(strMsg);
        }
        public void WriteLine(string strMsg)
        {
            try
            {
                LogCreateFile();
                lock (m_WriteMutex)
                {
                    // BinaryWriter stores the string length-prefixed in UTF-8. This method does
                    // not flush, so the base Flush or Close pushes the buffered bytes out.
                    BLogFileWriter?.Write(strMsg);
                }
                return;
            }
            catch (Exception ex)
            {
            }
        }
    }
}
