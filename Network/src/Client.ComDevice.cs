using BTSCS;
using SELNEVEX;

using Common;

namespace Network
{
    public partial class Client
    {
        /// <summary>
        /// Groups a device's type and ID with its milaviaResult flag.
        /// </summary>
        class CaliResult
        {
            public byte DevType { get; set; }

            public ushort DevID { get; set; }

            public bool milaviaResult { get; set; }
        }
    }
}
