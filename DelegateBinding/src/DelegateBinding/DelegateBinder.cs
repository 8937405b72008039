namespace DelegateBinding
{
    internal class DelegateBinder
    {
        internal static System.Reflection.Module manifestModule;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DelegateBinder()
        {
            Startup.Initializer.EnsureInitialized();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static DelegateBinder()
        {
            Startup.Initializer.EnsureInitialized();
            manifestModule = typeof(DelegateBinding.DelegateBinder).Assembly.ManifestModule;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BindDelegateFields(int typemdt)
        {
           // 0x02000000 marks the TypeDef table, so typemdt is a row number: 5 gives token
           // 0x02000005. The type must be a delegate type.
           System.Type targetType = manifestModule.ResolveType(33554432 + typemdt);
           System.Reflection.MethodInfo method;
           foreach (System.Reflection.FieldInfo field in targetType.GetFields())
           {
                // Adding 0x06000000 turns field token 0x04000003 into 0x0A000003, the MemberRef
                // with the same row.
                method = (System.Reflection.MethodInfo)manifestModule.ResolveMethod(field.MetadataToken + 100663296);
                // GetFields returns only public fields; each must be static, and the method must
                // match the delegate signature.
                field.SetValue(null, (System.MulticastDelegate)System.Delegate.CreateDelegate(targetType, method));
            }
        }

        internal delegate void ObjectCallback(object o);
    }
}

namespace Startup
{
    internal class Initializer
    {
        private static bool initialized = false;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static Initializer()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EnsureInitialized()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Initializer()
        {
        }
    }
}
