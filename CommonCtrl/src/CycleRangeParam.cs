/*
 * Holds a list of points together with a minimum and a maximum count, both starting at 1. The
 * class only stores these values and does not check or enforce them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;
using Common;

namespace CommonCtrl
{
    public class CycleRangeParam
    {
        private List<Point> _listRange = new List<Point>();
        public List<Point> ListRange { get { return _listRange; } set { _listRange = value; } }

        private uint _max = 1;
        public uint Max { get { return _max; } set { _max = value; } }

        private uint _min = 1;
        public uint Min { get { return _min; } set { _min = value; } }
    }
}
