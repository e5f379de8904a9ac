/*
 * Gets the icon associated with a file's extension. It creates an empty file named from a new GUID
 * in the current directory, extracts that file's icon, deletes the file, and caches each non-null
 * icon per extension in a static dictionary.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Common
{
    public class SysIcon
    {
        private static Dictionary<string, Icon> _dicIcon = new Dictionary<string, Icon>();

        public static Icon GetFileIcon(string fileName, bool smallIcon)
        {
            Icon result = null;
            try
            {
                string text = Path.GetExtension(fileName);
                if (SysIcon._dicIcon.ContainsKey(text))
                {
                    return SysIcon._dicIcon[text];
                }
                string fileName2 = Guid.NewGuid().ToString() + "." + text;
                File.Create(fileName2).Close();
                result = Icon.ExtractAssociatedIcon(fileName2);
                File.Delete(fileName2);
                if (result != null)
                {
                    SysIcon._dicIcon[text] = result;
                }
            }
            catch (Exception)
            {
            }
            // Any exception yields null and caches nothing, so a later call for that extension
            // tries again.
            return result;
        }
    }
}
