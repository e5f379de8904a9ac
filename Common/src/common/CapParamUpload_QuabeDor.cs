/*
 * Plain data holder pairing a parameter name with a stepID and a CapOKMin threshold.
 */
namespace Common
{
    public class CapParamUpload_QuabeDor
    {
        public string ParamName { set; get; }
        public uint stepID { set; get; }
        public double CapOKMin { set; get; }
    }
}
