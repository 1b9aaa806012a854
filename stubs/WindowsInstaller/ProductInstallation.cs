// Stand-in for Microsoft.Deployment.WindowsInstaller.ProductInstallation of Windows Installer DTF.
// The products installed on this machine are kept under the stand-in's own registry key
// HKEY_CURRENT_USER\Software\Windows Installer Stand-in\Products\{ProductCode}: the value
// LocalPackage is the path of the product's cached .msi, and Patches (multi-string) holds the codes
// of the patches applied to it.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace Microsoft.Deployment.WindowsInstaller
{
    [Flags]
    public enum UserContexts
    {
        All = 7
    }

    public class ProductInstallation
    {
        internal const string ProductsKey = @"Software\Windows Installer Stand-in\Products";

        private readonly string productCode;

        private ProductInstallation(string productCode)
        {
            this.productCode = productCode;
        }

        /// <summary>
        /// The installed products, or only the one with the given code. Every product here is
        /// kept for the current user, so userSid and context select nothing further.
        /// </summary>
        public static IEnumerable<ProductInstallation> GetProducts(string productCode, string userSid, UserContexts context)
        {
            using (RegistryKey products = Registry.CurrentUser.OpenSubKey(ProductsKey))
            {
                if (products == null)
                    yield break;
                foreach (string code in products.GetSubKeyNames())
                {
                    if (productCode == null || string.Equals(code, productCode, StringComparison.OrdinalIgnoreCase))
                        yield return new ProductInstallation(productCode ?? code);
                }
            }
        }

        public bool IsInstalled
        {
            get
            {
                using (RegistryKey key = Open(false))
                    return key != null;
            }
        }

        public string LocalPackage
        {
            get
            {
                using (RegistryKey key = Open(false))
                    return key == null ? null : (string)key.GetValue("LocalPackage");
            }
        }

        internal string ProductCode
        {
            get { return productCode; }
        }

        internal void AddPatch(string patchCode)
        {
            using (RegistryKey key = Open(true))
            {
                List<string> patches = ((string[])key.GetValue("Patches") ?? new string[0]).ToList();
                if (!patches.Contains(patchCode))
                    patches.Add(patchCode);
                key.SetValue("Patches", patches.ToArray(), RegistryValueKind.MultiString);
            }
        }

        private RegistryKey Open(bool writable)
        {
            return Registry.CurrentUser.OpenSubKey(ProductsKey + "\\" + productCode, writable);
        }
    }
}
