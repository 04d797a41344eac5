/*
 * Bridges a COM connection point to .NET events: every add_ method subscribes a handler, and every
 * remove_ method unsubscribes one, through a shared sink helper list. An add runs Init on first
 * use to find the connection point for one fixed outgoing interface, creates a sink helper, calls
 * Advise on the sink helper, records the returned cookie, stores the handler in the one delegate
 * field matching its event and appends the helper to the list. A remove finds the first helper
 * whose matching field equals the handler, unadvises it by cookie and, if that was the only helper
 * left, releases the connection point and clears both fields. All methods lock on the instance, so
 * adds, removes and Dispose never interleave.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
namespace SnapRec
{
    /// <summary>
    /// Each add_ or remove_ pair backs one event. All events share one connection point, which is
    /// looked up on the first add and released when the last subscription of any kind is removed,
    /// or at Dispose.
    /// </summary>
    internal sealed class _ICyleDorEvents_EventProvider : SnapRec._ICyleDorEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the object's lifetime, so Init can look up the
        /// connection point again after a full release.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// This list holds one sink helper per subscription, across all event types. It is null
        /// after the last removal or Dispose until Init runs again.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means not yet connected, or released after the last removal or Dispose.
        /// Every add_ method checks for it and calls Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only under the instance lock, by an add_ method that found m_ConnectionPoint
        /// null. It rebuilds both fields together, so a non-null connection point always comes with
        /// a non-null list.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint connectionPoint;
            Guid guid;
            // These 16 bytes form the interface ID of the outgoing event interface that the
            // container is asked for; Guid(byte[]) needs exactly 16 bytes.
            guid = new Guid(new byte[]
			{
				247,
				25,
				31,
				165,
				245,
				154,
				83,
				71,
				155,
				111,
				82,
				152,
				118,
				84,
				155,
				24
			});
            // If the container does not support this interface, the call throws and
            // m_ConnectionPoint stays null, so the next add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // A fresh, empty list replaces any earlier one; nothing is carried over from a
            // previous connection.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Every subscription gets its own sink helper and its own Advise cookie, even when the
        /// same handler is added twice, so two adds need two removes.
        /// </summary>
        public void add_NewPreviewMetadata(SnapRec._ICyleDorEvents_NewPreviewMetadataEventHandler AddHandler)
        {
            // Locking on the instance serialises this call with every other add_, remove_ and
            // Dispose, which all share the connection point and the list.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is null both before the first add and after the last remove
                // or Dispose, so a later add reconnects.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // The helper is advised before it is added to the list; if Advise throws, no
                // helper is recorded and the list is left as it was.
                SnapRec._ICyleDorEvents_SinkHelper sinkHelper = new SnapRec._ICyleDorEvents_SinkHelper();
                int dwCookie;
                // The cookie returned here is the only key Unadvise accepts later, so it is stored
                // on the helper before anything else.
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Only this one delegate field is set, which lets the remove_ methods tell the
                // event types apart in the shared list.
                sinkHelper.m_NewPreviewMetadataDelegate = AddHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes at most one subscription, the first in list order whose NewPreviewMetadata
        /// delegate equals the handler. A handler that was never added, or was added for another
        /// event, matches nothing and the call returns quietly.
        /// </summary>
        public void remove_NewPreviewMetadata(SnapRec._ICyleDorEvents_NewPreviewMetadataEventHandler RemoveHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last removal, when no
                // handler can match.
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                // Count is read before any removal, so a value of 1 means the matched helper was
                // the last subscription of any event type.
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    SnapRec._ICyleDorEvents_SinkHelper sinkHelper = (SnapRec._ICyleDorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    // Delegate equality compares target and method, so a new delegate built from
                    // the same method and object matches too; helpers for other events have a null
                    // field here and are skipped.
                    if (sinkHelper.m_NewPreviewMetadataDelegate != null && sinkHelper.m_NewPreviewMetadataDelegate == RemoveHandler)
                    {
                        // RemoveAt shifts the later items down, but the loop breaks right after a
                        // match, so the stale count and index are never used again.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise runs with the cookie saved at add time, which ends this
                        // helper's connection while every other helper stays advised.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: with three helpers in the list, removing one leaves two and the
                        // loop stops here; with one helper, the code goes on to release the
                        // connection point.
                        if (count > 1)
                        {
                            break;
                        }
                        // The runtime callable wrapper is released and both fields are cleared
                        // together, which is the state the add_ methods read as not connected.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same add pattern as NewPreviewMetadata, with the handler stored in the JobChanged
        /// delegate field of a new helper.
        /// </summary>
        public void add_JobChanged(SnapRec._ICyleDorEvents_JobChangedEventHandler AddHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                SnapRec._ICyleDorEvents_SinkHelper sinkHelper = new SnapRec._ICyleDorEvents_SinkHelper();
                int dwCookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_JobChangedDelegate = AddHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same remove pattern as NewPreviewMetadata, matching on the JobChanged delegate field;
        /// the connection point is released only when the list held a single helper.
        /// </summary>
        public void remove_JobChanged(SnapRec._ICyleDorEvents_JobChangedEventHandler RemoveHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    SnapRec._ICyleDorEvents_SinkHelper sinkHelper = (SnapRec._ICyleDorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_JobChangedDelegate != null && sinkHelper.m_JobChangedDelegate == RemoveHandler)
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same add pattern, storing the handler in the JobListChanged delegate field; the first
        /// add of any event type triggers Init.
        /// </summary>
        public void add_JobListChanged(SnapRec._ICyleDorEvents_JobListChangedEventHandler AddHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                SnapRec._ICyleDorEvents_SinkHelper sinkHelper = new SnapRec._ICyleDorEvents_SinkHelper();
                int dwCookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_JobListChangedDelegate = AddHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same remove pattern, matching on the JobListChanged field; only the first equal handler
        /// is unadvised.
        /// </summary>
        public void remove_JobListChanged(SnapRec._ICyleDorEvents_JobListChangedEventHandler RemoveHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    SnapRec._ICyleDorEvents_SinkHelper sinkHelper = (SnapRec._ICyleDorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_JobListChangedDelegate != null && sinkHelper.m_JobListChangedDelegate == RemoveHandler)
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same add pattern, storing the handler in the JobEnded delegate field.
        /// </summary>
        public void add_JobEnded(SnapRec._ICyleDorEvents_JobEndedEventHandler AddHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                SnapRec._ICyleDorEvents_SinkHelper sinkHelper = new SnapRec._ICyleDorEvents_SinkHelper();
                int dwCookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_JobEndedDelegate = AddHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same remove pattern, matching on the JobEnded field; removing the last helper of any
        /// event releases the shared connection point.
        /// </summary>
        public void remove_JobEnded(SnapRec._ICyleDorEvents_JobEndedEventHandler RemoveHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    SnapRec._ICyleDorEvents_SinkHelper sinkHelper = (SnapRec._ICyleDorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_JobEndedDelegate != null && sinkHelper.m_JobEndedDelegate == RemoveHandler)
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same add pattern, storing the handler in the JobStarted delegate field.
        /// </summary>
        public void add_JobStarted(SnapRec._ICyleDorEvents_JobStartedEventHandler AddHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                SnapRec._ICyleDorEvents_SinkHelper sinkHelper = new SnapRec._ICyleDorEvents_SinkHelper();
                int dwCookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_JobStartedDelegate = AddHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same remove pattern, matching on the JobStarted field and returning at once when the
        /// list is null.
        /// </summary>
        public void remove_JobStarted(SnapRec._ICyleDorEvents_JobStartedEventHandler RemoveHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    SnapRec._ICyleDorEvents_SinkHelper sinkHelper = (SnapRec._ICyleDorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_JobStartedDelegate != null && sinkHelper.m_JobStartedDelegate == RemoveHandler)
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same add pattern, storing the handler in the JobImminent delegate field.
        /// </summary>
        public void add_JobImminent(SnapRec._ICyleDorEvents_JobImminentEventHandler AddHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                SnapRec._ICyleDorEvents_SinkHelper sinkHelper = new SnapRec._ICyleDorEvents_SinkHelper();
                int dwCookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_JobImminentDelegate = AddHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same remove pattern, matching on the JobImminent field.
        /// </summary>
        public void remove_JobImminent(SnapRec._ICyleDorEvents_JobImminentEventHandler RemoveHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    SnapRec._ICyleDorEvents_SinkHelper sinkHelper = (SnapRec._ICyleDorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_JobImminentDelegate != null && sinkHelper.m_JobImminentDelegate == RemoveHandler)
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same add pattern, storing the handler in the DeviceChange delegate field.
        /// </summary>
        public void add_DeviceChange(SnapRec._ICyleDorEvents_DeviceChangeEventHandler AddHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                SnapRec._ICyleDorEvents_SinkHelper sinkHelper = new SnapRec._ICyleDorEvents_SinkHelper();
                int dwCookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_DeviceChangeDelegate = AddHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same remove pattern, matching on the DeviceChange field; a remove before any add returns
        /// without doing anything.
        /// </summary>
        public void remove_DeviceChange(SnapRec._ICyleDorEvents_DeviceChangeEventHandler RemoveHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    SnapRec._ICyleDorEvents_SinkHelper sinkHelper = (SnapRec._ICyleDorEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (sinkHelper.m_DeviceChangeDelegate != null && sinkHelper.m_DeviceChangeDelegate == RemoveHandler)
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (count > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Nothing is connected yet; the cast only checks that the object supports the connection
        /// point container interface, and a COM object that does not makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public _ICyleDorEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }
        /// <summary>
        /// Unadvises every sink that is still connected and releases the connection point, then
        /// suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means there is nothing to undo, so calling Dispose
                // twice, or before any add, changes nothing.
                if (this.m_ConnectionPoint != null)
                {
                    // The list is never null here, because Init sets it together with the
                    // connection point and every release clears both together.
                    foreach (SnapRec._ICyleDorEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // After this release, the provider is back in its starting state, and a later
                    // add runs Init again through the retained container.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            // This runs even when no connection point was held, so the finalizer is always skipped
            // once Dispose returns.
            System.GC.SuppressFinalize(this);
        }
    }
}
