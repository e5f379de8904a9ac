/*
 * A named table that maps integer values to their text. Name and DicTable start empty, and Clone
 * uses Serializer.CloneObject.
 */
using System.Collections.Generic;

namespace Common
{
    [System.Serializable]
    public class ValueTable
    {
        public ValueTable Clone()
        {
            var temp = Serializer.CloneObject(this);
            return temp;
        }

        public string Name { get; set; }=string.Empty;

        public Dictionary<int, string> DicTable { get; set; } = new Dictionary<int, string>();

       public  ValueTable() 
        {
        }
    }
}
