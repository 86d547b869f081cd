/*
 * Declares the asynchronous contract for reading and saving offers and their details. It offers
 * several lookups: all offers, offers by product, by name or by department, and a DataTable form
 * for grid binding. Writes take the offer header and its detail list in one call.
 */
using Common.OfferClasses;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace IRepository.OfferRepisotoryClasses
{
    public interface IRepisotoryOffer
    {
        Task<IEnumerable<Common.OfferClasses.OfferClass>> GetAllOffers();
        Task<List<Common.OfferClasses.OfferClass>> GetAllOffers(int prdID);
        Task<DataTable> GetAllOffersDt();
        /// <summary>
        /// This overload takes a string offer name, while the one above takes an int product ID.
        /// Callers must pass the right type to reach the intended lookup.
        /// </summary>
        Task<List<Common.OfferClasses.OfferClass>> GetAllOffers(string _OfferName);
        Task<List<Common.OfferClasses.OfferClass>> GetAllOffersByDep(int dID);
        Task<List<OfferDetails>> GetAllOfferDetails(OfferClass _offerClass);
        Task<OfferDetails> GetAllDupOfferDetails(int productID);
        Task<List<OfferDetails>> GetAllDupOffers(int productID);
        Task<int> Insert(Common.OfferClasses.OfferClass _offerClass, List<OfferDetails> _offerDetails);
        Task<int> Update(Common.OfferClasses.OfferClass _offerClass, List<OfferDetails> _offerDetails);
        /// <summary>
        /// There are three delete shapes: by OfferClass, by an ID paired with a product ID, and
        /// DeleteWhole by OfferClass.
        /// </summary>
        Task<int> Delete(OfferClass _offerClass);
        Task<int> Delete(int _ID, int prdID);
        Task<int> DeleteWhole(OfferClass _offerClass);
    }
}
