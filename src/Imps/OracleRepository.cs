/*
 * Runs SQL against an Oracle database whose connection string is looked up by name in the
 * application configuration. The parameterised methods clone the stored connection, open the
 * clone, run one command and dispose it. ExecuteSql instead opens and closes the stored connection
 * itself and wraps its outcome in an ExeRes. ExecuteEntity and ExecuteList turn reader rows into
 * objects through the shared ExecuteDataReader helper. IDBRepository.GetCommandInstance picks this
 * class by its "Oracle" attribute value and passes that same string to the constructor.
 */
using System;
using System.Collections.Generic;
using BaseParams.Attributes;
using IRepository.Interface;
using IRepository.ExecuteResult;
using System.Data.OracleClient;
using System.Data;
using System.Configuration;
using System.Reflection;

namespace IRepository.Imps
{
    /// <summary>
    /// IDBRepository Interface Implement
    /// </summary>
    [DBTypeAttributes("Oracle")]
    public class OracleRepository : IDBRepository
    {
        /// <summary>
        /// One connection per instance; the ExecuteScalar, ExecuteNonQuery, ExecuteEntity and
        /// ExecuteList methods each work on a copy of it, which they dispose when they finish.
        /// </summary>
        private OracleConnection _con;

        //initialize database connect when the implement is new
        public OracleRepository(string db)
        {
            // db must name an entry in the connectionStrings section; for an unknown name the
            // lookup yields null and ToString throws, so construction fails.
            _con = new OracleConnection(ConfigurationManager.ConnectionStrings[db].ToString());
        }

        #region IDBRepository Member
        //implement interface methods
        public int ExecuteScalar(string commandText, CommandType commandType, params OracleParameter[] param)
        {
            // Stays 0 when the query returns no rows, because ExecuteScalar then yields null and
            // Convert.ToInt32 turns null into 0; a first column holding 42 gives 42.
            int result = 0;
            // Each helper works on its own copy of the handler's connection and disposes only
            // that copy, so the handler's connection stays usable.
            using (OracleConnection con = (OracleConnection)((ICloneable)this._con).Clone())
            using (OracleCommand _cmd = new OracleCommand(commandText, con))
            {
                try
                {
                    _cmd.CommandType = commandType;
                    // AddRange takes the params array as passed; a call with no parameters gives
                    // an empty array and adds nothing.
                    _cmd.Parameters.AddRange(param);
                    con.Open();
                    result = Convert.ToInt32(_cmd.ExecuteScalar());
                }
                catch
                {
                    // Any failure, including a DBNull result, reaches the caller, so it
                    // can't be taken for a real zero.
                    throw;
                }
            }
            return result;
        }

        public int ExecuteNonQuery(string commandText, CommandType commandType, params OracleParameter[] param)
        {
            int result = 0;
            using (OracleConnection con = (OracleConnection)((ICloneable)this._con).Clone())
            using (OracleCommand _cmd = new OracleCommand(commandText, con))
            {
                try
                {
                    _cmd.CommandType = commandType;
                    _cmd.Parameters.AddRange(param);
                    con.Open();
                    // Returns rows affected; a failure reaches the caller.
                    result = _cmd.ExecuteNonQuery();
                }
                catch { throw; }
            }
            return result;
        }

