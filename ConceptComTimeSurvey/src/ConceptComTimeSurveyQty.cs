/*
 * Bridges the COM connection-point event ChangeRilRight to a .NET event. Each handler added
 * through the provider gets its own sink helper, which is advised on the source's connection point
 * and keeps the returned cookie. When the source calls ChangeRilRight on a sink, that helper
 * invokes its stored delegate. The provider finds the connection point lazily on the first add and
 * guards its helper list with a lock on itself. It releases the connection point and drops the
 * list once the last handler is removed.
 */
namespace ConceptComTimeSurvey
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComVisible(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();

    /// <summary>
    /// These attributes tie the .NET event to the __cptTimeSurveyQty source interface and name the
    /// provider class that implements add and remove for it.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(__cptTimeSurveyQty), typeof(__cptTimeSurveyQty_EventProvider))]
    public interface __cptTimeSurveyQty_Event
    {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler ChangeRilRight;
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
    {
        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;
        public int m_dwCookie;

        internal __cptTimeSurveyQty_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangeRilRightDelegate = null;
        }

        /// <summary>
        /// The event source calls this through the sink. The null check covers a call that arrives
        /// after Advise but before add_ChangeRilRight assigns the delegate.
        /// </summary>
        public void ChangeRilRight()
        {
            if (this.m_ChangeRilRightDelegate != null)
            {
                this.m_ChangeRilRightDelegate();
            }
        }
    }

    internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, IDisposable
    {
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// The container is cast at once, so an object that is not an IConnectionPointContainer
        /// throws InvalidCastException here rather than on the first add.
        /// </summary>
        public __cptTimeSurveyQty_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                __cptTimeSurveyQty_SinkHelper helper = new __cptTimeSurveyQty_SinkHelper();
                // Advise writes the connection cookie straight into the helper, and remove needs
                // that cookie later for Unadvise. If Advise throws, the helper is never stored and
                // finally still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ChangeRilRightDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler h)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __cptTimeSurveyQty_SinkHelper helper = (__cptTimeSurveyQty_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Only the first helper whose delegate equals h is removed, so a handler
                        // added twice must be removed twice. A handler that was never added leaves
                        // everything unchanged.
                        if ((helper.m_ChangeRilRightDelegate != null) && helper.m_ChangeRilRightDelegate.Equals(h))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so this is true when the helper just
                            // removed was the last one. The next add then runs Init again and
                            // builds a fresh list.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        private void Init()
        {
            Guid guid = new Guid("B4F334BC-B137-4B04-917F-DCFE7FA112AF");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Finalize is the provider's own method, in __cptTimeSurveyQty_EventProvider.cs.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
