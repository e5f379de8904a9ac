using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Common.BTSService;
using Common.BTSService.ApiUrls;
using Common.BTSService.Services;
using Common.BTSService.Models;
using Common.Milavia;
using Common.NewCali;
using Common.SysSet;
using JudgOKNG = Common.BTSJudgOKNG.BTSJudgOKNG;
using OperaGrid = Common.OperaDataGridView.OperaDataGridView;
using Common.FontGra;
using Xunit;

public class CaliTests
{
    // A plain stand-in of the IGBT fixture: a Modbus TCP slave holding a register map (functions 4, 6, 16).
    class ModbusFixture
    {
        /// <summary>
        /// Register map shared by the serving thread and the test thread, so both take a lock on
        /// it. Addresses never written read back as 0, because TryGetValue leaves the out value at
        /// its default.
        /// </summary>
        public readonly Dictionary<ushort, ushort> Regs = new Dictionary<ushort, ushort>();
        /// <summary>
        /// Port 0 lets the OS pick a free loopback port, which Port reads back once the listener
        /// has started.
        /// </summary>
        readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        /// <summary>
        /// Listening starts in the constructor, so the port is known and a connection can queue
        /// before the serve thread reaches AcceptTcpClient.
        /// </summary>
        public ModbusFixture()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Accepts exactly one client and answers its requests in order until the stream ends.
        /// After that client disconnects the thread returns and no further connection is served.
        /// </summary>
        void Serve()
        {
            using (TcpClient client = _listener.AcceptTcpClient())
            {
                NetworkStream s = client.GetStream();
                // Modbus TCP header: transaction id (2 bytes), protocol id (2), length (2), unit
                // id (1). The length counts the unit id plus the PDU, hence the minus one below.
                byte[] head = new byte[7];
                while (Read(s, head))
                {
                    byte[] pdu = new byte[(head[4] << 8 | head[5]) - 1];
                    if (!Read(s, pdu)) return;
                    // For all three functions the PDU starts with the function code and the start
                    // address, then a second word: the register count for 4 and 16, or the value
                    // itself for 6.
                    ushort addr = (ushort)(pdu[1] << 8 | pdu[2]), n = (ushort)(pdu[3] << 8 | pdu[4]);
                    List<byte> resp = new List<byte> { pdu[0] };
                    lock (Regs)
                    {
                        // Function 4 answers with a byte count, then each register big-endian. For
                        // example, reading 2 registers from 30000 gives resp = [4, 4, hi, lo, hi,
                        // lo].
                        if (pdu[0] == 4)
                        {
                            resp.Add((byte)(n * 2));
                            for (int i = 0; i < n; i++)
                            {
                                ushort v;
                                Regs.TryGetValue((ushort)(addr + i), out v);
                                resp.Add((byte)(v >> 8)); resp.Add((byte)v);
                            }
                        }
                        else
                        {
                            // Function 16 data starts at pdu[6] because pdu[5] holds its byte
                            // count. Both write functions echo the address and the count/value
                            // word back.
                            if (pdu[0] == 6) Regs[addr] = n;
                            else for (int i = 0; i < n; i++) Regs[(ushort)(addr + i)] = (ushort)(pdu[6 + i * 2] << 8 | pdu[7 + i * 2]);
                            resp.AddRange(new[] { pdu[1], pdu[2], pdu[3], pdu[4] });
                        }
                    }
                    // The reply keeps the request's transaction id, protocol id and unit id. Its
                    // length is the response PDU plus one for the unit id, so the 6-byte read
                    // reply above gets length 7 and a 13-byte frame.
                    byte[] frame = new byte[6 + 1 + resp.Count];
                    Array.Copy(head, frame, 4);
                    frame[4] = (byte)((resp.Count + 1) >> 8); frame[5] = (byte)(resp.Count + 1); frame[6] = head[6];
                    resp.CopyTo(frame, 7);
                    s.Write(frame, 0, frame.Length);
                }
            }
        }

        /// <summary>
        /// Fills buf completely, looping over partial reads. A read count of zero or less (peer
        /// closed) returns false, which ends the serve loop.
        /// </summary>
        static bool Read(Stream s, byte[] buf)
        {
            for (int off = 0, r; off < buf.Length; off += r)
                if ((r = s.Read(buf, off, buf.Length - off)) <= 0) return false;
            return true;
        }
    }

