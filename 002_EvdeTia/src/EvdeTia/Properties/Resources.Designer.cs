namespace EvdeTia.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("A.a", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap Image1
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ed.eu.Ex(), resourceCulture);
            }
        }

        internal static Bitmap Image2
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ed.eu.EY(), resourceCulture);
            }
        }

        internal static Bitmap Image3
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ed.eu.Ey(), resourceCulture);
            }
        }

        internal static Bitmap Image4
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ed.eu.EZ(), resourceCulture);
            }
        }

        internal static Bitmap Image5
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ed.eu.Ez(), resourceCulture);
            }
        }

        internal static Bitmap Image6
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject(ed.eu.eA(), resourceCulture);
            }
        }

        internal static Bitmap PriceClear
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("PriceClear", resourceCulture);
            }
        }

        internal static Bitmap LinkImage
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("LinkImage", resourceCulture);
            }
        }

        internal static Bitmap Trash
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("Trash", resourceCulture);
            }
        }

        internal static Bitmap Pin
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("Pin", resourceCulture);
            }
        }
    }
}
