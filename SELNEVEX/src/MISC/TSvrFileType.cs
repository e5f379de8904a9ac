/*
 * Numbers three server file kinds from 1, and the uppercase names alias those same three values.
 */
namespace MISC
{
    public enum TSvrFileType
    {
        tsftGuidFile = 1, tsftSimFile, tsftTmpFile,
        BTS_SYS_FILE_GUID = tsftGuidFile, BTS_SYS_FILE_SIM = tsftSimFile, BTS_SYS_FILE_TMP = tsftTmpFile
    }
}
