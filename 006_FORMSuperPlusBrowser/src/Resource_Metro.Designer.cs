namespace FORM.SuperPlus.Browser {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource_Metro {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_Metro() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FORM.SuperPlus.Browser.Resource_Metro", typeof(Resource_Metro).Assembly);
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
        
        internal static System.Drawing.Bitmap bg_year {
            get {
                object obj = ResourceManager.GetObject("bg_year", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_academy_click {
            get {
                object obj = ResourceManager.GetObject("btn_academy_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_academy_cpa_click {
            get {
                object obj = ResourceManager.GetObject("btn_academy_cpa_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_academy_cpa_disable {
            get {
                object obj = ResourceManager.GetObject("btn_academy_cpa_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_academy_cpa_normal {
            get {
                object obj = ResourceManager.GetObject("btn_academy_cpa_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_academy_cpa_over {
            get {
                object obj = ResourceManager.GetObject("btn_academy_cpa_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_academy_disable {
            get {
                object obj = ResourceManager.GetObject("btn_academy_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_academy_normal {
            get {
                object obj = ResourceManager.GetObject("btn_academy_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_academy_over {
            get {
                object obj = ResourceManager.GetObject("btn_academy_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_bg {
            get {
                object obj = ResourceManager.GetObject("btn_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_bill_click {
            get {
                object obj = ResourceManager.GetObject("btn_bill_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_bill_disable {
            get {
                object obj = ResourceManager.GetObject("btn_bill_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_bill_normal {
            get {
                object obj = ResourceManager.GetObject("btn_bill_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_bill_over {
            get {
                object obj = ResourceManager.GetObject("btn_bill_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_cloud_click {
            get {
                object obj = ResourceManager.GetObject("btn_cloud_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_cloud_disable {
            get {
                object obj = ResourceManager.GetObject("btn_cloud_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_cloud_normal {
            get {
                object obj = ResourceManager.GetObject("btn_cloud_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_cloud_over {
            get {
                object obj = ResourceManager.GetObject("btn_cloud_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_exam_all_click {
            get {
                object obj = ResourceManager.GetObject("btn_exam_all_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_exam_all_cpa_click {
            get {
                object obj = ResourceManager.GetObject("btn_exam_all_cpa_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_exam_all_cpa_disable {
            get {
                object obj = ResourceManager.GetObject("btn_exam_all_cpa_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_exam_all_cpa_normal {
            get {
                object obj = ResourceManager.GetObject("btn_exam_all_cpa_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_exam_all_cpa_over {
            get {
                object obj = ResourceManager.GetObject("btn_exam_all_cpa_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_exam_all_disable {
            get {
                object obj = ResourceManager.GetObject("btn_exam_all_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_exam_all_normal {
            get {
                object obj = ResourceManager.GetObject("btn_exam_all_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_exam_all_over {
            get {
                object obj = ResourceManager.GetObject("btn_exam_all_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_kicpa_click {
            get {
                object obj = ResourceManager.GetObject("btn_kicpa_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_kicpa_normal {
            get {
                object obj = ResourceManager.GetObject("btn_kicpa_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_kicpa_over {
            get {
                object obj = ResourceManager.GetObject("btn_kicpa_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_korcham_click {
            get {
                object obj = ResourceManager.GetObject("btn_korcham_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_korcham_normal {
            get {
                object obj = ResourceManager.GetObject("btn_korcham_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_korcham_over {
            get {
                object obj = ResourceManager.GetObject("btn_korcham_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_license_click {
            get {
                object obj = ResourceManager.GetObject("btn_license_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_license_disable {
            get {
                object obj = ResourceManager.GetObject("btn_license_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_license_normal {
            get {
                object obj = ResourceManager.GetObject("btn_license_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_license_over {
            get {
                object obj = ResourceManager.GetObject("btn_license_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_more_click {
            get {
                object obj = ResourceManager.GetObject("btn_more_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_more_disable {
            get {
                object obj = ResourceManager.GetObject("btn_more_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_more_normal {
            get {
                object obj = ResourceManager.GetObject("btn_more_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_more_over {
            get {
                object obj = ResourceManager.GetObject("btn_more_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_school_click {
            get {
                object obj = ResourceManager.GetObject("btn_school_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_school_disable {
            get {
                object obj = ResourceManager.GetObject("btn_school_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_school_normal {
            get {
                object obj = ResourceManager.GetObject("btn_school_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_school_over {
            get {
                object obj = ResourceManager.GetObject("btn_school_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_small_smartUC_click {
            get {
                object obj = ResourceManager.GetObject("btn_small_smartUC_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_small_smartUC_disable {
            get {
                object obj = ResourceManager.GetObject("btn_small_smartUC_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_small_smartUC_normal {
            get {
                object obj = ResourceManager.GetObject("btn_small_smartUC_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_small_smartUC_over {
            get {
                object obj = ResourceManager.GetObject("btn_small_smartUC_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_small_statement_click {
            get {
                object obj = ResourceManager.GetObject("btn_small_statement_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_small_statement_disable {
            get {
                object obj = ResourceManager.GetObject("btn_small_statement_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_small_statement_normal {
            get {
                object obj = ResourceManager.GetObject("btn_small_statement_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_small_statement_over {
            get {
                object obj = ResourceManager.GetObject("btn_small_statement_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_smartfax_click {
            get {
                object obj = ResourceManager.GetObject("btn_smartfax_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_smartfax_disable {
            get {
                object obj = ResourceManager.GetObject("btn_smartfax_disable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_smartfax_normal {
            get {
                object obj = ResourceManager.GetObject("btn_smartfax_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_smartfax_over {
            get {
                object obj = ResourceManager.GetObject("btn_smartfax_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap img_iplus {
            get {
                object obj = ResourceManager.GetObject("img_iplus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap img_iplus_2025 {
            get {
                object obj = ResourceManager.GetObject("img_iplus_2025", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap img_iplus_2026 {
            get {
                object obj = ResourceManager.GetObject("img_iplus_2026", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap img_new_splus {
            get {
                object obj = ResourceManager.GetObject("img_new_splus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap img_new_splus_2024 {
            get {
                object obj = ResourceManager.GetObject("img_new_splus_2024", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap img_new_splus_2025 {
            get {
                object obj = ResourceManager.GetObject("img_new_splus_2025", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap img_new_splus_2026 {
            get {
                object obj = ResourceManager.GetObject("img_new_splus_2026", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap news_title_account {
            get {
                object obj = ResourceManager.GetObject("news_title_account", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap news_title_at {
            get {
                object obj = ResourceManager.GetObject("news_title_at", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
