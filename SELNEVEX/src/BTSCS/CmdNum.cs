/*
 * Gives each receive command a numeric code. The values are not in ascending order, and several
 * fall close to each other, so compare against the named members rather than relying on order or
 * range.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS {

  public enum CmdNum {
    recvREQUEST_RESERVE_STOP = 210,
    recvGET_DEV_INFO = 225,
    recvSET_DEV_INFO = 224,
    recvDF_DATA = 226,
    recvLIGHTEN = 199,
    recvGET_TEMP_MAP = 218,
    recvSET_TEMP_MAP = 217,
  }
}

#endregion Designer generated code
