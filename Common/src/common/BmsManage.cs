/*
 * Declares an empty serializable class with only a parameterless constructor.
 */
using System;

namespace Common
{
    [Serializable]
    public class BmsManage
    {
        public BmsManage()
        {

        }
    }
}