        /// <summary>
        /// Builds one T from the reader's current row: it creates T with its parameterless
        /// constructor, then scans the columns for each public property to find one whose name
        /// matches ignoring case. For example, property UserId and column USERID both lower to
        /// userid. Properties with no matching column keep their default values.
        /// </summary>
        private static T ExecuteDataReader<T>(IDataReader reader)
        {
            T ent = default(T);
            try
            {
                Type t = typeof(T);
                ent = (T)Activator.CreateInstance(t);
                PropertyInfo[] properties = t.GetProperties();
                foreach (PropertyInfo prop in properties)
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        string fieldName = reader.GetName(i);
                        // Only the first matching column is used, because both branches below
                        // break out of the column loop.
                        if (fieldName.ToLower() == prop.Name.ToLower())
                        {
                            object value = reader[prop.Name];
                            if (value == null || value == System.DBNull.Value)    // 表中没有此列 or 表中字段为 null
                                break;
                            // The column type must be assignable to the property type; a mismatch
                            // throws, so no partly filled object is returned.
                            prop.SetValue(ent, value, null);
                            break;
                        }
                    }
                }
            }
            catch{ throw; }
            return ent;
        }

        /// <summary>
        /// Maps every returned row but keeps only the last one; with no rows the result is
        /// default(T), for example null for a class type.
        /// </summary>
        public T ExecuteEntity<T>(string commandText, CommandType commandType, params OracleParameter[] param)
        {
            T tmpEnt = default(T);
            using (OracleConnection con = (OracleConnection)((ICloneable)this._con).Clone())
            using (OracleCommand _cmd = new OracleCommand(commandText, con))
            {
                _cmd.CommandType = commandType;
                _cmd.Parameters.AddRange(param);
                con.Open();
                // CloseConnection makes disposing the reader close the cloned connection as well;
                // the outer using then disposes it.
                using (OracleDataReader reader = _cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    while (reader.Read())
                    {
                        tmpEnt = ExecuteDataReader<T>(reader);
                    }
                }
            }
            return tmpEnt;
        }

        /// <summary>
        /// Maps each row in order into a new T. Any exception while opening, executing or mapping
        /// is swallowed, and the method returns null instead of a list, so a caller can tell a
        /// failure (null) from no rows (an empty list).
        /// </summary>
        public List<T> ExecuteList<T>(string commandText, CommandType commandType, params OracleParameter[] param)
        {
            List<T> tmpList = new List<T>();
            using (OracleConnection con = (OracleConnection)((ICloneable)this._con).Clone())
            using (OracleCommand _cmd = new OracleCommand(commandText, con))
            {
                try
                {
                    _cmd.CommandType = commandType;
                    _cmd.Parameters.AddRange(param);
                    con.Open();
                    using (OracleDataReader reader = _cmd.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        while (reader.Read())
                        {
                            T tmpEnt = ExecuteDataReader<T>(reader);
                            tmpList.Add(tmpEnt);
                        }
                    }
                }
                catch
                {
                    tmpList = null;
                }
            }
            return tmpList;
        }


        /// <summary>
        /// Runs a raw statement on the stored connection rather than a clone and reports Code 1 for
        /// success or 0 for failure. A query comes back as a filled DataTable in Result. Any other
        /// statement runs inside a transaction and reports its affected row count in Message.
        /// </summary>
        public override ExeRes ExecuteSql(string sqlStatement)
        {
            ExeRes res = new ExeRes();
            OracleTransaction trans = null;
            try
            {
                if (_con.Equals(null))
                {
                    res.Code = 0;
                    res.Message = "Database Connection Is Null";
                    res.Result = null;
                }
                else if (_con.State == ConnectionState.Connecting)
                    throw new Exception("Connecting Database...Tip: Check Whether The Connection Is Configured Correctly Or Network Congestion");
                else if (string.IsNullOrEmpty(sqlStatement))
                {
                    res.Code = 0;
                    res.Message = "Sql Is Empty";
                    res.Result = null;
                    return res;
                }
                else
                {
                    this._con.Open();
                }

                // Leading whitespace and case are ignored, so " select * from t" takes the query
                // path; anything else, including a statement that begins with WITH, runs as a
                // non-query.
                if (sqlStatement.TrimStart().ToUpper().StartsWith("SELECT"))
                {
                    DataTable table = new DataTable();
                    OracleDataAdapter da = new OracleDataAdapter(sqlStatement, this._con);
                    // Fill runs on the connection that is already open and leaves it open; the
                    // finally block closes it.
                    da.Fill(table);
                    res.Code = 1;
                    res.Message = "Query Sql Execute Success";
                    res.Result = table;
                }
                else
                {
                    // The transaction is assigned before the command runs so that the catch block
                    // can roll it back if ExecuteNonQuery throws.
                    trans = this._con.BeginTransaction();
                    OracleCommand cmd = new OracleCommand(sqlStatement, this._con, trans);
                    int result = cmd.ExecuteNonQuery();
                    res.Code = 1;
                    res.Message = "NonQuery Sql Execute Success:[" + result.ToString() + "] Rows Effected";
                    res.Result = null;
                    // Commit comes after the success fields are set; if Commit itself throws an
                    // OracleException, the catch overwrites them with failure values.
                    trans.Commit();
                }
            }
            catch (OracleException e)
            {
                // Only OracleException becomes a failure result; any other exception, including
                // the one thrown while the connection is still connecting, reaches the caller
                // after the finally block runs.
                res.Code = 0;
                res.Message = "Database Exception:" + e.Message;
                res.Result = null;
                if (trans != null)
                {
                    trans.Rollback();
                    // The message then reads "Database Exception:" plus the provider's text plus
                    // ":Datas Rollback", which signals that the non-query's changes were undone.
                    res.Message += ":Datas Rollback";
                }
            }
            finally
            {
                // Runs on every path, including the early return for empty SQL, so the stored
                // connection is closed after each call.
                this._con.Close();
            }
            return res;
        }

        #endregion
    }
}
