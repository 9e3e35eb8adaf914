using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// WPF does not exist on Linux, yet reading any attribute of the UI assembly (as its
    /// ResourceManager does) resolves the type of its ThemeInfo attribute. The test host answers
    /// that one request with an in-memory assembly holding only that attribute type.
    /// </summary>
    internal static class WpfAttributeStandIn
    {
        private static Assembly _presentationFramework;

        [ModuleInitializer]
        internal static void Register()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
                new AssemblyName(args.Name).Name == "PresentationFramework" ? _presentationFramework ??= Build() : null;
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
