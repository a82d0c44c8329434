namespace TelvaLio {
    /// <summary>
    ///   A strongly-typed resource class, for looking up images (IconSet.resx).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class IconSet {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TelvaLio.IconSet", typeof(IconSet).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap Schritt_2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Schritt_2")));
            }
        }
        
        internal static System.Drawing.Bitmap Schritt_2_gespiegelt {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Schritt_2_gespiegelt")));
            }
        }
        
        internal static System.Drawing.Bitmap information_warning_small {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("information_warning_small")));
            }
        }
        
        internal static System.Drawing.Bitmap glass_magnifying {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("glass_magnifying")));
            }
        }
    }
}
