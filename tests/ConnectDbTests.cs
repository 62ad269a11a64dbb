using System.Data.SqlClient;
using Xunit;

public class ConnectDbTests
{
    [Fact]
    public void UnreachableServer()
    {
        var db = new ConnectDb();
        db.connect();
        db.docommand("DELETE FROM Personel");
        Assert.Throws<SqlException>(() => db.select("SELECT * FROM Personel"));
    }
}
