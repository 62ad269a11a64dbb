/*
 * Checks that a default ConnectDb, with its server unreachable, throws SqlException from connect
 * and select and InvalidOperationException from docommand.
 */
using System;
using System.Data.SqlClient;
using Xunit;

public class ConnectDbTests
{
    [Fact]
    public void UnreachableServer()
    {
        var db = new ConnectDb();
        Assert.Throws<SqlException>(() => db.connect());
        // Unlike connect and select, docommand is expected to fail with InvalidOperationException,
        // not SqlException.
        Assert.Throws<InvalidOperationException>(() => db.docommand("DELETE FROM Personel"));
        Assert.Throws<SqlException>(() => db.select("SELECT * FROM Personel"));
    }
}
