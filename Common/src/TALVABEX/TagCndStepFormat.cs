namespace TALVABEX
{
    /// <summary>
    /// Layout of a step's stop conditions: one slot per condition index 0-31 (StopCondParamS.Add,
    /// StepInfoT.IsEnableStopCondPrmBit).
    /// </summary>
    public enum TagCndStepFormat : int
    {
        E_STOP_CND_NUM = 32,
    }
}
