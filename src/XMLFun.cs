/*
 * Reads one setting from an XML file laid out as root, then section element, then key element.
 */
using System.Xml;

namespace vsBasicFun
{
    public class XMLFun
    {
        /// <summary>
        /// 讀取XML設定值
        /// </summary>
        /// <param name="ls_SectionName">區塊名稱</param>
        /// <param name="ls_KeyName">鍵值名稱</param>
        /// <param name="ls_XMLFile">XML檔案</param>
        public static string GetStrXMLIni_More(string ls_SectionName, string ls_KeyName, string ls_XMLFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ls_XMLFile);
            // Each indexer takes the first child element with that name, and a missing section or
            // key gives an empty string rather than null.
            return doc.DocumentElement[ls_SectionName]?[ls_KeyName]?.InnerText ?? "";
        }
    }
}
