using System;
using System.Windows.Forms;

namespace TELRANIA
{
    /// <summary>
    /// 更换用户：主窗体隐藏后，用另一个操作员重新登录。
    /// 登录、权限读取和打开主窗体都沿用 Login 的做法。
    /// </summary>
    public partial class CondataFrm : Login
    {
        public CondataFrm()
        {
            InitializeComponent();
        }
    }
}
