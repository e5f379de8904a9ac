/*
 * Translates between IXVILIODataType values and the text that names them. Text returns the
 * localized discharge-capacity resource for DCAP and the literal names for CCV1 and CCV2.
 * TextToType reverses this and returns Undefine for anything else.
 */
using Common.Resource;

namespace Common
{
    public class UploadParam_IXVILIO
    {
        public string ParamName { set; get; }
        public string UploadParamCode { set; get; }

        public enum IXVILIODataType
        {
            Undefine = 0,
            DCAP = 1,
            CCV1 = 2,
            CCV2 = 3,
        }

        public static string Text(IXVILIODataType t)
        {
            string ret = string.Empty;
            switch (t)
            {
                case IXVILIODataType.DCAP:
                    ret = Resource.Resource.dchgCap;
                    break;
                case IXVILIODataType.CCV1:
                    // CCV1 and CCV2 use fixed literals rather than resources, so their text stays
                    // the same whatever the resource strings hold.
                    ret = "CCV1";
                    break;
                case IXVILIODataType.CCV2:
                    ret = "CCV2";
                    break;
                default:
                    break;
            }
            return ret;

        }


        public static IXVILIODataType TextToType(string str)
        {
            // Text that matches none of the three names leaves the result at Undefine.
            IXVILIODataType ret = IXVILIODataType.Undefine;
            if (Resource.Resource.dchgCap == str)
            {
                ret = IXVILIODataType.DCAP;
            }
            else if (str == "CCV1")
            {
                ret = IXVILIODataType.CCV1;
            }
            else if (str == "CCV2")
            {
                ret = IXVILIODataType.CCV2;
            }

            return ret;
        }

    }
}
