using System;
using System.Collections.Generic;


namespace GooglePlayGames.BasicApi.Events
{
    /// <summary>
    /// Interface for interacting with the Events service.
    /// </summary>
    public interface IEventsClient
    {
        /// <summary>
        /// Fetches all events. The callback is passed an <see
        /// cref="ResponseStatus.Success"/> status if the case is successful, or <see
        /// cref="ResponseStatus.SuccessWithStale"/> if the data is being returned from
        /// local cache and network access failed.
        /// </summary>
        /// <param name="source">Specifies from where the data will be loaded from.</param>
        /// <param name="callback">
        /// The callback used to return the resulting events.
        /// </param>
        void FetchAllEvents(DataSource source, Action<ResponseStatus, List<IEvent>> callback);

        /// <summary>
        /// Fetches the event. The callback is passed an <see
        /// cref="ResponseStatus.Success"/> status if the case is successful, or <see
        /// cref="ResponseStatus.SuccessWithStale"/> if the data is being returned from local
        /// cache and network access failed.
        /// </summary>
        /// <param name="source">Specifies from where the data will be loaded.</param>
        /// <param name="eventId">The ID of the event.</param>
        /// <param name="callback">The callback used to return the resulting event.</param>
        void FetchEvent(DataSource source, string eventId, Action<ResponseStatus, IEvent> callback);

        /// <summary>
        /// Immediately increments the the specified event by the specified number of steps, and
        /// asynchronously pushes that increment to the cloud.
        /// </summary>
        /// <param name="eventId">The event to increment. </param>
        /// <param name="stepsToIncrement">The number of steps by which to increment. </param>
        void IncrementEvent(string eventId, uint stepsToIncrement);
    }
}
