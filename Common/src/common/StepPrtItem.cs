/*
 * Holds a step's protection, delay, record and cycle settings as plain data with no behavior. Each
 * value is stored as text for callers to parse, except for a few typed parameter objects at the
 * end.
 */
using System;

namespace Common
{
	[Serializable]
	public class StepPrtItem
	{
		/// <summary>
		/// Every string field with an initializer starts empty, so an unset value reads as an empty
		/// string, not null.
		/// </summary>
		public string prtVoltH = string.Empty;

		public string prtVoltL = string.Empty;

		public string prtVoltLContinueDelayTime = string.Empty;

		public string prtCurrH = string.Empty;

		public string prtCurrL = string.Empty;

		public string prtTempH = string.Empty;

		public string prtTempL = string.Empty;

		public string prtCapH = string.Empty;

		public string prtCapL = string.Empty;

		public string DeltaVUpper = string.Empty;

		public string DeltaVLower = string.Empty;

		public string DeltaIUpper = string.Empty;

		public string DeltaILower = string.Empty;

		public string prtEndVoltH = string.Empty;

		public string prtEndVoltL = string.Empty;

		public string prtCVDeltaIDelay = string.Empty;

		public string prtPowerH = string.Empty;

		public string prtPowerL = string.Empty;

		public string delayTime = string.Empty;

		public string auxDelayTime = string.Empty;

		public string delayMainAux = string.Empty;

		public string delayStep = string.Empty;

		public string delayContinue = string.Empty;

		public string prtBfgsTime = string.Empty;

		public string prtBfgsVolt = string.Empty;

		public string recordTime = string.Empty;

		public string recordCurr = string.Empty;

		public string recordVolt = string.Empty;

		public string recordTemp = string.Empty;

		public string platVolt1 = string.Empty;

		public string platVolt2 = string.Empty;

		public string platVolt3 = string.Empty;

		public CycleIRCurrSection CycleIrCurrSectionn;

		public string auxPrtTempH = string.Empty;

		public string auxPrtTempL = string.Empty;

		public string auxPrtVoltH = string.Empty;

		public string auxPrtVoltL = string.Empty;

		public string auxPrtCurrH = string.Empty;

		public string auxPrtCurrL = string.Empty;

		public string auxPrtDiffVolt = string.Empty;

		public string auxTempContinueL = string.Empty;

		public string auxTempContinueH = string.Empty;

		public string auxRecordTime = string.Empty;

		public string auxRecordCurr = string.Empty;

		public string auxRecordVolt = string.Empty;

		public string auxRecordTemp = string.Empty;

		public string CurrRange = string.Empty;

		public string CycleIR = string.Empty;

		public string CycleIRDiffVolt = string.Empty;

		public string CycleIRMainAuxDiffVolt = string.Empty;

		public string CycleIrDiffCurr = string.Empty;

		public string CycleIRDelay = string.Empty;

		public string PresetReserveTimePause = string.Empty;

		public string SwitchAuxElectrode = string.Empty;

		public string StepStartVoltDelay = string.Empty;

		public string StepStartCurrDelay = string.Empty;

		public string StepStartCurrLowerDelay = string.Empty;

		public string ChgDchgTimePrt = string.Empty;

		public string ChgDchgStartVoltRate = string.Empty;

		public string ChgDchgStartVoltRateVolt = string.Empty;

		public string CycleCCapChange = string.Empty;

		public string CycleDCapChange = string.Empty;

		public string CycleEndCCap = string.Empty;

		/// <summary>
		/// These auto-properties have no initializer and start as null, unlike the fields above, so
		/// code reading them must handle both null and empty.
		/// </summary>
		public string voltJumpValue { get; set; }

		public string VoltJumpDiff { get; set; }

		public string voltInspect { get; set; }

		public string voltInspectCnd { get; set; }

		public string VoltWiringPrt { get; set; }

		public string CCDCPortDiffVolt { get; set; }

		/// <summary>
		/// Remark is the only later string member given an empty default.
		/// </summary>
		public string Remark = string.Empty;

		/// <summary>
		/// TempBoxTempH through TempBoxPressL, and DTemp and DTime below, have no initializer and
		/// are null by default.
		/// </summary>
		public string TempBoxTempH;

		public string TempBoxTempL;

		public string TempBoxPressH;

		public string TempBoxPressL;

		/// <summary>
		/// AdapterGloPrt has the type that StepLimitItem.MergeAdapterGloPrt takes, and that method
		/// treats null as nothing to merge.
		/// </summary>
		public AdapterGloProtect AdapterGloPrt;

		public string DTemp;

		public string DTime;

		/// <summary>
		/// The typed members from here on start at their default value: null for class types, and
		/// the zero value for enums or structs.
		/// </summary>
		public VoltIntervalDiffParam VoltIntervalDiff;

		public CycleCapEnableType CycleCapEnable;

		public CapCountEnableType CapCountEnable;

		public TempFlow TempFloww;

		public RateParam PressRate;
	}
}
