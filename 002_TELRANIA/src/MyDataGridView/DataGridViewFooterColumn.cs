/*
 * Holds the settings of one footer column of a myDataGridView as four plain get/set properties
 * with no checks or side effects. The attributes only group and expose them in the designer
 * property grid, and ColumnName is edited there through FooterColumnEditor.
 */
using System.ComponentModel;
using System.Drawing.Design;

namespace MyDataGridView
{
    /// <summary>
    /// 页脚列
    /// </summary>
    public class DataGridViewFooterColumn
    {
        private StatisticsTypes statisticsType;

        /// <summary>
        /// Stored as given, so null, empty or duplicate names are accepted; the collection's
        /// by-name lookup uses the value recorded when the column was added.
        /// </summary>
        private string columnName;

        private string text;

        /// <summary>
        /// Owner grid reference; nothing here sets it, so it stays null until assigned through
        /// OwnerDataGridView.
        /// </summary>
        private myDataGridView sender;

        /// <summary>
        /// 统计的类别
        /// </summary>
        [Category("统计类别")]
        public StatisticsTypes StatisticsType
        {
            get
            { 
                return statisticsType; 
            }
            set
            { 
                statisticsType = value; 
            }
        }
        
        /// <summary>
        /// 列的名称
        /// </summary>
        [Category("列名"),DefaultValue(""),Browsable(true),Editor(typeof(FooterColumnEditor),typeof(UITypeEditor))]
        public string ColumnName
        {
            get
            { 
                return columnName; 
            }
            set
            { 
                columnName = value; 
            }
        }

        /// <summary>
        /// 预置显示文本
        /// </summary>
        [Category("显示的文本")]
        public string Text
        {
            get
            { 
                return text; 
            }
            set
            { 
                text = value; 
            }
        }
        /// <summary>
        /// 控件的所属者
        /// </summary>
        [Browsable(true),Category(" DataGridView")]
        public myDataGridView OwnerDataGridView
        {
            get
            {
                return sender;
            }
            set
            {
                sender = value;
            }
        }
    }
}
