/*
 * Holds login input (user name, password, a flag and verification code fields) as plain properties
 * with no validation.
 */
using System;

namespace Common.Milavia
{
    public class Account2Login
    {
        public string userName { get; set; }
        public string password { get; set; }
        public Boolean verCodelLogin { get; set; }

        public String verCode { get; set; }

        public String verCodeId { get; set; }
    }
}
