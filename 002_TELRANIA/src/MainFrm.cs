/*
 * Main window of the program. The constructor and Load apply optional branding from a diy_logo.png
 * file, put the company name from the database into the title, show the current network and user
 * in the status strip, and start or stop timer1 from a flag in Sys.XML. Menu and toolbar handlers
 * do one of two things: they swap an embedded page into Panelm by clearing it and hosting a
 * borderless, docked form, or they open a modal dialog that leaves Panelm untouched. checkrole
 * enables each menu item from a permission string on the static Login class, where only "1" counts
 * as granted. LoadForm lets code pick a page by writing a key into the hidden txtformname box,
 * plus an id in txtformid, and then calling it directly or through the zero-size button1.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using System.Xml.XPath;
namespace TELRANIA
{
    public partial class MainFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copied from Login.Rolename during Load, so it stays empty until the form has loaded.
        /// </summary>
        private string role = "";
        /// <summary>
        /// Shared query helper. The constructor and Load both read the company row through its
        /// getDT, whose DataTable result is read by row index and column name.
        /// </summary>
        TELRANIA.API.DataBaseConn con = new TELRANIA.API.DataBaseConn();
        /// <summary>
        /// Builds the designer layout, then applies custom branding only when a diy_logo.png file
        /// exists. Without the file, the designer logo, the enabled help menu and the designed
        /// status text stay as they are.
        /// </summary>
        public MainFrm(string logonname)
        {
            // This must run first, because the branding steps below change the logo image and the
            // help menu state that it creates.
            InitializeComponent();
            // File.Exists with a bare file name resolves against the process's current directory,
            // which need not be the executable folder that Load uses for Sys.XML.
            if (File.Exists("diy_logo.png"))
            {
                // Image.FromFile keeps diy_logo.png open for as long as the image lives, so the
                // file cannot be replaced while this window shows it.
                pictureBox4.Image = Image.FromFile("diy_logo.png");
                // The CenterImage setting is overwritten by the next line. Zoom is what takes
                // effect: it scales the logo to fit the 385x58 panel while keeping its aspect
                // ratio.
                this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
                this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                // Branding also disables the whole help menu tm_7 and, with it, its six items:
                // about, training, registration, update, guide and service.
                tm_7.Enabled = false;
                string sql = "select c_name from p_company where c_id=1";
                // Rows[0] assumes the p_company row with c_id 1 exists. An empty result throws
                // IndexOutOfRangeException here, before the window is ever shown.
                DataTable dt = con.getDT(sql);
                // This status text is temporary: MainFrm_Load later overwrites
                // toolStripStatusLabel5 with the current network name.
                toolStripStatusLabel5.Text = dt.Rows[0]["c_name"].ToString();
            }
            

        }

        /// <summary>
        /// Runs once before the window first appears. LoadForm fills Panelm first, checkrole then
        /// sets the menu Enabled states, and the Sys.XML read comes last, so a missing file or node
        /// there fails only after the title and status texts are already set.
        /// </summary>
        private void MainFrm_Load(object sender, System.EventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            // Registering menuStrip1 as the form's MainMenuStrip makes it the strip that receives
            // keyboard menu activation and menu merging.
            this.MainMenuStrip = menuStrip1;

            // txtformname has no text yet, because the designer sets none and the constructor does
            // not touch it. LoadForm therefore takes its empty-key branch and adds the AvFrm start
            // page.
            LoadForm();
            // checkrole only changes menu items, so the page LoadForm just placed stays whatever
            // the permissions are.
            checkrole();
            //加载公司名
            string sql = "select c_name from P_company where c_id=1";
            // Same single-row lookup as in the constructor; an empty result throws at Rows[0]
            // below.
            DataTable dt = con.getDT(sql);
            // Branded installs show the bare company name as the title. Otherwise the name is put
            // in parentheses after a fixed caption, so a c_name of ABC yields the caption followed
            // by (ABC).
            if (File.Exists("diy_logo.png"))
            {
                this.Text = dt.Rows[0]["c_name"].ToString();
            }
            else
            {
                this.Text = "智赢物流通(" + dt.Rows[0]["c_name"].ToString() + ")";
            }
            

            // Replaces the company name the constructor may have put here with the network name
            // held in Login.Mainnetworkname.
            toolStripStatusLabel5.Text = "当前网点：" + Login.Mainnetworkname;
            statusUser.Text = "当前用户：" + Login.Rolename;
            role = Login.Rolename;

            XmlDocument xmlDoc = new XmlDocument();
            // Application.StartupPath is the executable's folder, so Sys.XML is found there even
            // when the current directory differs. getCompanyName below uses
            // Environment.CurrentDirectory instead.
            string currDir = Application.StartupPath;
            xmlDoc.Load(currDir + "\\Sys.XML");

            // SelectSingleNode returns null when //licenseInfo/main is absent, and reading
            // ChildNodes on that null then throws NullReferenceException.
            XmlNodeList nodeList = xmlDoc.SelectSingleNode("//licenseInfo/main").ChildNodes;
            XmlNode xn = null;
            // Takes the eleventh child (index 10) purely by position. Item returns null when main
            // has fewer than eleven children, and inserting or reordering child nodes in Sys.XML
            // changes which value is read.
            xn = nodeList.Item(10);
            // Only the exact text "1" starts timer1. Any other text, including a 1 with
            // surrounding whitespace, stops it.
            if (xn.InnerText.ToString() == "1")
            {
                this.timer1.Start();
            }
            else
            {
                this.timer1.Stop();
            }

        }

        /// <summary>
        /// Network-switch item handler: the clicked item's Name becomes Login.Mainnetwork and its
        /// Text is shown in the status strip. Each such item must therefore carry the network key
        /// in Name and the display name in Text, and a sender that is not a ToolStripItem makes the
        /// cast throw.
        /// </summary>
        private void windowNewMenu_Click(object sender, EventArgs e)
        {
            ToolStripItem itm = (ToolStripItem)sender;
            Login.Mainnetwork = itm.Name;
            this.toolStripStatusLabel5.Text = "当前网点：" + itm.Text;
            
        }

        /// <summary>
        /// Maps each permission string on Login to the Enabled state of one or more menu items.
        /// Only the exact value "1" enables; null, empty or any other text disables. Disabled items
        /// ignore clicks, but their handlers can still be called from code.
        /// </summary>
        private void checkrole()
        {
            //运营管理
            if (Login.s_chittyview == "1")
            {
                sm_orderlist.Enabled = true;
            }
            else
            {
                sm_orderlist.Enabled = false;
            }

            if (Login.s_stowageview == "1")
            {
                sm_stowagelist.Enabled = true;
            }
            else
            {
                sm_stowagelist.Enabled = false;
            }


            if (Login.s_ar == "1")
            {
                sm_ar.Enabled = true;
            }
            else
            {
                sm_ar.Enabled = false;
            }



            // s_sign governs both the pickup list here and the sign-off list further down, so this
            // method always enables or disables the two together.
            if (Login.s_sign == "1")
            {
                sm_picklist.Enabled = true;
            }
            else
            {
                sm_picklist.Enabled = false;
            }


            if (Login.s_deliverview == "1")
            {
                sm_deliverlist.Enabled = true;
            }
            else
            {
                sm_deliverlist.Enabled = false;
            }


            // Second use of s_sign; its state always matches sm_picklist above.
            if (Login.s_sign == "1")
            {
                sm_signlist.Enabled = true;
            }
            else
            {
                sm_signlist.Enabled = false;
            }

            // The outsourcing list follows s_zzysview, but its sign-off sibling tm_zzysys is not
            // set anywhere in this method and keeps the designer default, enabled.
            if (Login.s_zzysview == "1")
            {
                sm_zzyslist.Enabled = true;
            }
            else
            {
                sm_zzyslist.Enabled = false;
            }

            if (Login.s_receiptsj == "1")
            {
                sm_receipt.Enabled = true;
            }
            else
            {
                sm_receipt.Enabled = false;
            }

            if (Login.s_receiptreturn == "1")
            {
                sm_receiptreturn.Enabled = true;
            }
            else
            {
                sm_receiptreturn.Enabled = false;
            }

            if (Login.s_receiptys == "1")
            {
                sm_receiptys.Enabled = true;
            }
            else
            {
                sm_receiptys.Enabled = false;
            }

            if (Login.s_receiptfc == "1")
            {
                sm_receiptfc.Enabled = true;
            }
            else
            {
                sm_receiptfc.Enabled = false;
            }

            if (Login.s_otview == "1")
            {
                tm_ordertrance.Enabled = true;
            }
            else
            {
                tm_ordertrance.Enabled = false;
            }

            if (Login.s_viewyc == "1")
            {
                sm_yc.Enabled = true;
            }
            else
            {
                sm_yc.Enabled = false;
            }


            //财务管理

            if (Login.s_corpbill == "1")
            {
                sm_corpbill.Enabled = true;
            }
            else
            {
                sm_corpbill.Enabled = false;
            }

            if (Login.s_driverbill == "1")
            {
                sm_driverbill.Enabled = true;
            }
            else
            {
                sm_driverbill.Enabled = false;
            }

            if (Login.s_zzysbill == "1")
            {
                sm_zzysbill.Enabled = true;
            }
            else
            {
                sm_zzysbill.Enabled = false;
            }

            if (Login.s_networkbill == "1")
            {
                sm_networkbill.Enabled = true;
            }
            else
            {
                sm_networkbill.Enabled = false;
            }

            // Other settlements follow s_income rather than a flag of their own.
            if (Login.s_income == "1")
            {
                tm_otherbill.Enabled = true;
            }
            else
            {
                tm_otherbill.Enabled = false;
            }

            //车辆管理
            if (Login.s_car == "1")
            {
                sm_carlist.Enabled = true;
            }
            else
            {
                sm_carlist.Enabled = false;
            }

            if (Login.s_driver == "1")
            {
                sm_driverlist.Enabled = true;
            }
            else
            {
                sm_driverlist.Enabled = false;
            }


            if (Login.s_oil == "1")
            {
                sm_oillist.Enabled = true;
            }
            else
            {
                sm_oillist.Enabled = false;
            }


            if (Login.s_repair == "1")
            {
                sm_Repairlist.Enabled = true;
            }
            else
            {
                sm_Repairlist.Enabled = false;
            }

            //统计查询

            if (Login.s_stock == "1")
            {
                sm_stock.Enabled = true;
            }
            else
            {
                sm_stock.Enabled = false;
            }

            // One flag drives both the billing statistics dialog and its monthly analysis.
            if (Login.s_bizrpt == "1")
            {
                tm_bizrpt.Enabled = true;
                tm_bizrptmonth.Enabled = true;
            }
            else
            {
                tm_bizrpt.Enabled = false;
                tm_bizrptmonth.Enabled = false;
            }
            // s_billrpt enables three report items at once: the receivable/payable summary, its
            // detail list and the cash journal item sm_payitem2.
            if (Login.s_billrpt == "1")
            {
                sm_billrpt.Enabled = true;
                sm_billrptitem.Enabled = true;
                sm_payitem2.Enabled = true;
            }
            else
            {
                sm_billrpt.Enabled = false;
                sm_billrptitem.Enabled = false;
                sm_payitem2.Enabled = false;
            }

            if (Login.s_sms == "1")
            {
                sm_smslist.Enabled = true;
            }
            else
            {
                sm_smslist.Enabled = false;
            }

            //以下为基础资料
            if (Login.s_corpview == "1")
            {
                // The sender and recipient lists share the s_corpview flag and are switched
                // together.
                sm_corplist.Enabled = true;
                sm_corp2list.Enabled = true;
            }
            else
            {
                sm_corplist.Enabled = false;
                sm_corp2list.Enabled = false;
            }

            if (Login.s_zcorp == "1")
            {
                sm_corp3list.Enabled = true;
            }
            else
            {
                sm_corp3list.Enabled = false;
            }

            // s_base alone governs eight base-data items in this method: fuel types, fuel
            // stations, repair stations, packaging, goods types, freight prices, settlement
            // accounts and networks. Destinations (sm_area) are not among them and stay enabled.
            if (Login.s_base == "1")
            {
                sm_oilsortlist.Enabled = true;
            }
            else
            {
                sm_oilsortlist.Enabled = false;
            }

            if (Login.s_base == "1")
            {
                sm_oilstationlist.Enabled = true;
            }
            else
            {
                sm_oilstationlist.Enabled = false;
            }

            if (Login.s_base == "1")
            {
                sm_repairstationlist.Enabled = true;
            }
            else
            {
                sm_repairstationlist.Enabled = false;
            }

            if (Login.s_base == "1")
            {
                sm_packlist.Enabled = true;
            }
            else
            {
                sm_packlist.Enabled = false;
            }

            if (Login.s_base == "1")
            {
                sm_prosortlist.Enabled = true;
            }
            else
            {
                sm_prosortlist.Enabled = false;
            }

            if (Login.s_base == "1")
            {
                sm_bzprice.Enabled = true;
            }
            else
            {
                sm_bzprice.Enabled = false;
            }

            // The staff list has its own flag, s_staff, placed between the s_base checks.
            if (Login.s_staff == "1")
            {
                sm_stafflist.Enabled = true;
            }
            else
            {
                sm_stafflist.Enabled = false;
            }

            if (Login.s_base == "1")
            {
                sm_banklist.Enabled = true;
            }
            else
            {
                sm_banklist.Enabled = false;
            }

            if (Login.s_base == "1")
            {
                sm_networklist.Enabled = true;
            }
            else
            {
                sm_networklist.Enabled = false;
            }

            //以下为系统设置


            if (Login.s_sys == "1")
            {
                // Each system-settings item has its own flag here. sm_updatepwd, sm_login and
                // sm_lock are never set and stay enabled for every user.
                sm_sys.Enabled = true;
            }
            else
            {
                sm_sys.Enabled = false;
            }

            if (Login.s_oper == "1")
            {
                sm_logon.Enabled = true;
            }
            else
            {
                sm_logon.Enabled = false;
            }

            if (Login.s_com == "1")
            {
                sm_company.Enabled = true;
            }
            else
            {
                sm_company.Enabled = false;
            }

            if (Login.s_log == "1")
            {
                sm_log.Enabled = true;
            }
            else
            {
                sm_log.Enabled = false;
            }

            if (Login.s_databegin == "1")
            {
                sm_beginsys.Enabled = true;
            }
            else
            {
                sm_beginsys.Enabled = false;
            }

            // Backup and restore are also checked again inside their click handlers, which refuse
            // with a message when the flag is not "1".
            if (Login.s_backup == "1")
            {
                sm_backup.Enabled = true;
            }
            else
            {
                sm_backup.Enabled = false;
            }

            if (Login.s_restore == "1")
            {
                sm_restore.Enabled = true;
            }
            else
            {
                sm_restore.Enabled = false;
            }


            // s_webpage enables opening and configuring the website. sm_viewnet, sm_goods and
            // sm_van are not set here; they are blocked at click time by the service-database
            // check instead.
            if (Login.s_webpage == "1")
            {
                sm_ktnet.Enabled = true;
                sm_netpage.Enabled = true;
            }
            else
            {
                sm_ktnet.Enabled = false;
                sm_netpage.Enabled = false;
            }

        }

        /// <summary>
        /// Public entry point that turns the key in txtformname into a page; Load and button1's
        /// click both call it. Each branch is a separate if, but the text holds one value, so at
        /// most one named branch runs. An unknown key runs none and leaves Panelm as it was. Some
        /// keys share a handler: netstock and stocklist, payitem and daybookcash, area and
        /// arealist.
        /// </summary>
        public void LoadForm()
        {

            // Unlike the handler branches, the empty-key branch adds AvFrm without clearing
            // Panelm, so anything already in the panel stays alongside it.
            if (this.txtformname.Text == "")
            {
                AvFrm aFrm = new AvFrm();
                // A Form must have TopLevel set to false before it is added to another control's
                // Controls collection; otherwise Add throws ArgumentException.
                aFrm.TopLevel = false;
                // Removing the border and docking to Fill makes the child form look like part of
                // the main window and resize with Panelm.
                aFrm.FormBorderStyle = FormBorderStyle.None;
                aFrm.Dock = DockStyle.Fill;
                this.Panelm.Controls.Add(aFrm);
                // An embedded form stays invisible until Show is called, even after it has been
                // added to the panel.
                aFrm.Show();
            }

            if (this.txtformname.Text == "chittylist")
            {
                sm_chittylist_Click(null, null);
            }
            // netstock and the stocklist key further down open the same network stock page.
            if (this.txtformname.Text == "netstock")
            {
                sm_stocklist_Click(null, null);
            }

            // chitty is the only key whose handler parses txtformid as an integer, so txtformid
            // must hold digits before this key is used.
            if (this.txtformname.Text == "chitty")
            {
                sm_chitty_Click(null, null);
            }

            if (this.txtformname.Text == "stocklist")
            {
                sm_stocklist_Click(null, null);
            }

            if (this.txtformname.Text == "stowagelist")
            {
                sm_stowagelist_Click(null, null);
            }

            // stowage, deliver and zzys hand txtformid to their pages as a raw string, without
            // parsing.
            if (this.txtformname.Text == "stowage")
            {
                sm_stowage_Click(null, null);
            }

            if (this.txtformname.Text == "deliver")
            {
                sm_deliver_Click(null, null);
            }
            if (this.txtformname.Text == "dstowagelist")
            {
                sm_dstowage_Click(null, null);
            }
            if (this.txtformname.Text == "picklist")
            {
                sm_picklist_Click(null, null);
            }
            if (this.txtformname.Text == "deliverlist")
            {
                sm_deliverlist_Click(null, null);
            }
            if (this.txtformname.Text == "signlist")
            {
                sm_signlist_Click(null, null);
            }
            if (this.txtformname.Text == "zzyslist")
            {
                sm_zzyslist_Click(null, null);
            }
            if (this.txtformname.Text == "zzys")
            {
                sm_zzys_Click(null, null);
            }
            if (this.txtformname.Text == "zzyssign")
            {
                sm_zzyssign_Click(null, null);
            }
            if (this.txtformname.Text == "ordertrance")
            {
                sm_ordertrance_Click(null, null);
            }
            if (this.txtformname.Text == "receiptsj")
            {
                sm_receiptsj_Click(null, null);
            }
            if (this.txtformname.Text == "receiptreturn")
            {
                sm_receiptreturn_Click(null, null);
            }
            if (this.txtformname.Text == "receiptys")
            {
                sm_receiptys_Click(null, null);
            }
            if (this.txtformname.Text == "receiptfc")
            {
                sm_receiptfc_Click(null, null);
            }
            if (this.txtformname.Text == "yclist")
            {
                sm_yclist_Click(null, null);
            }
            if (this.txtformname.Text == "corpbill")
            {
                sm_corpbill_Click(null, null);
            }
            // The driverbill key reaches sm_carbill_Click, which opens DriverbillFrm.
            if (this.txtformname.Text == "driverbill")
            {
                sm_carbill_Click(null, null);
            }
            if (this.txtformname.Text == "zzysbill")
            {
                sm_Zzysbill_Click(null, null);
            }

            if (this.txtformname.Text == "networkbill")
            {
                sm_networkbill_Click(null, null);
            }

            if (this.txtformname.Text == "otherbill")
            {
                sm_otherbill_Click(null, null);
            }

            // payitem and the daybookcash key below both open the cash journal page.
            if (this.txtformname.Text == "payitem")
            {
                sm_payitem_Click(null, null);
            }

            if (this.txtformname.Text == "car")
            {
                sm_car_Click(null, null);
            }

            if (this.txtformname.Text == "driver")
            {
                sm_driverlist_Click(null, null);
            }

            if (this.txtformname.Text == "oil")
            {
                sm_oil_Click(null, null);
            }

            if (this.txtformname.Text == "repair")
            {
                sm_Repair_Click(null, null);
            }

            // bizrpt, billrpt and the packaging, fuel-station, fuel-type and repair-station keys
            // reach handlers that show modal dialogs, so Panelm keeps its current page while those
            // are open.
            if (this.txtformname.Text == "bizrpt")
            {
                sm_bizrpt_Click(null, null);
            }

            if (this.txtformname.Text == "billrpt")
            {
                sm_billrpt_Click(null, null);
            }

            if (this.txtformname.Text == "ysyfitem")
            {
                sm_ysyfitem_Click(null, null);
            }

            if (this.txtformname.Text == "daybookcash")
            {
                sm_payitem_Click(null, null);
            }

            if (this.txtformname.Text == "corp1")
            {
                sm_corp1_Click(null, null);
            }

            if (this.txtformname.Text == "corp2")
            {
                sm_corp2_Click(null, null);
            }
            if (this.txtformname.Text == "corp3")
            {
                sm_corp3_Click(null, null);
            }

            if (this.txtformname.Text == "pack")
            {
                sm_packlist_Click(null, null);
            }

            if (this.txtformname.Text == "network")
            {
                sm_network_Click(null, null);
            }
            // area and the arealist key below lead to the same destination page.
            if (this.txtformname.Text == "area")
            {
                sm_arealist_Click(null, null);
            }
            if (this.txtformname.Text == "oilstation")
            {
                sm_oilstationlist_Click(null, null);
            }

            if (this.txtformname.Text == "oilsort")
            {
                sm_oilsortlist_Click(null, null);
            }
            if (this.txtformname.Text == "repairstation")
            {
                sm_repairstation_Click(null, null);
            }

            if (this.txtformname.Text == "staff")
            {
                sm_stafflist_Click(null, null);
            }

            if (this.txtformname.Text == "arealist")
            {
                sm_arealist_Click(null, null);
            }
            if (this.txtformname.Text == "bzpricelist")
            {
                sm_bzpricelist_Click(null, null);
            }

            if (this.txtformname.Text == "log")
            {
                sm_log_Click(null, null);
            }


        }

        /// <summary>
        /// Returns the trimmed text of the first child of //licenseInfo/main in Sys.XML. The path
        /// is built from Environment.CurrentDirectory, which can differ from the executable folder
        /// that Load uses for the same file. A missing file, node or child throws rather than
        /// returning an empty string.
        /// </summary>
        private string getCompanyName()
        {
            string comname = "";
            string currDir = Environment.CurrentDirectory;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(currDir + "\\Sys.XML");

            XmlNodeList nodeList = xmlDoc.SelectSingleNode("//licenseInfo/main").ChildNodes;
            XmlNode xn = null;
            xn = nodeList.Item(0);
            comname = xn.InnerText.ToString().Trim();
            return comname;
        }

        /// <summary>
        /// Runs for each item added to menuStrip1 once this handler is attached. Items whose text
        /// is empty, or exactly the restore or minimize caption, are hidden as they arrive. Any
        /// other caption, including a close caption, stays visible.
        /// </summary>
        private void menuStrip1_ItemAdded(object sender, ToolStripItemEventArgs e)
        {
            if ((e.Item.Text.Length == 0) || (e.Item.Text == "还原(&R)" || e.Item.Text == "最小化(&N)"))
            {
                e.Item.Visible = false;
            }
        }

        /// <summary>
        /// Current network stock page, reached from sm_stock and from the netstock and stocklist
        /// keys.
        /// </summary>
        public void sm_stocklist_Click(object sender, System.EventArgs e)
        {
            // Clearing first leaves this page as the only content of Panelm. Every embedded-page
            // handler below repeats the same sequence: clear, create, configure, add, show.
            Panelm.Controls.Clear();
            netstockfrm frm = new netstockfrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Waybill list page, wired to sm_orderlist and to the chittylist key.
        /// </summary>
        public void sm_chittylist_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            chitty_listfrm frm = new chitty_listfrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Single-waybill page. No menu item in the designer is wired to it; LoadForm calls it for
        /// the chitty key.
        /// </summary>
        public void sm_chitty_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            // Int32.Parse throws FormatException when txtformid is empty or not a whole number,
            // and OverflowException beyond the Int32 range. Because Clear has already run, such a
            // failure leaves Panelm empty.
            chittyfrm frm = new chittyfrm(Int32.Parse(txtformid.Text));
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Load-and-dispatch list page, reached from sm_stowagelist or the stowagelist key.
        /// </summary>
        private void sm_stowagelist_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            Stowage_listFrm frm = new Stowage_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Single load-plan page keyed by the raw txtformid text, reached through the stowage key.
        /// </summary>
        private void sm_stowage_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            StowageFrm frm = new StowageFrm(txtformid.Text);
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Outsourcing list page, reached from sm_zzyslist or the zzyslist key.
        /// </summary>
        private void sm_zzyslist_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            Zzys_listFrm frm = new Zzys_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Single outsourcing record page, given txtformid unparsed through the zzys key.
        /// </summary>
        private void sm_zzys_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            ZzysFrm frm = new ZzysFrm(txtformid.Text);
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Outsourced sign-off confirmation list, wired to tm_zzysys and the zzyssign key.
        /// </summary>
        private void sm_zzyssign_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            zzyssign_listfm frm = new zzyssign_listfm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Door-to-door delivery list, reached from sm_deliverlist or the deliverlist key.
        /// </summary>
        private void sm_deliverlist_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            Deliver_listFrm frm = new Deliver_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Single delivery page for the id in txtformid, reached through the deliver key.
        /// </summary>
        private void sm_deliver_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            DeliverFrm frm = new DeliverFrm(txtformid.Text);
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Customer pickup list, reached from sm_picklist or the picklist key.
        /// </summary>
        private void sm_picklist_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            Pickup_listFrm frm = new Pickup_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Delivery sign-off list, reached from sm_signlist or the signlist key. sm_sign_Click
        /// further down builds the same page.
        /// </summary>
        private void sm_signlist_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            Sign_listFrm frm = new Sign_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Waybill tracking list, reached from tm_ordertrance or the ordertrance key.
        /// </summary>
        private void sm_ordertrance_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            Ordertrance_listFrm frm = new Ordertrance_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Corp_listFrm serves both party lists. This handler, for sender data and the corp1 key,
        /// passes 1; the recipient handler below passes 2.
        /// </summary>
        private void sm_corp1_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            Corp_listFrm frm = new Corp_listFrm(1);
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Recipient list: the same form type as above, with argument 2, reached by the corp2 key.
        /// </summary>
        private void sm_corp2_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            Corp_listFrm frm = new Corp_listFrm(2);
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Carrier data uses a separate form type, Zcorp_listFrm, with no argument.
        /// </summary>
        private void sm_corp3_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            Zcorp_listFrm frm = new Zcorp_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Network list page, reached from sm_networklist or the network key.
        /// </summary>
        private void sm_network_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            Network_listFrm frm = new Network_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Opens the message-editing dialog modally with an empty string argument and leaves Panelm
        /// as it is.
        /// </summary>
        private void sm_diysms_Click(object sender, System.EventArgs e)
        {
            SmsdiyFrm sfrm = new SmsdiyFrm("");
            sfrm.ShowDialog();
        }

        /// <summary>
        /// Operator and permission setup page, embedded in Panelm like the list pages.
        /// </summary>
        private void sm_logon_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            Logon_listFrm frm = new Logon_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Password change opens as a modal dialog. It is refused for the admin login when
        /// servicedatabase names either of the two databases checked below.
        /// </summary>
        private void sm_updatepwd_Click(object sender, System.EventArgs e)
        {
            // Both conditions must hold for the refusal. Any other database, or any other login on
            // these two, goes straight to the dialog.
            if (Login.servicedatabase == "TELRANIA_SQL" || Login.servicedatabase == "TELRANIA2_SQL")
            {
                if (TELRANIA.Login.Mainloginname == "admin")
                {
                    System.Windows.Forms.MessageBox.Show("测试数据,请勿修改密码!");
                    return;
                }
            }
            UpdatepwdFrm fm = new UpdatepwdFrm();
            fm.ShowDialog();
        }

        /// <summary>
        /// Login log page, reached from sm_log or the log key.
        /// </summary>
        private void sm_log_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            Log_listFrm frm = new Log_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Modal data dialog; it does not touch Panelm.
        /// </summary>
        private void sm_Dataset_Click(object sender, System.EventArgs e)
        {
            DataFrm frm = new DataFrm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Public backup entry. It checks s_backup again, so a direct call is refused with a
        /// no-permission message even though the menu item would already be disabled.
        /// </summary>
        public void sm_backup_Click(object sender, System.EventArgs e)
        {
            if (Login.s_backup != "1") { MessageBox.Show("无相关权限!"); return; }
            DatabackupFrm frm = new DatabackupFrm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Restore follows the same pattern as backup, gated by s_restore.
        /// </summary>
        public void sm_restore_Click(object sender, System.EventArgs e)
        {

            if (Login.s_restore != "1") { MessageBox.Show("无相关权限!"); return; }
            Data_RestoreFrm frm = new Data_RestoreFrm();
            frm.ShowDialog();

        }

        /// <summary>
        /// On OK the main window is only hidden, not closed. MainFrm_FormClosing's confirmation
        /// therefore does not run, and this instance stays alive while CondataFrm is shown
        /// non-modally. On Cancel, Show is called on the window that is already visible.
        /// </summary>
        private void sm_login_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("确认要重新登录吗？", "确认", MessageBoxButtons.OKCancel))
            {
                this.Hide();
                CondataFrm frm = new CondataFrm();
                frm.Show();
            }
            else
            {
                this.Show();
            }
        }

        /// <summary>
        /// Company information dialog, shown modally.
        /// </summary>
        private void sm_company_Click(object sender, System.EventArgs e)
        {
            CompayFrm frm = new CompayFrm();
            frm.ShowDialog();
        }

        /// <summary>
        /// System configuration dialog, shown modally.
        /// </summary>
        private void sm_sys_Click(object sender, System.EventArgs e)
        {
            SyssetFrm fm = new SyssetFrm();
            fm.ShowDialog();
        }

        /// <summary>
        /// Builds the same sign-off list page as sm_signlist_Click.
        /// </summary>
        public void sm_sign_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            Sign_listFrm frm = new Sign_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Receipt return-to-factory list, reached from sm_receiptfc or the receiptfc key.
        /// </summary>
        public void sm_receiptfc_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            Receiptfc_listFrm frm = new Receiptfc_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Exception management list, reached from sm_yc or the yclist key.
        /// </summary>
        public void sm_yclist_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            yc_listfrm frm = new yc_listfrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Network settlement page, reached from sm_networkbill or the networkbill key.
        /// </summary>
        private void sm_networkbill_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            NetworkbillFrm frm = new NetworkbillFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Driver settlement page, wired to sm_driverbill and reached by the driverbill key.
        /// </summary>
        private void sm_carbill_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            DriverbillFrm frm = new DriverbillFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Carrier settlement page using ZcorpbillFrm, reached from sm_zzysbill or the zzysbill
        /// key.
        /// </summary>
        private void sm_Zzysbill_Click(object sender, System.EventArgs e)
        {
            Panelm.Controls.Clear();
            ZcorpbillFrm frm = new ZcorpbillFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }


        private void sm_res_Click(object sender, System.EventArgs e)
        {
            // Login.alreadyshow is cleared before RegisterFrm opens modally; sm_reg_Click repeats
            // the same two steps.
            Login.alreadyshow = false;
            RegisterFrm fm = new RegisterFrm();
            fm.ShowDialog();
        }

        /// <summary>
        /// Runs the updater with argument "2" and turns each failure type into its own error box
        /// with the same caption. Nothing is rethrown, so a failed update leaves the main window
        /// running.
        /// </summary>
        private void sm_update_Click(object sender, System.EventArgs e)
        {
            TELRANIA.API.AutoUpdater au = new TELRANIA.API.AutoUpdater();
            try
            {
                au.Update("2");
            }
            catch (System.Net.WebException we)
            {
                // Network failures while fetching update resources end up here.
                System.Windows.Forms.MessageBox.Show
                    (String.Format("无法找到指定资源\n\n{0}", we.Message),
                    "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Xml.XmlException xe)
            {
                // XML parse failures of the downloaded update file are reported as a bad download.
                System.Windows.Forms.MessageBox.Show
                    (String.Format("下载的升级文件有错误\n\n{0}", xe.Message),
                    "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NotSupportedException ne)
            {
                System.Windows.Forms.MessageBox.Show
                    (String.Format("升级地址配置错误\n\n{0}", ne.Message),
                    "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException ae)
            {
                // ArgumentException gets the same bad-download message as the XML case.
                System.Windows.Forms.MessageBox.Show
                    (String.Format("下载的升级文件有错误\n\n{0}", ae.Message),
                    "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception be)
            {
                // Catch order matters: C# rejects a general catch placed before a more specific
                // one, so Exception must stay last to collect whatever the four earlier clauses
                // miss.
                System.Windows.Forms.MessageBox.Show
                    (String.Format("升级过程中发生错误\n\n{0}", be.Message),
                    "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // button1 is zero by zero pixels, so it cannot be clicked with the mouse. Triggering
            // it from code, for example with PerformClick, runs LoadForm with whatever txtformname
            // and txtformid hold at that moment.
            LoadForm();
        }

        /// <summary>
        /// Opens the service web page in the default browser, then resets Panelm to the AvFrm start
        /// page.
        /// </summary>
        private void sm_av_Click(object sender, System.EventArgs e)
        {
            Process.Start("http://www.logistics-vendor.example/service.aspx");
            Panelm.Controls.Clear();
            AvFrm aFrm = new AvFrm();
            aFrm.TopLevel = false;
            aFrm.FormBorderStyle = FormBorderStyle.None;
            aFrm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(aFrm);
            aFrm.Show();
        }

        /// <summary>
        /// Opens the service page through the shell; the window state does not change.
        /// </summary>
        private void sm_service_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.logistics-vendor.example/service.aspx");
        }

        /// <summary>
        /// Opens the online training page in the default browser.
        /// </summary>
        private void sm_train_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.logistics-vendor.example/train_list.aspx?sort_id=20");
        }

        /// <summary>
        /// Top-bar support image: clears Panelm and returns to the AvFrm start page, the same page
        /// LoadForm shows for an empty key.
        /// </summary>
        private void top_support_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            AvFrm aFrm = new AvFrm();
            aFrm.TopLevel = false;
            aFrm.FormBorderStyle = FormBorderStyle.None;
            aFrm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(aFrm);
            aFrm.Show();
        }

        /// <summary>
        /// Top-bar exit image: asks for confirmation and exits only on OK. Cancel leaves everything
        /// unchanged.
        /// </summary>
        private void top_exit_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("确定要关闭此系统吗？", "提示", MessageBoxButtons.OKCancel))
            {
                this.Dispose();
                System.Windows.Forms.Application.Exit();
            }
        }

        /// <summary>
        /// About dialog from the Sys namespace, shown modally.
        /// </summary>
        private void sm_about_Click(object sender, System.EventArgs e)
        {
            Sys.AboutFrm fm = new Sys.AboutFrm();
            fm.ShowDialog();
        }

        private void sm_help_Click(object sender, System.EventArgs e)
        {
            // help.chm is looked up in the executable folder and opened in the HTML Help viewer
            // (under Mono the program named by MONO_HELP_VIEWER, default chmsee).
            string exe = Application.StartupPath.ToString() + "\\help.chm";
            Help.ShowHelp(this, exe);
        }

        /// <summary>
        /// Opens a recharge page in the default browser.
        /// </summary>
        private void sm_smsrecharge_Click(object sender, System.EventArgs e)
        {
            Process.Start("http://www.logistics-vendor.example/cloud ");
        }

        /// <summary>
        /// Same steps as sm_res_Click: Login.alreadyshow is cleared, then RegisterFrm opens
        /// modally.
        /// </summary>
        private void sm_reg_Click(object sender, System.EventArgs e)
        {
            Login.alreadyshow = false;
            RegisterFrm fm = new RegisterFrm();
            fm.ShowDialog();
        }

        /// <summary>
        /// Shared by the lock-screen menu item and the top_lock image. LockFrm is modal, so the
        /// main window takes no input until it closes.
        /// </summary>
        private void sm_lock_Click(object sender, System.EventArgs e)
        {
            LockFrm lock_frm = new LockFrm();
            lock_frm.ShowDialog();
        }

        /// <summary>
        /// Staff list page, reached from sm_stafflist or the staff key.
        /// </summary>
        private void sm_stafflist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Staff_listFrm frm1 = new Staff_listFrm();
            frm1.TopLevel = false;
            frm1.FormBorderStyle = FormBorderStyle.None;
            frm1.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm1);
            frm1.Show();
        }

        /// <summary>
        /// Any close that raises FormClosing, such as the title-bar close button, asks for
        /// confirmation. OK disposes the form and exits the application; Cancel sets e.Cancel so
        /// the window stays open.
        /// </summary>
        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show("确定要关闭此系统吗？", "提示", MessageBoxButtons.OKCancel))
            {
                this.Dispose();
                System.Windows.Forms.Application.Exit();
            }
            else e.Cancel = true;
        }

        /// <summary>
        /// Vehicle list page, reached from sm_carlist or the car key.
        /// </summary>
        private void sm_car_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Car_listFrm frm = new Car_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Fuel log page, reached from sm_oillist or the oil key.
        /// </summary>
        private void sm_oil_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Oil_listFrm frm = new Oil_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Repair and maintenance page, reached from sm_Repairlist or the repair key.
        /// </summary>
        private void sm_Repair_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Repair_listFrm frm = new Repair_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Arrival confirmation list, wired to sm_ar and the dstowagelist key.
        /// </summary>
        private void sm_dstowage_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            DStowage_listFrm frm = new DStowage_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Receipt collection list, wired to sm_receipt and the receiptsj key.
        /// </summary>
        private void sm_receiptsj_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Receipt_listFrm frm = new Receipt_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Receipt sending list, reached from sm_receiptreturn or the receiptreturn key.
        /// </summary>
        private void sm_receiptreturn_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Receiptreturn_listFrm frm = new Receiptreturn_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Receipt acceptance list, reached from sm_receiptys or the receiptys key.
        /// </summary>
        private void sm_receiptys_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Receiptys_listFrm frm = new Receiptys_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        private void sm_receiptfc_Click_1(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
        }



        /// <summary>
        /// Customer settlement page, reached from sm_corpbill or the corpbill key.
        /// </summary>
        private void sm_corpbill_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            CorpbillFrm frm = new CorpbillFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        private void sm_carbill_Click_1(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            DriverbillFrm frm = new DriverbillFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        private void sm_networkbill_Click_1(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            NetworkbillFrm frm = new NetworkbillFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Other settlements page, reached from tm_otherbill or the otherbill key.
        /// </summary>
        private void sm_otherbill_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            OtherbillFrm frm = new OtherbillFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Driver list page, reached from sm_driverlist or the driver key.
        /// </summary>
        private void sm_driverlist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Driver_listFrm frm = new Driver_listFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// The fuel station list opens as a modal dialog instead of in Panelm, so the current page
        /// stays visible behind it. The fuel-type, repair-station, packaging, goods-type,
        /// initialization and bank handlers below behave the same way.
        /// </summary>
        private void sm_oilstationlist_Click(object sender, EventArgs e)
        {
            Oilstation_listFrm frm = new Oilstation_listFrm();
            frm.ShowDialog();
        }

        private void sm_oilsortlist_Click(object sender, EventArgs e)
        {
            Oilsort_listFrm frm = new Oilsort_listFrm();
            frm.ShowDialog();
        }

        private void sm_repairstation_Click(object sender, EventArgs e)
        {
            Repairstation_listFrm frm = new Repairstation_listFrm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Cash journal page, reached from sm_payitem2 and from both the payitem and daybookcash
        /// keys.
        /// </summary>
        private void sm_payitem_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            DaybookcashFrm frm = new DaybookcashFrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Receivable/payable summary, shown as a modal dialog, from sm_billrpt and the billrpt
        /// key.
        /// </summary>
        private void sm_billrpt_Click(object sender, EventArgs e)
        {
            CashrptFrm frm = new CashrptFrm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Billing statistics, shown as a modal dialog, from tm_bizrpt and the bizrpt key.
        /// </summary>
        private void sm_bizrpt_Click(object sender, EventArgs e)
        {
            chittyrptfrm frm = new chittyrptfrm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Monthly billing analysis, shown as a modal dialog.
        /// </summary>
        private void sm_bizrptmonth_Click(object sender, EventArgs e)
        {
            chittyrpt_monthfrm frm = new chittyrpt_monthfrm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Receivable/payable detail page, reached from sm_billrptitem or the ysyfitem key.
        /// </summary>
        private void sm_ysyfitem_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            ysyfitemfrm frm = new ysyfitemfrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Destination page; sm_area and both the area and arealist keys lead here.
        /// </summary>
        private void sm_arealist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            areacy_listfrm frm = new areacy_listfrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Freight price page, reached from sm_bzprice or the bzpricelist key.
        /// </summary>
        private void sm_bzpricelist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            bzprice_listfrm frm = new bzprice_listfrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Message list dialog with argument 0, the same argument sm_insms_Click passes.
        /// </summary>
        private void sm_insmslist_Click(object sender, EventArgs e)
        {
            Insms_listFrm frm = new Insms_listFrm(0);
            frm.ShowDialog();
        }

        private void sm_packlist_Click(object sender, EventArgs e)
        {
            Pack_listFrm frm = new Pack_listFrm();
            frm.ShowDialog();
        }

        private void sm_prosortlist_Click(object sender, EventArgs e)
        {
            prosort_listfrm frm = new prosort_listfrm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Data initialization dialog. It has no permission check of its own beyond the menu item's
        /// s_databegin state.
        /// </summary>
        private void sm_beginsys_Click(object sender, EventArgs e)
        {
            DatabeginFrm frm = new DatabeginFrm();
            frm.ShowDialog();
        }

        private void sm_banklist_Click(object sender, EventArgs e)
        {
            Bank_listFrm frm = new Bank_listFrm();
            frm.ShowDialog();
        }

        private void sm_sms_Click(object sender, EventArgs e)
        {
            SmsdiyFrm sfrm = new SmsdiyFrm("");
            sfrm.ShowDialog();
        }

        /// <summary>
        /// SMS send log dialog, opened with argument 0.
        /// </summary>
        private void sm_smslist_Click(object sender, EventArgs e)
        {
            SMSviewFrm frm = new SMSviewFrm(0);
            frm.ShowDialog();
        }

        private void sm_receipt_Click(object sender, EventArgs e)
        {

        }

        private void sm_yc_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens Insms_listFrm with argument 1. The sent-messages item passes 0, so the two items
        /// differ only in that argument.
        /// </summary>
        private void sm_insmsmy_Click(object sender, EventArgs e)
        {

            Insms_listFrm frm = new Insms_listFrm(1);
            frm.ShowDialog();

        }

        private void sm_insms_Click(object sender, EventArgs e)
        {
            Insms_listFrm frm = new Insms_listFrm(0);
            frm.ShowDialog();
        }


        /// <summary>
        /// Website activation dialog, shown modally and enabled by s_webpage.
        /// </summary>
        private void sm_ktnet_Click(object sender, EventArgs e)
        {
            kftnetfrm frm = new kftnetfrm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Page settings: refused with a message on either of the two listed databases, otherwise
        /// about_netfrm opens modally.
        /// </summary>
        private void sm_netpage_Click(object sender, EventArgs e)
        {
            if (Login.servicedatabase == "TELRANIA_SQL" || Login.servicedatabase == "TELRANIA2_SQL")
            {
                System.Windows.Forms.MessageBox.Show("亲，请开通软件后再使用，谢谢!");
                return;
            }
            about_netfrm fm = new about_netfrm();
            fm.ShowDialog();
        }

        /// <summary>
        /// Website view: after the same database check, opens a browser at host Login.serviceip on
        /// port 1010, with Login.serviceuser as the path.
        /// </summary>
        private void sm_viewnet_Click(object sender, EventArgs e)
        {
            if (Login.servicedatabase == "TELRANIA_SQL" || Login.servicedatabase == "TELRANIA2_SQL")
            {
                System.Windows.Forms.MessageBox.Show("亲，请开通软件后再使用，谢谢!");
                return;
            }
            Process.Start("http://" + Login.serviceip + ":1010/" + Login.serviceuser);
        }

        /// <summary>
        /// Goods source page: refused on the two listed databases, otherwise embedded in Panelm.
        /// Panelm is cleared only after the check passes, so a refusal keeps the current page.
        /// </summary>
        private void sm_goods_Click(object sender, EventArgs e)
        {
            if (Login.servicedatabase == "TELRANIA_SQL" || Login.servicedatabase == "TELRANIA2_SQL")
            {
                System.Windows.Forms.MessageBox.Show("亲，请开通软件后再使用，谢谢!");
                return;
            }
            Panelm.Controls.Clear();
            goodsfrm frm = new goodsfrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// Vehicle source page, with the same database check and embedding as sm_goods_Click.
        /// </summary>
        private void sm_van_Click(object sender, EventArgs e)
        {
            if (Login.servicedatabase == "TELRANIA_SQL" || Login.servicedatabase == "TELRANIA2_SQL")
            {
                System.Windows.Forms.MessageBox.Show("亲，请开通软件后再使用，谢谢!");
                return;
            }
            Panelm.Controls.Clear();
            vanfrm frm = new vanfrm();
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            this.Panelm.Controls.Add(frm);
            frm.Show();
        }
    }
}
