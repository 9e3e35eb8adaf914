using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// WPF does not exist on Linux, yet reading any attribute of the UI assembly (as its
    /// ResourceManager does) resolves the type of its ThemeInfo attribute, and loading the condition
    /// text box's view model resolves the type of its Rect field. The test host answers those two
    /// requests with in-memory assemblies holding only those types.
    /// </summary>
    internal static class WpfAttributeStandIn
    {
        private static readonly Lazy<Assembly> PresentationFramework = new Lazy<Assembly>(Build);

        private static readonly Lazy<Assembly> WindowsBase = new Lazy<Assembly>(BuildWindowsBase);

        [ModuleInitializer]
        internal static void Register()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) => new AssemblyName(args.Name).Name switch
            {
                "PresentationFramework" => PresentationFramework.Value,
                "WindowsBase" => WindowsBase.Value,
                _ => null,
            };
        }

        private static Assembly BuildWindowsBase()
        {
            var assembly = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("WindowsBase"), AssemblyBuilderAccess.Run);
            assembly.DefineDynamicModule("WindowsBase")
                .DefineType("System.Windows.Rect", TypeAttributes.Public | TypeAttributes.Sealed, typeof(ValueType)).CreateType();
            return assembly;
        }

        private static Assembly Build()
        {
            var assembly = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("PresentationFramework"), AssemblyBuilderAccess.Run);
            var module = assembly.DefineDynamicModule("PresentationFramework");
            var location = module.DefineEnum("System.Windows.ResourceDictionaryLocation", TypeAttributes.Public, typeof(int));
            location.DefineLiteral("None", 0);
            location.DefineLiteral("SourceAssembly", 1);
            location.DefineLiteral("ExternalAssembly", 2);
            var locationType = location.CreateType();
            var attribute = module.DefineType("System.Windows.ThemeInfoAttribute", TypeAttributes.Public | TypeAttributes.Sealed, typeof(Attribute));
            var ctor = attribute.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, new[] { locationType, locationType });
            var il = ctor.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Call, typeof(Attribute).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes));
            il.Emit(OpCodes.Ret);
            attribute.CreateType();
            return assembly;
        }
    }
}
