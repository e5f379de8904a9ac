/*
 * The discharge-voltage step request (command 24) reuses the CaliZALDEMEXSetStepCV layout and
 * fields; its reply uses command 152.
 */
namespace NetworkBase
{
    public class CaliZALDEMEXSetStepDV : CaliZALDEMEXSetStepCV
    {
        public CaliZALDEMEXSetStepDV()
            : base()
        {
            _zaldemexCmdID = 24;
        }
    }

    public class CaliZALDEMEXSetStepDVResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetStepDVResp()
            : base()
        {
            _zaldemexCmdID = 152;
        }
    }
}
