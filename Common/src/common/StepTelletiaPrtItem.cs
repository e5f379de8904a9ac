/*
 * Groups one step's protection settings into per-category objects and fans copying, counting and
 * change detection out to them. Change detection fills two lists: ChangeInfoPrt entries covering
 * every category except CapSection and Aux, and ToTOMData entries covering only Whole and Safe.
 */
using System;
using System.Collections.Generic;
using static Common.KafkaHelper;

namespace Common
{
	[Serializable]
	public class StepTelletiaPrtItem
	{
		public TelletiaPrtCCChg CCChg = new TelletiaPrtCCChg();
		public TelletiaPrtCVChg CVChg = new TelletiaPrtCVChg();
		public TelletiaPrtCCCVChg CCCVChg = new TelletiaPrtCCCVChg();
		public TelletiaPrtCCDChg CCDChg = new TelletiaPrtCCDChg();
		public TelletiaPrtRest Rest = new TelletiaPrtRest();
		public TelletiaPrtWhole Whole = new TelletiaPrtWhole();
        public TelletiaPrtWholeRecord Record = new TelletiaPrtWholeRecord();
        public TelletiaPrtSafe Safe = new TelletiaPrtSafe();
        public TelletiaPrtLead Lead = new TelletiaPrtLead();
		/// <summary>
		/// These two are internal and take part in none of Clone, GetValidItemCount or any
		/// FindDifference or GetPrtDataToKakka call.
		/// </summary>
		internal TelletiaPrtCapSection CapSection = new TelletiaPrtCapSection();
		internal TelletiaPrtAux Aux = new TelletiaPrtAux();
		public TelletiaPrtOther Other = new TelletiaPrtOther();

		public StepTelletiaPrtItem Clone()
		{
			// The new item starts with default instances of every category and ten are then
			// replaced by clones, so CapSection and Aux in the result are fresh defaults, not this
			// item's.
			StepTelletiaPrtItem stepTelletiaPrtItem = new StepTelletiaPrtItem();

			stepTelletiaPrtItem.CCChg = CCChg.Clone();
			stepTelletiaPrtItem.CVChg = CVChg.Clone();
			stepTelletiaPrtItem.CCCVChg = CCCVChg.Clone();
			stepTelletiaPrtItem.CCDChg = CCDChg.Clone();
			stepTelletiaPrtItem.Rest = Rest.Clone();
			stepTelletiaPrtItem.Whole = Whole.Clone();
            stepTelletiaPrtItem.Record = Record.Clone();
            stepTelletiaPrtItem.Safe = Safe.Clone();
            stepTelletiaPrtItem.Lead = Lead.Clone();
			stepTelletiaPrtItem.Other = Other.Clone();

			return stepTelletiaPrtItem;
		}

		public int GetValidItemCount()
		{
			// Sums nine categories; Other, CapSection and Aux add nothing to the total.
			int nValidItemCount = 0;

			nValidItemCount += CCChg.GetValidItemCount();
			nValidItemCount += CVChg.GetValidItemCount();
			nValidItemCount += CCCVChg.GetValidItemCount();
			nValidItemCount += CCDChg.GetValidItemCount();
			nValidItemCount += Rest.GetValidItemCount();
			nValidItemCount += Whole.GetValidItemCount();
            nValidItemCount += Record.GetValidItemCount();
            nValidItemCount += Safe.GetValidItemCount();
            nValidItemCount += Lead.GetValidItemCount();

			return nValidItemCount;
		}

		// 用于查询保护数据更改
		public void FindDifference(StepTelletiaPrtItem stepTelletiaPrtItemNew, ref List<ChangeInfoPrt> listChangeInfoPrt)
		{
			// Each category compares itself with the same category of the new item and appends to
			// the shared list, in this fixed order; a null new item throws at the first call.
			CCChg.FindDifference(stepTelletiaPrtItemNew.CCChg, ref listChangeInfoPrt);
			CVChg.FindDifference(stepTelletiaPrtItemNew.CVChg, ref listChangeInfoPrt);
			CCCVChg.FindDifference(stepTelletiaPrtItemNew.CCCVChg, ref listChangeInfoPrt);
			CCDChg.FindDifference(stepTelletiaPrtItemNew.CCDChg, ref listChangeInfoPrt);
			Rest.FindDifference(stepTelletiaPrtItemNew.Rest, ref listChangeInfoPrt);
			Whole.FindDifference(stepTelletiaPrtItemNew.Whole, ref listChangeInfoPrt);
            Record.FindDifference(stepTelletiaPrtItemNew.Record, ref listChangeInfoPrt);
            Safe.FindDifference(stepTelletiaPrtItemNew.Safe, ref listChangeInfoPrt);
            Lead.FindDifference(stepTelletiaPrtItemNew.Lead, ref listChangeInfoPrt);
			Other.FindDifference(stepTelletiaPrtItemNew.Other, ref listChangeInfoPrt);
		}

		// 用于Tom数据上传
		public void FindDifference(StepTelletiaPrtItem stepTelletiaPrtItemNew, SysConfigParam _sysConfig, ref List<ToTOMData> listToTomForm)
		{
            // Only the two LY_3PT start modes produce upload data; for any other mode the list is
            // returned unchanged. A null config throws here.
            if (_sysConfig.sysSet.StartModee != SystemSet.StartMode.LY_3PT_CAP && _sysConfig.sysSet.StartModee != SystemSet.StartMode.LY_3PT_FORM)
            {
                return;
            }

			Whole.FindDifference(stepTelletiaPrtItemNew.Whole, ref listToTomForm);
            Safe.FindDifference(stepTelletiaPrtItemNew.Safe, ref listToTomForm);
		}

		public void GetPrtDataToKakka(ref List<ToTOMData> listToTomForm)
		{
			// With no new item to compare against, Whole and Safe use their list-only
			// FindDifference; unlike the overload above, no start mode is checked.
			Whole.FindDifference(ref listToTomForm);
            Safe.FindDifference(ref listToTomForm);
		}
	}
}
