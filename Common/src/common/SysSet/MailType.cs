using System;
using System.Collections.Generic;

namespace Common.SysSet
{
 	///<summary>
 	///    mail类
 	///</summary>
 	[Serializable]
 	public class MailType
 	{   /// <summary> 收件人邮箱 </summary>
    	[IniConventionalAttributes]
        public string ConsigneeAddress { set; get; }
 			
 		
 		/// <summary>
 		/// Starts empty rather than null, so callers can add to it right after construction.
 		/// </summary>
 		private List<string> _ConsigneeAddresslist=new List<string>();
 		
 		[IniConventionalAttributes]
		/// <summary> 中转邮箱 </summary>
        public List<string> ConsigneeAddresslist { set => _ConsigneeAddresslist = value; get => _ConsigneeAddresslist; }
 		
 		
 		[IniConventionalAttributes]
    	/// <summary> 收件人 </summary>
 		public string ConsigneeName{ set; get; }
 		
 			
 		[IniConventionalAttributes]
    	/// <summary> 被抄送人 </summary>
 		public string ConsigneeHand{ set; get; }
 		
 			
 		[IniConventionalAttributes]
    	/// <summary> 邮件主题 </summary>
 		public string ConsigneeTheme{ set; get; }
 			
 		[IniConventionalAttributes]
    	/// <summary> 邮箱地址 </summary>
 		public string SendSetSmtp{ set; get; }
 			
 		
 		[IniConventionalAttributes]
    	/// <summary> 发送人 </summary>
 		public string SendEmail{ set; get; }
 			
 		
 		[IniConventionalAttributes]
    	/// <summary> 发送密码 </summary>
 		public string SendPwd{ set; get; }
 			
 		
 		[IniConventionalAttributes]
    	/// <summary> 邮件内容 </summary>
 		public string SendContent{ set; get; }
 		
 		[IniConventionalAttributes]
    	/// <summary> 发件人名称 </summary>
 		public string SenderName{ set; get; }
 		
 	}
}
