using System.Data;
using IRepository.ExecuteResult;
using IRepository.Interface;

namespace IRepository.Example
{
    /// <summary>
    /// Runs each command-line argument as SQL through the handler that the DataBaseType setting
    /// names, and prints what comes back.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            foreach (string sql in args)
            {
                ExeRes res = IDBRepository.GetCommandInstance().ExecuteSql(sql);
                Console.WriteLine("Code: " + res.Code);
                Console.WriteLine("Message: " + res.Message);
                if (res.Result is DataTable table)
                {
                    Console.WriteLine(string.Join("\t", table.Columns.Cast<DataColumn>().Select(column => column.ColumnName)));
                    foreach (DataRow row in table.Rows)
                        Console.WriteLine(string.Join("\t", row.ItemArray));
                }
            }
        }
    }
}
