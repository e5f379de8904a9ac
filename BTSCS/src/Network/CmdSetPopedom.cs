using Common;
using GARRAVEX;
using BTSCS;

namespace Network
{
	/// <summary>
	/// 设置用户登录棉花机权限
	/// </summary>
	public class CmdSetPopedom : CmdSingle
	{
		#region 封包属性
		/// <summary>
		/// 封包属性
		/// </summary>
		private PacketSetPopedom _cmd = new PacketSetPopedom();

		/// <summary>
		/// 封包属性
		/// 
		/// </summary>
		public PacketSetPopedom Cmd
		{
			get
			{
				return _cmd;
			}
			set
			{
				_cmd = value;
			}
		}
		#endregion
        
		#region 该命令的父窗口引用(方便回调)
		/// <summary>
		/// 该命令的父窗口引用(方便回调)
		/// </summary>
		private object _parentWnd = null;

		/// <summary>
		/// 该命令的父窗口引用(方便回调)
		/// </summary>
		public object ParentWnd
		{
			get
			{
				return _parentWnd;
			}
			set
			{
				_parentWnd = value;
			}
		}
		#endregion

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="netWork"></param>
		public CmdSetPopedom(OnLineInterface netWork) : base(netWork)
		{
			// The command type tags this instance so replies can be matched back to it; it must
			// match the packet being sent.
			_currCmdType = CmdType.SetPopedom;
		}

		/// <summary>
		/// 发送当前命令
		/// </summary>
		protected override void SendCurrCmd()
		{
			// Sends the same packet object every time, so a resend repeats whatever Cmd held at
			// that moment.
			SendNetWork.SendCmd(_cmd);
		}
	}
}
