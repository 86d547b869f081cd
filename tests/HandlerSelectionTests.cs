using IRepository.Imps;
using IRepository.Interface;
using Xunit;

// IDBRepository caches its handlers in a static table, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IRepository.Tests
{
    public class HandlerSelectionTests
    {
        [Fact]
        public void DataBaseTypeSettingPicksTheCachedSqlserverHandler()
        {
            IDBRepository first = IDBRepository.GetCommandInstance();

            Assert.IsType<SqlserverRepository>(first);
            Assert.Same(first, IDBRepository.GetCommandInstance());
        }

        [Fact]
        public void OracleHandlerReportsEmptySqlWithoutTouchingTheServer()
        {
            var res = new OracleRepository("Oracle").ExecuteSql("");

            Assert.Equal(0, res.Code);
            Assert.Equal("Sql Is Empty", res.Message);
        }
    }
}
