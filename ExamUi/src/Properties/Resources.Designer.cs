namespace ExamUI.Properties {
    /// <summary>
    ///   强类型资源类，用于查找图片资源。
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ExamUI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap right {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("right"); }
        }
        
        internal static System.Drawing.Bitmap wrong {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("wrong"); }
        }
        
        internal static System.Drawing.Bitmap icon_备 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_备"); }
        }
        
        internal static System.Drawing.Bitmap icon_标 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_标"); }
        }
        
        internal static System.Drawing.Bitmap HeaderLog {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HeaderLog"); }
        }
        
        internal static System.Drawing.Bitmap MainTopBannerBackgound {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("MainTopBannerBackgound"); }
        }
    }
}
