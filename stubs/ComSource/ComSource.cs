// Stand-in for a COM object that raises events through a connection point (the timer, the file
// dialog, the quantity object), which this machine can't have since it has no COM. It is a
// connection point container for one source interface, and it does the runtime's part of creating
// the event provider that an event interface's ComEventInterface attribute names.
namespace ComStandIn
{
   using System;
   using System.Collections.Generic;
   using System.Reflection;
   using System.Runtime.InteropServices;
   using System.Runtime.InteropServices.ComTypes;

   /// <summary>
   /// A COM event source for one source interface.
   /// </summary>
   public sealed class ComSource : IConnectionPointContainer
   {
      const int S_OK = 0;
      const int E_NOTIMPL = unchecked((int)0x80004001);
      const int E_NOINTERFACE = unchecked((int)0x80004002);
      const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
      static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
      static readonly Guid IID_IConnectionPoint = typeof(IConnectionPoint).GUID;

      [UnmanagedFunctionPointer(CallingConvention.StdCall)]
      delegate int QueryInterfaceFn(IntPtr self, ref Guid iid, out IntPtr ppv);
      [UnmanagedFunctionPointer(CallingConvention.StdCall)]
      delegate int CountFn(IntPtr self);
      [UnmanagedFunctionPointer(CallingConvention.StdCall)]
      delegate int AdviseFn(IntPtr self, IntPtr sink, out int cookie);
      [UnmanagedFunctionPointer(CallingConvention.StdCall)]
      delegate int UnadviseFn(IntPtr self, int cookie);
      [UnmanagedFunctionPointer(CallingConvention.StdCall)]
      delegate int NotImplementedFn(IntPtr self, IntPtr arg);

      // The vtable's delegates and every source stay alive as long as the process, since a
      // connection point can be released by its runtime wrapper at any time, even at exit.
      static readonly Dictionary<IntPtr, ComSource> sources = new Dictionary<IntPtr, ComSource>();
      static readonly Delegate[] slots =
      {
         new QueryInterfaceFn(QueryInterface),
         new CountFn(self => ++Of(self).references),
         new CountFn(self => --Of(self).references),
         new NotImplementedFn((self, iid) => E_NOTIMPL),
         new NotImplementedFn((self, container) => E_NOTIMPL),
         new AdviseFn(Advise),
         new UnadviseFn(Unadvise),
         new NotImplementedFn((self, enumerator) => E_NOTIMPL),
      };
      static readonly IntPtr vtable = CreateVtable();

      readonly Guid source;
      readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
      readonly Dictionary<Type, object> providers = new Dictionary<Type, object>();
      readonly IntPtr connectionPoint;
      int lastCookie;
      int references;

      /// <summary>
      /// Creates the source of the events of the given source interface, e.g. typeof(__xnTimer).
      /// </summary>
      public ComSource(Type sourceInterface)
      {
         source = sourceInterface.GUID;
         // The connection point is one pointer to the vtable.
         connectionPoint = Marshal.AllocHGlobal(IntPtr.Size);
         Marshal.WriteIntPtr(connectionPoint, vtable);
         lock (sources)
            sources.Add(connectionPoint, this);
      }

      static IntPtr CreateVtable()
      {
         // The order of the slots is IUnknown's, then IConnectionPoint's.
         IntPtr table = Marshal.AllocHGlobal(IntPtr.Size * slots.Length);
         for (int i = 0; i < slots.Length; ++i)
            Marshal.WriteIntPtr(table, IntPtr.Size * i, Marshal.GetFunctionPointerForDelegate(slots[i]));
         return table;
      }

      /// <summary>
      /// The sinks advised now, in the order of their Advise.
      /// </summary>
      public IList<object> Sinks
      {
         get { return new List<object>(sinks.Values); }
      }

      /// <summary>
      /// The references held on the connection point: 0 once it has been released.
      /// </summary>
      public int References
      {
         get { return references; }
      }

      /// <summary>
      /// Does the runtime's part: gives the event provider that the ComEventInterface attribute
      /// of the event interface T names, created once for this source, with the source as its container.
      /// </summary>
      public T Events<T>()
      {
         object provider;
         if (!providers.TryGetValue(typeof(T), out provider))
         {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)
               Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            provider = Activator.CreateInstance(attribute.EventProvider,
               BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
               new object[] { this }, null);
            providers.Add(typeof(T), provider);
         }
         return (T)provider;
      }

      public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
      {
         if (riid != source)
            throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
         ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(connectionPoint);
      }

      public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
      {
         throw new NotImplementedException();
      }

      static ComSource Of(IntPtr connectionPoint)
      {
         lock (sources)
            return sources[connectionPoint];
      }

      static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
      {
         ppv = IntPtr.Zero;
         if (iid != IID_IUnknown && iid != IID_IConnectionPoint)
            return E_NOINTERFACE;
         ppv = self;
         ++Of(self).references;
         return S_OK;
      }

      static int Advise(IntPtr self, IntPtr sink, out int cookie)
      {
         ComSource source = Of(self);
         cookie = ++source.lastCookie;
         source.sinks.Add(cookie, Marshal.GetObjectForIUnknown(sink));
         return S_OK;
      }

      static int Unadvise(IntPtr self, int cookie)
      {
         return Of(self).sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
      }
   }
}
