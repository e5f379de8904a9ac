/*
 * Converts the barcode-template and step-template choices to and from their text names, so a
 * choice can be stored as a string and read back. Each ...Text method returns the member's name,
 * or an empty string for a value outside its enum. Each TextTo... method matches the exact,
 * case-sensitive name and falls back to the first member, Defaultcsv or Defaultxml, for any other
 * input, including null.
 */
using System.Windows.Forms;
using System.Timers;
using static Common.Log;

namespace Common.AutoLinePlusConfig
{
    public class GetTemplate
    {
        #region 通过模版获取数据
        public enum GetBarcodeTemplate
        {
            Defaultcsv,
            SBDcsv
        }

        public static string GetBarcodeTemplateText(GetBarcodeTemplate t)
        {
            string str = "";
            switch (t)
            {
                case GetBarcodeTemplate.Defaultcsv:
                    str = "Defaultcsv";
                    break;
                case GetBarcodeTemplate.SBDcsv:
                    str = "SBDcsv";
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// Example: "sbdcsv" differs in case from "SBDcsv", matches neither case and so returns
        /// Defaultcsv.
        /// </summary>
        public static GetBarcodeTemplate TextToGetBarcodeTemplate(string str)
        {
            GetBarcodeTemplate t = GetBarcodeTemplate.Defaultcsv;
            switch (str)
            {
                case "Defaultcsv":
                    t = GetBarcodeTemplate.Defaultcsv;
                    break;
                case "SBDcsv":
                    t = GetBarcodeTemplate.SBDcsv;
                    break;
            }

            return t;
        }

        /// <summary>
        /// Has a member named SBDcsv, the same name as a GetBarcodeTemplate member, but the two
        /// enums are separate types.
        /// </summary>
        public enum GetStepTemplate
        {
            Defaultxml,
            SBDcsv
        }

        public static string GetStepTemplateText(GetStepTemplate t)
        {
            string str = "";
            switch (t)
            {
                case GetStepTemplate.Defaultxml:
                    str = "Defaultxml";
                    break;
                case GetStepTemplate.SBDcsv:
                    str = "SBDcsv";
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// Unknown or null text leaves t at Defaultxml, so an unrecognised stored value quietly
        /// becomes the default template.
        /// </summary>
        public static GetStepTemplate TextToGetStepTemplate(string str)
        {
            GetStepTemplate t = GetStepTemplate.Defaultxml;
            switch (str)
            {
                case "Defaultxml":
                    t = GetStepTemplate.Defaultxml;
                    break;
                case "SBDcsv":
                    t = GetStepTemplate.SBDcsv;
                    break;
            }

            return t;
        }
        #endregion 通过模版获取数据
    }
}