    [Fact]
    public void IgbtTool_ReadsVersionShuntAndStatus_WritesModesAndVoltage()
    {
        ModbusFixture fixture = new ModbusFixture();
        // 30000 is expected back as SoftwareVer, 40004 as the shunt value in mOhm, and 30001 as
        // the status that ToolStatusCheck waits for.
        fixture.Regs[30000] = 0x0102;
        fixture.Regs[40004] = 5;
        fixture.Regs[30001] = (ushort)CaliEnum.IGBTToolStatusTypes.CaliVoltStatus;

        IGBT_Tool tool = new IGBT_Tool(0, "127.0.0.1", fixture.Port);
        Assert.Equal(0x0102u, tool.SoftwareVer);
        // The raw 5 in register 40004 is expected to come back converted from mOhm to the base
        // unit.
        Assert.Equal(SystemUnit.ToBaseValue(5f, Unit.UnitIndex.mOhm), tool.SplitFlow);
        Assert.True(tool.SetChlCaliVolt(5));
        Assert.True(tool.SetToolVolt(1.0));
        Assert.True(tool.ToolStatusCheck(CaliEnum.IGBTToolStatusTypes.CaliVoltStatus, 500));
        // Reads under the same lock the serve thread uses, so the writes it has already answered
        // are visible here.
        lock (fixture.Regs)
        {
            Assert.Equal(0x0105, fixture.Regs[40000]);
            // 0x3F80 followed by 0 is the high-then-low word split of the IEEE 754 single 1.0f, so
            // SetToolVolt(1.0) is expected to write a float across 40002 and 40003.
            Assert.Equal(0x3F80, fixture.Regs[40002]);
            Assert.Equal(0, fixture.Regs[40003]);
        }

        tool.Disconnect();
        // After Disconnect, a relay command is expected to return false.
        Assert.False(tool.ChlRelayClose(1));
    }

    [Fact]
    public void CaliConfigIni_LaboratoryConfigSavedAndLoadedBack()
    {
        // A fresh temp folder stands in for the Public folder, so the ini is created in isolation
        // and can be deleted afterwards.
        string strPublic = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        string strOld = Environment.GetEnvironmentVariable("Public");
        Environment.SetEnvironmentVariable("Public", strPublic);
        try
        {
            ConfigHelper helper = new ConfigHelper();
            // Constructing ConfigHelper alone is expected to create CaliConfig.ini under that
            // folder.
            Assert.True(File.Exists(helper.configPath));
            Assert.Equal("CaliConfig.ini", Path.GetFileName(helper.configPath));

            LaboratoryConfig config = new LaboratoryConfig { Temperature = 23.5, CalibrationEngineer = "李工", WithACAL = true };
            IniAttribute.SaveIniConfig(config, helper.configPath, "LaboratoryConfig");
            ComSaveIni.SaveIni(helper.configPath);

            IniAttribute.LoadAllConfigParams(helper.configPath);
            LaboratoryConfig loaded = IniAttribute.LoadIniConfig(new LaboratoryConfig(), helper.configPath, "LaboratoryConfig");
            Assert.Equal(23.5, loaded.Temperature);
            Assert.Equal("李工", loaded.CalibrationEngineer);
            Assert.True(loaded.WithACAL);
            // Humidity is never set on the saved object, so 30 is the value expected to come back
            // for it.
            Assert.Equal(30, loaded.Humidity);
        }
        finally
        {
            // The variable is restored before the delete, so it is already back even if
            // Directory.Delete throws.
            Environment.SetEnvironmentVariable("Public", strOld);
            Directory.Delete(strPublic, true);
        }
    }

