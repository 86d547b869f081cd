/*
 * Contract for an offer list view that holds the current offer and its details as read-write
 * properties and raises separate events for delete, add and edit.
 */
using Common.OfferClasses;
using System;
using System.Collections.Generic;

namespace IRepository.OfferRepisotoryClasses
{
    public interface IRepisotoryOfferList
    {
        OfferClass _OfferClass { get; set; }
        List<OfferDetails> _OfferDetails { get; set; }
        event EventHandler<EventArgs> DeleteOfferEvent;
        event EventHandler<EventArgs> AddOfferEvent;
        event EventHandler<EventArgs> EditOfferEvent;
    }
}
