/*
 * Holds a step change type, a protection type, and the original and modified values as text.
 */
namespace Common
{
    public class ChangeInfoPrt
    {
        public StepChangeInfo.StepChangeType stepType { get; set; }
        public StepChangeInfo.PrtType prtType { set; get; }
        public string OriginalValue { get; set; }
        public string ModifyValue { get; set; }
    }
}