    [Fact]
    public void CloudServices_AgainstStandIn_SignInRefusedReportUnpaidStepFilesDenied()
    {
        // The cloud stand-in answers as it would an unsigned, unpaid user.
        int nPort;
        // HttpListener needs an explicit port, so a TcpListener is briefly bound to port 0 to find
        // a free one.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start(); nPort = ((IPEndPoint)probe.LocalEndpoint).Port; probe.Stop();
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + nPort + "/");
        listener.Start();
        // Each request is logged as its path, a space, then the raw body; the asserts below match
        // on that form.
        List<string> requests = new List<string>();
        new Thread(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                lock (requests) requests.Add(ctx.Request.Url.AbsolutePath + " " + body);
                // A path not matched below gets "{}" with status 200.
                string answer = "{}";
                // Login refuses, the cert query reports G1 unpaid, and the jump succeeds only with
                // token header "t1". The step folder list answers 401 with the default body.
                if (ctx.Request.Url.AbsolutePath == "/api/Account2/Login")
                    answer = "{\"Code\":400,\"Success\":false,\"Message\":\"用户名或密码错误\"}";
                else if (ctx.Request.Url.AbsolutePath == "/api/order/calicertquery")
                    answer = "{\"Success\":true,\"code\":\"200\",\"Data\":[{\"GUID\":\"G1\",\"isPay\":false}]}";
                else if (ctx.Request.Url.AbsolutePath == "/api/BTSUserInfo")
                    answer = "{\"Code\":200,\"Success\":true,\"Response\":\"ok\"}";
                else if (ctx.Request.Url.AbsolutePath == "/api/Update/RemoteIP")
                    answer = "{\"Code\":200,\"Success\":true,\"Response\":\"127.0.0.1\"}";
                else if (ctx.Request.Url.AbsolutePath == "/api/device/control/jump")
                    answer = "{\"Status\":200,\"Success\":" + (ctx.Request.Headers["token"] == "t1" ? "true" : "false") + "}";
                else if (ctx.Request.Url.AbsolutePath == "/api/Step/GetStepFileFolderList")
                    ctx.Response.StatusCode = 401;
                byte[] b = Encoding.UTF8.GetBytes(answer);
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(b, 0, b.Length);
                ctx.Response.Close();
            }
        }) { IsBackground = true }.Start();
        try
        {
            CloudApiHost.Url = "http://127.0.0.1:" + nPort;
            UpdateConfig.Instance.ServerIp = "127.0.0.1";
            UpdateConfig.Instance.Port = nPort;

            ResultModel<UserInfo> login = new UserLoginService().Login("nobody", "pwd", false, "", "");
            Assert.False(login.Success);
            Assert.Null(login.Data);

            ResultModelShop<List<CaliReportPaid>> paid = ShopService.CheckMilaviaCertPaid("u1", new List<string> { "G1" });
            Assert.False(paid.Data[0].isPay);
            Assert.Equal("127.0.0.1", UserDevInfoService.GetRemoteIP().Response);
            Assert.True(UserDevInfoService.UploadUserDevInfo(new VersionInformation { User = "u1" }).Success);
            // A 401 answer is expected to yield null rather than throw.
            Assert.Null(StepFileService.GetStepFileFolderList("0"));
            HttpStatusCode status;
            Assert.True(LimsStartService.SendLimsJumpStep(CloudApiHost.Url, new LimsJumpInfo { EdgeGuid = "E1" }, "t1", out status).Success);
            lock (requests)
            {
                Assert.Contains(requests, r => r.StartsWith("/api/Account2/Login ") && r.Contains("\"userName\":\"nobody\""));
                Assert.Contains(requests, r => r.StartsWith("/api/order/calicertquery ") && r.Contains("\"guids\":[\"G1\"]"));
                // The user-info body is expected to be a JSON string (it starts with a quote) that
                // does not contain the user name as plain text.
                Assert.Contains(requests, r => r.StartsWith("/api/BTSUserInfo \"") && !r.Contains("u1"));
                Assert.Contains(requests, r => r.StartsWith("/api/device/control/jump ") && r.Contains("\"EdgeGuid\":\"E1\""));
            }
        }
        finally
        {
            // Puts the globals back: Url to null, and the update server to its formal address and
            // port.
            CloudApiHost.Url = null;
            UpdateConfig.Instance.ServerIp = UpdateConfig.Instance.FormalServerIp;
            UpdateConfig.Instance.Port = UpdateConfig.Instance.FormalPort;
            listener.Close();
        }
    }

    [Fact]
    public void CaliReportService_QueryGoesToCloudApiHost()
    {
        // Same free-port probe as in the test above.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start(); int nPort = ((IPEndPoint)probe.LocalEndpoint).Port; probe.Stop();
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + nPort + "/");
        listener.Start();
        new Thread(() =>
        {
            try
            {
                // The stand-in answers the certificate query with a certificate named after the posted GUID.
                HttpListenerContext ctx = listener.GetContext();
                // Serves a single request only. The body must be JSON carrying ZaldemexGUID; any
                // exception, such as a parse failure, is swallowed and the thread just ends.
                string guid = (string)Newtonsoft.Json.Linq.JObject.Parse(new StreamReader(ctx.Request.InputStream).ReadToEnd())["ZaldemexGUID"];
                // A wrong path is marked 404 while the certificate body is still sent.
                if (ctx.Request.Url.AbsolutePath != "/api/Calibration/lower_cert")
                    ctx.Response.StatusCode = 404;
                byte[] b = Encoding.UTF8.GetBytes("{\"Success\":true,\"Data\":{\"certs\":[{\"no\":\"" + guid + "\"}]}}");
                ctx.Response.OutputStream.Write(b, 0, b.Length);
                ctx.Response.Close();
            }
            catch (Exception) { }
        }) { IsBackground = true }.Start();
        try
        {
            CloudApiHost.Url = "http://127.0.0.1:" + nPort;
            Assert.Equal("G1", CaliReportService.GetCaliReportList("G1").Data.certs[0].no);
            // The download URL is built from CloudApiHost.Url with no request; only its prefix up
            // to the cert_no parameter is checked.
            Assert.StartsWith(CloudApiHost.Url + "/api/Calibration/report?cert_no=C1&", CaliReportService.GetDownloadUrl("C1", 1, "a", "s"));
        }
        finally
        {
            CloudApiHost.Url = null;
            listener.Close();
        }
    }

    [Fact]
    public void SysSetAudit_ChangeRecordsShowEmptyAndCheckText()
    {
        // A null original value and a true check flag are turned into display texts.
        SysChangeInfo info = SysSetChangeInfo.GetChangeInfoPrt(SysSetChangeInfo.SetItem.StartMode, SysSetChangeInfo.ConfigName.StartMode,
            SysSetChangeInfo.GetclassTString<string>(null), SysSetChangeInfo.GetIsCheck(true));
        // Null is expected to show as the Air resource text and true as the Check text.
        Assert.Equal(Common.Resource.Resource.Air, info.OriginalValue);
        Assert.Equal(Common.Resource.Resource.Check, info.ModifyValue);
        Assert.Equal(Common.Resource.Resource.startMode, SysSetChangeInfo.Text(info.configName));
        Assert.NotEqual("", SysSetChangeInfo.Text(SysSetChangeInfo.SetItem.UpgradeConfiguration));
    }

    [Fact]
    public void JudgOKNG_GradeLookups()
    {
        // DicCapGrade maps a grade type to its number, and AllCapGrade lists the types in order
        // with Capgrade3 at index 2.
        Assert.Equal(3, JudgOKNG.DicCapGrade[JudgOKNG.type.Capgrade3]);
        Assert.Equal(JudgOKNG.type.Capgrade3, JudgOKNG.AllCapGrade[2]);
        Assert.Equal(10, JudgOKNG.DicVoltGrade[JudgOKNG.type.EndVoltage10]);
        Assert.True(JudgOKNG.IsCapgrade(JudgOKNG.type.Capgrade10));
        Assert.False(JudgOKNG.IsCapgrade(JudgOKNG.type.EndVoltage));
        // Text and TextToType are expected to round-trip a type.
        Assert.Equal(JudgOKNG.type.Capgrade2, JudgOKNG.TextToType(JudgOKNG.Text(JudgOKNG.type.Capgrade2)));
    }
    [Fact]
    public void FontImages_IconDrawnOnBackgroundOrTransparent()
    {
        // With a background colour, the corner pixel, outside the glyph, is expected to be that
        // background.
        using (Bitmap bmp = FontImages.GetImage(FontIcons.Lock1, 24, Color.Red, Color.White))
        {
            Assert.Equal(24, bmp.Width);
            Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(23, 23).ToArgb());
            bool bRed = false;
            // Scans every pixel for a strongly red one, showing the glyph was drawn in the given
            // colour.
            for (int x = 0; x < 24; x++) for (int y = 0; y < 24; y++) { Color c = bmp.GetPixel(x, y); bRed |= c.R > 200 && c.G < 100; }
            Assert.True(bRed);
        }
        using (Bitmap bmp = FontImages.GetImage(FontIcons.Lock1, 24))
            Assert.Equal(0, bmp.GetPixel(23, 23).A);
    }

    // A grid opened by the context-menu message, as a right click opens it (that sets the menu's SourceControl).
    class MenuGrid : DataGridView
    {
        public void OpenContextMenu()
        {
            // Passing the message straight to WndProc opens the menu without a real mouse click.
            Message m = Message.Create(Handle, 0x7B, Handle, IntPtr.Zero);
            WndProc(ref m);
        }
    }

    [Fact]
    public void GridDeleteRowsMenu_RemovesSelectedRowsOnYes()
    {
        using (Form form = new Form())
        {
            // AllowUserToAddRows is off, so Rows.Count counts only the four data rows.
            MenuGrid dgv = new MenuGrid { AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Dock = DockStyle.Fill };
            dgv.Columns.Add("c", "c");
            for (int i = 0; i < 4; i++) dgv.Rows.Add(i.ToString());
            form.Controls.Add(dgv);
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem item = new ToolStripMenuItem("delete", null, OperaGrid.DeleteDataGridViewRow);
            menu.Items.Add(item);
            dgv.ContextMenuStrip = menu;
            form.Show();
            dgv.ClearSelection();
            dgv.Rows[1].Selected = true;
            dgv.Rows[3].Selected = true;
            // Opened before the click, so the menu is tied to this grid when the delete handler
            // runs.
            dgv.OpenContextMenu();

            // Answers the confirmation box with its default (Yes) button.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            // PerformClick below blocks while the confirmation box is modal. The timer keeps
            // ticking in that box's message loop, finds it as an open form other than the main one
            // that has an AcceptButton, and clicks that button.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f != form && f.AcceptButton != null) { timer.Stop(); f.AcceptButton.PerformClick(); return; }
            };
            timer.Start();
            item.PerformClick();
            timer.Stop();

            // Rows 1 and 3 were deleted, so the values "0" and "2" remain, in order.
            Assert.Equal(2, dgv.Rows.Count);
            Assert.Equal("0", dgv.Rows[0].Cells[0].Value);
            Assert.Equal("2", dgv.Rows[1].Cells[0].Value);
        }
    }

    [Fact]
    public void MergeCtrlStep_VacuumStep_GetsWaitBeforeAndBandConditions()
    {
        // The steps start as 1 charge, 2 rest, 3 vacuum control, 4 discharge, and the charge's
        // volt condition jumps to 4.
        Common.Step step = new Common.Step();
        StepItem chg = new StepItem(StepType.type.cc_chg);
        chg.Limit.ListCondition.Add(new ConditionStep() { ConditionType = ConditionStep.type.volt, JumpLine = (ConditionStep.jumpType)4 });
        StepItem vac = new StepItem(StepType.type.ctrl);
        vac.Limit.ctrlValue = new ControlStep() { ControlType = ControlStep.CtrlType.vacuum, VacuumTypee = ControlStep.VacuumType.LowVacuum, VacuumValueF = 50 };
        step.ListStep.Add(chg);
        step.ListStep.Add(new StepItem(StepType.type.rest));
        step.ListStep.Add(vac);
        step.ListStep.Add(new StepItem(StepType.type.cc_dchg));
        Common.Merge.MergeCtrl.MergeCtrlStep(step, new MergeCtrlParameter() { dPressDLow = 3, dTimeOut = 1000, nCtrlWaitTime = 500 });

        // A wait step is inserted before the vacuum step, so numbering becomes 1 charge, 2 rest, 3
        // wait, 4 vacuum, 5 discharge.
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, step.ListStep.ConvertAll(s => s.StepID).ToArray());
        Assert.Equal(ControlStep.CtrlType.wait, step.ListStep[2].Limit.ctrlValue.ControlType);
        // The wait takes nCtrlWaitTime, 500.
        Assert.Equal(500u, step.ListStep[2].Limit.ctrlValue.WaitTime);
        Assert.Same(vac, step.ListStep[3]);
        // the jump to the discharge step follows it to its new number
        Assert.Equal((ConditionStep.jumpType)5, chg.Limit.ListCondition[0].JumpLine);
        ConditionStep.jumpType and = ConditionStep.jumpType.and, prt = ConditionStep.jumpType.protect;
        // The vacuum step gets three condition pairs: the first ends in the next step, the other
        // two in protection.
        Assert.Equal(new[] { and, ConditionStep.jumpType.nextStep, and, prt, and, prt }, vac.Limit.ListCondition.ConvertAll(c => c.JumpLine).ToArray());
        // The band is 50 ± dPressDLow (47 to 53), stored as 47000 and 53000. Each of the last two
        // pairs joins the 1000 time-out with one band edge.
        Assert.Equal(new[] { 47000d, 53000d, 1000d, 47000d, 1000d, 53000d }, vac.Limit.ListCondition.ConvertAll(c => c.Value).ToArray());
        // The discharge step after the vacuum step is expected to hold four conditions.
        Assert.Equal(4, step.ListStep[4].Limit.ListCondition.Count);
    }
}
