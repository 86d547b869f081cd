/*
 * Declares async FloatClass access: two single-record getters, a list getter taking an int id, and
 * Insert.
 */
using Common.FloatClasses;

namespace IRepository.FloatRepisotoryClasses
{
    public interface IRepisotoryFloat
    {
        Task<FloatClass> GetAllFloat();
        Task<FloatClass> GetAllFloatByDate();
        Task<List<FloatClass>> GetAllFloatRep(int _ID);
        Task<int> Insert(FloatClass _Float);
    }
}
