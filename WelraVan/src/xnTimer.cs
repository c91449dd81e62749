namespace WelraVan
{
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   #region xnTimer Interface
   
   /// <summary>
   /// xnTimer Interface Methods.
   /// </summary>
   [ComImport]
   [GuidAttribute("341EF3DF-4C05-40A7-A8A8-451833CE136A")]
   [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
   [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
   public interface __xnTimer
   {
      /// <summary>
      /// This event is fired when the timer's interval elapsed.
      /// </summary>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(1)]
      void OnTimer();
   }
   #endregion

   #region Events

   #region OnTimer event

   /// <summary>
   /// Required to receive the events of the source interface.
   /// </summary>
   [ClassInterfaceAttribute(ClassInterfaceType.None)]
   [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
   public sealed class __xnTimer_SinkHelper : __xnTimer
   {
      /// <summary>
      /// Event Storage.
      /// </summary>
      public __xnTimer_OnTimerEventHandler  m_OnTimerDelegate;
      /// <summary>
      /// Event cookie handle.
      /// </summary>
      public int m_dwCookie;

      /// <summary>
      /// Raised event.
      /// </summary>  
      public void OnTimer()
      {
         // A helper created before its delegate is assigned ignores ticks, so a tick that arrives
         // between Advise and assignment is dropped.
         if (m_OnTimerDelegate != null)
            m_OnTimerDelegate();
      }

      /// <summary>
      /// Construct an empty sink.
      /// </summary>
      internal __xnTimer_SinkHelper()
      {
         // The cookie stays 0 until the provider stores the value that Advise returns.
         m_dwCookie = 0;
         m_OnTimerDelegate = null;
      }
   }
   /// <summary>
   /// Required EventProvider Interface.
   /// </summary>
   [ComVisible(false)]
   [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
   public interface __xnTimer_Event
   {
      #region Event Subscribers

      /// <summary>
      /// This event is fired when the timer's interval elapsed.
      /// </summary>
      [DispId(1)]
      event __xnTimer_OnTimerEventHandler OnTimer;

      #endregion
   }
   /// <summary>
   /// Required Event Delegator.
   /// </summary>
   [ComVisible(false)]
   public delegate void __xnTimer_OnTimerEventHandler
   (
   );
   /// <summary>
   /// Required EventProvider Implementation.
   /// </summary>
   sealed internal class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
   {
      #region Local variables
      /// <summary>
      /// Local State storage.
      /// </summary>
      System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
      /// <summary>
      /// Local State storage.
      /// </summary>
      System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
      /// <summary>
      /// Local State storage.
      /// </summary>
      System.Collections.ArrayList m_aEventSinkHelpers;
      #endregion

      #region Private Internal Function
      /// <summary>
      /// Setup internal variables.
      /// </summary>
      void Init()
      {
         // This must be the GUID of the __xnTimer source interface declared above, or
         // FindConnectionPoint looks up another interface.
         Guid iid_sink = new Guid(0x341ef3df, 0x4c05, 0x40a7, 0xa8, 0xa8,
            0x45, 0x18, 0x33, 0xce, 0x13, 0x6a);
         // A failure HRESULT surfaces as an exception and leaves m_ConnectionPoint null, so the
         // next subscription retries.
         m_ConnectionPointContainer.FindConnectionPoint(ref iid_sink, out m_ConnectionPoint);
         // The list and the connection point are set together and cleared together.
         m_aEventSinkHelpers = new System.Collections.ArrayList();
      }
      #endregion
      #region Event Handlers
      /// <summary>
      /// Raised event.
      /// </summary> 
      public event __xnTimer_OnTimerEventHandler OnTimer
      {
         add
         {
            // Subscriptions and removals are serialized on this provider instance.
            lock(this)
            {
               // Connect on the first subscription, and again after the last removal released the
               // connection point.
               if (m_ConnectionPoint == null) 
                  Init(); 
               __xnTimer_SinkHelper helper = new __xnTimer_SinkHelper();
               // Advise runs before the helper is added to the list. If it throws, nothing is
               // stored.
               m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
               helper.m_OnTimerDelegate = value;
               m_aEventSinkHelpers.Add(helper);
            }
         }
         remove
         {
            lock(this)
            {
               // A null list means nothing is subscribed, so the removal is a no-op.
               if (m_aEventSinkHelpers != null) 
               {
                  int count = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < count ; ++i)
                  {
                     __xnTimer_SinkHelper helper = (__xnTimer_SinkHelper) 
                        m_aEventSinkHelpers[i];
                     // Only the first helper whose delegate equals the handler is removed. A
                     // handler added twice needs two removals.
                     if (helper.m_OnTimerDelegate != null && helper.m_OnTimerDelegate.Equals(value))
                     {
                        // The loop breaks right after RemoveAt, so the shifted indices and the
                        // stale count are never used again.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count was read before the removal. A value of 1 means no subscribers
                        // remain, so the connection point is released and Init runs again on the
                        // next add.
                        if (count <= 1) 
                        {
                           Marshal.ReleaseComObject(m_ConnectionPoint);
                           m_ConnectionPoint = null;
                           m_aEventSinkHelpers = null;
                        }
                        break;
                     }
                  }
               }
            }
         }
      }
      #endregion

      #region Constructors & Destructors
      /// <summary>
      /// Construct the event provider handler.
      /// </summary>
      public __xnTimer_EventProvider(object container)
      {
         // We always expect container to provide IconnectionPointContainer
         m_ConnectionPointContainer = 
            (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)
            container;
      }

      /// <summary>
      /// Removes the object from the finalization queue.
      /// </summary>
      public void Dispose()
      {
         // This only suppresses finalization. Remove each handler to unadvise its sink.
         System.GC.SuppressFinalize(this);
      }
      #endregion
   }
   #endregion

   #endregion
}
