/*
 * Tests RegisterASM.exe as a separate process, judging it by its exit code and its combined
 * printed output. One test compiles a tiny COM-visible class at run time. It registers that class
 * with the argument "true" and unregisters it with "false", checking for the class key under
 * HKEY_CLASSES_ROOT after each step. The other tests check the codes for bad arguments and that a
 * RegAsm.exe failure code comes back unchanged.
 */
namespace Tests.RegisterASM
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.InteropServices;
    using Microsoft.CSharp;
    using Microsoft.Win32;
    using Xunit;

    /// <summary>
    /// Runs RegisterASM.exe as its users do: a process whose exit code is the result. It runs the
    /// RegAsm.exe of the runtime directory, where stubs/install.sh puts the stand-in.
    /// </summary>
    public class RegisterAsmTests
    {
        /// <summary>
        /// The braced form names the registry key, and the same Guid with braces trimmed goes into
        /// the compiled class's Guid attribute.
        /// </summary>
        private const string Clsid = "{6F1C2A7E-3B5D-4E8F-9A10-2B3C4D5E6F70}";

        private static readonly string ToolPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RegisterASM.exe");

        private static int Run(string file, string arguments, out string output)
        {
            var startInfo = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(startInfo))
            {
                // Standard output is read to its end before standard error, and the two are joined
                // in that order.
                output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        private static string BuildComAssembly()
        {
            // Each call compiles into a new uniquely named temp folder, so runs never share a
            // TryCom.dll.
            string dir = Path.Combine(Path.GetTempPath(), "regasm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string source = "using System.Runtime.InteropServices;\n"
                + "namespace TryCom { [ComVisible(true), Guid(\"" + Clsid.Trim('{', '}') + "\"), ProgId(\"TryCom.Greeter\")] public class Greeter { } }";
            var parameters = new CompilerParameters { OutputAssembly = Path.Combine(dir, "TryCom.dll") };
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, source);
            // A compile error fails the test here, before the tool ever runs.
            Assert.Empty(results.Errors);
            return parameters.OutputAssembly;
        }

        private static bool ClassIsRegistered()
        {
            // OpenSubKey returns null when the CLSID key is absent, which is read as not
            // registered.
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + Clsid))
            {
                return key != null;
            }
        }

        [Fact]
        public void RegistersThenUnregistersTheComClass()
        {
            string assembly = BuildComAssembly();
            string output;

            // The path is quoted so a temp folder with spaces stays one argument; output is the
            // assert message so a failure shows what the tool printed.
            Assert.Equal(0, Run(ToolPath, "\"" + assembly + "\" true", out output));
            Assert.True(ClassIsRegistered(), output);

            Assert.Equal(0, Run(ToolPath, "\"" + assembly + "\" false", out output));
            Assert.False(ClassIsRegistered(), output);
        }

        /// <summary>
        /// No arguments or only a path give -1; a second argument that is not a boolean, such as
        /// "yes", gives -2 and prints FormatException.
        /// </summary>
        [Theory]
        [InlineData("", -1, "Insufficient arguments")]
        [InlineData("some.dll", -1, "Insufficient arguments")]
        [InlineData("some.dll yes", -2, "FormatException")]
        public void BadArgumentsGiveTheirCodes(string arguments, int expected, string printed)
        {
            string output;
            // The exit code is 8 bits here, so -1 is seen as 255 and -2 as 254.
            Assert.Equal(expected & 0xFF, Run(ToolPath, arguments, out output));
            Assert.Contains(printed, output);
        }

        [Fact]
        public void RegAsmFailureCodeIsPassedThrough()
        {
            // GetTempFileName creates the file; filling it with text makes it exist without being
            // an assembly.
            string notAssembly = Path.GetTempFileName();
            File.WriteAllText(notAssembly, "not an assembly");
            string regAsm = Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), "RegAsm.exe");
            string output;

            // RegAsm.exe is run directly first to learn its own code for this file, which the tool
            // must then return as is.
            int regAsmCode = Run(regAsm, "\"" + notAssembly + "\"", out output);

            Assert.NotEqual(0, regAsmCode);
            Assert.Equal(regAsmCode, Run(ToolPath, "\"" + notAssembly + "\" true", out output));
        }
    }
}
