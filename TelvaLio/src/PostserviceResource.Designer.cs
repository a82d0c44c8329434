namespace TelvaLio {
    /// <summary>
    ///   A strongly-typed resource class, for looking up images (PostserviceResource.resx).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PostserviceResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TelvaLio.PostserviceResource", typeof(PostserviceResource).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap _2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_2")));
            }
        }
        
        internal static System.Drawing.Bitmap _2_gray {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_2_gray")));
            }
        }
        
        internal static System.Drawing.Bitmap _3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_3")));
            }
        }
        
        internal static System.Drawing.Bitmap _3_mirrored {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_3_mirrored")));
            }
        }
        
        internal static System.Drawing.Bitmap button_down {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("button_down")));
            }
        }
        
        internal static System.Drawing.Bitmap button_up {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("button_up")));
            }
        }
        
        internal static System.Drawing.Bitmap cancel_small {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cancel_small")));
            }
        }
        
        internal static System.Drawing.Bitmap errorjobs {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("errorjobs")));
            }
        }
        
        internal static System.Drawing.Bitmap logopostservice {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("logopostservice")));
            }
        }
        
        internal static System.Drawing.Bitmap ohnestatus {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ohnestatus")));
            }
        }
        
        internal static System.Drawing.Bitmap question {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("question")));
            }
        }
        
        internal static System.Drawing.Bitmap send_fail {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("send_fail")));
            }
        }
        
        internal static System.Drawing.Bitmap send_fail_org {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("send_fail_org")));
            }
        }
        
        internal static System.Drawing.Bitmap send_not {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("send_not")));
            }
        }
        
        internal static System.Drawing.Bitmap send_ok {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("send_ok")));
            }
        }
        
        internal static System.Drawing.Bitmap send_ok_org {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("send_ok_org")));
            }
        }
    }
}
