/*
 * A dialog for choosing which server install package to use and which directory to install it to.
 * On load, SetCurrSvrInfo reads the existing service's registry entry to get the current install
 * path, display name, description and ServerVersion. SetNewSvrInfo then fills the package combo
 * box from Config entries, keeping them in a parallel list. btnOK_Click checks the choice against
 * any current install. When every check passes, it stores the package name and version, saves the
 * chosen index to Config and closes with DialogResult.OK. The caller then reads OldVer, OldPath,
 * HaveSvr, NewPath, NewVer and MsiName.
 */
using Common;
using Common.Resource;
using static Common.Version;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TorteNix
{
    public partial class InstalPath : Form
    {
        public InstalPath()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the localized resource strings replace the
            // designer's fixed captions.
            RefreshLanguage();
        }

        void RefreshLanguage() {
            Text = Resource.installPath;
            gbPath.Text = Resource.installPath;
            cbChangePath.Text = Resource.changeIntallPath;
            gbCurrSvr.Text = Resource.currentSvr;
            gbNewSvr.Text = Resource.newSvr;
            lblCurrVer.Text = $"{Resource.ver}:";
            lblNewVer.Text = $"{Resource.ver}:";
            gbCurrTip.Text = Resource.describe;
            gbNewTip.Text = Resource.describe;
            btnOK.Text = Resource.ok;
            btnCancel.Text = Resource.cancel;
        }

        private ServerVersion _oldVer;
        /// <summary>
        /// Holds the default ServerVersion value if the service key is absent or its display name
        /// matches none of the versions tested in SetCurrSvrInfo.
        /// </summary>
        public ServerVersion OldVer
        {
            get
            {
                return _oldVer;
            }
        }

        public string OldPath
        {
            get { return _OldPath; }
        }

        /// <summary>
        /// True only when SetCurrSvrInfo found a non-blank ImagePath; btnOK_Click applies its
        /// upgrade checks only in that case.
        /// </summary>
        public bool HaveSvr
        {
            get { return !string.IsNullOrWhiteSpace(_OldPath); }
        }

        /// <summary>
        /// Read straight from the text box, so it may still be the old path that SetCurrSvrInfo
        /// prefilled.
        /// </summary>
        public string NewPath
        {
            get { return txtPath.Text;  }
        }

        private ServerVersion _newVer;
        public ServerVersion NewVer
        {
            get
            {
                return _newVer;
            }
        }

        /// <summary>
        /// Stays empty unless btnOK_Click passes every check.
        /// </summary>
        public string MsiName
        {
            get
            {
                return _msiName;
            }
        }

        private void cbChangePath_CheckedChanged(object sender, EventArgs e)
        {
            // The path can be typed or browsed only while the checkbox is ticked; otherwise the
            // prefilled path is kept.
            txtPath.ReadOnly = !cbChangePath.Checked;
            btnPath.Enabled = cbChangePath.Checked;
        }
        /// <summary>
        /// Each tuple holds a package file name, its description and its version number. List
        /// positions match cbVerNew item positions because SetNewSvrInfo adds to both together.
        /// </summary>
        private List<Tuple<string, string, int>> _listMsi = new List<Tuple<string, string, int>>();

        private string _OldPath = string.Empty;
        private string _msiName = string.Empty;
        private void InstalPath_Load(object sender, EventArgs e)
        {
            SetCurrSvrInfo();
            SetNewSvrInfo();
        }

        private void SetCurrSvrInfo() {
            try
            {
                // OpenSubKey returns null for a missing key. A missing intermediate key therefore
                // throws on the next chained call, and the catch below logs it.
                var key = Registry.LocalMachine.OpenSubKey("SYSTEM").OpenSubKey("CurrentControlSet").OpenSubKey("Services").OpenSubKey("BriribexServer", false);
                if (key != null)
                {
                    var imagePath = (string)key.GetValue("ImagePath");
                    if (!string.IsNullOrWhiteSpace(imagePath)) {
                        // Two GetDirectoryName calls climb from the exe to the parent of its
                        // folder, e.g. C:\Srv\bin\svc.exe gives C:\Srv.
                        _OldPath = Path.GetDirectoryName(Path.GetDirectoryName(GetExePath(imagePath)));
                        txtPath.Text = _OldPath;
                    }
                    
                    lblCurrVerValue.Text = (string)key.GetValue("DisplayName");
                    lblTipCurr.Text = (string)key.GetValue("Description");
                    // IndexOf must be greater than zero, so the version text must not start the
                    // name: "BTS7.5.1" matches at index 3, but "7.5.1 Server" matches nothing. The
                    // first matching branch wins.
                    if (lblCurrVerValue.Text.IndexOf("7.5.0") > 0)
                    {
                        _oldVer = ServerVersion.Version_7_5_0;
                    }
                    else if (lblCurrVerValue.Text.IndexOf("7.5.1") > 0)
                    {
                        _oldVer = ServerVersion.Version_7_5_1;
                    }
                    else if (lblCurrVerValue.Text.IndexOf("7.5.2") > 0)
                    {
                        _oldVer = ServerVersion.Version_7_5_2;
                    }
                    else if (lblCurrVerValue.Text.IndexOf("7.5.3") > 0)
                    {
                        _oldVer = ServerVersion.Version_7_5_3;
                    }
                    else if (lblCurrVerValue.Text.IndexOf("7.5.4") > 0)
                    {
                        _oldVer = ServerVersion.Version_7_5_4;
                    }
                    else if (lblCurrVerValue.Text.IndexOf("7.5.5") > 0)
                    {
                        _oldVer = ServerVersion.Version_7_5_5;
                    }
                    else if (lblCurrVerValue.Text.IndexOf("7.5.6") > 0)
                    {
                        _oldVer = ServerVersion.Version_7_5_6;
                    }
                    else if (lblCurrVerValue.Text.IndexOf("7.6.0") > 0)
                    {
                        _oldVer = ServerVersion.Version_7_6_0;
                    }
                    else if (lblCurrVerValue.Text.IndexOf("8.0.0") > 0)
                    {
                        _oldVer = ServerVersion.Version_8_0_0;
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("SetCurrSvrInfo" + ex.ToString());
            }
        }

        /// <summary>
        /// Strips arguments from a service command line. "\"C:\A B\x.exe\" -run" gives C:\A
        /// B\x.exe. The unquoted "C:\x.exe -run" is cut just after ".exe". A quoted string with no
        /// closing quote returns everything after the opening quote.
        /// </summary>
        private static string GetExePath(string imagePath)
        {
            var exePath = imagePath.Trim();
            if (exePath.StartsWith("\""))
            {
                int end = exePath.IndexOf('"', 1);
                return end > 0 ? exePath.Substring(1, end - 1) : exePath.Substring(1);
            }
            int exe = exePath.IndexOf(".exe", StringComparison.OrdinalIgnoreCase);
            return exe > 0 ? exePath.Substring(0, exe + 4) : exePath;
        }

        private void SetNewSvrInfo()
        {
            // Entries with blank names are skipped, so combo indices count only the kept entries,
            // not the Config indices.
            int Len = Config.GetMsiCount();
            for (int i = 0; i < Len; ++i) {
                string name = Config.GetMsiFileName(i);
                if (string.IsNullOrWhiteSpace(name))
                {
                    continue;
                }
                string description = Config.GetMsiDescription(i);
                int ver = Config.GetMsiVer(i);
                _listMsi.Add(new Tuple<string, string, int>(name, description, ver));
                cbVerNew.Items.Add(name);
            }
            int inde = Config.GetCurMsi();
            // The saved index is applied only when it falls inside the kept list. Setting it
            // raises SelectedIndexChanged, which fills lblTipNew.
            if (inde < _listMsi.Count)
            {
                cbVerNew.SelectedIndex = inde;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbVerNew.SelectedIndex < 0)
                {
                    MessageBox.Show(Resource.pleaseSelectSvrVer);
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtPath.Text))
                {
                    MessageBox.Show(Resource.pleaseSelectInstallPath);
                    return;
                }
                // Only the drive root must exist; the directory itself may still be missing.
                if (!Directory.Exists(Path.GetPathRoot(txtPath.Text)))
                {
                    MessageBox.Show(Resource.InstallPathErr);
                    return;
                }
                // Item3 is cast to ServerVersion, and only Version_8_0_0 is accepted as the
                // target.
                ServerVersion newVer = (ServerVersion)_listMsi[cbVerNew.SelectedIndex].Item3;
                if (newVer != ServerVersion.Version_8_0_0)
                {
                    MessageBox.Show(string.Format(Resource1.CanotUpgradeToVer, MyServiceControl.Svr(newVer)));
                    return;
                }
                // With an existing server, the old version must be at least 7.6.0 and not newer
                // than the target. Changing version requires a different path, and an existing
                // target directory must be empty.
                if (HaveSvr)
                {
                    if (_oldVer < ServerVersion.Version_7_6_0)
                    {
                        MessageBox.Show(string.Format(Resource1.cannotVerUpgrate, MyServiceControl.Svr(_oldVer)));
                        return;
                    }
                    if (_oldVer > newVer)
                    {
                        MessageBox.Show(string.Format(Resource2.cannotUpgrate, MyServiceControl.Svr(_oldVer), MyServiceControl.Svr(newVer)));
                        return;
                    }
                    if (_oldVer != newVer && Object.Equals(_OldPath, txtPath.Text))
                    {
                        MessageBox.Show(Resource.upgradeTip1);
                        return;
                    }
                    DirectoryInfo dInfo = new DirectoryInfo(txtPath.Text);
                    if (dInfo.Exists)
                    {
                        if (dInfo.GetDirectories().Count() > 0 || dInfo.GetFiles().Count() > 0)
                        {
                            MessageBox.Show(Resource.upgradeTip2);
                            return;
                        }
                    }
                }

                // The results are set only here, after every check has passed.
                _msiName = _listMsi[cbVerNew.SelectedIndex].Item1;
                _newVer = newVer;
                Config.SaveCurMsi(cbVerNew.SelectedIndex);
                Close();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogFile.LogErr("btnOK_Click" + ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbVerNew_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The range check keeps the list lookup in bounds; for example, a cleared
                // selection of -1 leaves the description unchanged.
                if (cbVerNew.SelectedIndex >= 0 && cbVerNew.SelectedIndex < _listMsi.Count)
                {
                    lblTipNew.Text = _listMsi[cbVerNew.SelectedIndex].Item2;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr("cbVerNew_SelectedIndexChanged" + ex.ToString());
            }
        }

        private void btnPath_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen folder replaces the text only when the user confirms with OK;
                // cancelling keeps the current text.
                FolderBrowserDialog fb = new FolderBrowserDialog();
                if (fb.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = fb.SelectedPath;
                }
               
            }
            catch (Exception ex)
            {
                LogFile.LogErr("btnPath_Click " + ex.ToString());
            }
        }
    }
}
