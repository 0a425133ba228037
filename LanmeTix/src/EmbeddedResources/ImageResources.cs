/*
 * Gives typed access to bitmaps embedded in the assembly's resources. One ResourceManager is built
 * on first use from a base name looked up in StringTable and kept in a static field. Each bitmap
 * property asks that manager for an object by a name also taken from StringTable, passes the
 * culture set through Culture, and casts the result to Bitmap. The properties keep no cache of
 * their own, so each read goes through GetObject again.
 */
namespace EmbeddedResources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ImageResources
    {
        /// <summary>
        /// Built once by the ResourceManager getter and reused for every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Null by default, which makes GetObject use the current UI culture. Setting Culture
        /// forces one culture for every bitmap lookup.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// Every member shown is static, so an instance carries no state.
        /// </summary>
        internal ImageResources()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Builds the manager only on the first access; later reads return the stored one.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // Built in a local first and then stored, so the field is only assigned a
                    // manager whose constructor has already finished.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringTable.cf010d44ab0c4053504b27eaf10068678(23690), typeof(ImageResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        /// <summary>
        /// A new value applies to every bitmap property below from its next read on.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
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
        /// <summary>
        /// If no resource matches the name, GetObject returns null and the cast gives a null
        /// Bitmap. A resource of another type makes the cast throw InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap Apply
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.cf010d44ab0c4053504b27eaf10068678(8849), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Same lookup as Apply with a different resource name from StringTable. Every bitmap
        /// property that follows works the same way.
        /// </summary>
        internal static System.Drawing.Bitmap Bottom
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.cf010d44ab0c4053504b27eaf10068678(23761), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Clear
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.cf010d44ab0c4053504b27eaf10068678(568), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Close
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.cf010d44ab0c4053504b27eaf10068678(5484), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ColumnChooser
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.cf010d44ab0c4053504b27eaf10068678(23774), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Down
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.cf010d44ab0c4053504b27eaf10068678(23801), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ExportCSV
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.cf010d44ab0c4053504b27eaf10068678(23810), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Filter
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.cf010d44ab0c4053504b27eaf10068678(7876), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap OpenFolder
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.cf010d44ab0c4053504b27eaf10068678(23829), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Reference
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.cf010d44ab0c4053504b27eaf10068678(7663), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Refresh
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.cf010d44ab0c4053504b27eaf10068678(23850), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Tools
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.cf010d44ab0c4053504b27eaf10068678(23865), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Top
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.cf010d44ab0c4053504b27eaf10068678(23876), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Up
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable.cf010d44ab0c4053504b27eaf10068678(23883), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
