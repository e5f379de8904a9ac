/*
 * Fills blank protection, rest and record settings of one step from a procedure-wide
 * StepTelletiaPrtItem, so each step inherits defaults it did not set itself. For almost every
 * field, a merge copies the source value only when that value is non-blank and the step's target
 * is null, empty or whitespace, so the step's own value wins and calling a merge again leaves
 * already filled fields alone. MergeTelletiaRest and MergeTelletiaWhole write several of the same
 * stepItem.Prt fields, so the order in which a caller runs them decides those fields. The instance
 * field _isRetest makes both of those merges read retest-specific sources. MergeTelletiaRecord is
 * independent of both and of the retest flag.
 */
namespace Common
{
    public partial class Step
    {
        /// <summary>
        /// Copies wholePrt.Rest settings into blank step fields, but only for rest and ctrl steps
        /// and for step types whose enum value is above MAX; any other type leaves the method with
        /// nothing changed. isFirstStep controls the first-rest voltage limits and, together with
        /// the flags fristRestUnEnable and fristRestEnable, the jump value and delays. It defaults
        /// to true, so a caller that omits it gets first-step behaviour.
        /// </summary>
        private void MergeTelletiaRest(StepTelletiaPrtItem wholePrt, StepItem stepItem, bool isFirstStep = true)
        {
            if (stepItem.StepTypee == StepType.type.rest || stepItem.StepTypee == StepType.type.ctrl || (int)stepItem.StepTypee > (int)StepType.type.MAX)
            {
                // voltInspect and voltInspectCnd are filled independently, so a step can keep its
                // own voltInspect yet inherit voltInspectCnd, or the reverse.
                if (!string.IsNullOrWhiteSpace(wholePrt.Rest.voltInspect) && string.IsNullOrWhiteSpace(stepItem.Prt.voltInspect))
                {
                    stepItem.Prt.voltInspect = wholePrt.Rest.voltInspect;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.Rest.voltInspectCnd) && string.IsNullOrWhiteSpace(stepItem.Prt.voltInspectCnd))
                {
                    stepItem.Prt.voltInspectCnd = wholePrt.Rest.voltInspectCnd;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.Rest.voltJumpValue) && string.IsNullOrWhiteSpace(stepItem.Prt.voltJumpValue))
                {
                    // The jump value is withheld only when this is the first step and
                    // fristRestUnEnable is exactly "1"; any other flag text, blank included, lets
                    // it through. Example: isFirstStep true with flag "1" leaves it blank, while
                    // isFirstStep false with flag "1" copies it.
                    if (!isFirstStep || wholePrt.Rest.fristRestUnEnable != "1")
                    {
                        stepItem.Prt.voltJumpValue = wholePrt.Rest.voltJumpValue;
                    }
                }
                // The rest current limits are written into the same prtCurrH/prtCurrL fields that
                // MergeTelletiaWhole fills from Whole. Since both merges only fill blanks, whichever
                // runs first decides the value.
                if (!string.IsNullOrWhiteSpace(wholePrt.Rest.restCurrH) && string.IsNullOrWhiteSpace(stepItem.Prt.prtCurrH))
                {
                    stepItem.Prt.prtCurrH = wholePrt.Rest.restCurrH;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.Rest.restCurrL) && string.IsNullOrWhiteSpace(stepItem.Prt.prtCurrL))
                {
                    stepItem.Prt.prtCurrL = wholePrt.Rest.restCurrL;
                }
                // The voltage limits below go only to rest steps; ctrl steps and the above-MAX
                // types pass the outer test but skip this block.
                if (stepItem.StepTypee == StepType.type.rest)
                {
                    // Retest values are tried before the normal first-rest values, and the later
                    // checks only fill blanks. So during a retest the retest limit wins, and the
                    // normal limit is used only where the retest one is blank. Example: _isRetest
                    // true, firstRestVoltHRetest "4.3", firstRestVoltH "4.2", step prtVoltH blank
                    // gives prtVoltH "4.3".
                    if (!string.IsNullOrWhiteSpace(wholePrt.Rest.firstRestVoltHRetest) && string.IsNullOrWhiteSpace(stepItem.Prt.prtVoltH) && isFirstStep && _isRetest)
                    {
                        stepItem.Prt.prtVoltH = wholePrt.Rest.firstRestVoltHRetest;
                    }
                    if (!string.IsNullOrWhiteSpace(wholePrt.Rest.firstRestVoltLRetest) && string.IsNullOrWhiteSpace(stepItem.Prt.prtVoltL) && isFirstStep && _isRetest)
                    {
                        stepItem.Prt.prtVoltL = wholePrt.Rest.firstRestVoltLRetest;
                    }
                    // Applies only to the first step. On later rest steps the voltage limits stay
                    // blank unless the step set them or MergeTelletiaWhole fills them.
                    if (!string.IsNullOrWhiteSpace(wholePrt.Rest.firstRestVoltH) && string.IsNullOrWhiteSpace(stepItem.Prt.prtVoltH) && isFirstStep)
                    {
                        stepItem.Prt.prtVoltH = wholePrt.Rest.firstRestVoltH;
                    }
                    if (!string.IsNullOrWhiteSpace(wholePrt.Rest.firstRestVoltL) && string.IsNullOrWhiteSpace(stepItem.Prt.prtVoltL) && isFirstStep)
                    {
                        stepItem.Prt.prtVoltL = wholePrt.Rest.firstRestVoltL;
                    }
                }
                // The rise, drop and timing settings go to stepItem.Telletia.Rest rather than
                // stepItem.Prt, so MergeTelletiaWhole never competes for them.
                if (!string.IsNullOrWhiteSpace(wholePrt.Rest.RestVoltRise) && string.IsNullOrWhiteSpace(stepItem.Telletia.Rest.RestVoltRise))
                {
                    stepItem.Telletia.Rest.RestVoltRise = wholePrt.Rest.RestVoltRise;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.Rest.RestVoltDrop) && string.IsNullOrWhiteSpace(stepItem.Telletia.Rest.RestVoltDrop))
                {
                    stepItem.Telletia.Rest.RestVoltDrop = wholePrt.Rest.RestVoltDrop;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.Rest.RestVoltRiseDropTime) && string.IsNullOrWhiteSpace(stepItem.Telletia.Rest.RestVoltRiseDropTime))
                {
                    stepItem.Telletia.Rest.RestVoltRiseDropTime = wholePrt.Rest.RestVoltRiseDropTime;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.Rest.prtVoltDrop) && string.IsNullOrWhiteSpace(stepItem.Telletia.Rest.prtVoltDrop))
                {
                    stepItem.Telletia.Rest.prtVoltDrop = wholePrt.Rest.prtVoltDrop;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.Rest.T4Temp) && string.IsNullOrWhiteSpace(stepItem.Telletia.Rest.T4Temp))
                {
                    stepItem.Telletia.Rest.T4Temp = wholePrt.Rest.T4Temp;
                }
                // P2Press has an extra type filter. It is skipped for ctrl steps and for the
                // above-MAX types the outer test admitted. Within this block, only rest steps can
                // receive it, and only when rest's enum value is below MAX.
                if (!string.IsNullOrWhiteSpace(wholePrt.Rest.P2Press) && string.IsNullOrWhiteSpace(stepItem.Telletia.Rest.P2Press) && stepItem.StepTypee != StepType.type.ctrl && (int)stepItem.StepTypee < (int)StepType.type.MAX)
                {
                    stepItem.Telletia.Rest.P2Press = wholePrt.Rest.P2Press;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.Rest.prtVoltDrop) && string.IsNullOrWhiteSpace(stepItem.Telletia.Rest.prtVoltDrop))
                {
                    stepItem.Telletia.Rest.prtVoltDrop = wholePrt.Rest.prtVoltDrop;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.Rest.delayStep) && string.IsNullOrWhiteSpace(stepItem.Prt.delayStep))
                {
                    // The condition reduces to this: when fristRestEnable is "1", only the first
                    // step gets delayStep, and with any other value every step does. Example: flag
                    // "1" and isFirstStep false leave delayStep blank here, so a later
                    // MergeTelletiaWhole call may still fill it from Whole.
                    if (wholePrt.Rest.fristRestEnable != "1" || (wholePrt.Rest.fristRestEnable == "1" && isFirstStep))
                    {
                        stepItem.Prt.delayStep = wholePrt.Rest.delayStep;
                    }
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.Rest.delayMainAux) && string.IsNullOrWhiteSpace(stepItem.Prt.delayMainAux))
                {
                    // delayMainAux follows the same first-step rule as delayStep.
                    // MergeTelletiaWhole does not touch delayMainAux, so a non-first step under
                    // flag "1" keeps it blank unless the step set it itself.
                    if (wholePrt.Rest.fristRestEnable != "1" || (wholePrt.Rest.fristRestEnable == "1" && isFirstStep))
                    {
                        stepItem.Prt.delayMainAux = wholePrt.Rest.delayMainAux;
                    }
                }
            }
        }

        /// <summary>
        /// Copies wholePrt.Record values into blank step fields for every step type except cv. A cv
        /// step returns at once and keeps only its own record settings. No isFirstStep or retest
        /// flag is involved, so every non-cv step receives the same defaults.
        /// </summary>
        private void MergeTelletiaRecord(StepTelletiaPrtItem wholePrt, StepItem stepItem)
        {
            if (stepItem.StepTypee == StepType.type.cv)
            {
                return;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Record.recordTime) && string.IsNullOrWhiteSpace(stepItem.Prt.recordTime))
            {
                stepItem.Prt.recordTime = wholePrt.Record.recordTime;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Record.recordVolt) && string.IsNullOrWhiteSpace(stepItem.Prt.recordVolt))
            {
                stepItem.Prt.recordVolt = wholePrt.Record.recordVolt;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Record.recordCurr) && string.IsNullOrWhiteSpace(stepItem.Prt.recordCurr))
            {
                stepItem.Prt.recordCurr = wholePrt.Record.recordCurr;
            }
            // The aux record time is chosen in two tiers: the explicit aux value first, otherwise
            // the main recordTime when asMainChl is exactly "1". The fallback reads wholePrt's
            // recordTime, not the step's. Example: step recordTime "5", procedure recordTime "10",
            // procedure auxRecordTime blank, asMainChl "1" gives step auxRecordTime "10". A step
            // that already has an aux time is left untouched by both tiers.
            if (string.IsNullOrWhiteSpace(stepItem.Prt.auxRecordTime))
            {
                if (!string.IsNullOrWhiteSpace(wholePrt.Record.auxRecordTime))
                {
                    stepItem.Prt.auxRecordTime = wholePrt.Record.auxRecordTime;
                }
                else if (wholePrt.Record.asMainChl == "1" && !string.IsNullOrWhiteSpace(wholePrt.Record.recordTime))
                {
                    stepItem.Prt.auxRecordTime = wholePrt.Record.recordTime;
                }
            }
            // Same two-tier choice as the aux time, with the procedure's recordVolt as the
            // fallback when asMainChl is "1".
            if (string.IsNullOrWhiteSpace(stepItem.Prt.auxRecordVolt))
            {
                if (!string.IsNullOrWhiteSpace(wholePrt.Record.auxRecordVolt))
                {
                    stepItem.Prt.auxRecordVolt = wholePrt.Record.auxRecordVolt;
                }
                else if (wholePrt.Record.asMainChl == "1" && !string.IsNullOrWhiteSpace(wholePrt.Record.recordVolt))
                {
                    stepItem.Prt.auxRecordVolt = wholePrt.Record.recordVolt;
                }
            }
            // auxRecordTemp has no main-channel fallback; it is filled only from its own procedure
            // value.
            if (!string.IsNullOrWhiteSpace(wholePrt.Record.auxRecordTemp) && string.IsNullOrWhiteSpace(stepItem.Prt.auxRecordTemp))
            {
                stepItem.Prt.auxRecordTemp = wholePrt.Record.auxRecordTemp;
            }
        }

        /// <summary>
        /// Copies the procedure-wide Whole settings into one step, for every step type, with no
        /// type check. Limits shared with the rest merge go to stepItem.Prt, and most of the others
        /// go to stepItem.Telletia.Whole. Except for two flags assigned outright, each field is
        /// filled only when the step's value is blank and the procedure's value is not.
        /// </summary>
        private void MergeTelletiaWhole(StepTelletiaPrtItem wholePrt, StepItem stepItem)
        {
            // Unlike the fields below, UsingTempRange is assigned without a blank check, so any
            // value the step held is replaced by the procedure's, even a blank one.
            stepItem.Telletia.Whole.UsingTempRange = wholePrt.Whole.UsingTempRange;
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.delayTime) && string.IsNullOrWhiteSpace(stepItem.Prt.delayTime))
            {
                stepItem.Prt.delayTime = wholePrt.Whole.delayTime;
            }
            // MergeTelletiaRest may also fill delayStep from the rest settings. Because both merges
            // only fill blanks, the one called first decides the value.
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.delayStep) && string.IsNullOrWhiteSpace(stepItem.Prt.delayStep))
            {
                stepItem.Prt.delayStep = wholePrt.Whole.delayStep;
            }
            // Whole-procedure voltage limits only fill what the rest merge or the step itself left
            // blank. For a first rest step, the first-rest values filled earlier take precedence
            // if MergeTelletiaRest runs first.
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.prtVoltH) && string.IsNullOrWhiteSpace(stepItem.Prt.prtVoltH))
            {
                stepItem.Prt.prtVoltH = wholePrt.Whole.prtVoltH;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.prtVoltL) && string.IsNullOrWhiteSpace(stepItem.Prt.prtVoltL))
            {
                stepItem.Prt.prtVoltL = wholePrt.Whole.prtVoltL;
            }
            // MergeTelletiaRest also fills voltInspect for rest, ctrl and above-MAX steps, so for
            // those steps the first merge called sets it. voltInspectCnd is not copied here; it
            // comes only from the rest merge or the step itself.
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.voltInspect) && string.IsNullOrWhiteSpace(stepItem.Prt.voltInspect))
            {
                stepItem.Prt.voltInspect = wholePrt.Whole.voltInspect;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.prtCurrH) && string.IsNullOrWhiteSpace(stepItem.Prt.prtCurrH))
            {
                stepItem.Prt.prtCurrH = wholePrt.Whole.prtCurrH;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.prtCurrL) && string.IsNullOrWhiteSpace(stepItem.Prt.prtCurrL))
            {
                stepItem.Prt.prtCurrL = wholePrt.Whole.prtCurrL;
            }
            // The poVolt and capMult values live in Telletia.Whole, which the rest merge does not
            // write, so call order does not affect them.
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.poVoltH) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.poVoltH))
            {
                stepItem.Telletia.Whole.poVoltH = wholePrt.Whole.poVoltH;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.poVoltL) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.poVoltL))
            {
                stepItem.Telletia.Whole.poVoltL = wholePrt.Whole.poVoltL;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.capMult) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.capMult))
            {
                stepItem.Telletia.Whole.capMult = wholePrt.Whole.capMult;
            }
            // Each capMult value and its unitmAs partner are checked separately. A step that set
            // only one of a pair receives the other from the procedure, which can mix step and
            // procedure values.
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.capMultUnitmAs) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.capMultUnitmAs))
            {
                stepItem.Telletia.Whole.capMultUnitmAs = wholePrt.Whole.capMultUnitmAs;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.capMultH) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.capMultH))
            {
                stepItem.Telletia.Whole.capMultH = wholePrt.Whole.capMultH;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.capMultUnitmAsH) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.capMultUnitmAsH))
            {
                stepItem.Telletia.Whole.capMultUnitmAsH = wholePrt.Whole.capMultUnitmAsH;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.capMultL) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.capMultL))
            {
                stepItem.Telletia.Whole.capMultL = wholePrt.Whole.capMultL;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.capMultUnitmAsL) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.capMultUnitmAsL))
            {
                stepItem.Telletia.Whole.capMultUnitmAsL = wholePrt.Whole.capMultUnitmAsL;
            }
            // The aux voltage and temperature limits go into stepItem.Prt beside the main limits,
            // not into Telletia.Whole.
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.auxPrtVoltH) && string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtVoltH))
            {
                stepItem.Prt.auxPrtVoltH = wholePrt.Whole.auxPrtVoltH;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.auxPrtVoltL) && string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtVoltL))
            {
                stepItem.Prt.auxPrtVoltL = wholePrt.Whole.auxPrtVoltL;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.auxPrtTempH) && string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtTempH))
            {
                stepItem.Prt.auxPrtTempH = wholePrt.Whole.auxPrtTempH;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.auxPrtTempL) && string.IsNullOrWhiteSpace(stepItem.Prt.auxPrtTempL))
            {
                stepItem.Prt.auxPrtTempL = wholePrt.Whole.auxPrtTempL;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.auxTempRise) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.auxTempRise))
            {
                stepItem.Telletia.Whole.auxTempRise = wholePrt.Whole.auxTempRise;
            }
            // The signed pressure limits are separate fields from prtPressureH and prtPressureL
            // and are filled independently of them.
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.prtPressureH) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.prtPressureH))
            {
                stepItem.Telletia.Whole.prtPressureH = wholePrt.Whole.prtPressureH;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.prtPressureL) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.prtPressureL))
            {
                stepItem.Telletia.Whole.prtPressureL = wholePrt.Whole.prtPressureL;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.prtPressureHSigned) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.prtPressureHSigned))
            {
                stepItem.Telletia.Whole.prtPressureHSigned = wholePrt.Whole.prtPressureHSigned;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.prtPressureLSigned) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.prtPressureLSigned))
            {
                stepItem.Telletia.Whole.prtPressureLSigned = wholePrt.Whole.prtPressureLSigned;
            }
            // Like UsingTempRange, enablePressPrtSecondJudg is overwritten without a blank check,
            // while the second-judgement times below only fill blanks. A step can therefore keep
            // its own times but never its own enable flag.
            stepItem.Telletia.Whole.enablePressPrtSecondJudg = wholePrt.Whole.enablePressPrtSecondJudg;
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.pressPrtSecondJudgVacuumBreakTime) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.pressPrtSecondJudgVacuumBreakTime))
            {
                stepItem.Telletia.Whole.pressPrtSecondJudgVacuumBreakTime = wholePrt.Whole.pressPrtSecondJudgVacuumBreakTime;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.pressPrtSecondJudgTime) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.pressPrtSecondJudgTime))
            {
                stepItem.Telletia.Whole.pressPrtSecondJudgTime = wholePrt.Whole.pressPrtSecondJudgTime;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.delayPressure) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.delayPressure))
            {
                stepItem.Telletia.Whole.delayPressure = wholePrt.Whole.delayPressure;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.pressureContimueTime) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.pressureContimueTime))
            {
                stepItem.Telletia.Whole.pressureContimueTime = wholePrt.Whole.pressureContimueTime;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.pressureLeakageRate) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.pressureLeakageRate))
            {
                stepItem.Telletia.Whole.pressureLeakageRate = wholePrt.Whole.pressureLeakageRate;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.pressureLeakageRateTime) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.pressureLeakageRateTime))
            {
                stepItem.Telletia.Whole.pressureLeakageRateTime = wholePrt.Whole.pressureLeakageRateTime;
            }
            // The vacuum and release settings follow the same fill-if-blank rule, with no
            // dependence on step type or retest.
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.vacuumValue) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.vacuumValue))
            {
                stepItem.Telletia.Whole.vacuumValue = wholePrt.Whole.vacuumValue;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.vacuumTime) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.vacuumTime))
            {
                stepItem.Telletia.Whole.vacuumTime = wholePrt.Whole.vacuumTime;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.releasePressureLeakageRate) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.releasePressureLeakageRate))
            {
                stepItem.Telletia.Whole.releasePressureLeakageRate = wholePrt.Whole.releasePressureLeakageRate;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.releasePressureLeakageRateTime) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.releasePressureLeakageRateTime))
            {
                stepItem.Telletia.Whole.releasePressureLeakageRateTime = wholePrt.Whole.releasePressureLeakageRateTime;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.releaseValue) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.releaseValue))
            {
                stepItem.Telletia.Whole.releaseValue = wholePrt.Whole.releaseValue;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.releaseTime) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.releaseTime))
            {
                stepItem.Telletia.Whole.releaseTime = wholePrt.Whole.releaseTime;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.beginHoldAfterATime) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.beginHoldAfterATime))
            {
                stepItem.Telletia.Whole.beginHoldAfterATime = wholePrt.Whole.beginHoldAfterATime;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.PressStayTime) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.PressStayTime))
            {
                stepItem.Telletia.Whole.PressStayTime = wholePrt.Whole.PressStayTime;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.recordWhenStop) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.recordWhenStop))
            {
                stepItem.Telletia.Whole.recordWhenStop = wholePrt.Whole.recordWhenStop;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.recordWhenPrt) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.recordWhenPrt))
            {
                stepItem.Telletia.Whole.recordWhenPrt = wholePrt.Whole.recordWhenPrt;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.recordWhenPause) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.recordWhenPause))
            {
                stepItem.Telletia.Whole.recordWhenPause = wholePrt.Whole.recordWhenPause;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.recordWhenFinish) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.recordWhenFinish))
            {
                stepItem.Telletia.Whole.recordWhenFinish = wholePrt.Whole.recordWhenFinish;
            }
            // Each interval is filled separately from its matching recordWhen flag above, so a
            // step may pair its own flag with an inherited interval.
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.RecordIntervalWhenStop) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.RecordIntervalWhenStop))
            {
                stepItem.Telletia.Whole.RecordIntervalWhenStop = wholePrt.Whole.RecordIntervalWhenStop;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.RecordIntervalWhenPrt) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.RecordIntervalWhenPrt))
            {
                stepItem.Telletia.Whole.RecordIntervalWhenPrt = wholePrt.Whole.RecordIntervalWhenPrt;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.RecordIntervalWhenPause) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.RecordIntervalWhenPause))
            {
                stepItem.Telletia.Whole.RecordIntervalWhenPause = wholePrt.Whole.RecordIntervalWhenPause;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.RecordIntervalWhenFinish) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.RecordIntervalWhenFinish))
            {
                stepItem.Telletia.Whole.RecordIntervalWhenFinish = wholePrt.Whole.RecordIntervalWhenFinish;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.WholeStopAndPrt) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.WholeStopAndPrt))
            {
                stepItem.Telletia.Whole.WholeStopAndPrt = wholePrt.Whole.WholeStopAndPrt;
            }
            // During a retest the Retest sources fill the same TailBatteryCount and
            // TailBatteryTimeOut fields, and the normal sources are not read at all. A blank
            // retest source therefore leaves the step field blank. Example: _isRetest true,
            // TailBatteryCountRetest blank, TailBatteryCount "3" leaves the step's count blank.
            if (_isRetest)
            {
                if (!string.IsNullOrWhiteSpace(wholePrt.Whole.TailBatteryCountRetest) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.TailBatteryCount))
                {
                    stepItem.Telletia.Whole.TailBatteryCount = wholePrt.Whole.TailBatteryCountRetest;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.Whole.TailBatteryTimeOutRetest) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.TailBatteryTimeOut))
                {
                    stepItem.Telletia.Whole.TailBatteryTimeOut = wholePrt.Whole.TailBatteryTimeOutRetest;
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(wholePrt.Whole.TailBatteryCount) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.TailBatteryCount))
                {
                    stepItem.Telletia.Whole.TailBatteryCount = wholePrt.Whole.TailBatteryCount;
                }
                if (!string.IsNullOrWhiteSpace(wholePrt.Whole.TailBatteryTimeOut) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.TailBatteryTimeOut))
                {
                    stepItem.Telletia.Whole.TailBatteryTimeOut = wholePrt.Whole.TailBatteryTimeOut;
                }
            }
            // SecondVoltPrt is an object, so it is tested for null rather than blank text, and the
            // step receives the result of Clone rather than the procedure's own reference. A step
            // that already has one keeps it as it is, with no per-field merge.
            if (wholePrt.Whole.SecondVoltPrt != null && stepItem.Telletia.Whole.SecondVoltPrt == null)
            {
                stepItem.Telletia.Whole.SecondVoltPrt = wholePrt.Whole.SecondVoltPrt.Clone();
            }
            // The begin-step voltage and cutoff values are filled one by one, so a step may
            // inherit some of them and keep its own for the others.
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.prtVoltUpperBeginStep) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.prtVoltUpperBeginStep))
            {
                stepItem.Telletia.Whole.prtVoltUpperBeginStep = wholePrt.Whole.prtVoltUpperBeginStep;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.prtVoltLowerBeginStep) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.prtVoltLowerBeginStep))
            {
                stepItem.Telletia.Whole.prtVoltLowerBeginStep = wholePrt.Whole.prtVoltLowerBeginStep;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.cutoffVoltBeginStep) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.cutoffVoltBeginStep))
            {
                stepItem.Telletia.Whole.cutoffVoltBeginStep = wholePrt.Whole.cutoffVoltBeginStep;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.TempH) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.TempH))
            {
                stepItem.Telletia.Whole.TempH = wholePrt.Whole.TempH;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.TempL) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.TempL))
            {
                stepItem.Telletia.Whole.TempL = wholePrt.Whole.TempL;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.ScramVoltH) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.ScramVoltH))
            {
                stepItem.Telletia.Whole.ScramVoltH = wholePrt.Whole.ScramVoltH;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.ScramVoltL) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.ScramVoltL))
            {
                stepItem.Telletia.Whole.ScramVoltL = wholePrt.Whole.ScramVoltL;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.TempEarlyWarning) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.TempEarlyWarning))
            {
                stepItem.Telletia.Whole.TempEarlyWarning = wholePrt.Whole.TempEarlyWarning;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.TempWarning) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.TempWarning))
            {
                stepItem.Telletia.Whole.TempWarning = wholePrt.Whole.TempWarning;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.FreeCurrH) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.FreeCurrH))
            {
                stepItem.Telletia.Whole.FreeCurrH = wholePrt.Whole.FreeCurrH;
            }
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.FreeCurrL) && string.IsNullOrWhiteSpace(stepItem.Telletia.Whole.FreeCurrL))
            {
                stepItem.Telletia.Whole.FreeCurrL = wholePrt.Whole.FreeCurrL;
            }
            // VoltWiringPrt is written into stepItem.Prt, unlike the Telletia.Whole fields just
            // before it.
            if (!string.IsNullOrWhiteSpace(wholePrt.Whole.VoltWiringPrt) && string.IsNullOrWhiteSpace(stepItem.Prt.VoltWiringPrt))
            {
                stepItem.Prt.VoltWiringPrt = wholePrt.Whole.VoltWiringPrt;
            }
        }
    }
}
