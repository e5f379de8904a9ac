/*
 * Holds a login result: token data, a count, a message and a success flag.
 */
using System;

namespace Common.Milavia
{
    public class Account2LoginRes
    {
        public TokenData2 data { get; set; }
        public int count { get; set; }
        public String message { get; set; }
        public Boolean success { get; set; }
    }
}
