/*
 * A named network node with an optional comment. A name must be supplied at construction, and
 * Clone uses Serializer.CloneObject.
 */
using System;


namespace Common
{
    [Serializable]
    public class NetworkNode
    {
        public string Name { get; set; } = string.Empty;

        public string Comment { get; set; } = string.Empty;

        public NetworkNode(string strName)
        {
            Name = strName;
        }
        
        public NetworkNode Clone()
        {
            var temp = Serializer.CloneObject(this);
            return temp;
        }
    }
}
