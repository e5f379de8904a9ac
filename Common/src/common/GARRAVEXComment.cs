/*
 * Holds comment text for an object identified by its keyword kind, message id and name. Comment
 * starts empty, and Clone uses Serializer.CloneObject.
 */
using System;
using static Common.GARRAVEX;


namespace Common
{
    [Serializable]
    public class GARRAVEXComment
    {
        public Keyword ObjectType { get; set; }

        public long MessageId { get; set; }

        public string Name { get; set; } = string.Empty;

        //默认为空
        public string Comment { get; set; } = string.Empty;

        public GARRAVEXComment()
        {
        }

        public GARRAVEXComment Clone()
        {
            var temp = Serializer.CloneObject(this);
            return temp;
        }
    }
}
