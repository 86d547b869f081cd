/*
 * Names the two database kinds a repository can be built for.
 */
namespace IRepository.DBTypeEnum
{
    public enum DBType
    {
        Oracle,Sqlserver
    }
}
