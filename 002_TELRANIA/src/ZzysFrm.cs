/*
 * Declares the fields of one part of a Windows Forms window: Krypton text boxes, labels, buttons
 * and combo boxes, four summary grids with their column objects, DataSets, an OleDb connection,
 * many public SQL text fields, and decimal money totals. The only method is the Dispose override,
 * which frees the designer's component container before handing off to the base form. The public
 * fields can be read and overwritten by any code that holds a reference to the form, so they act
 * as shared state between this form and its callers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Web;
using Microsoft.Win32;
using ComponentFactory.Krypton.Toolkit;
using VUI;
using TELRANIA.API;


namespace TELRANIA
{
    public partial class ZzysFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container for non-control components. The Dispose override below frees it only when it
        /// is non-null, so anything never added to it is not released by that call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private KryptonTextBox txtcorpid;
        private DataSet ds1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem sm_del;
        private ToolStripMenuItem sm_delall;
        private Panel panel1;
        private KryptonLabel kryptonLabel15;
        private KryptonTextBox txtids;
        private DataSet ds2;
        private KryptonTextBox txtids2;
        private KryptonTextBox txtids3;
        private Button btn_item;
        private KryptonCheckBox cbsm;
        /// <summary>
        /// Unlike the private boxes around it, this text box is public, so other classes can read
        /// or set the item code directly on the form.
        /// </summary>
        public KryptonTextBox txtitemcode;
        private KryptonTextBox txtzcorpid;
        private DataSet ds3;
        private DataSet ds4;
        private KryptonLabel kryptonLabel1;
        private Panel panel2;
        private ProgressBar progressBar1;
        private PictureBox pictureBox1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tm_view;
        private KryptonLabel kryptonLabel6;
        private KryptonLabel kryptonLabel13;
        private KryptonLabel kryptonLabel12;
        private KryptonLabel kryptonLabel11;
        private KryptonLabel kryptonLabel10;
        private Button btn_driver;
        private KryptonLabel kryptonLabel23;
        private KryptonLabel kryptonLabel25;
        private KryptonLabel kryptonLabel27;
        private KryptonLabel kryptonLabel26;
        private KryptonLabel kryptonLabel14;
        private KryptonComboBox ddlfromnetwork;
        private KryptonLabel kryptonLabel37;
        private KryptonLabel kryptonLabel36;
        private KryptonLabel kryptonLabel35;
        private KryptonLabel kryptonLabel34;
        private KryptonLabel kryptonLabel33;
        private KryptonLabel kryptonLabel32;
        private KryptonLabel kryptonLabel31;
        private KryptonLabel kryptonLabel30;
        private KryptonLabel kryptonLabel29;
        private KryptonLabel kryptonLabel28;
        /// <summary>
        /// Holds an EventHandler delegate. A stored reference like this lets the same handler be
        /// attached to an event and later detached, because removal needs an equal delegate.
        /// </summary>
        private EventHandler bt;
        /// <summary>
        /// A DataGridView supplies this control type while a text cell is in edit mode. Keeping it
        /// in a public field exposes that live editing control outside the grid.
        /// </summary>
        public DataGridViewTextBoxEditingControl dgvTxt;
        /// <summary>
        /// Protected, so forms derived from this one can use the connection. The Dispose override
        /// here does not close it; it only disposes the component container and calls the base.
        /// </summary>
        protected System.Data.OleDb.OleDbConnection objConn;
        private Panel panel3;
        private KryptonTextBox txtothermonthmoney;
        private KryptonTextBox txtzxmonthmoney;
        private KryptonTextBox txtzxname;
        private KryptonTextBox txtzxmoney;
        private KryptonTextBox txtotherhfmoney;
        private KryptonTextBox txtotherxfmoney;
        private KryptonTextBox txtothermoney;
        private KryptonTextBox txtzxhfmoney;
        private KryptonTextBox txtzxxfmoney;
        private KryptonTextBox txtoper;
        private KryptonTextBox txtremark;
        private KryptonTextBox txtjsymonthmoney;
        private KryptonTextBox txthfmoney;
        private KryptonTextBox txtdriver;
        private KryptonTextBox txtjsymoney;
        private KryptonTextBox txtjsyhfmoney;
        private KryptonTextBox txtjsyxfmoney;
        private KryptonTextBox txtmoney;
        private KryptonTextBox txtmonthmoney;
        private KryptonLabel kryptonLabel2;
        private KryptonTextBox txtadd;
        private KryptonLabel kryptonLabel7;
        private KryptonTextBox txtxfmoney;
        private KryptonLabel kryptonLabel5;
        private KryptonTextBox txttel;
        private KryptonLabel kryptonLabel4;
        private KryptonTextBox txtzcorpname;
        private Button btn_viewzcorp;
        private MenuStrip menuStrip3;
        private ToolStripMenuItem tm_print;
        private ToolStripMenuItem tm_print1;
        private ToolStripMenuItem tm_print2;
        /// <summary>
        /// These fields start at their defaults until assigned: id is 0, and network and ids are
        /// null, not empty strings.
        /// </summary>
        private int id;
        private string network;
        public string ids;

        /// <summary>
        /// Every SQL text field is public and starts as null. Any holder of the form can replace
        /// one, so whatever runs a query later uses the last value written.
        /// </summary>
        public string sql0;
        public string sql;
        public string strsql;
        public string sql1;
        public string sql2;
        public string sql3;
        public string sql4;
        public string sql5;
        public string sql6;
        public string sql4jsy;
        public string sql5jsy;
        public string sql6jsy;
        public string sql4zx;
        public string sql5zx;
        public string sql6zx;
        public string sql7zx;
        public string sql4other;
        public string sql5other;
        public string sql6other;

        public string sql7;
        public string sql8;
        public string sql9;
        public string sql10;
        public string sql11;
        public string sql12;
        public string sql13;

        public string zcorp;
        private string receipt;
        private string service;
        /// <summary>
        /// Piece counts and weights are kept as strings, not numbers. Any total built from them
        /// must parse them first, and text that is not a number will fail that parse.
        /// </summary>
        private string amounts; //件数
        private string weights;//重量
        private string bucks;
        /// <summary>
        /// Each DataGridViewSummary grid has its column objects declared right after it. In the
        /// company, driver and vehicle grids, the id column is a button column, so the id shows as
        /// a clickable button.
        /// </summary>
        public DataGridViewSummary dv_zcorp;
        private DataGridViewButtonColumn zcorp_id;
        private DataGridViewTextBoxColumn zcorp_name;
        private DataGridViewTextBoxColumn zcorp_tel;
        private DataGridViewTextBoxColumn zcorp_add;
        public DataGridViewSummary dv_driver;
        private DataGridViewButtonColumn driver_id;
        private DataGridViewTextBoxColumn drivername;
        private DataGridViewTextBoxColumn drivermobile;
        private DataGridViewTextBoxColumn car_driver;
        public KryptonTextBox txtdriverid;
        private KryptonTextBox txtmobile;
        private KryptonLabel kryptonLabel3;
        private KryptonPanel kryptonPanel2;
        private KryptonButton btn_saveprint;
        private KryptonButton btn_exit;
        private KryptonButton btn_save;
        public KryptonTextBox txtcarid;
        public DataGridViewSummary dv_car;
        private DataGridViewButtonColumn car_id;
        private DataGridViewTextBoxColumn car_code;
        private DataGridViewTextBoxColumn driver_name;
        private DataGridViewTextBoxColumn car_mobile;
        public KryptonTextBox txtcarcode;
        private Button btn_viewcar;
        private KryptonLabel kryptonLabel8;
        private KryptonPanel kryptonPanel1;
        private KryptonTextBox txtcode;
        private KryptonDateTimePicker txttime;
        private KryptonLabel kryptonLabel39;
        private KryptonLabel kryptonLabel40;
        private KryptonCheckBox cbauto;
        /// <summary>
        /// A Point field defaults to (0,0) until something sets it.
        /// </summary>
        private Point startPosition;
        /// <summary>
        /// Main grid for the records. It has one text column per field, from id and code through
        /// item remark.
        /// </summary>
        public DataGridViewSummary dv_grid;
        private DataGridViewTextBoxColumn chitty_id;
        private DataGridViewTextBoxColumn chitty_code;
        private DataGridViewTextBoxColumn chitty_time;
        private DataGridViewTextBoxColumn fromnetwork_name;
        private DataGridViewTextBoxColumn toarea_name;
        private DataGridViewTextBoxColumn tonetwork_name;
        private DataGridViewTextBoxColumn corp_name;
        private DataGridViewTextBoxColumn chitty_mobile;
        private DataGridViewTextBoxColumn fromarea_name;
        private DataGridViewTextBoxColumn corp_name2;
        private DataGridViewTextBoxColumn chitty_mobile2;
        private DataGridViewTextBoxColumn chitty_add2;
        private DataGridViewTextBoxColumn pro_name;
        private DataGridViewTextBoxColumn pro_amount;
        private DataGridViewTextBoxColumn pro_weight;
        private DataGridViewTextBoxColumn pro_buck;
        private DataGridViewTextBoxColumn qhd_name;
        private DataGridViewTextBoxColumn jj_name;
        private DataGridViewTextBoxColumn chitty_insure;
        private DataGridViewTextBoxColumn chitty_pickmoney;
        private DataGridViewTextBoxColumn chitty_dsmoney;
        private DataGridViewTextBoxColumn item_zzfmoney;
        private DataGridViewTextBoxColumn item_money;
        private DataGridViewTextBoxColumn item_remark;
        private string code; //单号
        /// <summary>
        /// Money values use decimal, which stores base-ten fractions exactly: 0.1m + 0.2m equals
        /// 0.3m, whereas the same sum in double is not exactly 0.3. Each value starts at 0m.
        /// </summary>
        private decimal pickmoney;//提货费
        private decimal dsmoney;//代收费
        private decimal zzfmoney;//中转费
        private decimal moneys;

        /// <summary>
        /// When disposing is true (a direct Dispose call), managed components are released. When it
        /// is false (finalizer path), only base.Dispose runs. The base call comes last in both
        /// cases, so the derived cleanup finishes before the form itself is torn down.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
