/*
 * Fills every public static field of a type with a delegate of that same type, each one bound to a
 * method found by metadata token in this assembly's manifest module.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ProxyRuntime
{
    internal class DelegateProxyLoader
    {
        // Fields
        internal static Module ManifestModule;

        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeProxyDelegates(int typemdt)
        {
            // typemdt is a row number, and adding 0x2000000 turns it into a TypeDef token.
            Type type = ManifestModule.ResolveType(0x2000000 + typemdt);
            foreach (FieldInfo info in type.GetFields())
            {
                // Adding 0x6000000 moves a field token into the 0x0A table with the same row, so
                // field token 0x04000012 resolves member token 0x0A000012.
                MethodInfo mi = (MethodInfo)ManifestModule.ResolveMethod(info.MetadataToken + 0x6000000);
                info.SetValue(null, (MulticastDelegate)Delegate.CreateDelegate(type, mi));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DelegateProxyLoader()
        {
            global::LOES243EbYKmKmg9PG.GnrIWmdSCJyrvlrpKd.Kuit4MmzWnH8H();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DelegateProxyLoader()
        {
            global::LOES243EbYKmKmg9PG.GnrIWmdSCJyrvlrpKd.Kuit4MmzWnH8H();
            // Set here so the module is ready before any call to InitializeProxyDelegates.
            ManifestModule = typeof(DelegateProxyLoader).Assembly.ManifestModule;
        }

        // Nested Types
        internal delegate void ObjectCallback(object o);
    }
}
