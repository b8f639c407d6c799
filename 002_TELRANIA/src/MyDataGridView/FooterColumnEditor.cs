/*
 * Design-time drop-down editor that lists the column names of a footer column's owning grid and
 * returns the name the user picks.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MyDataGridView
{
    /// <summary>
    /// 页脚列 ColumnName 的编辑器：下拉列出所属表格的列名
    /// </summary>
    public class FooterColumnEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // When the instance being edited is not a DataGridViewFooterColumn with an owning
            // grid, or no editor service is available, the value is returned unchanged.
            DataGridViewFooterColumn footer = context == null ? null : context.Instance as DataGridViewFooterColumn;
            IWindowsFormsEditorService service = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (footer == null || footer.OwnerDataGridView == null || service == null)
            {
                return value;
            }
            ListBox list = new ListBox();
            foreach (DataGridViewColumn col in footer.OwnerDataGridView.Columns)
            {
                list.Items.Add(col.Name);
            }
            // If the current value matches a column name, that name is preselected in the list.
            list.SelectedItem = value;
            list.Click += delegate { service.CloseDropDown(); };
            // DropDownControl blocks until the drop-down is closed, which happens when the list is
            // clicked.
            service.DropDownControl(list);
            // Closing the drop-down with nothing selected keeps the previous value.
            return list.SelectedItem == null ? value : list.SelectedItem;
        }
    }
}
