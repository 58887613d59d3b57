/*
 * Serves the assembly's embedded images as static Bitmap properties. Every getter goes through the
 * ResourceManager property, which creates one manager on first use and caches it in resourceMan.
 * It then asks that manager for a named entry, using the culture held in resourceCulture. Setting
 * Culture therefore changes what all later image lookups return, while images already fetched are
 * unaffected.
 */
namespace P110.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [CompilerGenerated, DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        /// <summary>
        /// Null by default; ResourceManager treats a null culture as the current UI culture, so
        /// lookups follow the thread's UI language until Culture is set.
        /// </summary>
        private static CultureInfo resourceCulture;
        private static ResourceManager resourceMan;

        /// <summary>
        /// Every member is static, so the constructor does no work.
        /// </summary>
        internal Resources()
        {
        }

        internal static Bitmap btnAddRow_Glyph
        {
            get
            {
                // The resource key uses a dot where the property name uses an underscore, so each
                // key string must stay matched to its entry in the resource file.
                object obj2 = ResourceManager.GetObject("btnAddRow.Glyph", resourceCulture);
                // A missing entry comes back as null and passes through the cast as null; an entry
                // of another type makes the cast throw InvalidCastException.
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap btnCheck_Glyph
        {
            get
            {
                object obj2 = ResourceManager.GetObject("btnCheck.Glyph", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap btnClose_Glyph
        {
            get
            {
                object obj2 = ResourceManager.GetObject("btnClose.Glyph", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap btnExport_Glyph
        {
            get
            {
                object obj2 = ResourceManager.GetObject("btnExport.Glyph", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap btnNew_Glyph
        {
            get
            {
                object obj2 = ResourceManager.GetObject("btnNew.Glyph", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap btnPreview_Glyph
        {
            get
            {
                object obj2 = ResourceManager.GetObject("btnPreview.Glyph", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap btnPrint_Glyph
        {
            get
            {
                object obj2 = ResourceManager.GetObject("btnPrint.Glyph", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap btnSave_Glyph
        {
            get
            {
                object obj2 = ResourceManager.GetObject("btnSave.Glyph", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap btnUnCheck_Glyph
        {
            get
            {
                object obj2 = ResourceManager.GetObject("btnUnCheck.Glyph", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap btnUnCutOff_Glyph
        {
            get
            {
                object obj2 = ResourceManager.GetObject("btnUnCutOff.Glyph", resourceCulture);
                return (Bitmap) obj2;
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

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built only on the first access; every later call reuses the
                // cached one.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded resource name in this assembly, or
                    // lookups throw MissingManifestResourceException.
                    ResourceManager manager = new ResourceManager("P110.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }
    }
}
