/*
 * Compares the foolproof (error-prevention) settings of this SystemSet with those of a second
 * instance and records each difference as a change entry. It also provides helpers that turn
 * step-limit lists, step-type lists and step-color maps into comma-terminated text. The old value
 * of each setting is read from this instance, either from a backing field or from a property. The
 * new value always comes from the other instance's public property. Values are rendered as text
 * before they are stored: Text for enumerations and options, GetIsCheck for on/off flags,
 * GetclassTString for strings, and ToString for numeric values. The caller owns the list of
 * changes; this code only appends to it and never clears or reorders it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using static Common.Log;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Common
{
	public partial class SystemSet
	{
		/// <summary>
		/// Written into both the old and new slots of the logoff-password change entry, so the
		/// recorded change shows that the password was edited but not its value.
		/// </summary>
		private const string MaskedSecret = "******";

		/// <summary>
		/// Runs one independent check per setting, in a fixed order, and appends an entry tagged
		/// SetItem.Foolproof for each setting that differs; the entries therefore appear in the
		/// list in source order. If nothing differs, the list is left exactly as it was passed in.
		/// The list is passed by ref, but only Add is called on it, so the caller's reference is
		/// never replaced. A null sysConfigNew throws at the first property access. A null list
		/// throws only when the first difference is found.
		/// </summary>
		private void FindDifference_Foolproof(SystemSet sysConfigNew, ref List<SysSet.SysChangeInfo> listSysChangeInfo)
		{
			// The old side reads the private field, while the new side goes through the other
			// instance's public property; both must describe the same setting for the comparison
			// to be meaningful.
			if (this._startIfProtected != sysConfigNew.StartIfProtected)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.StartIfProtected, Text(this._startIfProtected), Text(sysConfigNew.StartIfProtected)));
			}
			if (this._continueIfProteced != sysConfigNew.ContinueIfProtected)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.ContinueIfProtected, Text(this._continueIfProteced), Text(sysConfigNew.ContinueIfProtected)));
			}
			if (this._continueTip != sysConfigNew.ContinueTip)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.ContinueTip, Text(this._continueTip), Text(sysConfigNew.ContinueTip)));
			}
			// The same GetclassTString conversion is used for both the comparison and the recorded
			// text, so an entry is added only when the two rendered strings differ. This pattern
			// repeats for the other string settings below.
			if (SysSet.SysSetChangeInfo.GetclassTString<string>(this._continueTipMsg) != SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.ContinueTipMsg))
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.ContinueTipMsg, SysSet.SysSetChangeInfo.GetclassTString<string>(this._continueTipMsg), SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.ContinueTipMsg)));
			}
			if (this._startTip != sysConfigNew.StartTip)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.StartTip, Text(this._startTip), Text(sysConfigNew.StartTip)));
			}
			if (SysSet.SysSetChangeInfo.GetclassTString<string>(this._startTipMsg) != SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.StartTipMsg))
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.StartTipMsg, SysSet.SysSetChangeInfo.GetclassTString<string>(this._startTipMsg), SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.StartTipMsg)));
			}
			if (this._stopTip != sysConfigNew.StopTip)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.StopTip, Text(this._stopTip), Text(sysConfigNew.StopTip)));
			}
			if (SysSet.SysSetChangeInfo.GetclassTString<string>(this._stopTipMsg) != SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.StopTipMsg))
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.StopTipMsg, SysSet.SysSetChangeInfo.GetclassTString<string>(this._stopTipMsg), SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.StopTipMsg)));
			}
			// Flags from here on are recorded through GetIsCheck rather than Text, so these
			// entries carry the flag's on/off rendering instead of an option name.
			if (this._isNeedPwdCheckWhenSavePrt != sysConfigNew.IsNeedPwdCheckWhenSavePrt)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.IsNeedPwdCheckWhenSavePrt, SysSet.SysSetChangeInfo.GetIsCheck(this._isNeedPwdCheckWhenSavePrt), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsNeedPwdCheckWhenSavePrt)));
			}
			// Pairs the field _prtWhenSingleStart with the property and config name
			// PrtWhenSingleStartt, exactly as they are declared. Unlike the flags around it, this
			// setting is rendered through Text.
			if (this._prtWhenSingleStart != sysConfigNew.PrtWhenSingleStartt)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.PrtWhenSingleStartt, Text(this._prtWhenSingleStart), Text(sysConfigNew.PrtWhenSingleStartt)));
			}
			if (this._tipWhenPrt != sysConfigNew.TipWhenPrt)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.TipWhenPrt, SysSet.SysSetChangeInfo.GetIsCheck(this._tipWhenPrt), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.TipWhenPrt)));
			}
			// The field _pwdWhenExist is matched to the property and config name PwdWhenExit. A
			// rename on either side has to be made in all three places.
			if (this._pwdWhenExist != sysConfigNew.PwdWhenExit)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.PwdWhenExit, SysSet.SysSetChangeInfo.GetIsCheck(this._pwdWhenExist), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.PwdWhenExit)));
			}
			if (this._tipWhetherUploadApple != sysConfigNew.TipWhetherUploadApple)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.TipWhetherUploadApple, SysSet.SysSetChangeInfo.GetIsCheck(this._tipWhetherUploadApple), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.TipWhetherUploadApple)));
			}
			if (this._chkCustomStatusWhenExist != sysConfigNew.ChkCustomStatusWhenExit)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.ChkCustomStatusWhenExit, SysSet.SysSetChangeInfo.GetIsCheck(this._chkCustomStatusWhenExist), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.ChkCustomStatusWhenExit)));
			}
			// From here the logoff settings read properties on both sides rather than a private
			// field on the old side.
			if (this.IsLogOff != sysConfigNew.IsLogOff)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.IsLogOff, SysSet.SysSetChangeInfo.GetIsCheck(this.IsLogOff), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsLogOff)));
			}
			// A numeric setting, so both values are recorded with plain ToString rather than
			// through a display helper.
			if (this.LogOffSetTime != sysConfigNew.LogOffSetTime)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.LogOffSetTime, this.LogOffSetTime.ToString(), sysConfigNew.LogOffSetTime.ToString()));
			}
			if (this.LogoffType != sysConfigNew.LogoffType)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.LogoffType, Text(this.LogoffType), Text(sysConfigNew.LogoffType)));
			}
			// The user name is rendered and recorded in the clear, unlike the password checked
			// next.
			if (SysSet.SysSetChangeInfo.GetclassTString<string>(this.LogOffUser) != SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.LogOffUser))
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.LogOffUser, SysSet.SysSetChangeInfo.GetclassTString<string>(this.LogOffUser), SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.LogOffUser)));
			}
			// The comparison still uses the real rendered passwords, so an edit is detected, but
			// the stored entry holds only MaskedSecret in both slots. A change from one value to
			// another therefore produces an entry that reads "****** to ******".
			if (SysSet.SysSetChangeInfo.GetclassTString<string>(this.LogOffPasswd) != SysSet.SysSetChangeInfo.GetclassTString<string>(sysConfigNew.LogOffPasswd))
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.LogOffPasswd, MaskedSecret, MaskedSecret));
			}
			if (this.SaveBarcodeUnAuto != sysConfigNew.SaveBarcodeUnAuto)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.SaveBarcodeUnAuto, SysSet.SysSetChangeInfo.GetIsCheck(this.SaveBarcodeUnAuto), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.SaveBarcodeUnAuto)));
			}
			if (this.SaveSingleRemarkUnAuto != sysConfigNew.SaveSingleRemarkUnAuto)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.SaveSingleRemarkUnAuto, SysSet.SysSetChangeInfo.GetIsCheck(this.SaveSingleRemarkUnAuto), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.SaveSingleRemarkUnAuto)));
			}
			if (this._switchNoPasswd != sysConfigNew.SwitchNoPasswd)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.SwitchNoPasswd, SysSet.SysSetChangeInfo.GetIsCheck(this._switchNoPasswd), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.SwitchNoPasswd)));
			}
			if (this.ImprotantCtrlNoNeedPwd != sysConfigNew.ImprotantCtrlNoNeedPwd)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.ImprotantCtrlNoNeedPwd, SysSet.SysSetChangeInfo.GetIsCheck(this.ImprotantCtrlNoNeedPwd), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.ImprotantCtrlNoNeedPwd)));
			}
			if (this.ChlCopyDisablePrt != sysConfigNew.ChlCopyDisablePrt)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.ChlCopyDisablePrt, SysSet.SysSetChangeInfo.GetIsCheck(this.ChlCopyDisablePrt), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.ChlCopyDisablePrt)));
			}
			if (this.ChlCopyDisableStop != sysConfigNew.ChlCopyDisableStop)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.ChlCopyDisableStop, SysSet.SysSetChangeInfo.GetIsCheck(this.ChlCopyDisableStop), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.ChlCopyDisableStop)));
			}
			if (this.ChlCopyDisablePause != sysConfigNew.ChlCopyDisablePause)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.ChlCopyDisablePause, SysSet.SysSetChangeInfo.GetIsCheck(this.ChlCopyDisablePause), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.ChlCopyDisablePause)));
			}
			if (this.AllowRemberLastPwd != sysConfigNew.AllowRemberLastPwd)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.AllowRemberLastPwd, SysSet.SysSetChangeInfo.GetIsCheck(this.AllowRemberLastPwd), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.AllowRemberLastPwd)));
			}
			if (this.StopAutoNoTip != sysConfigNew.StopAutoNoTip)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.StopAutoNoTip, SysSet.SysSetChangeInfo.GetIsCheck(this.StopAutoNoTip), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.StopAutoNoTip)));
			}
			// _IsM2DPL, _IsResetContinue and _IsMoveContinue follow the same field-versus-property
			// flag pattern as the checks above.
			if (this._IsM2DPL != sysConfigNew.IsM2DPL)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.IsM2DPL, SysSet.SysSetChangeInfo.GetIsCheck(this._IsM2DPL), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsM2DPL)));
			}
			if (this._IsResetContinue != sysConfigNew.IsResetContinue)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.IsResetContinue, SysSet.SysSetChangeInfo.GetIsCheck(this._IsResetContinue), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsResetContinue)));
			}
			if (this._IsMoveContinue != sysConfigNew.IsMoveContinue)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.IsMoveContinue, SysSet.SysSetChangeInfo.GetIsCheck(this._IsMoveContinue), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsMoveContinue)));
			}
			if (this._allowStopWhenPause != sysConfigNew.AllowStopWhenPause)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.AllowStopWhenPause, SysSet.SysSetChangeInfo.GetIsCheck(this._allowStopWhenPause), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.AllowStopWhenPause)));
			}
			// This is the last comparison; the validity time is numeric and is recorded with
			// ToString, like LogOffSetTime.
			if (this._barcodeValidTime != sysConfigNew.BarcodeValidTime)
			{
				listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.Foolproof, SysSet.SysSetChangeInfo.ConfigName.BarcodeValidTime, this._barcodeValidTime.ToString(), sysConfigNew.BarcodeValidTime.ToString()));
			}
		}

		/// <summary>
		/// Concatenates SysStepLimit.Text of each item followed by a comma, in list order. For
		/// example, items rendering as A and B give "A,B,", and an empty list gives "". A null list
		/// throws when the foreach starts.
		/// </summary>
		private string GetlistSysStepLimit(List<SysStepLimit.type> listSysStepLimit)
		{
			// Starts from an empty string so that every item, including the last one, is followed
			// by a comma.
			string text = "";
			foreach (SysStepLimit.type current in listSysStepLimit)
			{
				// Each += builds a new string, so the cost grows with the square of the total
				// length; this is fine for short lists.
				text += string.Format("{0},", SysStepLimit.Text(current));
			}
			return text;
		}

		/// <summary>
		/// Same shape as GetlistSysStepLimit but over StepType values: for example, two types give
		/// "X,Y,", with a trailing comma and "" when the list is empty.
		/// </summary>
		private string GetlistStepType(List<StepType.type> listStepType)
		{
			string text = "";
			foreach (StepType.type current in listStepType)
			{
				text += string.Format("{0},", StepType.Text(current));
			}
			return text;
		}

		/// <summary>
		/// Writes one "name_color," segment per entry in the dictionary's enumeration order. The
		/// key is rendered by StepType.Text and the value by Color.ToString. An empty dictionary
		/// yields "".
		/// </summary>
		private string GetdicStepColor(Dictionary<StepType.type, Color> dicStepColor)
		{
			string text = "";
			foreach (KeyValuePair<StepType.type, Color> current in dicStepColor)
			{
				// System.Drawing's Color.ToString gives a form such as "Color [Red]" for a named
				// color and "Color [A=255, R=10, G=20, B=30]" for an ARGB color. An entry can
				// therefore contain commas, so the output cannot be split back into entries on
				// commas.
				text += string.Format("{0}_{1},", StepType.Text(current.Key), current.Value.ToString());
			}
			return text;
		}
	}
}
