/*
 * Declares the asynchronous contract for layaway records: listing them, reading order detail lines
 * by layaway ID, and saving or deleting one; Insert and Update take the layaway header and its
 * detail list together.
 */
using Common.LayawayClasses;
using Common.OrderClasses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IRepository.LayawayRepisotoryClasses
{
    public interface IRepisotoryLayaway
    {
        Task<IEnumerable<Layaway>> GetAllHoldOrders();
        Task<List<Common.OrderClasses.OrderDetail>> GetAllByID(int _LayID);
        Task<int> Insert(Common.LayawayClasses.Layaway _Layaway, List<Common.OrderClasses.OrderDetail> _OrdDetail);
        Task<int> Update(Common.LayawayClasses.Layaway _Layaway, List<Common.OrderClasses.OrderDetail> _OrdDetail);
        Task<int> Delete(int _id);
    }
}
