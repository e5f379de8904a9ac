/*
 * Carries three float lists named pred_capacity, pred_lb and pred_ub, each set independently.
 */
using System.Collections.Generic;

namespace Common.BTSService
{
    public class CapPredictionData
    {
        public List<float> pred_capacity { get; set; }
        public List<float> pred_lb { get; set; }
        public List<float> pred_ub { get; set; }
    }
}
