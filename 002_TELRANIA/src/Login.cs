/*
 * Runs the login window. On load it reads positional child nodes of licenseInfo/main in Sys.XML,
 * restores the saved name and password, and reads the first p_company row for licence and server
 * values. It then either opens a hardware token or checks the expiry date, and enables the input
 * boxes only if the database connection check passes. On a login click it writes a log row and
 * verifies the credentials through CheckUser. After that it updates Sys.XML, copies system
 * settings, staff data and permission flags into public static fields for other forms to read,
 * shows MainFrm modally and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TELRANIA.API;
using System.Xml;
using System.Security.Cryptography;


namespace TELRANIA
{
    public partial class Login : Form
    {
        /// <summary>
        /// Server and licence values stay empty until Login_Load finds at least one row in
        /// p_company.
        /// </summary>
        public static string serviceip="";
        public static string servicedatabase = "";
        public static string usercode = "";
        /// <summary>
        /// Holds the DES-decrypted c_endtime. nowtime comes from the database's getdate(), so
        /// expiry is measured against the server clock, not the local one.
        /// </summary>
        public static string endtime = "";
        public static string ktcode = "";
        public static string nowtime = "";
        public static string serviceuser = "";
        public static string MainLoginname = "";
        /// <summary>
        /// Set to true when the connection settings dialog opens, and reset to false when this form
        /// closes and just before the main window is shown.
        /// </summary>
        public static bool alreadyshow=false;
        public static string Rolename = "";
        /// <summary>
        /// Starts at 1. Login_Load replaces it with the decrypted c_yfs parsed as an int, and a
        /// value above 1 selects the hardware-token branch instead of the expiry-date branch.
        /// </summary>
        public static int sum = 1;
        public delegate void UpdateComoboxAsyscHandler();
        public static string Mainnetwork = "";
        public static string Mainnetworkname = "";
        /// <summary>
        /// Defaults to "1" and is overwritten with logon_allnetwork for any user whose staff id is
        /// not "0".
        /// </summary>
        public static string Mainallnetwork = "1";
        public static string ConSql = "";
        public static string Role = "";
        /// <summary>
        /// Stays "0" until a login succeeds. The permission query runs only when this value is not
        /// "0".
        /// </summary>
        public static string MainUid = "0";
        public static string MainUname = "";
        public static string Mainprovince = "";
        public static string Maincity = "";
        public static string Mainarea = "";
        public static string Mainloginname = "";
        public static string Mainnetworks="";
        public static string Mainfb = "";
        public static string Mainsm = "";
        public static string Mainbqfs = "";
        public static string Mainsmsuid = "";
        public static string Mainsmspwd = "";
        public static string Mainunit = "";
        public static int Mainpricesort =1;

        /// <summary>
        /// Each flag is copied as a string from the p_logon column of the same name. Row index i of
        /// the permission query feeds one field, so a new flag needs both a column in that SELECT
        /// list and an assignment at the matching index.
        /// </summary>
        public static string s_corpview = "";
        public static string s_corpadd = "";
        public static string s_corpupdate = "";
        public static string s_corpdel = "";
        public static string s_corpexportprint = "";
        public static string s_chittyview = "";
        public static string s_chittyadd = "";
        public static string s_chittyupdate = "";
        public static string s_chittydel = "";
        public static string s_chittyexportprint = "";
        public static string s_stowageview = "";
        public static string s_stowageadd = "";
        public static string s_stowageupdate = "";
        public static string s_stowagedel = "";
        public static string s_stowageexportprint = "";
        public static string s_ar = "";
        public static string s_arawoke = "";
        public static string s_deliverview = "";
        public static string s_deliveradd = "";
        public static string s_deliverupdate = "";
        public static string s_deliverdel = "";
        public static string s_deliverexportprint = "";
        public static string s_sign = "";
        public static string s_signupdate = "";
        public static string s_zzysview = "";
        public static string s_zzysadd = "";
        public static string s_zzysupdate = "";
        public static string s_zzysdel = "";
        public static string s_zzysexportprint = "";
        public static string s_zzyssign = "";
        public static string s_receiptsj = "";
        public static string s_receiptreturn = "";
        public static string s_receiptys = "";
        public static string s_receiptfc = "";
        public static string s_otview = "";
        public static string s_otadd = "";
        public static string s_otupdate = "";
        public static string s_otdel = "";
        public static string s_viewyc = "";
        public static string s_addyc = "";
        public static string s_updateyc = "";
        public static string s_delyc = "";
        public static string s_printyc = "";
        public static string s_corpbill = "";
        public static string s_driverbill = "";
        public static string s_zzysbill = "";
        public static string s_networkbill = "";
        public static string s_income = "";
        public static string s_car = "";
        public static string s_driver = "";
        public static string s_oil = "";
        public static string s_repair = "";
        public static string s_stock = "";
        public static string s_bizrpt = "";
        public static string s_billrpt = "";
        public static string s_base = "";
        public static string s_staff = "";
        public static string s_com = "";
        public static string s_sys = "";
        public static string s_oper = "";
        public static string s_log = "";
        public static string s_sms = "";
        public static string s_smsmb = "";
        public static string s_databegin = "";
        public static string s_backup = "";
        public static string s_restore = "";
        public static string s_zdset = "";
        public static string s_chittyedit = "";
        public static string s_mb = "";
        public static string s_viewcorp1 = "";
        public static string s_viewcorp2 = "";
        public static string s_zcorp = "";
        public static string s_chittyin = "";
        public static string s_zchitty = "";
        public static string s_webpage = "";
        public static string s_ychitty = "";

        /// <summary>
        /// Passed by reference to dog_API.et_OpenToken, which receives the token handle.
        /// </summary>
        private IntPtr hHandle;

        /// <summary>
        /// Builds the designer controls first, so the background override below replaces the
        /// designer image. Then it unregisters every remoting channel already registered in the
        /// process.
        /// </summary>
        public Login()
        {
            InitializeComponent();

            //■换用自己指定的登录背景图片
            if (System.IO.File.Exists("diy_loginbg.png"))
            {
                // The relative path resolves against the working directory. Image.FromFile keeps
                // the file open for as long as the image is in use.
                this.BackgroundImage = System.Drawing.Image.FromFile("diy_loginbg.png");
            }
          
            this.Hide();

            //如果存在通道注册缓存
            if (System.Runtime.Remoting.Channels.ChannelServices.RegisteredChannels.GetLength(0) > 0)
            {
                // 卸载所有的通道
                foreach (System.Runtime.Remoting.Channels.IChannel CH in System.Runtime.Remoting.Channels.ChannelServices.RegisteredChannels)
                {
                    // After this loop no channel registered earlier in the process stays
                    // registered once the form has been built.
                    System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(CH);
                }
            }
        }
        /// <summary>
        /// These helpers live for the life of the form. con is shared by Login_Load and the login
        /// click for every query and for the connection check.
        /// </summary>
        API.License lic = new API.License();
        DESDecrypt DESD = new DESDecrypt();
        PCInfo pc = new PCInfo();
        PublicFun pf = new PublicFun();
        DataBaseConn con = new DataBaseConn();

        CheckUser cu = new CheckUser();
        /// <summary>
        /// Requires a non-blank trimmed name and password. A database failure in the credential
        /// check aborts with a message, and a failed check shows an error. On success, the Sys.XML
        /// updates, the settings, staff and permission loads, and the main window all happen in
        /// this one handler.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (this.txtUserName.Text.Trim() == "")
            {
                MessageBox.Show("请输入用户名!");
                return;
            }
            if (this.txtPwd.Text.Trim() == "")
            {
                MessageBox.Show("请输入密码!");
                return;
            }
            if (this.txtPwd.Text.Trim() != "" && this.txtUserName.Text.Trim() != "")
            {
                string LoginName = this.txtUserName.Text.Trim();
                this.txtUserName.Focus();
                string PassWord = this.txtPwd.Text.Trim();
                this.txtPwd.Focus();
                System.DateTime now = System.DateTime.Now;
                // Minute precision, e.g. 2:05:59 pm is logged as HH:mm 14:05.
                string logintime = now.ToString("yyyy-MM-dd HH:mm");
                string pcname = System.Environment.MachineName; // 获取机器名;//获取CPU序列号
                string pcid = "";
                System.Management.ManagementClass mcProcessor = new System.Management.ManagementClass("Win32_Processor");
                System.Management.ManagementObjectCollection mocProcessors = mcProcessor.GetInstances();
                // Every processor instance overwrites pcid, so on a machine with several
                // processors the last one reported wins. pcid stays empty if none are returned.
                foreach (System.Management.ManagementObject managementObject in mocProcessors)
                {
                    pcid = System.Convert.ToString(managementObject.Properties["ProcessorId"].Value);
                }
                // Single quotes are doubled so the name can sit inside an SQL string literal, e.g.
                // a'b becomes a''b. The same escaped name is reused in the staff query below.
                string safeName = this.txtUserName.Text.Trim().Replace("'", "''");
                string logsql = "insert into p_log(l_loginname,l_logintime,l_loginrole,l_loginmach,l_logincpu)  values('" +
                     safeName + "','" + logintime + "','" + safeName + "','" + pcname + "','" + pcid + "')";
                // The log row is written before the credentials are checked, so failed attempts
                // are logged as well.
                con.getExec(logsql);

                bool p_logon = false;
                // Any exception from checkUser is reported as a connection error and ends the
                // handler, with nothing saved.
                try
                {
                    p_logon = cu.checkUser(LoginName, PassWord);
                }
                catch
                {
                    MessageBox.Show("连接数据库出错！");
                    return;
                }
                if (p_logon)
                {
                    XmlDocument xmldoc;
                    string path;
                    //■加载配置文件
                    xmldoc = new XmlDocument();
                    path = System.Environment.CurrentDirectory;
                    // Resolves Sys.XML against the process working directory, while Login_Load
                    // uses the executable's folder.
                    xmldoc.Load(path + "\\Sys.XML");
                    //■获得根节点下全部元素
                    XmlNodeList nodeElements = xmldoc.SelectSingleNode("//licenseInfo/main").ChildNodes;
                    XmlNode xNode = null;
                    //■点击登录后，用配置文件记录首次登录时间。
                    xNode = nodeElements.Item(6);
                    string cvtime = xNode.InnerText.ToString();
                    // The first-login time is written only while the node is empty, so later
                    // logins keep the original value. The encrypted text is the current time cut
                    // to whole minutes in the current culture's format.
                    if (cvtime == "")
                    {
                        xNode.InnerText = DESDecrypt.Encrypt(System.Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm")).ToString(), "12345678");
                        xmldoc.Save(path + "\\Sys.XML");
                    }
                    
                    //■保存密码
                    xNode = nodeElements.Item(16);
                    string spwd;
                    // "2" means remember the credentials and "1" means don't. Login_Load ticks the
                    // box only for "2".
                    if (rb.Checked)
                    {
                        spwd = "2";
                    }
                    else
                    {
                        spwd = "1";
                    }
                    xNode.InnerText =spwd;
                    // Each Save rewrites the whole file, so every change below is on disk before
                    // the next step runs.
                    xmldoc.Save(path + "\\Sys.XML");
                    if (rb.Checked)
                    {
                        xNode = nodeElements.Item(14);
                        xNode.InnerText = this.txtUserName.Text;
                        xmldoc.Save(path + "\\Sys.XML");
                        xNode = nodeElements.Item(15);
                        // Stores the password DPAPI-encrypted and Base64-encoded rather than as
                        // typed, so only the same Windows user can read it back.
                        xNode.InnerText = ProtectPassword(this.txtPwd.Text);
                        xmldoc.Save(path + "\\Sys.XML");
                    }
                    else
                    {
                        // Unchecking the box clears both the saved name and the saved password.
                        xNode = nodeElements.Item(14);
                        xNode.InnerText = "";
                        xmldoc.Save(path + "\\Sys.XML");
                        xNode = nodeElements.Item(15);
                        xNode.InnerText = "";
                        xmldoc.Save(path + "\\Sys.XML");
                    }

                    // Expects the settings row sys_id=1. If it is missing, Rows[0] throws and the
                    // login stops here.
                    string fbsql = "select sys_fb,sys_sm,sys_bqfs,sys_unit,sys_pricesort,sys_smsuid,sys_smspwd  from p_sysset where sys_id=1";
                    DataTable fbdt = con.getDT(fbsql);
                    Login.Mainfb = fbdt.Rows[0]["sys_fb"].ToString();
                    Login.Mainsm = fbdt.Rows[0]["sys_sm"].ToString();
                    Login.Mainbqfs = fbdt.Rows[0]["sys_bqfs"].ToString();
                    Login.Mainsmsuid = fbdt.Rows[0]["sys_smsuid"].ToString();
                    Login.Mainsmspwd = fbdt.Rows[0]["sys_smspwd"].ToString();

                    // Each scalar subquery looks up one network column by staff_network. The
                    // filter on c.logonname requires a matching p_logon row, and Rows[0] below
                    // throws if there is none. A staff member without a network gets empty
                    // strings, since DBNull converts to "".
                    string sql = "select a.staff_id,a.staff_name,a.staff_network,(select network_name from p_network where network_id=a.staff_network) as network_name,(select network_province from p_network where network_id=a.staff_network) as network_province,(select network_city from p_network where network_id=a.staff_network) as network_city,(select network_area from p_network where network_id=a.staff_network) as network_area  from p_staff a left join p_network b on a.staff_network=b.network_id left join p_logon c on a.staff_id=c.staff_id where c.logonname='" + safeName + "'";
                    DataTable dt = con.getDT(sql);

                    // Positions 0 to 3 follow the first four columns of the SELECT: id, name,
                    // network id and network name.
                    MainUid = dt.Rows[0][0].ToString();
                    MainUname = dt.Rows[0][1].ToString();
                    Mainloginname = this.txtUserName.Text.Trim();
                    MainLoginname = Mainloginname;
                    Login.Mainnetwork = dt.Rows[0][2].ToString();
                    Mainnetworkname = dt.Rows[0][3].ToString();
                    Mainprovince = dt.Rows[0]["network_province"].ToString();
                    Maincity = dt.Rows[0]["network_city"].ToString();
                    Mainarea = dt.Rows[0]["network_area"].ToString();
                    // Both Rolename and Role receive the login name. Rolename is what MainFrm
                    // receives.
                    Rolename = this.txtUserName.Text.Trim();
                    Role = this.txtUserName.Text.Trim();
                    if (MainUid != "0")
                    {
                        //权限数组赋值
                        string staffrole = "select logon_allnetwork,s_corpview,s_corpadd,s_corpupdate,s_corpdel,s_corpexportprint,s_chittyview,s_chittyadd,s_chittyupdate,s_chittydel,s_chittyexportprint,s_stowageview,s_stowageadd,s_stowageupdate,s_stowagedel,s_stowageexportprint,s_ar,s_arawoke,s_deliverview,s_deliveradd,s_deliverupdate,s_deliverdel,s_deliverexportprint,s_sign,s_signupdate,s_zzysview,s_zzysadd,s_zzysupdate,s_zzysdel,s_zzysexportprint,s_zzyssign,s_receiptsj,s_receiptreturn,s_receiptys,s_receiptfc,s_otview,s_otadd,s_otupdate,s_otdel,s_viewyc,s_addyc,s_updateyc,s_delyc,s_printyc,s_corpbill,s_driverbill,s_zzysbill,s_networkbill,s_income,s_car,s_driver,s_oil,s_repair,s_stock,s_bizrpt,s_billrpt,s_base,s_staff,s_com,s_sys,s_oper,s_log,s_sms,s_smsmb,s_databegin,s_backup,s_restore,s_zdset,s_chittyedit,s_mb,s_viewcorp1,s_viewcorp2,s_zcorp,s_chittyin,s_zchitty,s_webpage,s_ychitty from p_logon where staff_id=" + MainUid;
                        // Column 0 is logon_allnetwork, and columns 1 to 76 follow the s_ fields
                        // in the order they are declared above.
                        DataTable dtstaffrole = con.getDT(staffrole);
                        Login.Mainallnetwork = dtstaffrole.Rows[0][0].ToString();
                        Login.s_corpview = dtstaffrole.Rows[0][1].ToString();
                        Login.s_corpadd = dtstaffrole.Rows[0][2].ToString();
                        Login.s_corpupdate = dtstaffrole.Rows[0][3].ToString();
                        Login.s_corpdel = dtstaffrole.Rows[0][4].ToString();
                        Login.s_corpexportprint = dtstaffrole.Rows[0][5].ToString();
                        Login.s_chittyview = dtstaffrole.Rows[0][6].ToString();
                        Login.s_chittyadd = dtstaffrole.Rows[0][7].ToString();
                        Login.s_chittyupdate = dtstaffrole.Rows[0][8].ToString();
                        Login.s_chittydel = dtstaffrole.Rows[0][9].ToString();
                        Login.s_chittyexportprint = dtstaffrole.Rows[0][10].ToString();
                        Login.s_stowageview = dtstaffrole.Rows[0][11].ToString();
                        Login.s_stowageadd = dtstaffrole.Rows[0][12].ToString();
                        Login.s_stowageupdate = dtstaffrole.Rows[0][13].ToString();
                        Login.s_stowagedel = dtstaffrole.Rows[0][14].ToString();
                        Login.s_stowageexportprint = dtstaffrole.Rows[0][15].ToString();
                        Login.s_ar = dtstaffrole.Rows[0][16].ToString();
                        Login.s_arawoke = dtstaffrole.Rows[0][17].ToString();
                        Login.s_deliverview = dtstaffrole.Rows[0][18].ToString();
                        Login.s_deliveradd = dtstaffrole.Rows[0][19].ToString();
                        Login.s_deliverupdate = dtstaffrole.Rows[0][20].ToString();
                        Login.s_deliverdel = dtstaffrole.Rows[0][21].ToString();
                        Login.s_deliverexportprint = dtstaffrole.Rows[0][22].ToString();
                        Login.s_sign = dtstaffrole.Rows[0][23].ToString();
                        Login.s_signupdate = dtstaffrole.Rows[0][24].ToString();
                        Login.s_zzysview = dtstaffrole.Rows[0][25].ToString();
                        Login.s_zzysadd = dtstaffrole.Rows[0][26].ToString();
                        Login.s_zzysupdate = dtstaffrole.Rows[0][27].ToString();
                        Login.s_zzysdel = dtstaffrole.Rows[0][28].ToString();
                        Login.s_zzysexportprint = dtstaffrole.Rows[0][29].ToString();
                        Login.s_zzyssign = dtstaffrole.Rows[0][30].ToString();
                        Login.s_receiptsj = dtstaffrole.Rows[0][31].ToString();
                        Login.s_receiptreturn = dtstaffrole.Rows[0][32].ToString();
                        Login.s_receiptys = dtstaffrole.Rows[0][33].ToString();
                        Login.s_receiptfc = dtstaffrole.Rows[0][34].ToString();
                        Login.s_otview = dtstaffrole.Rows[0][35].ToString();
                        Login.s_otadd = dtstaffrole.Rows[0][36].ToString();
                        Login.s_otupdate = dtstaffrole.Rows[0][37].ToString();
                        Login.s_otdel = dtstaffrole.Rows[0][38].ToString();
                        Login.s_viewyc = dtstaffrole.Rows[0][39].ToString();
                        Login.s_addyc = dtstaffrole.Rows[0][40].ToString();
                        Login.s_updateyc = dtstaffrole.Rows[0][41].ToString();
                        Login.s_delyc = dtstaffrole.Rows[0][42].ToString();
                        Login.s_printyc = dtstaffrole.Rows[0][43].ToString();
                        Login.s_corpbill = dtstaffrole.Rows[0][44].ToString();
                        Login.s_driverbill = dtstaffrole.Rows[0][45].ToString();
                        Login.s_zzysbill = dtstaffrole.Rows[0][46].ToString();
                        Login.s_networkbill = dtstaffrole.Rows[0][47].ToString();
                        Login.s_income = dtstaffrole.Rows[0][48].ToString();
                        Login.s_car = dtstaffrole.Rows[0][49].ToString();
                        Login.s_driver = dtstaffrole.Rows[0][50].ToString();
                        Login.s_oil = dtstaffrole.Rows[0][51].ToString();
                        Login.s_repair = dtstaffrole.Rows[0][52].ToString();
                        Login.s_stock = dtstaffrole.Rows[0][53].ToString();
                        Login.s_bizrpt = dtstaffrole.Rows[0][54].ToString();
                        Login.s_billrpt = dtstaffrole.Rows[0][55].ToString();
                        Login.s_base = dtstaffrole.Rows[0][56].ToString();
                        Login.s_staff = dtstaffrole.Rows[0][57].ToString();
                        Login.s_com = dtstaffrole.Rows[0][58].ToString();
                        Login.s_sys = dtstaffrole.Rows[0][59].ToString();
                        Login.s_oper = dtstaffrole.Rows[0][60].ToString();
                        Login.s_log = dtstaffrole.Rows[0][61].ToString();
                        Login.s_sms = dtstaffrole.Rows[0][62].ToString();
                        Login.s_smsmb = dtstaffrole.Rows[0][63].ToString();
                        Login.s_databegin = dtstaffrole.Rows[0][64].ToString();
                        Login.s_backup = dtstaffrole.Rows[0][65].ToString();
                        Login.s_restore = dtstaffrole.Rows[0][66].ToString();
                        Login.s_zdset = dtstaffrole.Rows[0][67].ToString();
                        Login.s_chittyedit = dtstaffrole.Rows[0][68].ToString();
                        Login.s_mb = dtstaffrole.Rows[0][69].ToString();
                        Login.s_viewcorp1 = dtstaffrole.Rows[0][70].ToString();
                        Login.s_viewcorp2 = dtstaffrole.Rows[0][71].ToString();
                        Login.s_zcorp = dtstaffrole.Rows[0][72].ToString();
                        Login.s_chittyin = dtstaffrole.Rows[0][73].ToString();
                        Login.s_zchitty = dtstaffrole.Rows[0][74].ToString();
                        Login.s_webpage = dtstaffrole.Rows[0][75].ToString();
                        Login.s_ychitty = dtstaffrole.Rows[0][76].ToString();
                    }
                    // ShowDialog blocks until the main window closes. Only then does Close end
                    // this form, so the login form stays hidden for the whole session.
                    alreadyshow = false;
                    this.Hide();
                    MainFrm Form1 = new MainFrm(Login.Rolename);
                    Form1.WindowState = FormWindowState.Maximized;
                    Form1.ShowDialog();
                    //关闭本窗口
                    this.Close();
                }
                else
                {
                    MessageBox.Show("登录信息有误!");
                    return;
                }
            }
        }




        /// <summary>
        /// Restores the saved credentials and reads the licence data. It then either opens the
        /// token or checks expiry, and enables input only when the connection check succeeds. The
        /// token failures return early and skip that check, so the boxes stay disabled.
        /// </summary>
        private void Login_Load(object sender, EventArgs e)
        {
            //加载用户登录密码
            XmlDocument xmldoc;
            string path;
            //■获得根节点下全部元素
            xmldoc = new XmlDocument();
            // Uses the executable's folder, unlike the click handler, which uses the working
            // directory.
            path = System.Windows.Forms.Application.StartupPath;
            xmldoc.Load(path + "\\Sys.XML");
            XmlNodeList nodeElements = xmldoc.SelectSingleNode("//licenseInfo/main").ChildNodes;
            XmlNode xNode = null;
            //■保存密码
            xNode = nodeElements.Item(16);
            string spwd = xNode.InnerText.ToString();
            if (spwd == "2")
            {
                rb.Checked = true;
            }
            else
            {
                rb.Checked = false;
            }
            xNode = nodeElements.Item(14);
            txtUserName.Text = xNode.InnerText.ToString();
            xNode = nodeElements.Item(15);
            // UnprotectPassword also accepts a value that is not DPAPI data and returns it
            // unchanged.
            txtPwd.Text = UnprotectPassword(xNode.InnerText.ToString());

            xNode = nodeElements.Item(12);
            string cmptimes = xNode.InnerText.ToString();
            xNode = nodeElements.Item(7);
            // a_user decides the licence branch below. When it is used, it must be exactly 8
            // characters, and its ASCII bytes go to et_OpenToken.
            string a_user = xNode.InnerText.ToString();
            xNode = nodeElements.Item(6);
            string cmpname = xNode.InnerText.ToString();
            xNode = nodeElements.Item(3);
            string scompany = xNode.InnerText.ToString();
            xNode = nodeElements.Item(4);
            string nompany = xNode.InnerText.ToString();
            // The 8-byte buffer is replaced by the encoded a_user before it is used.
            byte[] userRight = new byte[8];
            xNode = nodeElements.Item(2);
            // getdate() supplies the server's current time in the same row as the company data.
            string sqlcomp = "select  *,getdate() as nowtime from p_company";


            DataTable dtcompdata = con.getDT(sqlcomp);
            // With no company row, endtime stays "" and sum keeps its earlier value, 1 at first,
            // so the expiry branch runs but changes nothing.
            if (dtcompdata.Rows.Count > 0)
            {
                endtime = TELRANIA.API.DESDecrypt.Decrypt(dtcompdata.Rows[0]["c_endtime"].ToString(), "12345678");
                serviceip = dtcompdata.Rows[0]["c_ip"].ToString();
                servicedatabase = dtcompdata.Rows[0]["c_database"].ToString();
                serviceuser = dtcompdata.Rows[0]["c_user"].ToString();
                nowtime = dtcompdata.Rows[0]["nowtime"].ToString();
                //■判断超级狗号
                ktcode = dtcompdata.Rows[0]["c_ktcode"].ToString();
                string ks=dtcompdata.Rows[0]["c_yfs"].ToString();
                // int.Parse throws FormatException if the decrypted text is not an integer.
                sum = int.Parse(TELRANIA.API.DESDecrypt.Decrypt(ks, "12345678"));
            }

            // The token branch runs only when a_user differs from the fixed string and sum is
            // above 1. Every other case uses the expiry-date branch.
            if (a_user != "VWISETEST" && sum>1)
            {
                int superPwd = 1;
                if (a_user.Length != 8)
                {
                    // Shows the message, disables login and returns before the connection check,
                    // so the input boxes stay disabled.
                    lb_info.Text = "请插入加密狗！";
                    this.btnLogin.Enabled = false;
                    return;
                }
                userRight = System.Text.Encoding.ASCII.GetBytes(a_user);
                // Any non-zero status from et_OpenToken counts as a failure.
                uint dog_status = (uint)dog_API.et_OpenToken(ref hHandle, userRight, superPwd);
                if (dog_status != 0)
                {
                    lb_info.Text = "打开加密狗失败！";

                    this.btnLogin.Enabled = false;
                    return;
                }

            }
            else
            {
                if (endtime != "" )
                {
                    //■计算两个时间点的差值
                    DateTime d1 = DateTime.Parse(endtime);
                    TimeSpan d3 = d1 - DateTime.Parse(nowtime);
                    // TimeSpan.Days drops the fractional day toward zero. For example, 14 days 23
                    // hours gives 14 and shows a warning, while minus 12 hours gives 0 and
                    // disables login.
                    int dayss = int.Parse(d3.Days.ToString());
                    // 1 to 14 days shows a warning, 0 or less disables login, and more than 15
                    // hides the label. Exactly 15 matches none of these, so the label and button
                    // keep their designer state.
                    if (dayss < 15 && dayss > 0)
                    {
                        lb_info.Visible = true;
                        lb_info.Text = "软件将于" + dayss + "天到期，双击在线续费!";
                    }
                    if (dayss <= 0)
                    {
                        lb_info.Visible = true;
                        lb_info.Text = "软件已经到期，双击在线续费!";
                        this.btnLogin.Enabled = false;
                    }
                    if (dayss > 15)
                    {
                        lb_info.Visible = false;
                        this.btnLogin.Enabled = true;
                        this.Text = "系统登录";
                    }
                }
            }

            // Reached after the expiry branch or a successful token open. The input boxes are
            // enabled only when checkConn reports a working connection.
            bool b = con.checkConn();
            if (b)
            {
                txtUserName.Enabled = true;
                txtPwd.Enabled = true;
            }
        }

        /// <summary>
        /// Empty input is stored as "". Other text is UTF-8 encoded, DPAPI-protected for the
        /// current Windows user and Base64-encoded, so another user or machine cannot decrypt it.
        /// </summary>
        private static string ProtectPassword(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(text), null, DataProtectionScope.CurrentUser);
            return System.Convert.ToBase64String(data);
        }

        /// <summary>
        /// Reverses ProtectPassword. Empty input gives "". Text that is not valid Base64, or cannot
        /// be decrypted, is returned unchanged, e.g. "abc" fails Base64 decoding and comes back as
        /// "abc", so older plain values still fill the box.
        /// </summary>
        private static string UnprotectPassword(string stored)
        {
            if (string.IsNullOrEmpty(stored))
            {
                return "";
            }
            try
            {
                byte[] data = ProtectedData.Unprotect(System.Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (FormatException)
            {
                return stored;
            }
            catch (CryptographicException)
            {
                return stored;
            }
        }

        /// <summary>
        /// Opens the connection settings dialog modally. Returning OK enables the input boxes
        /// without running checkConn again.
        /// </summary>
        private void lb_set_LinkClicked(object sender, EventArgs e)
        {
            alreadyshow = true;
            DataFrm df = new DataFrm();
            DialogResult dr = df.ShowDialog();
            if (dr == DialogResult.OK)
            {
                txtUserName.Enabled = true;
                txtPwd.Enabled = true;
            }
        }

        /// <summary>
        /// Close alone would leave any other open forms running, so Application.Exit follows it to
        /// end the message loop.
        /// </summary>
        private void btncanel_Click(object sender, EventArgs e)
        {
            this.Close();
            Application.Exit();
        }

        /// <summary>
        /// Clears the flag set by the settings link, whichever way the form closes.
        /// </summary>
        private void Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            alreadyshow = false;
        }

       



        /// <summary>
        /// Enables both input boxes, the same as a successful connection check.
        /// </summary>
        public void kryptonButton1_Click(object sender, EventArgs e)
        {
            this.txtUserName.Enabled = true;
            this.txtPwd.Enabled = true;
        }
    }
}
