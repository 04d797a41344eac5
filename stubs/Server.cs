// Stand-in for the native COM server behind Interop.SnapRec (none exists off Windows, and these
// machines have no COM). Register() makes `new XClass()` of each class of the library create one of
// the managed stand-ins in this folder; Mono's COM interop then carries every call through the
// library's declarations to it.
namespace SnapRec.Stubs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class Server
    {
        /// <summary>Setting: the folder of the server's temporary files (preview buffers).</summary>
        public static string TempFolder;

        /// <summary>Setting: the file that the record manager saves the job list to.</summary>
        public static string JobsFile;

        internal static Service Service;

        /// <summary>
        /// Puts a creation delegate for every class of the library into Mono's
        /// ExtensibleClassFactory (consulted before CoCreateInstance) and starts a fresh server state.
        /// </summary>
        public static void Register()
        {
            TempFolder = Path.Combine(Path.GetTempPath(), "CyleDor");
            JobsFile = "Jobs.xml";
            Service = new Service();
            var table = (Hashtable)typeof(ExtensibleClassFactory)
                .GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Add(table, typeof(CCyleDorClass), () => Service);
        }

        static void Add(Hashtable table, Type type, Func<object> create)
        {
            table[type] = new ObjectCreationDelegate(aggregator => Marshal.GetIUnknownForObject(create()));
        }

        /// <summary>The COM error that a stand-in call fails with.</summary>
        internal static COMException Error(uint hresult)
        {
            return new COMException(null, unchecked((int)hresult));
        }
    }
}
