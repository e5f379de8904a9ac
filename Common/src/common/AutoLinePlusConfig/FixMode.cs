/*
 * Converts the two fixture modes, production (0) and debug (1), to their localized labels and
 * back, and DefaultMode lists both in that order.
 */
using Common.Resource;
namespace Common.AutoLinePlusConfig
{
    public class FixMode
    {
        public enum Mode
        {
            production = 0,
            debug = 1
        }

        public static string Text(Mode m)
        {
            // Returned empty for any value other than the two modes.
            string str = "";
            switch (m)
            {
                case Mode.production:
                    str = Common.Resource.Resource.Produce;
                    break;
                case Mode.debug:
                    str = Common.Resource.Resource.Debug;
                    break;
                default: break;
            }
            return str;
        }
        public static Mode TextToMode(string str)
        {
            // new Mode() is production, so text matching neither label is read as production.
            Mode t = new Mode();
            if (str == Common.Resource.Resource.Produce)
                t = Mode.production;
            else if (str == Common.Resource.Resource.Debug)
                t = Mode.debug;

            return t;
        }


        public static Mode[] DefaultMode = new Mode[] {
             Mode.production,Mode.debug
        };
    }
}
