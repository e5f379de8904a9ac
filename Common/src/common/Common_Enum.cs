/*
 * Gathers shared application enums and callback interfaces. The enums cover status-bar items,
 * skins, version and update kinds whose members carry DescriptionAttribute text, client transport
 * styles, file sort keys and direction, heartbeat encodings, log categories and MQTT delivery
 * modes. The interfaces handle download progress callbacks, sub-step editing and tip logging.
 */
using System.Resources;

namespace Common
{
   public enum BottomStatusType
   {
      Notive,
      Tip,
      Fan,
      Export,
      Backup,
      Download,
      Beep,
      Could//云连接状态
   }

   public enum AppSkinType
   {
      White,//白色
      Gray,//灰色
      Black,//黑色
      WinDark,//Win模式-暗
      WinLight,
   }

   /// <summary>
   /// Values are explicit and not contiguous: clients 1 to 5, servers 16 and 17, BTSCali 10001, and
   /// None = 0 described as all. GetEnumDescription returns the Description text of each member.
   /// </summary>
   public enum AppVersionType
   {
      [System.ComponentModel.Description("全部")]
      None = 0,

      [System.ComponentModel.Description("BTSClient-32")]
      BTSClient32 = 1,
      [System.ComponentModel.Description("BTSClient-64")]
      BTSClient64 = 2,
      [System.ComponentModel.Description("BTSClient-A")]
      BTSClientA = 3,
      [System.ComponentModel.Description("BTSClient-C")]
      BTSClientC = 4,
      [System.ComponentModel.Description("BTSClient81")]
      BTSClient81 = 5,

      [System.ComponentModel.Description("BTSServer-7.6.0")]
      BTSServer76 = 16,
      [System.ComponentModel.Description("BTSServer-8.0")]
      BTSServer80 = 17,

      [System.ComponentModel.Description("BTSCali")]
      BTSCali = 10001,

   }
   /// <summary>
   /// Normal is zero, so default(UpdateType) is Normal.
   /// </summary>
   public enum UpdateType
   {
      [System.ComponentModel.Description("一般更新")]
      Normal,
      [System.ComponentModel.Description("强制更新")]
      Forced,
      [System.ComponentModel.Description("静默更新")]
      Silent,
      [System.ComponentModel.Description("可忽略更新")]
      Negligible,
   }

   public enum ClientStyle
   {
      WebSocket,
      PcSocket,
   }

   public enum FileAsc
   {
      Asc,
      Desc,
   }

   public enum FileOrder
   {
      Name,
      Length,
      Extension,
      CreationTime,
      LastAccessTime,
      LastWriteTime,
   }

   public enum HeartCheckType
   {
      EncodingString,
      HexString,
      Byte,
      客户端报文心跳,      //客户端的报文即为心跳
   }

   public interface IStepDownloadGuidFile
   {
      void DownloadGuidFinish();
      void DownloadHeartBeat();
   }

   public interface IStepDownloadStepGuidFile
   {
      void RefreshDisplayStep(object step);
   }

   public interface ISubStep
   {
      /// <summary>
      /// subStep is passed by ref, so an implementer can replace the caller's Step object; the
      /// DialogResult is returned to the caller.
      /// </summary>
      System.Windows.Forms.DialogResult OnSubStep(ref Step subStep, int nCurrStepID);
   }

   public interface ITipLog
   {
      void SendTip(Log.Leaver leaver, string strMsg);
      void LogClear();
   }

   public enum LogType
   {
      System,
      Server,
      Client,
      SendData,
      ReceviedData,
      SendDataResult,
   }

   /// <summary>
   /// The values 0, 1 and 2 line up with the MQTT QoS levels of the same names.
   /// </summary>
   public enum MqttSendMode
   {
      AtMostOnce,
      AtLeastOnce,
      ExactlyOnce,
   }

   public interface SecondGroupBase
   {
      string ToolTip();
   }
}
