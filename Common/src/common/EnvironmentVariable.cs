/*
 * Describes an environment variable: value type, access, name, unit, Min, Max and initial value as
 * strings, a length, a comment, a list of control units and an attached value table. Clone uses
 * Serializer.CloneObject.
 */
using System.Collections.Generic;
using static Common.GARRAVEX;

namespace Common
{
    [System.Serializable]
    public class EnvironmentVariable
    {
        public GARRAVEX.ValueTypeEnum ValueType { get; set; }

        public AccessType Access { get; set; }

        public string Name { get; set; } = string.Empty;

        public string Unit { get; set; } = string.Empty;

        public string Min { get; set; } = string.Empty;

        public string Max { get; set; } = string.Empty;

        public string InitValue { get; set; } = string.Empty;

        public string Length { get; set; } = string.Empty;

        public string Comment { get; set; } = string.Empty;

        //控制选择,目前只有DTC
        public List<string> ListCtrolUnit { get; set; } = new List<string>();
        public ValueTable ValueTab { get; set; }= new ValueTable();

        /// <summary>
        /// Min, Max and InitValue start as "0", while Length, Unit and Comment stay empty.
        /// </summary>
        public EnvironmentVariable()
        {
            Min = "0";
            Max = "0";
            InitValue = "0";
        }

        public EnvironmentVariable Clone()
        {
            var temp = Common.Serializer.CloneObject(this);
            return temp;
        }
    }
}
