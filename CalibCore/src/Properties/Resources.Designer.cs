namespace CalibCore.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CalibCore.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static string ApplicationTitle {
            get {
                return ResourceManager.GetString("ApplicationTitle", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap arrows24 {
            get {
                object obj = ResourceManager.GetObject("arrows24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap calculator24 {
            get {
                object obj = ResourceManager.GetObject("calculator24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap camera16 {
            get {
                object obj = ResourceManager.GetObject("camera16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string CannotCalculate {
            get {
                return ResourceManager.GetString("CannotCalculate", resourceCulture);
            }
        }
        
        internal static string CannotStartCommunicationServer {
            get {
                return ResourceManager.GetString("CannotStartCommunicationServer", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap close24 {
            get {
                object obj = ResourceManager.GetObject("close24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ConfirmSaving {
            get {
                return ResourceManager.GetString("ConfirmSaving", resourceCulture);
            }
        }
        
        internal static string ConfirmToWriteParameters {
            get {
                return ResourceManager.GetString("ConfirmToWriteParameters", resourceCulture);
            }
        }
        
        internal static string CSModeClient {
            get {
                return ResourceManager.GetString("CSModeClient", resourceCulture);
            }
        }
        
        internal static string CSModeServer {
            get {
                return ResourceManager.GetString("CSModeServer", resourceCulture);
            }
        }
        
        internal static string FinishToWriteParameters {
            get {
                return ResourceManager.GetString("FinishToWriteParameters", resourceCulture);
            }
        }
        
        internal static string IDS_MAN_MSG_AFTERCONNECT {
            get {
                return ResourceManager.GetString("IDS_MAN_MSG_AFTERCONNECT", resourceCulture);
            }
        }
        
        internal static string LocationHand {
            get {
                return ResourceManager.GetString("LocationHand", resourceCulture);
            }
        }
        
        internal static string LocationLookDown {
            get {
                return ResourceManager.GetString("LocationLookDown", resourceCulture);
            }
        }
        
        internal static string LocationLookUp {
            get {
                return ResourceManager.GetString("LocationLookUp", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap network24 {
            get {
                object obj = ResourceManager.GetObject("network24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap new24 {
            get {
                object obj = ResourceManager.GetObject("new24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string OopsMessage {
            get {
                return ResourceManager.GetString("OopsMessage", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap open24 {
            get {
                object obj = ResourceManager.GetObject("open24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pencil24 {
            get {
                object obj = ResourceManager.GetObject("pencil24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ResultMatrixTitle {
            get {
                return ResourceManager.GetString("ResultMatrixTitle", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap RT16 {
            get {
                object obj = ResourceManager.GetObject("RT16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap save24 {
            get {
                object obj = ResourceManager.GetObject("save24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string TerminationCR {
            get {
                return ResourceManager.GetString("TerminationCR", resourceCulture);
            }
        }
        
        internal static string TerminationCRLF {
            get {
                return ResourceManager.GetString("TerminationCRLF", resourceCulture);
            }
        }
        
        internal static string VisionSensors {
            get {
                return ResourceManager.GetString("VisionSensors", resourceCulture);
            }
        }
        
        internal static string VisionSensorsSchema {
            get {
                return ResourceManager.GetString("VisionSensorsSchema", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Zcoord {
            get {
                object obj = ResourceManager.GetObject("Zcoord", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
