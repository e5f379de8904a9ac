using BTSPROTOCOL;
using BTSCS;
using SELNEVEX;
using BTSOCOL;

using Common;
using G3.Sockets;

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
