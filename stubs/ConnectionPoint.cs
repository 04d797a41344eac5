// Stand-in for the service's native connection point. It is a real native COM object (a vtable of
// function pointers in unmanaged memory), because _ICyleDorEvents_EventProvider releases it with
// Marshal.ReleaseComObject, which only a COM object survives.
namespace SnapRec.Stubs
{
    using System;
    using System.Runtime.InteropServices;

    sealed class ConnectionPoint
    {
        const int S_OK = 0;
        const int E_NOINTERFACE = unchecked((int)0x80004002);
        const int E_NOTIMPL = unchecked((int)0x80004001);
        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        delegate int QueryInterfaceFn(IntPtr self, ref Guid iid, out IntPtr ppv);
        delegate int CountFn(IntPtr self);
        delegate int GuidFn(IntPtr self, out Guid iid);
        delegate int PointerFn(IntPtr self, out IntPtr pointer);
        delegate int AdviseFn(IntPtr self, IntPtr sink, out int cookie);
        delegate int CookieFn(IntPtr self, int cookie);

        readonly Service service;
        readonly Delegate[] methods;
        int references;

        /// <summary>The object: a pointer to the vtable.</summary>
        public readonly IntPtr Pointer;

        public ConnectionPoint(Service service)
        {
            this.service = service;
            methods = new Delegate[]
            {
                (QueryInterfaceFn)QueryInterface,
                (CountFn)(self => ++references),
                (CountFn)(self => --references),
                (GuidFn)GetConnectionInterface,
                (PointerFn)GetConnectionPointContainer,
                (AdviseFn)Advise,
                (CookieFn)Unadvise,
                (PointerFn)((IntPtr self, out IntPtr connections) => { connections = IntPtr.Zero; return E_NOTIMPL; }),
            };
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * methods.Length);
            for (int i = 0; i < methods.Length; i++)
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(methods[i]));
            Pointer = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(Pointer, vtable);
        }

        int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            if (iid == IID_IUnknown || iid == typeof(UCOMIConnectionPoint).GUID)
            {
                ppv = self;
                references++;
                return S_OK;
            }
            ppv = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        int GetConnectionInterface(IntPtr self, out Guid iid)
        {
            iid = typeof(_ICyleDorEvents).GUID;
            return S_OK;
        }

        int GetConnectionPointContainer(IntPtr self, out IntPtr container)
        {
            container = Marshal.GetComInterfaceForObject(service, typeof(UCOMIConnectionPointContainer));
            return S_OK;
        }

        int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            cookie = service.Advise((_ICyleDorEvents)Marshal.GetObjectForIUnknown(sink));
            return S_OK;
        }

        int Unadvise(IntPtr self, int cookie)
        {
            return service.Unadvise(cookie) ? S_OK : unchecked((int)Service.CONNECT_E_NOCONNECTION);
        }
    }
}
