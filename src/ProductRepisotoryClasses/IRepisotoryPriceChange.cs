/*
 * Contract for a price-change form that exposes a Product property and raises save and print
 * events.
 */
using Common.ProductsClasses;
using System;

namespace IRepository.ProductRepisotoryClasses
{
    public interface IRepisotoryPriceChange
    {
        Product _Products { get; set; }
        event EventHandler<EventArgs> SaveProductEvent;
        event EventHandler<EventArgs> PrintProductEvent;
    }
}
