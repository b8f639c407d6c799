/*
 * Turns a Krypton text box into a combo-like field. A ListBox hosted in a ToolStripDropDown
 * supplies the values, and selecting an item copies its text into the box's Text. Left-button
 * clicks are swallowed in WndProc and passed to ShowDropDown instead. Paint messages get a flat
 * border and a square button outline drawn directly on the window DC. Callers fill the list
 * through the ListBox property, and Dispose releases the drop-down.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;

namespace TELRANIA.API
{
    class ComboBoxListBox : KryptonTextBox
    {
        #region 
        /// <summary>
        /// Win32 left-button down and double-click message ids, caught in WndProc so that the base
        /// text box never handles a click.
        /// </summary>
        private const int WM_LBUTTONDOWN = 0x201;
        private const int WM_LBUTTONDBLCLK = 0x203;
        #endregion

        #region dllimport
        //把窗口的中DC拿出来，好在上面画图。其中m.HWnd为窗口的句柄
        [DllImport("user32.dll", EntryPoint = "GetWindowDC")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        //释放DC
        [DllImport("user32.dll", EntryPoint = "ReleaseDC")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        #endregion

        #region variable
        //下拉列表控件宿主
        private ToolStripControlHost listBoxHost;

        //下拉菜单控件
        private ToolStripDropDown dropDown;
        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public ComboBoxListBox()
        {
            //变量实例化
            ListBox listbox = new ListBox();

            //为listBox控件绑定事件
            listbox.SelectedIndexChanged += new EventHandler(listbox_SelectedIndexChanged);

            // The host wraps the list so it can sit inside the drop-down; the ListBox property
            // reads the list back from here, so the list has no field of its own.
            listBoxHost = new ToolStripControlHost(listbox);
            dropDown = new ToolStripDropDown();
            // Width is copied once from the control's size at construction, so resizing the box
            // later does not change the drop-down's width.
            dropDown.Width = this.Width;
            dropDown.Items.Add(listBoxHost);
        }

        /// <summary>
        /// 选中时触发事件,将选中值赋给自己
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void listbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection can change to no item, for example when SelectedIndex becomes -1; the
            // guard leaves Text unchanged in that case.
            if (this.ListBox.SelectedItem == null) return;
            // The chosen item is written to the control's Text.
            this.Text = this.ListBox.SelectedItem.ToString();
            
        }

        /// <summary>
        /// 用以和外部通信用的属性
        /// </summary>
        public ListBox ListBox
        {
            get
            {
                // The cast succeeds because the constructor builds the host around a ListBox.
                return listBoxHost.Control as ListBox;
            }
        }

        /// <summary>
        /// 当按钮被按下时弹出下拉列表框
        /// </summary> 
        public void ShowDropDown(string formname)
        {
            if (dropDown != null&&formname=="order")
            {
                Control con = this.Parent;//找到父窗体
                Control btn = this.Parent.Controls["btncomlistbox"];//找到父窗体下的btn控件
            }
        }

        /// <summary>
        /// 重写自己的WndProc方法，做自己的事情
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            #region 当点击combobox时， 与自带的combobox有区别
            
            if (m.Msg == WM_LBUTTONDBLCLK || m.Msg == WM_LBUTTONDOWN)
            {
                ShowDropDown("order");
                // Returning here skips base.WndProc, so a click neither moves the caret nor
                // reaches the text box's own mouse handling.
                return;
            }
            
            #endregion


            //++ 自己画的overdraw在这里

            #region WM_PAINT = 0xF;WM_CTLCOLOREDIT = 0x133;
            if (m.Msg == 0xF || m.Msg == 0x133)
            {
                //绘制combobox控件边缘
                IntPtr hdc = GetWindowDC(m.HWnd);
                if (hdc.ToInt32() == 0)
                {
                    return; 
                }
                Graphics clr = Graphics.FromHdc(hdc);
                
                // The second outline has the control's height as its side and sits at the right
                // edge; a 120x22 box, for example, gets a square at x=98 sized 22x22.
                ControlPaint.DrawBorder(clr, new Rectangle(0, 0, this.Width, this.Height), Color.FromArgb(0xff, 0xb7, 0xc1, 0xcd), ButtonBorderStyle.Solid);

                //绘制下拉按钮
                ControlPaint.DrawBorder(clr, new Rectangle(this.Width - this.Height, 0, this.Height, this.Height), Color.FromArgb(0xff, 0xb7, 0xc1, 0xcd), ButtonBorderStyle.Solid);

                // The DC from GetWindowDC has to be released on every paint message, or each one
                // would hold a DC.
                ReleaseDC(m.HWnd, hdc);
            }
            #endregion

            base.WndProc(ref m);
        }

        /// <summary>
        /// 实例被回收时触发的事件
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null)
            {
                // Setting the field to null makes a repeated Dispose call skip this block.
                dropDown.Dispose();
                dropDown = null;
            }
            base.Dispose(disposing);
        }
    }
}
