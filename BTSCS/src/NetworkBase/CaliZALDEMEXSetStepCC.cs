/*
 * The constant-current step request (command 26) reuses the CaliZALDEMEXSetStepCV layout and
 * fields; its reply uses command 154.
 */
namespace NetworkBase
{
    public class CaliZALDEMEXSetStepCC : CaliZALDEMEXSetStepCV
    {
        public CaliZALDEMEXSetStepCC()
            : base()
        {
            _zaldemexCmdID = 26;
        }
    }

    public class CaliZALDEMEXSetStepCCResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetStepCCResp()
            : base()
        {
            _zaldemexCmdID = 154;
        }
    }
}
