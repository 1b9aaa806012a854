/*
 * Runs RegAsm from the current runtime's directory on the assembly path in the first argument,
 * registering it or, when the second argument is false, unregistering it, and returns RegAsm's
 * exit code.
 */
namespace RegisterASM
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.InteropServices;

    internal class Program
    {
        private const string Asmexe = "RegAsm.exe";

        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("Insufficient arguments");
                return -1;
            }
        
            try
            {
                // Text other than "true" or "false" (in any case) makes bool.Parse throw, so it
                // ends in the catch below with -2.
                string unregister = bool.Parse(args[1]) ? string.Empty : " /unregister";
                string path = Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), Asmexe);
                // Stripping any quotes lets the path be wrapped in exactly one pair, keeping paths
                // with spaces as a single argument.
                string assemblyPath = (args[0] ?? string.Empty).Replace("\"", string.Empty);
                var startInfo = new ProcessStartInfo
                                    {
                                       Arguments = "\"" + assemblyPath + "\"" + unregister, 
                                       FileName = path, 
                                       WindowStyle = ProcessWindowStyle.Hidden, 
                                       CreateNoWindow = true, 
                                       UseShellExecute = false
                                    };

                using (Process regasm = Process.Start(startInfo))
                {
                    regasm.WaitForExit();

                    int exitCode = regasm.ExitCode;

                    // A nonzero exit code from RegAsm is passed through unchanged.
                    if (exitCode != 0)
                    {
                        return exitCode;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return -2;
            }

            return 0;
        }
    }
}
