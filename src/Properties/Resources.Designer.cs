namespace RenroBex.Properties {
    using System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("RenroBex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap _1497872725_88 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_1497872725_88", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap saat {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("saat", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Firmalar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Firmalar", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap database {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("database", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Kullanicilar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Kullanicilar", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap GenelAyarlar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GenelAyarlar", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap departman {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("departman", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Cikis {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Cikis", resourceCulture)));
            }
        }
    }
}
