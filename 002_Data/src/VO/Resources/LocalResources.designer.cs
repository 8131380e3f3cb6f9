namespace Data.VO.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LocalResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LocalResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Data.VO.Resources.LocalResources", typeof(LocalResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string TripVO_TripStatuses_Canceled {
            get {
                return ResourceManager.GetString("TripVO_TripStatuses_Canceled", resourceCulture);
            }
        }

        internal static string TripVO_TripStatuses_Delivered {
            get {
                return ResourceManager.GetString("TripVO_TripStatuses_Delivered", resourceCulture);
            }
        }
        
        internal static string TripVO_TripStatuses_InProgress {
            get {
                return ResourceManager.GetString("TripVO_TripStatuses_InProgress", resourceCulture);
            }
        }
        
        internal static string TripVO_TripStatuses_Stoped {
            get {
                return ResourceManager.GetString("TripVO_TripStatuses_Stoped", resourceCulture);
            }
        }
    }
}
