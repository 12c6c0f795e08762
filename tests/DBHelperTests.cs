/*
 * Tests expect DBOpen_Sql to open a connection to the database named in the given section, whether
 * the file is omitted, null or passed explicitly.
 */
using System.Data.SqlClient;
using System.IO;
using SvcClass;
using Xunit;

public class DBHelperTests
{
    [Fact]
    public void OpensSectionOfDefaultFile()
    {
        using (SqlConnection cn = DBHelper.DBOpen_Sql("DB"))
        {
            Assert.Equal("ePortal", cn.Database);
        }
        using (SqlConnection cn = DBHelper.DBOpen_Sql("DB", null))
        {
            Assert.Equal("ePortal", cn.Database);
        }
    }

    [Fact]
    public void OpensSectionOfOtherFile()
    {
        // The password contains ';' and '=', which are delimiters in connection strings, so the
        // test also covers such values.
        File.WriteAllText("other.xml", "<a><Shop><DBIP>127.0.0.1</DBIP><DBName>Shop</DBName><UID>sa</UID><PWD>p;w=1</PWD></Shop></a>");
        using (SqlConnection cn = DBHelper.DBOpen_Sql("Shop", "other.xml"))
        {
            Assert.Equal("Shop", cn.Database);
        }
    }
}
