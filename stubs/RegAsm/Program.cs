// Stand-in for RegAsm.exe, the .NET Framework's assembly registration tool, which Mono does not
// ship. It registers (or, with /unregister, removes) the public COM-visible classes of an assembly
// in this machine's registry: HKEY_CLASSES_ROOT\CLSID\{guid} and the class's ProgId key.
namespace RegAsm
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;

    internal static class Program
    {
        private static int Main(string[] args)
        {
            string path = args.FirstOrDefault();
            // Only the arguments after the first are read as options, and only /unregister and /u
            // are recognised; any other option is ignored without an error.
            bool unregister = args.Skip(1).Any(a => string.Equals(a, "/unregister", StringComparison.OrdinalIgnoreCase) || string.Equals(a, "/u", StringComparison.OrdinalIgnoreCase));
            if (path == null)
            {
                Console.Error.WriteLine("RegAsm : error RA0000 : No input file has been specified");
                return 100;
            }

            Assembly assembly;
            try
            {
                assembly = Assembly.LoadFrom(path);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("RegAsm : error RA0000 : Unable to locate input assembly '" + path + "' or one of its dependencies. " + ex.Message);
                return 100;
            }

            RegistryKey clsidRoot = Registry.ClassesRoot.CreateSubKey("CLSID");
            foreach (Type type in assembly.GetExportedTypes().Where(t => t.IsClass && !t.IsAbstract && IsComVisible(t)))
            {
                var guid = (GuidAttribute)Attribute.GetCustomAttribute(type, typeof(GuidAttribute));
                // A type without a GuidAttribute is skipped, where RegAsm would register it under
                // a generated GUID.
                if (guid == null)
                {
                    continue;
                }

                string clsid = "{" + new Guid(guid.Value).ToString().ToUpperInvariant() + "}";
                var progIdAttribute = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute));
                // A ProgId is written only from a ProgIdAttribute, where RegAsm defaults it to the
                // type's full name.
                string progId = progIdAttribute == null ? null : progIdAttribute.Value;
                if (unregister)
                {
                    clsidRoot.DeleteSubKeyTree(clsid, false);
                    if (!string.IsNullOrEmpty(progId))
                    {
                        Registry.ClassesRoot.DeleteSubKeyTree(progId, false);
                    }

                    Console.WriteLine("Unregistered " + type.FullName + " " + clsid);
                    continue;
                }

                using (RegistryKey key = clsidRoot.CreateSubKey(clsid))
                {
                    key.SetValue(string.Empty, type.FullName);
                    using (RegistryKey server = key.CreateSubKey("InprocServer32"))
                    {
                        server.SetValue(string.Empty, "mscoree.dll");
                        server.SetValue("Class", type.FullName);
                        server.SetValue("Assembly", assembly.FullName);
                        // CodeBase is always written, where RegAsm writes it only when /codebase
                        // is given.
                        server.SetValue("CodeBase", new Uri(assembly.Location).AbsoluteUri);
                    }

                    if (!string.IsNullOrEmpty(progId))
                    {
                        using (RegistryKey progIdKey = key.CreateSubKey("ProgId"))
                        {
                            progIdKey.SetValue(string.Empty, progId);
                        }

                        using (RegistryKey classKey = Registry.ClassesRoot.CreateSubKey(progId))
                        {
                            classKey.SetValue(string.Empty, type.FullName);
                            using (RegistryKey classClsid = classKey.CreateSubKey("CLSID"))
                            {
                                classClsid.SetValue(string.Empty, clsid);
                            }
                        }
                    }
                }

                Console.WriteLine("Registered " + type.FullName + " " + clsid + (progId == null ? string.Empty : " " + progId));
            }

            Console.WriteLine(unregister ? "Types un-registered successfully" : "Types registered successfully");
            return 0;
        }

        // Marshal.IsTypeVisibleFromCom is not implemented by Mono: the type's ComVisible wins, then
        // the assembly's, and a public type is visible by default.
        private static bool IsComVisible(Type type)
        {
            var visible = (ComVisibleAttribute)Attribute.GetCustomAttribute(type, typeof(ComVisibleAttribute), false)
                ?? (ComVisibleAttribute)Attribute.GetCustomAttribute(type.Assembly, typeof(ComVisibleAttribute));
            return visible == null || visible.Value;
        }
    }
}
