/*
 * Exposes the logged-in operator's name, branch and login name as static properties that read
 * Login's current values on every access, plus two empty coordinate fields.
 */
namespace TELRANIA.API
{
    /// <summary>
    /// 当前登录员工的全局信息（运单跟踪写入 p_ordertrance 与 p_sp_shippostCode 时用）
    /// </summary>
    public static class GlobalClass
    {
        // 员工姓名、所属网点、登录名随登录（及切换网点）而变，取自 Login
        public static string empname { get { return Login.MainUname; } }
        public static string network { get { return Login.Mainnetwork; } }
        public static string empcode { get { return Login.Mainloginname; } }
        // 经度、纬度：桌面端没有定位，传空
        public static string pd_log = "";
        public static string pd_lat = "";
    }
}
