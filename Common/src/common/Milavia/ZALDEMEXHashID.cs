/*
 * Holds IDs and MilaviaBox entries for the main, aux and tool categories, and formats the ID lists
 * as one labelled summary string.
 */
using System.Collections.Generic;
using System.Linq;

namespace Common.Milavia
{ 
    public class ZALDEMEXHashID
    {
        /// <summary>
        /// Each category's ID list is separate from its box list, and nothing here keeps the two in
        /// step.
        /// </summary>
        public List<int> hasMainID { get; set; } = new List<int>();
        public List<int> hasAuxID { get; set; } = new List<int>();
        public List<int> hasToolID { get; set; } = new List<int>();

        public List<MilaviaBox> ListMainBox { get; set; } = new List<MilaviaBox>();

        public List<MilaviaBox> ListAuxBox { get; set; } = new List<MilaviaBox>();
        public List<MilaviaBox> ListToolBox { get; set; } = new List<MilaviaBox>();

        public override string ToString()
        {
            // The doubled braces become a literal {0} after interpolation, which string.Format
            // then fills. For example, main IDs 3 and 5 give the localized Main label followed by
            // ":3,5;", and an empty list leaves just the label followed by ":;".
            return $""
                + $"{string.Format($"{Common.Resource.Resource.Main}:{{0}};", string.Join(",", hasMainID))}"
                + $"{string.Format($"{Common.Resource.Resource.Aux}:{{0}};", string.Join(",", hasAuxID))}"
                + $"{string.Format($"{Common.Resource.Resource.Tooling}:{{0}};", string.Join(",", hasToolID))}"
          ;


        }
    }
}
