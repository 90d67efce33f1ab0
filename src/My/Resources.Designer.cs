#pragma warning disable 1591

namespace TORTERIO.HMapSkNET.My.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal static class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TORTERIO.HMapSkNET.My.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Icon HMapSkNET_Achse32x32 {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("HMapSkNET_Achse32x32")));
            }
        }
        
        internal static global::System.Drawing.Bitmap rad01_14x32 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("rad01_14x32")));
            }
        }
    }
}

#pragma warning restore 1591
