namespace CB_ReportGenerator_3._3.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new System.Resources.ResourceManager("CB_ReportGenerator_3._3.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap Cursor_Erase {
            get {
                object obj = ResourceManager.GetObject("Cursor_Erase", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Cursor_Loupe {
            get {
                object obj = ResourceManager.GetObject("Cursor_Loupe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Cursor_Pan {
            get {
                object obj = ResourceManager.GetObject("Cursor_Pan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Cursor_Panning {
            get {
                object obj = ResourceManager.GetObject("Cursor_Panning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Cursor_PickColor {
            get {
                object obj = ResourceManager.GetObject("Cursor_PickColor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Cursor_Select {
            get {
                object obj = ResourceManager.GetObject("Cursor_Select", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Cursor_ZoomArea {
            get {
                object obj = ResourceManager.GetObject("Cursor_ZoomArea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Delete_32 {
            get {
                object obj = ResourceManager.GetObject("Delete_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Fit_Horizontal_16 {
            get {
                object obj = ResourceManager.GetObject("Fit_Horizontal_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Fit_Horizontal_32 {
            get {
                object obj = ResourceManager.GetObject("Fit_Horizontal_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Fit_Page_16 {
            get {
                object obj = ResourceManager.GetObject("Fit_Page_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Fit_Page_32 {
            get {
                object obj = ResourceManager.GetObject("Fit_Page_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Fit_Vertical_16 {
            get {
                object obj = ResourceManager.GetObject("Fit_Vertical_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Fit_Vertical_32 {
            get {
                object obj = ResourceManager.GetObject("Fit_Vertical_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ImgEdtr_Scale100 {
            get {
                object obj = ResourceManager.GetObject("ImgEdtr_Scale100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ImgEdtr_Scale100_16 {
            get {
                object obj = ResourceManager.GetObject("ImgEdtr_Scale100_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ImgEdtr_SelectGreen_16 {
            get {
                object obj = ResourceManager.GetObject("ImgEdtr_SelectGreen_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ImgEdtr_SelectGreen_32 {
            get {
                object obj = ResourceManager.GetObject("ImgEdtr_SelectGreen_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ImgEdtr_Tools_16 {
            get {
                object obj = ResourceManager.GetObject("ImgEdtr_Tools_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ImgEdtr_ZoomScale_16 {
            get {
                object obj = ResourceManager.GetObject("ImgEdtr_ZoomScale_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Pan_16 {
            get {
                object obj = ResourceManager.GetObject("Pan_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Pan_32 {
            get {
                object obj = ResourceManager.GetObject("Pan_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Zoom_On_Rectangle_16 {
            get {
                object obj = ResourceManager.GetObject("Zoom_On_Rectangle_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Zoom_On_Rectangle_32 {
            get {
                object obj = ResourceManager.GetObject("Zoom_On_Rectangle_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
