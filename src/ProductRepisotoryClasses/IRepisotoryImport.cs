/*
 * Declares product import: reading ImportProducts from a named file, inserting a list, and a
 * parameterless Delete.
 */
using Common.ProductsClasses;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace IRepository.ProductRepisotoryClasses
{
    public interface IRepisotoryImport
    {
        Task<List<ImportProducts>> ImpProducts(string _fileName);
        /// <summary>
        /// Insert is synchronous and returns void, unlike the other two methods.
        /// </summary>
        void Insert(List<ImportProducts> _list);
        Task<int> Delete();
    }
}
