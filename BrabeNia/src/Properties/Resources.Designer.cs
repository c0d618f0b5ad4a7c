namespace BrabeNia.Properties {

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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BrabeNia.Properties.Resources", typeof(Resources).Assembly);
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
    
        internal static string anotherProIsExist {
            get {
                return ResourceManager.GetString("anotherProIsExist", resourceCulture);
            }
        }
    
        internal static System.Drawing.Bitmap apply_boost_click {
            get {
                object obj = ResourceManager.GetObject("apply_boost_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap apply_boost_click_B {
            get {
                object obj = ResourceManager.GetObject("apply_boost_click_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static string BeforeWebTest {
            get {
                return ResourceManager.GetString("BeforeWebTest", resourceCulture);
            }
        }
    
        internal static string boostNow {
            get {
                return ResourceManager.GetString("boostNow", resourceCulture);
            }
        }
    
        internal static string cacheClearFinish {
            get {
                return ResourceManager.GetString("cacheClearFinish", resourceCulture);
            }
        }
    
        internal static System.Drawing.Bitmap close {
            get {
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap comparison_click {
            get {
                object obj = ResourceManager.GetObject("comparison_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static string currentVersion {
            get {
                return ResourceManager.GetString("currentVersion", resourceCulture);
            }
        }
    
        internal static System.Drawing.Bitmap data_speed_tests_click {
            get {
                object obj = ResourceManager.GetObject("data_speed_tests_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap datadown {
            get {
                object obj = ResourceManager.GetObject("datadown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static string dataSpeedTestFinish {
            get {
                return ResourceManager.GetString("dataSpeedTestFinish", resourceCulture);
            }
        }
    
        internal static System.Drawing.Bitmap fu32x32 {
            get {
                object obj = ResourceManager.GetObject("fu32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static string getFFProxySucceed {
            get {
                return ResourceManager.GetString("getFFProxySucceed", resourceCulture);
            }
        }
    
        internal static System.Drawing.Bitmap go_back_original_click {
            get {
                object obj = ResourceManager.GetObject("go_back_original_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap go_back_original_click_B {
            get {
                object obj = ResourceManager.GetObject("go_back_original_click_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap help {
            get {
                object obj = ResourceManager.GetObject("help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap home {
            get {
                object obj = ResourceManager.GetObject("home", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap IE_s {
            get {
                object obj = ResourceManager.GetObject("IE_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap IE_users_click {
            get {
                object obj = ResourceManager.GetObject("IE_users_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static string InvalidRegistrationKey {
            get {
                return ResourceManager.GetString("InvalidRegistrationKey", resourceCulture);
            }
        }
    
        internal static System.Drawing.Bitmap logo_gif {
            get {
                object obj = ResourceManager.GetObject("logo_gif", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap logo_jpg {
            get {
                object obj = ResourceManager.GetObject("logo_jpg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap logo_pic {
            get {
                object obj = ResourceManager.GetObject("logo_pic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap mail {
            get {
                object obj = ResourceManager.GetObject("mail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap main_screen1 {
            get {
                object obj = ResourceManager.GetObject("main_screen1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static string notifyStatus1 {
            get {
                return ResourceManager.GetString("notifyStatus1", resourceCulture);
            }
        }
    
        internal static string notifyStatus2 {
            get {
                return ResourceManager.GetString("notifyStatus2", resourceCulture);
            }
        }
    
        internal static System.Drawing.Bitmap ok {
            get {
                object obj = ResourceManager.GetObject("ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static string pleaseSelectSite {
            get {
                return ResourceManager.GetString("pleaseSelectSite", resourceCulture);
            }
        }
    
        internal static System.Drawing.Bitmap refresh {
            get {
                object obj = ResourceManager.GetObject("refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static string registedVersion {
            get {
                return ResourceManager.GetString("registedVersion", resourceCulture);
            }
        }
    
        internal static System.Drawing.Bitmap restart_later_click {
            get {
                object obj = ResourceManager.GetObject("restart_later_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap restart_now_click {
            get {
                object obj = ResourceManager.GetObject("restart_now_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap show_improvement_firefox {
            get {
                object obj = ResourceManager.GetObject("show_improvement_firefox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap show_improvement_IE {
            get {
                object obj = ResourceManager.GetObject("show_improvement_IE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap start_data_test_click {
            get {
                object obj = ResourceManager.GetObject("start_data_test_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap stop {
            get {
                object obj = ResourceManager.GetObject("stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap stop1 {
            get {
                object obj = ResourceManager.GetObject("stop1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap test_gui_pic {
            get {
                object obj = ResourceManager.GetObject("test_gui_pic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static string TestTakeTime {
            get {
                return ResourceManager.GetString("TestTakeTime", resourceCulture);
            }
        }
    
        internal static string ThankYouRegistering {
            get {
                return ResourceManager.GetString("ThankYouRegistering", resourceCulture);
            }
        }
    
        internal static string TrialExpiresOn {
            get {
                return ResourceManager.GetString("TrialExpiresOn", resourceCulture);
            }
        }
    
        internal static string updatedVersion {
            get {
                return ResourceManager.GetString("updatedVersion", resourceCulture);
            }
        }
    
        internal static string wantExit {
            get {
                return ResourceManager.GetString("wantExit", resourceCulture);
            }
        }
    
        internal static System.Drawing.Bitmap webspeed_click {
            get {
                object obj = ResourceManager.GetObject("webspeed_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap Webspeed_click_red {
            get {
                object obj = ResourceManager.GetObject("Webspeed_click_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static System.Drawing.Bitmap webspeedtest {
            get {
                object obj = ResourceManager.GetObject("webspeedtest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        internal static string willClearCache {
            get {
                return ResourceManager.GetString("willClearCache", resourceCulture);
            }
        }
    }
}
