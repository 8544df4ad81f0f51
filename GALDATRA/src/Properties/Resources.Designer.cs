namespace GALDATRA.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GALDATRA.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static System.Drawing.Bitmap P06_01 {
            get {
                object obj = ResourceManager.GetObject("P06_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_02 {
            get {
                object obj = ResourceManager.GetObject("P06_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_03 {
            get {
                object obj = ResourceManager.GetObject("P06_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_04 {
            get {
                object obj = ResourceManager.GetObject("P06_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_05 {
            get {
                object obj = ResourceManager.GetObject("P06_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_06 {
            get {
                object obj = ResourceManager.GetObject("P06_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_07 {
            get {
                object obj = ResourceManager.GetObject("P06_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_08 {
            get {
                object obj = ResourceManager.GetObject("P06_08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_09 {
            get {
                object obj = ResourceManager.GetObject("P06_09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_10 {
            get {
                object obj = ResourceManager.GetObject("P06_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_11 {
            get {
                object obj = ResourceManager.GetObject("P06_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_12 {
            get {
                object obj = ResourceManager.GetObject("P06_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_13 {
            get {
                object obj = ResourceManager.GetObject("P06_13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_14 {
            get {
                object obj = ResourceManager.GetObject("P06_14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_15 {
            get {
                object obj = ResourceManager.GetObject("P06_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_16 {
            get {
                object obj = ResourceManager.GetObject("P06_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_17 {
            get {
                object obj = ResourceManager.GetObject("P06_17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_18 {
            get {
                object obj = ResourceManager.GetObject("P06_18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_19 {
            get {
                object obj = ResourceManager.GetObject("P06_19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P06_20 {
            get {
                object obj = ResourceManager.GetObject("P06_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_01 {
            get {
                object obj = ResourceManager.GetObject("P07_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_02 {
            get {
                object obj = ResourceManager.GetObject("P07_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_03 {
            get {
                object obj = ResourceManager.GetObject("P07_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_04 {
            get {
                object obj = ResourceManager.GetObject("P07_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_05 {
            get {
                object obj = ResourceManager.GetObject("P07_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_06 {
            get {
                object obj = ResourceManager.GetObject("P07_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_07 {
            get {
                object obj = ResourceManager.GetObject("P07_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_08 {
            get {
                object obj = ResourceManager.GetObject("P07_08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_09 {
            get {
                object obj = ResourceManager.GetObject("P07_09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_10 {
            get {
                object obj = ResourceManager.GetObject("P07_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_11 {
            get {
                object obj = ResourceManager.GetObject("P07_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_12 {
            get {
                object obj = ResourceManager.GetObject("P07_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_13 {
            get {
                object obj = ResourceManager.GetObject("P07_13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_14 {
            get {
                object obj = ResourceManager.GetObject("P07_14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_15 {
            get {
                object obj = ResourceManager.GetObject("P07_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_16 {
            get {
                object obj = ResourceManager.GetObject("P07_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_17 {
            get {
                object obj = ResourceManager.GetObject("P07_17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_18 {
            get {
                object obj = ResourceManager.GetObject("P07_18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_19 {
            get {
                object obj = ResourceManager.GetObject("P07_19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_20 {
            get {
                object obj = ResourceManager.GetObject("P07_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P07_21 {
            get {
                object obj = ResourceManager.GetObject("P07_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_01 {
            get {
                object obj = ResourceManager.GetObject("P08_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_02 {
            get {
                object obj = ResourceManager.GetObject("P08_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_03 {
            get {
                object obj = ResourceManager.GetObject("P08_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_04 {
            get {
                object obj = ResourceManager.GetObject("P08_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_05 {
            get {
                object obj = ResourceManager.GetObject("P08_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_06 {
            get {
                object obj = ResourceManager.GetObject("P08_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_07 {
            get {
                object obj = ResourceManager.GetObject("P08_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_08 {
            get {
                object obj = ResourceManager.GetObject("P08_08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_09 {
            get {
                object obj = ResourceManager.GetObject("P08_09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_10 {
            get {
                object obj = ResourceManager.GetObject("P08_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_11 {
            get {
                object obj = ResourceManager.GetObject("P08_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_12 {
            get {
                object obj = ResourceManager.GetObject("P08_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_13 {
            get {
                object obj = ResourceManager.GetObject("P08_13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_14 {
            get {
                object obj = ResourceManager.GetObject("P08_14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_15 {
            get {
                object obj = ResourceManager.GetObject("P08_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_16 {
            get {
                object obj = ResourceManager.GetObject("P08_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_17 {
            get {
                object obj = ResourceManager.GetObject("P08_17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_18 {
            get {
                object obj = ResourceManager.GetObject("P08_18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_19 {
            get {
                object obj = ResourceManager.GetObject("P08_19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_20 {
            get {
                object obj = ResourceManager.GetObject("P08_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P08_21 {
            get {
                object obj = ResourceManager.GetObject("P08_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_01 {
            get {
                object obj = ResourceManager.GetObject("P09_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_02 {
            get {
                object obj = ResourceManager.GetObject("P09_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_03 {
            get {
                object obj = ResourceManager.GetObject("P09_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_04 {
            get {
                object obj = ResourceManager.GetObject("P09_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_05 {
            get {
                object obj = ResourceManager.GetObject("P09_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_06 {
            get {
                object obj = ResourceManager.GetObject("P09_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_07 {
            get {
                object obj = ResourceManager.GetObject("P09_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_08 {
            get {
                object obj = ResourceManager.GetObject("P09_08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_09 {
            get {
                object obj = ResourceManager.GetObject("P09_09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_10 {
            get {
                object obj = ResourceManager.GetObject("P09_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_11 {
            get {
                object obj = ResourceManager.GetObject("P09_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_12 {
            get {
                object obj = ResourceManager.GetObject("P09_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_13 {
            get {
                object obj = ResourceManager.GetObject("P09_13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_14 {
            get {
                object obj = ResourceManager.GetObject("P09_14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_15 {
            get {
                object obj = ResourceManager.GetObject("P09_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_16 {
            get {
                object obj = ResourceManager.GetObject("P09_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_17 {
            get {
                object obj = ResourceManager.GetObject("P09_17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_18 {
            get {
                object obj = ResourceManager.GetObject("P09_18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_19 {
            get {
                object obj = ResourceManager.GetObject("P09_19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_20 {
            get {
                object obj = ResourceManager.GetObject("P09_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P09_21 {
            get {
                object obj = ResourceManager.GetObject("P09_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_01 {
            get {
                object obj = ResourceManager.GetObject("P10_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_02 {
            get {
                object obj = ResourceManager.GetObject("P10_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_03 {
            get {
                object obj = ResourceManager.GetObject("P10_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_04 {
            get {
                object obj = ResourceManager.GetObject("P10_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_05 {
            get {
                object obj = ResourceManager.GetObject("P10_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_06 {
            get {
                object obj = ResourceManager.GetObject("P10_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_07 {
            get {
                object obj = ResourceManager.GetObject("P10_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_08 {
            get {
                object obj = ResourceManager.GetObject("P10_08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_09 {
            get {
                object obj = ResourceManager.GetObject("P10_09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_10 {
            get {
                object obj = ResourceManager.GetObject("P10_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_11 {
            get {
                object obj = ResourceManager.GetObject("P10_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_12 {
            get {
                object obj = ResourceManager.GetObject("P10_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_13 {
            get {
                object obj = ResourceManager.GetObject("P10_13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_14 {
            get {
                object obj = ResourceManager.GetObject("P10_14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_15 {
            get {
                object obj = ResourceManager.GetObject("P10_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_16 {
            get {
                object obj = ResourceManager.GetObject("P10_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap P10_17 {
            get {
                object obj = ResourceManager.GetObject("P10_17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
