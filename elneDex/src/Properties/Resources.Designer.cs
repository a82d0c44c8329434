//------------------------------------------------------------------------------
// Strongly typed access to Properties/Resources.resx (images of the hotline, online administration
// and print upload, and the empty print job database dexEasy.db).
//------------------------------------------------------------------------------

namespace elneDex.Properties {
    using System;

    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("elneDex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static byte[] database {
            get { return ((byte[])(ResourceManager.GetObject("database", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap _new {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_new", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap waiting {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("waiting", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap work {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("work", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap finished {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("finished", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap check {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("check", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap cross {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("cross", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap postbox {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("postbox", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap success {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("success", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap unsuccess {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("unsuccess", resourceCulture))); }
        }
    }
}
