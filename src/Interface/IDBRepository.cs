using System;
using System.Linq;
using System.Configuration;
using System.Reflection;
using System.Collections;

using IRepository.ExecuteResult;
using BaseParams.Attributes;
namespace IRepository.Interface
{
    public abstract class IDBRepository
    {
        /// <summary>
        /// Returns the handler whose DBTypeAttributes value equals the "DataBaseType" setting
        /// exactly, or null when no concrete subclass matches.
        /// </summary>
        public static IDBRepository GetCommandInstance()
        {
            //get dbtype handle database
            string db_Type = ConfigurationManager.AppSettings["DataBaseType"].ToString();

            //get instance from cache hashtable,improve efficiency
            if (_cacheRepositories.ContainsKey(db_Type))
                return _cacheRepositories[db_Type] as IDBRepository;

            // Only types in this assembly are scanned, so a handler must live here to be found.
            Type[] Types = Assembly.GetExecutingAssembly().GetTypes();
            //find  all Classes is database handle class
            foreach (Type type in Types)
            {
                //if the classes is inherited from the IDBRepository,and not abstract,such sqlserverrepository is all classes extended IDBRepository and not abstrct Class
                if (type.BaseType == typeof(IDBRepository) && type.IsAbstract == false)
                {
                    //get the dbtypeattributes handle database
                    DBTypeAttributes typeAttributes = type.GetCustomAttributes(false)[0] as DBTypeAttributes;

                    //if the dbtypeatrributes is mached your config of database
                    if (typeAttributes.DBType.Equals(db_Type))
                    {
                        //create instance by type classess
                        object obj_instance = type.Assembly.CreateInstance(type.FullName, true, BindingFlags.CreateInstance, null, new object[] { db_Type }, null, null);
                        // Later calls with the same setting get this same instance, so one
                        // connection object is shared by all callers.
                        _cacheRepositories[db_Type] = obj_instance;
                        return obj_instance as IDBRepository;
                    }
                }
            }
            return null;
        }

        //=============some oparate method open to provider=================
        /// <summary>
        /// set data or select data from database
        /// </summary>
        /// <param name="sqlStatement">sql statement such just as "select * from account"</param>
        /// <returns>result converted to datatable for query statement or when you insert or update</returns>
        public abstract ExeRes ExecuteSql(string sqlStatement);

        /// <summary>
        /// Keyed by the configured type string; static, so it lives for the whole application
        /// domain.
        /// </summary>
        private static Hashtable _cacheRepositories = Hashtable.Synchronized(new Hashtable());
        /// <summary>
        /// data base type config params
        /// </summary>
        private static string _dbType = ConfigurationManager.AppSettings["DataBaseType"].ToString();
    }
}
