/*
 * Runs a text command link to a test fixture over the OnLine connection. SendCmdkb sends commands
 * as raw text. OnReceive decodes each reply into a Scommand value, read through Startsignset, and
 * keeps the fields of information replies for the read-only properties. The raw text and the
 * BTcpinfo flag are stored before any parsing, so they change even when parsing stops early. A
 * TestStart reply clears InfCount and a TestOver reply clears TestCount.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Runtime.CompilerServices;
using NetworkBase;

namespace Network
{
    public class KbClient:OnLine
    {
        /// <summary>
        /// OnReceive never assigns nostatus; only the constructor starts with it.
        /// </summary>
        public enum Scommand
        {
            nostatus,
            connect,
            start,
            TestOver,
            Request,
            Reset,
            stop,
        }
        /// <summary>
        /// Nothing in this class clears a flag once set, so it stays until a caller writes ClError.
        /// </summary>
        public enum Scommanderror
        {
            nostatus,
            Inferror,
            TestStarterror,
        }
        private int InfCount;
        private int TestCount;
        private string SNcl;

        public string GetSNcl
        {
            get { return SNcl; }
        }

        private int countcl;

        public int Getcountcl
        {
            get { return countcl; }
        }
        private string Modecl;

        public string GetModecl
        {
            get { return Modecl; }
        }
        /// <summary>
        /// Per-channel start flags from the last parenthesised digits of an information reply; only
        /// the first countcl entries are rewritten, so later entries keep older values.
        /// </summary>
        private int[] _istartchl = new int[240];

        public int[] IStartChl
        {
            get { return _istartchl; }
        }
        private string _gettcpinfo = string.Empty;

        public string GetTcpinfo
        {
            get { return _gettcpinfo; }
        }
        /// <summary>
        /// Set on every reply except link tests and never cleared here; only a caller can reset it
        /// through BTcpinfo.
        /// </summary>
        private bool _bTcpinfo;
        public bool BTcpinfo
        {
            get { return _bTcpinfo; }
            set { _bTcpinfo = value; }
        }
        private Scommanderror _clerror;
        public Scommanderror ClError
        {
            get { return _clerror; }
            set { _clerror = value; }
        }
        private Scommand startsign;
        public Scommand Startsignset
        {
            get { return startsign; }
            set { startsign = value; }
        }
        public KbClient(string strIP, object parent)
            : base(strIP, parent, false)
        {
            // Fixture command port; it is set before the link starts.
            _port = "8100";
            startsign = Scommand.nostatus;
            InfCount = 0;
            TestCount = 0;
            Start();
        }
        protected override void ResendCmd()
        {

        }
        protected override void SendCmdHeartBeat()
        {
        }
        public void SendCmdkb(string StrsendDa)
        {
            SendData(Encoding.Default.GetBytes(StrsendDa));
        }
        protected override void OnReceive(byte[] data, int nLen)
        {

            string TcpInfo = string.Empty;
            // The reply is decoded as UTF-8, while SendCmdkb encodes with the system default code page.
            TcpInfo = Encoding.UTF8.GetString(data, 0, nLen);
            // Link-test replies return before the stored text or flag changes.
            if (TcpInfo.IndexOf("TestConnect") != -1)
            {
                return;
            }
            _gettcpinfo = TcpInfo;
            _bTcpinfo = true;
            // The branches are tested in order, so a reply holding several keywords is handled
            // only by the first match.
            if (_gettcpinfo.IndexOf("Inf:") != -1)
            {
                // The check runs before the increment: three replies take the counter to 3, and
                // the fourth information reply with no TestStart in between sets Inferror and
                // leaves the counter at 1.
                if (InfCount == 3)
                {
                    InfCount = 0;
                    _clerror = Scommanderror.Inferror;
                }
                InfCount++;
                string Stiptor;
                // Each field lies between the next '=' and the next ','. For
                // Inf:SN=AB12,Count=4,Mode=X,(1011) this yields SNcl AB12, countcl 4, Modecl X and
                // flags 1,0,1,1.
                int PreIndex = _gettcpinfo.IndexOf("=") + 1;
                int PostIndex = _gettcpinfo.IndexOf(",");
                // An early return keeps the fields parsed so far and leaves Startsignset
                // unchanged.
                if (!IsValidRange(PreIndex, PostIndex))
                {
                    return;
                }
                SNcl = _gettcpinfo.Substring(PreIndex, PostIndex - PreIndex);
                PreIndex = _gettcpinfo.IndexOf("=", PreIndex) + 1;
                PostIndex = _gettcpinfo.IndexOf(",", PostIndex + 1);
                if (!IsValidRange(PreIndex, PostIndex))
                {
                    return;
                }
                Stiptor = _gettcpinfo.Substring(PreIndex, PostIndex - PreIndex);
                // A blank count keeps the previous countcl; a non-number, a negative count or one
                // above 240 stops parsing.
                if (!string.IsNullOrWhiteSpace(Stiptor))
                {
                    int parsedCount;
                    if (!int.TryParse(Stiptor, out parsedCount) || parsedCount < 0 || parsedCount > _istartchl.Length)
                    {
                        return;
                    }
                    countcl = parsedCount;
                }
                PreIndex = _gettcpinfo.IndexOf("=", PreIndex) + 1;
                PostIndex = _gettcpinfo.IndexOf(",", PostIndex + 1);
                if (!IsValidRange(PreIndex, PostIndex))
                {
                    return;
                }
                Modecl = _gettcpinfo.Substring(PreIndex, PostIndex - PreIndex);
                // At least countcl characters must lie between the last '(' and ')'; any extra
                // characters are ignored.
                PreIndex = _gettcpinfo.LastIndexOf("(") + 1;
                PostIndex = _gettcpinfo.LastIndexOf(")");
                if (!IsValidRange(PreIndex, PostIndex) || PostIndex - PreIndex < countcl || countcl > _istartchl.Length)
                {
                    return;
                }
                char[] tmp = _gettcpinfo.Substring(PreIndex, PostIndex - PreIndex).ToCharArray(0, countcl);
                for (int i = 0; i < countcl; i++)
                {
                    // Subtracting 48 turns an ASCII digit into its number, so '1' becomes 1.
                    _istartchl[i] = Convert.ToInt32(tmp[i]) - 48;
                }
                Startsignset = Scommand.connect;
            }
            else if (_gettcpinfo.IndexOf("TestStart") != -1)
            {
                InfCount = 0;
                // Counted like information replies: the fourth TestStart with no TestOver in
                // between sets TestStarterror.
                if (TestCount == 3)
                {
                    TestCount = 0;
                    _clerror = Scommanderror.TestStarterror;
                }
                TestCount++;
                Startsignset = Scommand.start;
            }
            else if (_gettcpinfo.IndexOf("Fixture:Reset") != -1)
            {
                Startsignset = Scommand.Reset;
            }
            else if (_gettcpinfo.IndexOf("Fixture:EMG") != -1)
            {
                Startsignset = Scommand.stop;
            }
            else if (_gettcpinfo.IndexOf("TestOver:IsOver") != -1)
            {
                TestCount = 0;
                Startsignset = Scommand.TestOver;
            }
            else if (_gettcpinfo.IndexOf("TestData:Require") != -1)
            {
                Startsignset = Scommand.Request;
            }
        }
        /// <summary>
        /// A missing '=' gives -1 plus one, which is 0 and fails; an empty field, where both
        /// indexes are equal, passes.
        /// </summary>
        private static bool IsValidRange(int preIndex, int postIndex)
        {
            return preIndex > 0 && postIndex >= preIndex;
        }
        protected override void OnConnectSuccess()
        {

        }
        protected override void OnDisconnet()
        {
            // Reports loss of the link to the parent as svrOffline, passing this client.
            SendMsgToParent(NetEvent.type.svrOffline, 0, 0, 0, this, null, null);
        }
    }
}
