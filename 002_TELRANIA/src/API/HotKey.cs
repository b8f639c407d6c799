using System;
using System.Runtime.InteropServices;

namespace TELRANIA.API
{
	/// <summary>
	/// 用来实现快捷键
	/// </summary>
    class HotKey
    {
        /// <summary>
        /// 键修饰符枚举
        /// </summary>
        [Flags]
        public enum KeyModifiers
        {
            /// <summary>
            /// These values match the Win32 modifier flags and can be combined with |. For example,
            /// Ctrl | Shift = 6 is passed as fsModifiers to RegisterHotKey.
            /// </summary>
            None = 0,
            Alt = 1,
            Ctrl = 2,
            Shift = 4,
            WindowsKey = 8
        }
        /// <summary>
        /// 注册系统快捷键
        /// </summary>
        /// <param name="hWnd">windows 句柄</param>
        /// <param name="id">热键ID</param>
        /// <param name="fsModifiers">组合键</param>
        /// <param name="vk">快捷键</param>
        [DllImport("User32.DLL", SetLastError = true)]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, System.Windows.Forms.Keys vk);
        /// <summary>
        /// 解除注册系统快捷键
        /// </summary>
        /// <param name="hWnd">windows 句柄</param>
        /// <param name="id">热键ID</param>
        [DllImport("User32.DLL", SetLastError = true)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
    }
}
