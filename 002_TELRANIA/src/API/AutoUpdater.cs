/*
 * Checks online for a newer release of the running program. It reads the UpdateUrl setting,
 * downloads the update manifest for the given sort and compares its version with the executing
 * assembly's version. If the manifest is newer and the user agrees, it opens the download address.
 * A missing setting, missing manifest nodes, network errors and malformed version text all surface
 * as exceptions.
 */
using System;
using System.Net;
using System.Xml;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;

namespace TELRANIA.API
{
    /// <summary>
    /// 在线升级：从配置 UpdateUrl 指向的地址下载升级清单 update{sort}.xml，
    /// 形如 &lt;update&gt;&lt;version&gt;1.0.1.0&lt;/version&gt;&lt;url&gt;下载地址&lt;/url&gt;&lt;/update&gt;，
    /// 清单版本比当前程序新时提示并打开下载地址。
    /// </summary>
    public class AutoUpdater
    {
        public void Update(string sort)
        {
            string updateUrl = System.Configuration.ConfigurationManager.AppSettings["UpdateUrl"];
            if (updateUrl == null || updateUrl.Trim() == "")
            {
                throw new NotSupportedException("App.config 中没有 UpdateUrl");
            }
            WebClient wc = new WebClient();
            XmlDocument xmlDoc = new XmlDocument();
            // The file name is appended directly, so UpdateUrl must end with its own separator;
            // sort "2" puts update2.xml right after it.
            xmlDoc.LoadXml(wc.DownloadString(updateUrl + "update" + sort + ".xml"));
            XmlNode xnVersion = xmlDoc.SelectSingleNode("/update/version");
            XmlNode xnUrl = xmlDoc.SelectSingleNode("/update/url");
            if (xnVersion == null || xnUrl == null)
            {
                throw new ArgumentException("升级文件缺少 version 或 url");
            }
            Version newVersion = new Version(xnVersion.InnerText.Trim());
            Version curVersion = Assembly.GetExecutingAssembly().GetName().Version;
            if (newVersion > curVersion)
            {
                if (DialogResult.Yes == MessageBox.Show("发现新版本 " + newVersion + "（当前版本 " + curVersion + "），是否下载？\n\n" + xnUrl.InnerText.Trim(), "自动升级", MessageBoxButtons.YesNo))
                {
                    Process.Start(xnUrl.InnerText.Trim());
                }
            }
            else
            {
                MessageBox.Show("当前已是最新版本 " + curVersion, "自动升级");
            }
        }
    }
}
