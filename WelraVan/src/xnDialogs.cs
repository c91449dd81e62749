namespace WelraVan
{
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   #region xnDialogs Interface
   
   /// <summary>
   /// xnDialogs Interface Methods.
   /// </summary>
   [ComImport]
   [GuidAttribute("48BA6DB0-B43C-44EB-B3D5-1F09BECAA646")]
   [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
   [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
   public interface __xnDialogs
   {
      /// <summary>
      /// Raised when the dialog box hook receives a WM_COMMAND message. 
      /// This event is normally used to trap the selection of objects in 
      /// the common dialog box.
      /// </summary>
      /// <param name="hDlg">
      /// Window handle of the dialog box.
      /// </param>
      /// <param name="wParam">
      /// WParam of the monitored message. 
      /// </param>
      /// <param name="lParam">
      /// LPARAM of the monitored message.
      /// </param>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(1)]
      void WMCommand([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);

      /// <summary>
      /// Sent immediately before the dialog box is displayed.
      /// </summary>
      /// <param name="hDlg">
      /// <p>Window handle to the Open dialog box.</p>
      /// <p>You can use this notification to examine or modify the 
      /// choices made in the dialog box before the user sees it. For example, 
      /// you can use it to specify a default selection when you 
      /// open the dialog box.</p>
      /// </param>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(2)]
      void InitDialog([In] int hDlg);

      /// <summary>
      /// Notifies the client that the selection in the Open dialog box has 
      /// changed.
      /// </summary>
      /// <param name="hDlg">
      /// Handle of the child window of the dialog box in which the edit 
      /// control is hosted.
      /// </param>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(3)]
      void FileChange([In] int hDlg);

      /// <summary>
      /// Sent when the user selects a different folder in the Open dialog box.
      /// </summary>
      /// <param name="hDlg">
      /// Window handle to the child window of the Open dialog box that is 
      /// hosting the list box.
      /// </param>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(4)]
      void FolderChange([In] int hDlg);

      /// <summary>
      /// Notification of the user's filename selection and approval of it.
      /// </summary>
      /// <param name="bCancel">
      /// <p>
      /// Set to True to prevent the dialog box from closing with the 
      /// currently selected filename.
      /// </p>
      /// </param>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(5)]
      void DialogOK([In, Out] ref bool bCancel);

      /// <summary>
      /// Notifies the client that the selection in the file type combo box 
      /// has changed.
      /// </summary>
      /// <param name="hDlg">
      /// Window handle of the child window of the dialog box that is hosting 
      /// the file type combo box.
      /// </param>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(6)]
      void TypeChange([In] int hDlg);

      /// <summary>
      /// Raised when the dialog box is closed. This notification event 
      /// receives no parameters.
      /// </summary>
      [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
      [DispId(7)]
      void DialogClose();
   }
   #endregion

   #region Events

   /// <summary>
   /// Required to receive the events of the source interface.
   /// </summary>
   [ClassInterfaceAttribute(ClassInterfaceType.None)]
   [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
   public sealed class __xnDialogs_SinkHelper : __xnDialogs
   {
      /// <summary>
      /// Event Storage.
      /// </summary>
      public __xnDialogs_WMCommandEventHandler  m_WMCommandDelegate;
      /// <summary>
      /// Event Storage.
      /// </summary>
      public __xnDialogs_InitDialogEventHandler  m_InitDialogDelegate;
      /// <summary>
      /// Event Storage.
      /// </summary>
      public __xnDialogs_FileChangeEventHandler  m_FileChangeDelegate;
      /// <summary>
      /// Event Storage.
      /// </summary>
      public __xnDialogs_FolderChangeEventHandler  m_FolderChangeDelegate;
      /// <summary>
      /// Event Storage.
      /// </summary>
      public __xnDialogs_DialogOKEventHandler  m_DialogOKDelegate;
      /// <summary>
      /// Event Storage.
      /// </summary>
      public __xnDialogs_TypeChangeEventHandler  m_TypeChangeDelegate;
      /// <summary>
      /// Event Storage.
      /// </summary>
      public __xnDialogs_DialogCloseEventHandler  m_DialogCloseDelegate;
      /// <summary>
      /// Event cookie handle.
      /// </summary>
      public int m_dwCookie;

      /// <summary>
      /// Raised event.
      /// </summary>  
      public void WMCommand(int hDlg, ref int wParam, ref int lParam)
      {
         // Every sink helper is advised on the same connection point, so the component calls all
         // seven methods on each helper. Each helper has only one delegate set, so this null check
         // drops the six notifications that belong to other subscribers. The same check appears in
         // every method below.
         if (m_WMCommandDelegate != null)
            m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
      }

      /// <summary>
      /// Raised event.
      /// </summary>  
      public void InitDialog(int hDlg)
      {
         // Only helpers created by an InitDialog subscription have this delegate set. Every other
         // helper receives this call and ignores it.
         if (m_InitDialogDelegate != null)
            m_InitDialogDelegate(hDlg);
      }

      /// <summary>
      /// Raised event.
      /// </summary>  
      public void FileChange(int hDlg)
      {
         // Only helpers created by a FileChange subscription forward this call. The rest return
         // without doing anything.
         if (m_FileChangeDelegate != null)
            m_FileChangeDelegate(hDlg);
      }

      /// <summary>
      /// Raised event.
      /// </summary>  
      public void FolderChange(int hDlg)
      {
         // Only helpers created by a FolderChange subscription forward this call. The rest return
         // without doing anything.
         if (m_FolderChangeDelegate != null)
            m_FolderChangeDelegate(hDlg);
      }

      /// <summary>
      /// Raised event.
      /// </summary>  
      public void DialogOK(ref bool bCancel)
      {
         // bCancel is passed by reference so a handler's assignment reaches the component. If no
         // delegate is set, the value comes back unchanged.
         if (m_DialogOKDelegate != null)
            m_DialogOKDelegate(ref bCancel);
      }

      /// <summary>
      /// Raised event.
      /// </summary>  
      public void TypeChange(int hDlg)
      {
         // Only helpers created by a TypeChange subscription forward this call. The rest return
         // without doing anything.
         if (m_TypeChangeDelegate != null)
            m_TypeChangeDelegate(hDlg);
      }

      /// <summary>
      /// Raised event.
      /// </summary>  
      public void DialogClose()
      {
         // Only helpers created by a DialogClose subscription forward this call. The rest return
         // without doing anything.
         if (m_DialogCloseDelegate != null)
            m_DialogCloseDelegate();
      }

      /// <summary>
      /// Construct an empty sink.
      /// </summary>
      internal __xnDialogs_SinkHelper()
      {
         // The cookie stays 0 until the provider stores the value that Advise returns. All
         // delegates start null, so a callback that arrives before a delegate is assigned is
         // ignored.
         m_dwCookie = 0;
         m_WMCommandDelegate = null;
         m_InitDialogDelegate = null;
         m_FileChangeDelegate = null;
         m_FolderChangeDelegate = null;
         m_DialogOKDelegate = null;
         m_TypeChangeDelegate = null;
         m_DialogCloseDelegate = null;
      }
   }

   /// <summary>
   /// Required EventProvider Interface.
   /// </summary>
   [ComVisible(false)]
   [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
   public interface __xnDialogs_Event
   {
      #region Event Subscribers

      /// <summary>
      /// Raised for a WM_COMMAND message of the dialog box.
      /// </summary>
      [DispId(1)]
      event __xnDialogs_WMCommandEventHandler WMCommand;

      /// <summary>
      /// Raised before the dialog box is displayed.
      /// </summary>
      [DispId(2)]
      event __xnDialogs_InitDialogEventHandler InitDialog;

      /// <summary>
      /// Raised when the file selection has changed.
      /// </summary>
      [DispId(3)]
      event __xnDialogs_FileChangeEventHandler FileChange;

      /// <summary>
      /// Raised when a different folder is selected.
      /// </summary>
      [DispId(4)]
      event __xnDialogs_FolderChangeEventHandler FolderChange;

      /// <summary>
      /// Raised when the user approves the selection.
      /// </summary>
      [DispId(5)]
      event __xnDialogs_DialogOKEventHandler DialogOK;

      /// <summary>
      /// Raised when the file type selection has changed.
      /// </summary>
      [DispId(6)]
      event __xnDialogs_TypeChangeEventHandler TypeChange;

      /// <summary>
      /// Raised when the dialog box is closed.
      /// </summary>
      [DispId(7)]
      event __xnDialogs_DialogCloseEventHandler DialogClose;

      #endregion
   }

   /// <summary>
   /// Required Event Delegator.
   /// </summary>
   [ComVisible(false)]
   public delegate void __xnDialogs_WMCommandEventHandler
   (
      [In] int hDlg,
      [In, Out] ref int wParam,
      [In, Out] ref int lParam
   );
   /// <summary>
   /// Required Event Delegator.
   /// </summary>
   [ComVisible(false)]
   public delegate void __xnDialogs_InitDialogEventHandler
   (
      [In] int hDlg
   );
   /// <summary>
   /// Required Event Delegator.
   /// </summary>
   [ComVisible(false)]
   public delegate void __xnDialogs_FileChangeEventHandler
   (
      [In] int hDlg
   );
   /// <summary>
   /// Required Event Delegator.
   /// </summary>
   [ComVisible(false)]
   public delegate void __xnDialogs_FolderChangeEventHandler
   (
      [In] int hDlg
   );
   /// <summary>
   /// Required Event Delegator.
   /// </summary>
   [ComVisible(false)]
   public delegate void __xnDialogs_DialogOKEventHandler
   (
      [In, Out] ref bool bCancel
   );
   /// <summary>
   /// Required Event Delegator.
   /// </summary>
   [ComVisible(false)]
   public delegate void __xnDialogs_TypeChangeEventHandler
   (
      [In] int hDlg
   );
   /// <summary>
   /// Required Event Delegator.
   /// </summary>
   [ComVisible(false)]
   public delegate void __xnDialogs_DialogCloseEventHandler
   (
   );

   /// <summary>
   /// Required EventProvider Implementation.
   /// </summary>
   sealed internal class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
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
         // This must be the GUID of the __xnDialogs source interface declared above. A different
         // value would make FindConnectionPoint look up another interface.
         Guid iid_sink = new Guid(0x48ba6db0, 0xb43c, 0x44eb, 0xb3, 0xd5,
            0x1f, 0x9, 0xbe, 0xca, 0xa6, 0x46);
         // If the container has no connection point for this interface, the failure HRESULT
         // surfaces as an exception. In that case m_ConnectionPoint stays null and the next
         // subscription tries again.
         m_ConnectionPointContainer.FindConnectionPoint(ref iid_sink, out m_ConnectionPoint);
         // A fresh list is created each time the connection point is reacquired. This keeps the
         // list and the connection point in step: both are null, or both are set.
         m_aEventSinkHelpers = new System.Collections.ArrayList();
      }
      #endregion

      #region Event Handlers
      /// <summary>
      /// Raised event.
      /// </summary> 
      public event __xnDialogs_WMCommandEventHandler WMCommand
      {
         add
         {
            // All seven events share one connection point and one helper list, so every accessor
            // locks the same object.
            lock(this)
            {
               // Connect lazily on the first subscription, and again after the last removal has
               // released the connection point.
               if (m_ConnectionPoint == null) 
                  Init(); 
               __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
               // Advise runs before the helper is added to the list. If it throws, nothing is
               // stored and the list stays consistent. Callbacks that arrive before the delegate
               // is assigned are dropped by the helper's null check.
               m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
               helper.m_WMCommandDelegate = value;
               m_aEventSinkHelpers.Add(helper);
            }
         }
         remove
         {
            lock(this)
            {
               // The list is null before the first subscription and after the last one is removed.
               // Removing a handler in either state does nothing.
               if (m_aEventSinkHelpers != null) 
               {
                  int count = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < count ; ++i)
                  {
                     __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) 
                        m_aEventSinkHelpers[i];
                     // Delegate equality compares target and method. Only the first matching
                     // helper is removed, so a handler added twice has to be removed twice. A
                     // handler that was never added is ignored.
                     if (helper.m_WMCommandDelegate != null && helper.m_WMCommandDelegate.Equals(value))
                     {
                        // The loop breaks right after RemoveAt, so the shifted indices and the
                        // stale count are never used again.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count was read before the removal. A value of 1 means the list is now
                        // empty, so the connection point is released and the next add calls Init
                        // again. The container reference is kept.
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

      /// <summary>
      /// Raised event.
      /// </summary> 
      public event __xnDialogs_InitDialogEventHandler InitDialog
      {
         // Same pattern as WMCommand: each subscription gets its own helper and its own Advise
         // cookie.
         add
         {
            lock(this)
            {
               if (m_ConnectionPoint == null) 
                  Init(); 
               __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
               m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
               helper.m_InitDialogDelegate = value;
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
                     __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) 
                        m_aEventSinkHelpers[i];
                     if (helper.m_InitDialogDelegate != null && helper.m_InitDialogDelegate.Equals(value))
                     {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count predates RemoveAt, so this fires when the last helper of any event
                        // type goes away, not only the last InitDialog helper.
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

      /// <summary>
      /// Raised event.
      /// </summary> 
      public event __xnDialogs_FileChangeEventHandler FileChange
      {
         // Same lock, lazy Init and one-helper-per-subscription scheme as the other events.
         add
         {
            lock(this)
            {
               if (m_ConnectionPoint == null) 
                  Init(); 
               __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
               m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
               helper.m_FileChangeDelegate = value;
               m_aEventSinkHelpers.Add(helper);
            }
         }
         remove
         {
            lock(this)
            {
               if (m_aEventSinkHelpers != null) 
               {
                  int count = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < count ; ++i)
                  {
                     __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) 
                        m_aEventSinkHelpers[i];
                     if (helper.m_FileChangeDelegate != null && helper.m_FileChangeDelegate.Equals(value))
                     {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count predates RemoveAt, so this fires when the removed helper was the
                        // last of any event type.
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

      /// <summary>
      /// Raised event.
      /// </summary> 
      public event __xnDialogs_FolderChangeEventHandler FolderChange
      {
         // Same lock, lazy Init and one-helper-per-subscription scheme as the other events.
         add
         {
            lock(this)
            {
               if (m_ConnectionPoint == null) 
                  Init(); 
               __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
               m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
               helper.m_FolderChangeDelegate = value;
               m_aEventSinkHelpers.Add(helper);
            }
         }
         remove
         {
            lock(this)
            {
               if (m_aEventSinkHelpers != null) 
               {
                  int count = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < count ; ++i)
                  {
                     __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) 
                        m_aEventSinkHelpers[i];
                     if (helper.m_FolderChangeDelegate != null && helper.m_FolderChangeDelegate.Equals(value))
                     {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count predates RemoveAt, so this fires when the removed helper was the
                        // last of any event type.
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

      /// <summary>
      /// Raised event.
      /// </summary> 
      public event __xnDialogs_DialogOKEventHandler DialogOK
      {
         // Each DialogOK handler has its own helper. With several handlers, each one receives the
         // bCancel value left by the previous one, in the order the component calls the sinks.
         add
         {
            lock(this)
            {
               if (m_ConnectionPoint == null) 
                  Init(); 
               __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
               m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
               helper.m_DialogOKDelegate = value;
               m_aEventSinkHelpers.Add(helper);
            }
         }
         remove
         {
            lock(this)
            {
               if (m_aEventSinkHelpers != null) 
               {
                  int count = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < count ; ++i)
                  {
                     __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) 
                        m_aEventSinkHelpers[i];
                     if (helper.m_DialogOKDelegate != null && helper.m_DialogOKDelegate.Equals(value))
                     {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count predates RemoveAt, so this fires when the removed helper was the
                        // last of any event type.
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

      /// <summary>
      /// Raised event.
      /// </summary> 
      public event __xnDialogs_TypeChangeEventHandler TypeChange
      {
         // Same lock, lazy Init and one-helper-per-subscription scheme as the other events.
         add
         {
            lock(this)
            {
               if (m_ConnectionPoint == null) 
                  Init(); 
               __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
               m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
               helper.m_TypeChangeDelegate = value;
               m_aEventSinkHelpers.Add(helper);
            }
         }
         remove
         {
            lock(this)
            {
               if (m_aEventSinkHelpers != null) 
               {
                  int count = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < count ; ++i)
                  {
                     __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) 
                        m_aEventSinkHelpers[i];
                     if (helper.m_TypeChangeDelegate != null && helper.m_TypeChangeDelegate.Equals(value))
                     {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count predates RemoveAt, so this fires when the removed helper was the
                        // last of any event type.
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

      /// <summary>
      /// Raised event.
      /// </summary> 
      public event __xnDialogs_DialogCloseEventHandler DialogClose
      {
         // Same lock, lazy Init and one-helper-per-subscription scheme as the other events.
         add
         {
            lock(this)
            {
               if (m_ConnectionPoint == null) 
                  Init(); 
               __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
               m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
               helper.m_DialogCloseDelegate = value;
               m_aEventSinkHelpers.Add(helper);
            }
         }
         remove
         {
            lock(this)
            {
               if (m_aEventSinkHelpers != null) 
               {
                  int count = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < count ; ++i)
                  {
                     __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) 
                        m_aEventSinkHelpers[i];
                     if (helper.m_DialogCloseDelegate != null && helper.m_DialogCloseDelegate.Equals(value))
                     {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count predates RemoveAt, so this fires when the removed helper was the
                        // last of any event type.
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
      public __xnDialogs_EventProvider(object container)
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
         // This only suppresses finalization. Helpers stay advised, and the connection point stays
         // held, until their handlers are removed.
         System.GC.SuppressFinalize(this);
      }
      #endregion
   }

   #endregion
}
