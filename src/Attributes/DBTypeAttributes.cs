using System;

namespace BaseParams.Attributes
{
    /// <summary>
    /// Names the database type a handler serves; IDBRepository.GetCommandInstance compares it
    /// with the "DataBaseType" setting.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DBTypeAttributes : Attribute
    {
        public DBTypeAttributes(string dbType)
        {
            DBType = dbType;
        }

        public string DBType { get; }
    }
}
