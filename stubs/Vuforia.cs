// Stand-in for the Vuforia tracker, which can't run here. It holds only the members that
// src/DefaultTrackableEventHandler.cs calls and what the host's part needs to drive it: naming a
// target and a status change that calls each registered handler. It is written from those
// callers, not from Vuforia.
using System.Collections.Generic;
using UnityEngine;

namespace Vuforia
{
    /// <summary>
    /// Receives the status changes of a target it is registered with.
    /// </summary>
    public interface ITrackableEventHandler
    {
        void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus,
                                     TrackableBehaviour.Status newStatus);
    }

    /// <summary>
    /// The component on a card's GameObject that the tracker reports that card's status through.
    /// </summary>
    public class TrackableBehaviour : MonoBehaviour
    {
        public enum Status
        {
            NO_POSE,
            DETECTED,
            TRACKED,
            EXTENDED_TRACKED
        }

        private readonly List<ITrackableEventHandler> mHandlers = new List<ITrackableEventHandler>();
        private Status mStatus = Status.NO_POSE;

        public string TrackableName { get; set; }

        public void RegisterTrackableEventHandler(ITrackableEventHandler trackableEventHandler)
        {
            mHandlers.Add(trackableEventHandler);
        }

        /// <summary>
        /// The tracker's report of a new status: each registered handler gets the previous and
        /// the new one.
        /// </summary>
        public void SetStatus(Status newStatus)
        {
            var previousStatus = mStatus;
            mStatus = newStatus;
            foreach (var handler in mHandlers)
                handler.OnTrackableStateChanged(previousStatus, newStatus);
        }
    }
}
