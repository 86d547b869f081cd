using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using IRepository.ExecuteResult;
using IRepository.Imps;
using IRepository.Interface;
using SqlServerStandIn;
using Xunit;

namespace IRepository.Tests
{
    /// <summary>
    /// The SQL Server handler against the stand-in of stubs/, started here on the port of the
    /// "Sqlserver" connection string. All tests share its one in-memory database.
    /// </summary>
    public class SqlserverRepositoryTests
    {
        /// <summary>
        /// Runs once, before the first test of this class touches a member. The data source is
        /// expected as "host,port", so Split(',')[1] is the port; a data source without a comma
        /// throws here. The server object is not kept anywhere, and its background accept thread
        /// keeps serving for the life of the test process.
        /// </summary>
        static SqlserverRepositoryTests()
        {
            string dataSource = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["Sqlserver"].ConnectionString).DataSource;
            new TdsServer(int.Parse(dataSource.Split(',')[1]), null);
        }

        public class Sale
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public double Amount { get; set; }
        }

        /// <summary>
        /// The cast holds only while the DataBaseType setting selects the SQL Server handler, which
        /// HandlerSelectionTests checks. The instance is the cached one, so state left by one call
        /// carries over to the next.
        /// </summary>
        private static SqlserverRepository Handler => (SqlserverRepository)IDBRepository.GetCommandInstance();

        private static ExeRes Run(string sql)
        {
            return IDBRepository.GetCommandInstance().ExecuteSql(sql);
        }

        [Fact]
        public void ExecuteSqlCreatesInsertsAndSelectsRows()
        {
            Assert.Equal(1, Run("create table sale(id int, name nvarchar(20), amount float, paid bit, total bigint)").Code);
            ExeRes insert = Run("insert into sale values (1, 'tea', 2.5, 1, 10), (2, null, 4.0, 0, 20)");
            ExeRes select = Run("select * from sale order by id");

            Assert.Equal("NonQuery Sql Execute Success:[2] Rows Effected", insert.Message);
            Assert.Equal(1, select.Code);
            Assert.Equal("Query Sql Execute Success", select.Message);
            DataTable table = (DataTable)select.Result;
            Assert.Equal(new[] { typeof(int), typeof(string), typeof(double), typeof(bool), typeof(long) },
                table.Columns.Cast<DataColumn>().Select(column => column.DataType));
            Assert.Equal(new object[] { 1, "tea", 2.5, true, 10L }, table.Rows[0].ItemArray);
            Assert.Equal(new object[] { 2, DBNull.Value, 4.0, false, 20L }, table.Rows[1].ItemArray);
        }

        [Fact]
        public void FailedNonQueryBatchIsRolledBack()
        {
            Run("create table stock(id int)");

            // The second statement names a table that does not exist, so the batch fails after the
            // first insert has run. The empty select at the end proves the handler's transaction
            // undid that insert.
            ExeRes res = Run("insert into stock values (1); insert into missing values (2)");

            Assert.Equal(0, res.Code);
            Assert.StartsWith("Database Exception:", res.Message);
            Assert.EndsWith(":Datas Rollback", res.Message);
            Assert.Empty(((DataTable)Run("select * from stock").Result).Rows);
        }

        [Fact]
        public void FailedQueryReportsTheErrorWithoutRollback()
        {
            ExeRes res = Run("select * from missing");

            Assert.Equal(0, res.Code);
            Assert.StartsWith("Database Exception:", res.Message);
            // A failing query is reported as a database error like a non-query, but its message
            // carries no rollback suffix and its Result stays null.
            Assert.DoesNotContain("Rollback", res.Message);
            Assert.Null(res.Result);
        }

        [Fact]
        public void ShortStatementFailsAsADatabaseErrorAndLeavesTheHandlerUsable()
        {
            ExeRes res = Run("sel");

            Assert.Equal(0, res.Code);
            Assert.StartsWith("Database Exception:", res.Message);
            Assert.EndsWith(":Datas Rollback", res.Message);
            // A successful select right after the failure shows that the cached handler's
            // connection and transaction state were restored.
            Assert.Equal(1, Run("select 1 as one").Code);
        }

        [Fact]
        public void ExecuteScalarAndExecuteNonQueryTakeParameters()
        {
            Run("create table till(id int, amount float)");

            int inserted = Handler.ExecuteNonQuery("insert into till values (@id, @amount)", CommandType.Text,
                new SqlParameter("@id", 7), new SqlParameter("@amount", 3.5));
            int count = Handler.ExecuteScalar("select count(*) from till where amount > @min", CommandType.Text,
                new SqlParameter("@min", 1.0));

            Assert.Equal(1, inserted);
            Assert.Equal(1, count);
            Assert.Throws<SqlException>(() => Handler.ExecuteNonQuery("insert into missing values (@id)", CommandType.Text, new SqlParameter("@id", 1)));
            Assert.Throws<SqlException>(() => Handler.ExecuteScalar("select count(*) from missing", CommandType.Text));
        }

        [Fact]
        public void ExecuteListMapsColumnsByNameAndFailsWithNull()
        {
            Run("create table basket(ID int, NAME nvarchar(20), amount float)");
            Run("insert into basket values (1, 'milk', 1.5), (2, null, null)");

            List<Sale> sales = Handler.ExecuteList<Sale>("select * from basket where id >= @id order by id",
                CommandType.Text, new SqlParameter("@id", 1));
            List<Sale> failed = Handler.ExecuteList<Sale>("select * from missing", CommandType.Text);

            // The columns ID and NAME fill Id and Name, so this asserts that names are matched
            // without regard to case.
            Assert.Equal(new[] { 1, 2 }, sales.Select(sale => sale.Id));
            Assert.Equal("milk", sales[0].Name);
            Assert.Equal(1.5, sales[0].Amount);
            Assert.Null(sales[1].Name);
            // A null column leaves a string property null and a double property at its default of
            // 0.0. A failing query gives a null list rather than an exception.
            Assert.Equal(0.0, sales[1].Amount);
            Assert.Null(failed);
        }

        [Fact]
        public void ExecuteEntityMapsTheRow()
        {
            Run("create table receipt(id int, name nvarchar(20), amount float)");
            Run("insert into receipt values (1, 'bread', 0.9), (2, 'jam', 2.25)");

            Sale sale = Handler.ExecuteEntity<Sale>("select * from receipt where name = @name",
                CommandType.Text, new SqlParameter("@name", "jam"));

            Assert.Equal(2, sale.Id);
            Assert.Equal(2.25, sale.Amount);
            // Aliasing the text column name as amount puts a string into the double Amount
            // property, and the test expects ArgumentException from that mismatch.
            Assert.Throws<ArgumentException>(() => Handler.ExecuteEntity<Sale>("select name as amount from receipt", CommandType.Text));
        }

        [Fact]
        public void CachedHandlerStaysUsableAfterTypedHelpers()
        {
            Run("create table drawer(id int)");

            int inserted = Handler.ExecuteNonQuery("insert into drawer values (@id)", CommandType.Text, new SqlParameter("@id", 1));
            int count = Handler.ExecuteScalar("select count(*) from drawer", CommandType.Text);
            ExeRes select = Run("select * from drawer");

            Assert.Equal(1, inserted);
            Assert.Equal(1, count);
            Assert.Single(((DataTable)select.Result).Rows);
        }
    }
}
