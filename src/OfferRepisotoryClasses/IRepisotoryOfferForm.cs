/*
 * Contract for a form that holds an offer and its detail list as read-write properties and raises
 * SaveOfferEvent to subscribers.
 */
using Common.OfferClasses;

using System;
using System.Collections.Generic;

namespace IRepository.OfferRepisotoryClasses
{
    public interface IRepisotoryOfferForm
    {
        OfferClass _OfferClass { get; set; }
        List<OfferDetails> _OfferDetails { get; set; }
        event EventHandler<EventArgs> SaveOfferEvent;
    }
}
