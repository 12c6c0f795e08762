using System.Data.SqlClient;
using vsBasicFun;

namespace SvcClass
{
    public class DBHelper
    {

        public static string ls_XMLFile = "ePortal.xml";

        /// <summary>
        /// 連接sql
        /// </summary>
        /// <param name="ls_DBSectionName">區塊名稱</param>
        public static SqlConnection DBOpen_Sql(string ls_DBSectionName)
        {
            return DBOpen_Sql(ls_DBSectionName , ls_XMLFile);
        }

        /// <summary>
        /// 連接sql
        /// </summary>
        /// <param name="ls_DBSectionName">區塊名稱</param>
        public static SqlConnection DBOpen_Sql(string ls_DBSectionName, string ls_sXMLFile)
        {
            // Only an empty string falls back to the default file; a null path is passed on
            // unchanged to the settings reader.
            if (ls_sXMLFile == "") ls_sXMLFile = ls_XMLFile;

            SqlConnection cn = null;

            string IP = XMLFun.GetStrXMLIni_More(ls_DBSectionName, "DBIP", ls_sXMLFile);
            string DBName = XMLFun.GetStrXMLIni_More(ls_DBSectionName, "DBName", ls_sXMLFile);
            string UID = XMLFun.GetStrXMLIni_More(ls_DBSectionName, "UID", ls_sXMLFile);
            string PWD = XMLFun.GetStrXMLIni_More(ls_DBSectionName, "PWD", ls_sXMLFile);


            // Values are concatenated unescaped, so a ';' or '=' inside a value changes the
            // connection string.
            string ConStr = "server=" + IP + ";uid=" + UID + ";pwd=" + PWD + ";database=" + DBName;
            cn = new SqlConnection(ConStr);
            // The connection is returned already open; the caller owns it and must close or
            // dispose it.
            cn.Open();

            return cn;
        }
    }
}
