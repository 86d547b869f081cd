/*
 * Declares the contract for product categories: listing them in several forms, storing display
 * positions, and web synchronisation. The methods come in groups: list queries, position reads and
 * writes through ProductCategoryPosition lists, CRUD, and three web-flag updates with three
 * matching web list queries. Two web lookups are synchronous and return SentinelePos web entity
 * types instead of Common ones.
 */
using Common.ProductCategoryClasses;
using SentinelePos.Entities.Web_Classes.Category_Classes;
using SentinelePos.Entities.Web_Classes.Product_Classes;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace IRepository.ProductCategoryRepisotoryClasses
{
    public interface IRepisotoryProductCategory
    {
        Task<IEnumerable<ProductCategory>> GetAllCategories();
        Task<ProductCategory> GetBarCategories();
        Task<ProductCategory> GetLastCategory();
        Task<DataTable> GetAllCategoriesDT();
        /// <summary>
        /// This method takes a bool _Alpha argument.
        /// </summary>
        Task<List<ProductCategory>> GetAllCategoriesStatus(bool _Alpha);
        Task<List<ProductCategoryPosition>> GetAllCategoryPositions();
        Task<List<ProductCategory>> GetAllCategoryByID(int _id);
        /// <summary>
        /// This lookup and the next one are synchronous, unlike the rest of the interface. They
        /// return web-side CategoryW and Product types.
        /// </summary>
        CategoryW GetAllCategoryByIDWeb(int _id);
        Product GetAllProductByIDWeb(int _id, int _prdid);
        Task<int> Insert(ProductCategory _Cat);
        Task<int> Update(ProductCategory _Cat);
        /// <summary>
        /// UpdatePos writes a whole list of positions in one call.
        /// </summary>
        Task<int> UpdatePos(List<ProductCategoryPosition> _CatPos);
        Task<int> Delete(int _id);
        Task<int> UpdateAllSettings(ProductCategory _Cat);
        /// <summary>
        /// UpdateWebUpd, UpdateWebDel and UpdateWeb each take a single category ID.
        /// </summary>
        Task<int> UpdateWebUpd(int categoryID);
        Task<int> UpdateWebDel(int categoryID);
        Task<int> UpdateWeb(int categoryID);
        Task<List<ProductCategory>> GetAllForWeb();
        Task<List<ProductCategory>> GetAllForWebUpd();
        Task<List<ProductCategory>> GetAllForWebDel();
    }
}
