/*
 * Asks the Windows WinINet function InternetGetConnectedState whether the machine currently has an
 * internet connection.
 */
using System.Runtime.InteropServices;

namespace TELRANIA.API
{
	/// <summary>
	/// 客户端状态控制类
	/// </summary>
	internal class ConnectedState
	{
		
		[DllImportAttribute("winInet.dll ")]
		private static extern bool InternetGetConnectedState(out   int   connectionDescription,   int   reservedValue); 
		private const   int   INTERNET_CONNECTION_MODEM   =   1; 
		private   const   int   INTERNET_CONNECTION_LAN   =   2; 

		#region 方法
		/// <summary>
		/// 获取客户端联网状况
		/// </summary>
		public bool IsConnected()
		{
			
			int   flags; 
			// The connection-type flags are received but not used, so only the boolean result is
			// returned; the reserved argument is passed as 0.
			bool   _isConnected   =InternetGetConnectedState(out   flags,   0); 
			return _isConnected;
		}
		#endregion
	}
}
