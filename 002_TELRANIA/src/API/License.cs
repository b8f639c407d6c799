namespace TELRANIA.API
{
    /// <summary>
    /// 注册许可检查，规则同软件注册（RegisterFrm）：序列号须等于本机机器码的 DES 加密串
    /// </summary>
    public class License
    {
        /// <summary>
        /// code 公司编号，product 产品编号，serialID 序列号；都不能为空
        /// </summary>
        public bool TO_CheckLicense(string code, string product, string serialID)
        {
            if (code == "" || product == "" || serialID == "")
            {
                return false;
            }
            // 机器码：GetWKID 把 ':' 换成 'Z' 后的最后 10 位
            string hdid = new PCInfo().GetWKID().Replace(':', 'Z');
            string driverKey = hdid.Substring(hdid.Length - 10, 10);
            return serialID == DESDecrypt.Encrypt(driverKey, "CHANGEME");
        }
    }
}
