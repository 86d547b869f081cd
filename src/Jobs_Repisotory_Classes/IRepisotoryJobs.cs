/*
 * Declares asynchronous storage for JobClass records, with report lists from EPOSReports, an
 * auto-barcode getter and per-customer lookup. UpdateVisible and UpdateJobStatus take the job plus
 * the new value.
 */
using Common.Jobs_Classes;
namespace IRepository.Jobs_Repisotory_Classes
{
    public interface IRepisotoryJobs
    {
        Task<List<JobClass>> GetAll();
        /// <summary>
        /// Overloads of GetAll return different shapes: typed JobClass rows with no argument, an
        /// untyped DataTable for a date range or a barcode, and one JobClass for an int id.
        /// </summary>
        Task<System.Data.DataTable> GetAll(DateTime from, DateTime to);
        Task<System.Data.DataTable> GetAll(string barcode);
        Task<JobClass> GetAll(int _ID);
        Task<List<EPOSReports.JobClassRep>> GetAllRep(int _ID);
        Task<List<EPOSReports.JobTokenClass>> GetAllTokRep(int _ID);
        Task<JobClass> GetAutoBarcode();
        Task<List<JobClass>> GetAllbyCustomer(int _CustomerID);
        Task<int> Insert(JobClass jobClass);
        Task<int> Update(JobClass jobClass);
        Task<int> Delete(JobClass jobClass);
        Task<int> UpdateVisible(JobClass jobClass, bool visible);
        Task<int> UpdateJobStatus(JobClass jobClass, int statusID);
    }
}
