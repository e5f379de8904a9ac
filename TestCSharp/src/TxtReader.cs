/*
 * A borderless form that shows a file's path and its whole text, decoded with Encoding.Default, in
 * two read-only boxes.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Common;

namespace TestCSharp
{
    /// <summary>
    /// 文本查看：shows a text file (logs, sources, settings) in the tool's text tab.
    /// </summary>
    public partial class TxtReader : Form
    {
        private SysConfigParam.Language_Tpye _language;
        private string _filePath = string.Empty;

        public TxtReader(SysConfigParam.Language_Tpye lang)
        {
            _language = lang;
            InitializeComponent();
        }

        public string FilePath
        {
            get { return _filePath; }
            // Setting the path loads the file at once. The path is stored and shown even when
            // reading fails; the error is then logged and shown in a message box, and the content
            // box keeps its earlier text.
            set
            {
                _filePath = value;
                txtPath.Text = value;
                try
                {
                    txtContent.Text = File.ReadAllText(value, Encoding.Default);
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(ex.ToString());
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
