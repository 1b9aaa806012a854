// Stand-in for Microsoft.Deployment.WindowsInstaller.Package.PatchPackage of Windows Installer DTF:
// a patch (.msp) in the IDT text form that Database reads. Its summary information is the table
// `_SummaryInformation` (columns PropertyId, Value), as MSI's own export writes it.
using System;

namespace Microsoft.Deployment.WindowsInstaller.Package
{
    public class PatchPackage : Database
    {
        public PatchPackage(string packagePath)
            : base(packagePath, DatabaseOpenMode.ReadOnly)
        {
        }

        /// <summary>Summary property 7 (Template) of a patch: the product codes it targets, split by ';'.</summary>
        public string[] GetTargetProductCodes()
        {
            return (Lookup("_SummaryInformation", "PropertyId", "7", "Value") ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>Summary property 9 (Revision Number) of a patch starts with the patch's own code.</summary>
        internal string PatchCode
        {
            get
            {
                string revision = Lookup("_SummaryInformation", "PropertyId", "9", "Value") ?? string.Empty;
                return revision.Substring(0, revision.IndexOf('}') + 1);
            }
        }
    }
}
