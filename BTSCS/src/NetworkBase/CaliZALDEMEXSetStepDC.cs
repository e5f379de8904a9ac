/*
 * The discharge-current step request (command 27) reuses the CaliZALDEMEXSetStepCV layout and
 * fields; its reply uses command 155.
 */
namespace NetworkBase
{
    public class CaliZALDEMEXSetStepDC : CaliZALDEMEXSetStepCV
    {
        public CaliZALDEMEXSetStepDC()
            : base()
        {
            _zaldemexCmdID = 27;
        }
    }

    public class CaliZALDEMEXSetStepDCResp : CaliZALDEMEXCommonSetValueResp
    {
        public CaliZALDEMEXSetStepDCResp()
            : base()
        {
            _zaldemexCmdID = 155;
        }
    }
}
