namespace SylaTra.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SylaTra.Properties.Resources", typeof(Resources).Assembly);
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
        internal static System.Drawing.Bitmap BACK_0 {
            get {
                object obj = ResourceManager.GetObject("BACK_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BACK_1 {
            get {
                object obj = ResourceManager.GetObject("BACK_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_1 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_10 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_11 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_12 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_13 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_14 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_15 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_16 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_17 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_18 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_19 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_2 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_20 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_21 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_22 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_23 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_24 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_25 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_26 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_26", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_27 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_27", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_28 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_28", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_29 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_29", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_3 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_30 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_31 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_32 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_33 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_33", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_34 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_35 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_36 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_36", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_37 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_37", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_38 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_38", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_39 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_39", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_4 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_40 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_41 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_41", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_42 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_42", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_43 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_43", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_44 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_44", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_45 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_46 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_46", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_47 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_47", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_48 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_49 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_49", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_5 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_50 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_51 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_51", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_52 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_52", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_53 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_53", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_54 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_54", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_55 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_55", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_56 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_56", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_57 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_57", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_6 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_7 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_8 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BIGNAT_9 {
            get {
                object obj = ResourceManager.GetObject("BIGNAT_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CHK_NO {
            get {
                object obj = ResourceManager.GetObject("CHK_NO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CHK_OK {
            get {
                object obj = ResourceManager.GetObject("CHK_OK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FIELD {
            get {
                object obj = ResourceManager.GetObject("FIELD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Microsoft_20_NET_20logo_20white {
            get {
                object obj = ResourceManager.GetObject("Microsoft_20_NET_20logo_20white", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_1 {
            get {
                object obj = ResourceManager.GetObject("NAT_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_10 {
            get {
                object obj = ResourceManager.GetObject("NAT_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_11 {
            get {
                object obj = ResourceManager.GetObject("NAT_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_12 {
            get {
                object obj = ResourceManager.GetObject("NAT_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_13 {
            get {
                object obj = ResourceManager.GetObject("NAT_13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_14 {
            get {
                object obj = ResourceManager.GetObject("NAT_14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_15 {
            get {
                object obj = ResourceManager.GetObject("NAT_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_16 {
            get {
                object obj = ResourceManager.GetObject("NAT_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_17 {
            get {
                object obj = ResourceManager.GetObject("NAT_17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_18 {
            get {
                object obj = ResourceManager.GetObject("NAT_18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_19 {
            get {
                object obj = ResourceManager.GetObject("NAT_19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_2 {
            get {
                object obj = ResourceManager.GetObject("NAT_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_20 {
            get {
                object obj = ResourceManager.GetObject("NAT_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_21 {
            get {
                object obj = ResourceManager.GetObject("NAT_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_22 {
            get {
                object obj = ResourceManager.GetObject("NAT_22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_23 {
            get {
                object obj = ResourceManager.GetObject("NAT_23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_24 {
            get {
                object obj = ResourceManager.GetObject("NAT_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_25 {
            get {
                object obj = ResourceManager.GetObject("NAT_25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_26 {
            get {
                object obj = ResourceManager.GetObject("NAT_26", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_27 {
            get {
                object obj = ResourceManager.GetObject("NAT_27", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_28 {
            get {
                object obj = ResourceManager.GetObject("NAT_28", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_29 {
            get {
                object obj = ResourceManager.GetObject("NAT_29", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_3 {
            get {
                object obj = ResourceManager.GetObject("NAT_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_30 {
            get {
                object obj = ResourceManager.GetObject("NAT_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_31 {
            get {
                object obj = ResourceManager.GetObject("NAT_31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_32 {
            get {
                object obj = ResourceManager.GetObject("NAT_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_33 {
            get {
                object obj = ResourceManager.GetObject("NAT_33", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_34 {
            get {
                object obj = ResourceManager.GetObject("NAT_34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_35 {
            get {
                object obj = ResourceManager.GetObject("NAT_35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_36 {
            get {
                object obj = ResourceManager.GetObject("NAT_36", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_37 {
            get {
                object obj = ResourceManager.GetObject("NAT_37", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_38 {
            get {
                object obj = ResourceManager.GetObject("NAT_38", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_39 {
            get {
                object obj = ResourceManager.GetObject("NAT_39", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_4 {
            get {
                object obj = ResourceManager.GetObject("NAT_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_40 {
            get {
                object obj = ResourceManager.GetObject("NAT_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_41 {
            get {
                object obj = ResourceManager.GetObject("NAT_41", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_42 {
            get {
                object obj = ResourceManager.GetObject("NAT_42", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_43 {
            get {
                object obj = ResourceManager.GetObject("NAT_43", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_44 {
            get {
                object obj = ResourceManager.GetObject("NAT_44", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_45 {
            get {
                object obj = ResourceManager.GetObject("NAT_45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_46 {
            get {
                object obj = ResourceManager.GetObject("NAT_46", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_47 {
            get {
                object obj = ResourceManager.GetObject("NAT_47", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_48 {
            get {
                object obj = ResourceManager.GetObject("NAT_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_49 {
            get {
                object obj = ResourceManager.GetObject("NAT_49", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_5 {
            get {
                object obj = ResourceManager.GetObject("NAT_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_50 {
            get {
                object obj = ResourceManager.GetObject("NAT_50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_51 {
            get {
                object obj = ResourceManager.GetObject("NAT_51", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_52 {
            get {
                object obj = ResourceManager.GetObject("NAT_52", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_53 {
            get {
                object obj = ResourceManager.GetObject("NAT_53", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_54 {
            get {
                object obj = ResourceManager.GetObject("NAT_54", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_55 {
            get {
                object obj = ResourceManager.GetObject("NAT_55", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_56 {
            get {
                object obj = ResourceManager.GetObject("NAT_56", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_57 {
            get {
                object obj = ResourceManager.GetObject("NAT_57", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_6 {
            get {
                object obj = ResourceManager.GetObject("NAT_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_7 {
            get {
                object obj = ResourceManager.GetObject("NAT_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_8 {
            get {
                object obj = ResourceManager.GetObject("NAT_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NAT_9 {
            get {
                object obj = ResourceManager.GetObject("NAT_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap POS_1 {
            get {
                object obj = ResourceManager.GetObject("POS_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap POS_10 {
            get {
                object obj = ResourceManager.GetObject("POS_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap POS_11 {
            get {
                object obj = ResourceManager.GetObject("POS_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap POS_12 {
            get {
                object obj = ResourceManager.GetObject("POS_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap POS_2 {
            get {
                object obj = ResourceManager.GetObject("POS_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap POS_3 {
            get {
                object obj = ResourceManager.GetObject("POS_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap POS_4 {
            get {
                object obj = ResourceManager.GetObject("POS_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap POS_5 {
            get {
                object obj = ResourceManager.GetObject("POS_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap POS_6 {
            get {
                object obj = ResourceManager.GetObject("POS_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap POS_7 {
            get {
                object obj = ResourceManager.GetObject("POS_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap POS_8 {
            get {
                object obj = ResourceManager.GetObject("POS_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap POS_9 {
            get {
                object obj = ResourceManager.GetObject("POS_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
