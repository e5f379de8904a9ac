/*
 * Holds descriptive fields for one test record as plain settable properties: start and end times
 * as strings, battery mass, a numeric test id, barcode, creator, batch numbers, and test and step
 * names.
 */
using System;

namespace Common.Ndf
{
    public class NdfTestInfo
    {
        public string start_time { get; set; }
        public string end_time { get; set; }
        public float battery_mass { get; set; }
        public UInt32 test_id { get; set; }
        public string info { get; set; }
        public string barcode { get; set; }
        public string creator { get; set; }
        public string batch_no { get; set; }
        public string testBatch_no { get; set; }
        public string test_name { get; set; }
        public string step_name { get; set; }
    }
}
