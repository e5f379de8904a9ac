/*
 * Compares the process-editing settings of this SystemSet with those of a second instance and
 * records each setting that differs. Every check pairs one of this object's private fields, the
 * current value, with the matching member of sysConfigNew, the incoming value. When they differ,
 * it calls SysSet.SysSetChangeInfo.GetChangeInfoPrt with SetItem.ProcessEditing, a ConfigName and
 * display text for the old and new values, then appends the result to the caller's list. Lists go
 * through bSameList, most scalar values through GetclassTString, and the rest are compared with !=
 * and shown through GetIsCheck or Text. The method only appends and never reassigns, clears or
 * reorders the list, so entries follow the order of the checks and land after whatever the caller
 * already added. If any setting differs, the list must not be null, since Add is called on it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Common;

namespace Common
{
    /// <summary>
    /// 系统配置Models
    /// </summary>
    public partial class SystemSet
    {
        /// <summary>
        /// 寻找两个系统配置的不同
        /// </summary>
        /// <param name="sysConfigNew"></param>
        /// <param name="listSysChangeInfo"></param>
        private void FindDifference_ProcessEditing(SystemSet sysConfigNew, ref List<SysSet.SysChangeInfo> listSysChangeInfo)
        {
            //工步限值项
            if (!bSameList(_listSysStepLimit, sysConfigNew.ListSysStepLimit))
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.ListSysStepLimit, GetlistSysStepLimit(_listSysStepLimit), GetlistSysStepLimit(sysConfigNew.ListSysStepLimit)));


            //step编辑
            if (!bSameList(_listStepType, sysConfigNew.ListStepType))
            {
                // The step-type list is formatted by GetlistStepType, while the step-limit list
                // above and the three must-set lists below all go through GetlistSysStepLimit.
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.ListStepType, GetlistStepType(_listStepType), GetlistStepType(sysConfigNew.ListStepType)));
            }

            // The step colour dictionaries are not compared as objects. Each side is passed
            // through GetdicStepColor and the two outputs are compared, so two separate
            // dictionaries whose formatted output matches count as unchanged and add no entry.
            if (GetdicStepColor(_dicStepColor) != GetdicStepColor(sysConfigNew.DicStepColor))
            {
                // GetdicStepColor runs again on both sides to build the logged text, so a
                // differing pair is formatted twice per side. The text that is logged is the same
                // output that was compared.
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.DicStepColor, GetdicStepColor(_dicStepColor), GetdicStepColor(sysConfigNew.DicStepColor)));
            }

            // The black colour dictionary reuses the GetdicStepColor formatter and the
            // compare-by-output rule of the step colour dictionary, but it is logged under its own
            // ConfigName, DicStepBlackColor.
            if (GetdicStepColor(_dicStepBlackColor) != GetdicStepColor(sysConfigNew.DicStepBlackColor))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.DicStepBlackColor, GetdicStepColor(_dicStepBlackColor), GetdicStepColor(sysConfigNew.DicStepBlackColor)));
            }

            // The three must-set lists (single step, global, tip only) are each checked with
            // bSameList. When they differ, they are formatted with GetlistSysStepLimit, the same
            // formatter used for the step limit list at the top.
            if (!bSameList(_listMustSetSingleStep, sysConfigNew.ListMustSetSingleStep))
            {
                // The old value comes first and the new value second in every GetChangeInfoPrt
                // call here, so each entry reads current then incoming; a new check has to keep
                // that order to read the same way.
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.ListMustSetSingleStep, GetlistSysStepLimit(_listMustSetSingleStep), GetlistSysStepLimit(sysConfigNew.ListMustSetSingleStep)));
            }

            // Global must-set list, with the same bSameList check and GetlistSysStepLimit
            // formatting as the single-step list above.
            if (!bSameList(_listMustSetGloble, sysConfigNew.ListMustSetGloble))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.ListMustSetGloble, GetlistSysStepLimit(_listMustSetGloble), GetlistSysStepLimit(sysConfigNew.ListMustSetGloble)));
            }

            // Tip-only must-set list, handled exactly like the two lists before it.
            if (!bSameList(_listMustSetTipOnly, sysConfigNew.ListMustSetTipOnly))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.ListMustSetTipOnly, GetlistSysStepLimit(_listMustSetTipOnly), GetlistSysStepLimit(sysConfigNew.ListMustSetTipOnly)));
            }

            // From here on, single-value settings like this one are compared directly with !=.
            // GetIsCheck turns each side into display text only after a difference is found.
            if (_mustSetCreator != sysConfigNew.MustSetCreator)
            {
                // The display text comes from GetIsCheck rather than from the raw value, so the
                // entry shows that helper's wording for each side.
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.MustSetCreator, SysSet.SysSetChangeInfo.GetIsCheck(_mustSetCreator), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.MustSetCreator)));
            }

            // Serial-number requirement, with a direct comparison and GetIsCheck display like the
            // creator setting.
            if (_mustSetSn != sysConfigNew.MustSetSn)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.MustSetSn, SysSet.SysSetChangeInfo.GetIsCheck(_mustSetSn), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.MustSetSn)));
            }

            // The field is _mustSetRemark, while the property and the ConfigName are spelled
            // MustSetReamrk. Both spellings are used as they stand, so renaming either side means
            // renaming the matching member too.
            if (_mustSetRemark != sysConfigNew.MustSetReamrk)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.MustSetReamrk, SysSet.SysSetChangeInfo.GetIsCheck(_mustSetRemark), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.MustSetReamrk)));
            }

            // Battery-mass requirement, with the same direct comparison and GetIsCheck display as
            // the preceding must-set settings.
            if (_mustSetBatteryMass != sysConfigNew.MustSetBatteryMass)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.MustSetBatteryMass, SysSet.SysSetChangeInfo.GetIsCheck(_mustSetBatteryMass), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.MustSetBatteryMass)));
            }

            // Default values from here are compared through GetclassTString: each side is
            // converted and the two outputs are compared. For example, if both record times
            // produce the same output, no entry is added even when the underlying objects are
            // distinct.
            if (SysSet.SysSetChangeInfo.GetclassTString(_defaultRecordTime) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.DefaultRecordTime))
            {
                // The same GetclassTString output used for the comparison is passed as the logged
                // old and new text, so the entry shows exactly what differed.
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.DefaultRecordTime, SysSet.SysSetChangeInfo.GetclassTString(_defaultRecordTime), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.DefaultRecordTime)));
            }

            // Upper default voltage, with the same GetclassTString compare and log as the record
            // time.
            if (SysSet.SysSetChangeInfo.GetclassTString(_defaultVoltH) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.DefaultVoltH))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.DefaultVoltH, SysSet.SysSetChangeInfo.GetclassTString(_defaultVoltH), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.DefaultVoltH)));
            }

            // Lower default voltage, checked right after the upper one, so when both change their
            // two entries sit next to each other in the list.
            if (SysSet.SysSetChangeInfo.GetclassTString(_defaultVoltL) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.DefaultVoltL))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.DefaultVoltL, SysSet.SysSetChangeInfo.GetclassTString(_defaultVoltL), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.DefaultVoltL)));
            }

            // Upper default current, following the GetclassTString compare-and-log pattern.
            if (SysSet.SysSetChangeInfo.GetclassTString(_defaultCurrH) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.DefaultCurrH))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.DefaultCurrH, SysSet.SysSetChangeInfo.GetclassTString(_defaultCurrH), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.DefaultCurrH)));
            }

            // Lower default current, checked after the upper one.
            if(SysSet.SysSetChangeInfo.GetclassTString(_defaultCurrL) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.DefaultCurrL))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.DefaultCurrL, SysSet.SysSetChangeInfo.GetclassTString(_defaultCurrL), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.DefaultCurrL)));
            }

            // The value comes from _defaultMinDuration and DefaultMinDuration, but it is logged
            // under ConfigName.StepMinDuration. Readers of the change list therefore see it under
            // that name.
            if (SysSet.SysSetChangeInfo.GetclassTString(_defaultMinDuration) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.DefaultMinDuration))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.StepMinDuration, SysSet.SysSetChangeInfo.GetclassTString(_defaultMinDuration), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.DefaultMinDuration)));
            }

            // Protection range, compared and logged through GetclassTString.
            if (SysSet.SysSetChangeInfo.GetclassTString(_prtRange) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.PrtRange))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.PrtRange, SysSet.SysSetChangeInfo.GetclassTString(_prtRange), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.PrtRange)));
            }

            // Default absolute current, compared and logged the same way.
            if (SysSet.SysSetChangeInfo.GetclassTString(_currAbsDefault) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.CurrAbsDefault))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.CurrAbsDefault, SysSet.SysSetChangeInfo.GetclassTString(_currAbsDefault), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.CurrAbsDefault)));
            }

            // CAN GARRAVEX and RS485 counts are compared by their string form. For example, a count of
            // 2 against 2 adds nothing, and 2 against 3 logs "2" and "3".
            if (SysSet.SysSetChangeInfo.GetclassTString(_canGarravexCount) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.CanGarravexCount))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.CanGarravexCount, SysSet.SysSetChangeInfo.GetclassTString(_canGarravexCount), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.CanGarravexCount)));
            }

            // RS485 count, the second half of the pair described above. It is checked and logged
            // on its own, so changing only one of the two counts adds one entry.
            if (SysSet.SysSetChangeInfo.GetclassTString(_rs485Count) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.Rs485Count))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.Rs485Count, SysSet.SysSetChangeInfo.GetclassTString(_rs485Count), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.Rs485Count)));
            }

            // The cutoff-current requirements for the modes named in each member are compared
            // directly with != and shown through GetIsCheck. Each mode that changed adds one
            // entry.
            if (_mustSetCutoffCurrWhenCCCVChg != sysConfigNew.MustSetCutoffCurrWhenCCCVChg)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.MustSetCutoffCurrWhenCCCVChg, SysSet.SysSetChangeInfo.GetIsCheck(_mustSetCutoffCurrWhenCCCVChg), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.MustSetCutoffCurrWhenCCCVChg)));
            }

            // Same pattern for the CCCVDC variant. It does not depend on the CCCV check above, so
            // both can add entries in a single call.
            if (_mustSetCutoffCurrWhenCCCVDCChg != sysConfigNew.MustSetCutoffCurrWhenCCCVDCChg)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.MustSetCutoffCurrWhenCCCVDCChg, SysSet.SysSetChangeInfo.GetIsCheck(_mustSetCutoffCurrWhenCCCVDCChg), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.MustSetCutoffCurrWhenCCCVDCChg)));
            }

            // The field _mustSetCutoffCurrWhenCVChg pairs with the property and ConfigName spelled
            // MustSeCutoffCurrWhenCVChg. Keep this pairing as written.
            if (_mustSetCutoffCurrWhenCVChg != sysConfigNew.MustSeCutoffCurrWhenCVChg)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.MustSeCutoffCurrWhenCVChg, SysSet.SysSetChangeInfo.GetIsCheck(_mustSetCutoffCurrWhenCVChg), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.MustSeCutoffCurrWhenCVChg)));
            }

            // CVD variant of the cutoff-current requirement, with a direct compare and GetIsCheck
            // display.
            if (_mustSetCutoffCurrWhenCVDChg != sysConfigNew.MustSetCutoffCurrWhenCVDChg)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.MustSetCutoffCurrWhenCVDChg, SysSet.SysSetChangeInfo.GetIsCheck(_mustSetCutoffCurrWhenCVDChg), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.MustSetCutoffCurrWhenCVDChg)));
            }

            // Cutoff limit judgement for the CV mode, displayed through GetIsCheck like the
            // cutoff-current settings.
            if (_mustJudgeCutofflimitWhenCVChg != sysConfigNew.MustJudgeCutofflimitWhenCVChg)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.MustJudgeCutofflimitWhenCVChg, SysSet.SysSetChangeInfo.GetIsCheck(_mustJudgeCutofflimitWhenCVChg), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.MustJudgeCutofflimitWhenCVChg)));
            }

            // PCCCV variant of the cutoff-current requirement.
            if (_mustSetCutoffCurrWhenPCCCV != sysConfigNew.MustSetCutoffCurrWhenPCCCV)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.MustSetCutoffCurrWhenPCCCV, SysSet.SysSetChangeInfo.GetIsCheck(_mustSetCutoffCurrWhenPCCCV), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.MustSetCutoffCurrWhenPCCCV)));
            }

            // This tip setting is displayed with Text rather than GetIsCheck. The field is spelled
            // LessThen, while the property and the ConfigName use LessThan.
            if (_tipWhenRecordLessThenThousand != sysConfigNew.TipWhenRecordLessThanThousand)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.TipWhenRecordLessThanThousand, Text(_tipWhenRecordLessThenThousand), Text(sysConfigNew.TipWhenRecordLessThanThousand)));
            }

            // The step-value tip uses LessThen on both the field and the property. Like the record
            // tip, it is displayed with Text.
            if(_tipWhenStepValueLessThenThousand != sysConfigNew.TipWhenStepValueLessThenThousand)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.TipWhenStepValueLessThenThousand, Text(_tipWhenStepValueLessThenThousand), Text(sysConfigNew.TipWhenStepValueLessThenThousand)));
            }

            // The CC-to-CV and DC-to-DV settings and their current variants are four separate
            // checks. Changing one adds one entry, and changing all four adds four, in this order.
            if(_isCCToCV != sysConfigNew.IsCCToCV)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.IsCCToCV, SysSet.SysSetChangeInfo.GetIsCheck(_isCCToCV), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsCCToCV)));
            }

            // Current variant of the CC-to-CV setting, with a direct compare and GetIsCheck
            // display.
            if (_isCCToCVCurr != sysConfigNew.IsCCToCVCurr)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.IsCCToCVCurr, SysSet.SysSetChangeInfo.GetIsCheck(_isCCToCVCurr), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsCCToCVCurr)));
            }

            // DC-to-DV setting, with the same direct compare and GetIsCheck display.
            if (_isDCToDV != sysConfigNew.IsDCToDV)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.IsDCToDV, SysSet.SysSetChangeInfo.GetIsCheck(_isDCToDV), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsDCToDV)));
            }

            // Current variant of the DC-to-DV setting.
            if (_isDCToDVCurr != sysConfigNew.IsDCToDVCurr)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.IsDCToDVCurr, SysSet.SysSetChangeInfo.GetIsCheck(_isDCToDVCurr), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsDCToDVCurr)));
            }

            // Nominal specific capacity setting, with a direct compare and GetIsCheck display.
            if(_isNominalSpecificCap != sysConfigNew.IsNominalSpecificCap)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.IsNominalSpecificCap, SysSet.SysSetChangeInfo.GetIsCheck(_isNominalSpecificCap), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsNominalSpecificCap)));
            }

            // The field is _allowAltPrtInSingleStep, but the property and config name are
            // AllowTelletiaPrtInSingleStep. Keep the pairing as written.
            if (_allowAltPrtInSingleStep != sysConfigNew.AllowTelletiaPrtInSingleStep)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.AllowTelletiaPrtInSingleStep, SysSet.SysSetChangeInfo.GetIsCheck(_allowAltPrtInSingleStep), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.AllowTelletiaPrtInSingleStep)));
            }

            // HideCtrlStepID setting, with a direct compare and GetIsCheck display.
            if (_hideCtrlStepID != sysConfigNew.HideCtrlStepID)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.HideCtrlStepID, SysSet.SysSetChangeInfo.GetIsCheck(_hideCtrlStepID), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.HideCtrlStepID)));
            }

            // This check reads sysConfigNew._stepDisplayMode, the private field of the other
            // instance, which C# allows inside the same class, rather than going through a
            // property. It is logged under ConfigName.singleStartShowMode and displayed with Text.
            if (_stepDisplayMode != sysConfigNew._stepDisplayMode)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.singleStartShowMode, Text(_stepDisplayMode), Text(sysConfigNew._stepDisplayMode)));
            }

            // Auto-save file type, compared directly and displayed through Text.
            if(_autoSaveFileType != sysConfigNew.AutoSaveFileType)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.AutoSaveFileType, Text(_autoSaveFileType), Text(sysConfigNew.AutoSaveFileType)));
            }

            // The step manager directory goes through GetclassTString like the numeric defaults,
            // so both the comparison and the logged text use that helper's output.
            if (SysSet.SysSetChangeInfo.GetclassTString(_stepManagerDir) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.StepManagerDir))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.StepManagerDir, SysSet.SysSetChangeInfo.GetclassTString(_stepManagerDir), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.StepManagerDir)));
            }

            // DisableChgPTNInStepManager setting, with a direct compare and GetIsCheck display.
            if (_disableChgPTNInStepManager != sysConfigNew.DisableChgPTNInStepManager)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.DisableChgPTNInStepManager, SysSet.SysSetChangeInfo.GetIsCheck(_disableChgPTNInStepManager), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.DisableChgPTNInStepManager)));
            }

            // NotCheckStepWhenSave setting, with a direct compare and GetIsCheck display.
            if (_notCheckStepWhenSave != sysConfigNew.NotCheckStepWhenSave)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.NotCheckStepWhenSave, SysSet.SysSetChangeInfo.GetIsCheck(_notCheckStepWhenSave), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.NotCheckStepWhenSave)));
            }

            // IsSplitCCCV setting, with a direct compare and GetIsCheck display.
            if (_isSplitCCCV != sysConfigNew.IsSplitCCCV)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.IsSplitCCCV, SysSet.SysSetChangeInfo.GetIsCheck(_isSplitCCCV), SysSet.SysSetChangeInfo.GetIsCheck(sysConfigNew.IsSplitCCCV)));
            }

            // The voltage, current, auxiliary voltage and auxiliary temperature ranges are each
            // compared through GetclassTString and logged under their own ConfigName.
            if (SysSet.SysSetChangeInfo.GetclassTString(_voltRange) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.VoltRange))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.VoltRange, SysSet.SysSetChangeInfo.GetclassTString(_voltRange), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.VoltRange)));
            }

            // Current range, a single value handled separately from the current range list checked
            // next.
            if (SysSet.SysSetChangeInfo.GetclassTString(_currRange) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.CurrRange))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.CurrRange, SysSet.SysSetChangeInfo.GetclassTString(_currRange), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.CurrRange)));
            }

            // The current range list is checked with bSameList but formatted with string.Join
            // rather than a dedicated formatter. For example, old items 1, 5, 10 and new items 1,
            // 5, 20 are logged as "1,5,10" and "1,5,20".
            if (!bSameList(_listCurrRange, sysConfigNew.ListCurrRange))
            {
                // string.Join writes the items in their stored order, separated by commas with no
                // spaces.
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.ListCurrRange, string.Join(",",_listCurrRange), string.Join(",",sysConfigNew.ListCurrRange)));
            }

            // Auxiliary voltage range, compared and logged through GetclassTString.
            if (SysSet.SysSetChangeInfo.GetclassTString(_auxVoltRange) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.AuxVoltRange))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.AuxVoltRange, SysSet.SysSetChangeInfo.GetclassTString(_auxVoltRange), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.AuxVoltRange)));
            }

            // Auxiliary temperature range, compared and logged the same way.
            if (SysSet.SysSetChangeInfo.GetclassTString(_auxTempRange) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.AuxTempRange))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.AuxTempRange, SysSet.SysSetChangeInfo.GetclassTString(_auxTempRange), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.AuxTempRange)));
            }

            // Precision, compared and logged through GetclassTString.
            if (SysSet.SysSetChangeInfo.GetclassTString(_precision) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.Precision))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.Precision, SysSet.SysSetChangeInfo.GetclassTString(_precision), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.Precision)));
            }

            // Minimum record time is separate from the default record time checked earlier, and
            // each is logged under its own ConfigName.
            if (SysSet.SysSetChangeInfo.GetclassTString(_minRecordTime) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.MinRecordTime))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.MinRecordTime, SysSet.SysSetChangeInfo.GetclassTString(_minRecordTime), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.MinRecordTime)));
            }
            

            // The no-capacity tip is displayed with Text, like the other tip settings.
            if (_tipWhenNoCapH != sysConfigNew.TipWhenNoCapH)
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.TipWhenNoCapH, Text(_tipWhenNoCapH), Text(sysConfigNew.TipWhenNoCapH)));
            }

            // ChgDchgStartVoltRateVolt setting, following the GetclassTString compare-and-log
            // pattern.
            if (SysSet.SysSetChangeInfo.GetclassTString(_ChgDchgStartVoltRateVolt) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.ChgDchgStartVoltRateVolt))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.ChgDchgStartVoltRateVolt, SysSet.SysSetChangeInfo.GetclassTString(_ChgDchgStartVoltRateVolt), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.ChgDchgStartVoltRateVolt)));
            }

            // The two delay protection times are checked one after the other, and each adds its
            // own entry when it differs.
            if (SysSet.SysSetChangeInfo.GetclassTString(_CurrHDelayPrtTime) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.CurrHDelayPrtTime))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.CurrHDelayPrtTime, SysSet.SysSetChangeInfo.GetclassTString(_CurrHDelayPrtTime), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.CurrHDelayPrtTime)));
            }
            // This is the last check. After it the method returns with every differing setting
            // appended, or with the list untouched when nothing differed.
            if (SysSet.SysSetChangeInfo.GetclassTString(_VoltLDelayPrtTime) != SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.VoltLDelayPrtTime))
            {
                listSysChangeInfo.Add(SysSet.SysSetChangeInfo.GetChangeInfoPrt(SysSet.SysSetChangeInfo.SetItem.ProcessEditing,
                    SysSet.SysSetChangeInfo.ConfigName.VoltLDelayPrtTime, SysSet.SysSetChangeInfo.GetclassTString(_VoltLDelayPrtTime), SysSet.SysSetChangeInfo.GetclassTString(sysConfigNew.VoltLDelayPrtTime)));
            }

        }
    }
}
