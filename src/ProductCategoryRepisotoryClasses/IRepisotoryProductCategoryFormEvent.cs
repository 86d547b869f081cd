/*
 * Contract for a category form that holds a category and its position list as read-write
 * properties and raises save and print events.
 */
using Common.ProductCategoryClasses;

using System;
using System.Collections.Generic;

namespace IRepository.ProductCategoryRepisotoryClasses
{
    public interface IRepisotoryProductCategoryFormEvent
    {
        ProductCategory _ProductCategory { get; set; }
        List<ProductCategoryPosition> _ProductCategoryPos { get; set; }
        event EventHandler<EventArgs> SaveProductCatEvent;
        event EventHandler<EventArgs> PrintProductCatEvent;
    }
}
