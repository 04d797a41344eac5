namespace SnapRec.Tests
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>What the CLR does on Windows for a ComEventInterface, and Mono doesn't.</summary>
    static class Events
    {
        public static _ICyleDorEvents_Event Of(CCyleDorClass service)
        {
            var provider = ((ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(_ICyleDorEvents_Event), typeof(ComEventInterfaceAttribute))).EventProvider;
            return (_ICyleDorEvents_Event)Activator.CreateInstance(provider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { service }, null);
        }

        /// <summary>The stand-in object behind a class of the library.</summary>
        public static T Server<T>(object rcw)
        {
            return (T)Marshal.GetObjectForIUnknown(Marshal.GetIUnknownForObject(rcw));
        }
    }
}
