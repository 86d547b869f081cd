/*
 * Contract for a category list view that holds the current category and position list as
 * read-write properties and raises delete, add and edit events.
 */
using Common.ProductCategoryClasses;

using System;
using System.Collections.Generic;

namespace IRepository.ProductCategoryRepisotoryClasses
{
    public interface IRepisotoryProductCategoryListEvents
    {
        ProductCategory _ProductCategory { get; set; }
        List<ProductCategoryPosition> _ProductCategoryPos { get; set; }
        event EventHandler<EventArgs> DeleteProductCatEvent;
        event EventHandler<EventArgs> AddProductCatEvent;
        event EventHandler<EventArgs> EditProductCatEvent;
    }
}
