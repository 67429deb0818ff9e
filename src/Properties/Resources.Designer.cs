#pragma warning disable 1591

namespace BranoTra.Properties {
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BranoTra.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このクラスを使用して、厳密に型付けされたこのリソース クラスの
        ///   現在のスレッドの CurrentUICulture プロパティをすべての
        ///   リソース検索でオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string LZD_APPLICATION_NAME {
            get {
                return ResourceManager.GetString("LZD_APPLICATION_NAME", resourceCulture);
            }
        }
        
        public static string LZD_BTN_CONNECT {
            get {
                return ResourceManager.GetString("LZD_BTN_CONNECT", resourceCulture);
            }
        }
        
        public static string LZD_BTN_END_PAIRING {
            get {
                return ResourceManager.GetString("LZD_BTN_END_PAIRING", resourceCulture);
            }
        }
        
        public static string LZD_BTN_EXIT {
            get {
                return ResourceManager.GetString("LZD_BTN_EXIT", resourceCulture);
            }
        }
        
        public static string LZD_BTN_FIRMWARE_OTHERTRANSMITTER {
            get {
                return ResourceManager.GetString("LZD_BTN_FIRMWARE_OTHERTRANSMITTER", resourceCulture);
            }
        }
        
        public static string LZD_BTN_FIRMWARE_UPDATE_EXIT {
            get {
                return ResourceManager.GetString("LZD_BTN_FIRMWARE_UPDATE_EXIT", resourceCulture);
            }
        }
        
        public static string LZD_BTN_NEXT {
            get {
                return ResourceManager.GetString("LZD_BTN_NEXT", resourceCulture);
            }
        }
        
        public static string LZD_BTN_PAIRING_OTHERTRANSMITTER {
            get {
                return ResourceManager.GetString("LZD_BTN_PAIRING_OTHERTRANSMITTER", resourceCulture);
            }
        }
        
        public static string LZD_BTN_RETURN {
            get {
                return ResourceManager.GetString("LZD_BTN_RETURN", resourceCulture);
            }
        }
        
        public static string LZD_BTN_RUN_PAIRING {
            get {
                return ResourceManager.GetString("LZD_BTN_RUN_PAIRING", resourceCulture);
            }
        }
        
        public static string LZD_BTN_RUN_UPDATE {
            get {
                return ResourceManager.GetString("LZD_BTN_RUN_UPDATE", resourceCulture);
            }
        }
        
        public static string LZD_BTN_SELECT_FILE {
            get {
                return ResourceManager.GetString("LZD_BTN_SELECT_FILE", resourceCulture);
            }
        }
        
        public static string LZD_BTN_SELECT_FIRMWARE_UPDATE {
            get {
                return ResourceManager.GetString("LZD_BTN_SELECT_FIRMWARE_UPDATE", resourceCulture);
            }
        }
        
        public static string LZD_BTN_SELECT_PAIRING {
            get {
                return ResourceManager.GetString("LZD_BTN_SELECT_PAIRING", resourceCulture);
            }
        }
        
        public static string LZD_CAP_BAND {
            get {
                return ResourceManager.GetString("LZD_CAP_BAND", resourceCulture);
            }
        }
        
        public static string LZD_CAP_FIRMWARE_P1_SELECT_FILE {
            get {
                return ResourceManager.GetString("LZD_CAP_FIRMWARE_P1_SELECT_FILE", resourceCulture);
            }
        }
        
        public static string LZD_CAP_FIRMWARE_P2_CONFIRM_RUN {
            get {
                return ResourceManager.GetString("LZD_CAP_FIRMWARE_P2_CONFIRM_RUN", resourceCulture);
            }
        }
        
        public static string LZD_CAP_FIRMWARE_P3_RUNNING {
            get {
                return ResourceManager.GetString("LZD_CAP_FIRMWARE_P3_RUNNING", resourceCulture);
            }
        }
        
        public static string LZD_CAP_FIRMWARE_P4_COMPLETE {
            get {
                return ResourceManager.GetString("LZD_CAP_FIRMWARE_P4_COMPLETE", resourceCulture);
            }
        }
        
        public static string LZD_CAP_PAIRING_P1_RECEIVER_INIT {
            get {
                return ResourceManager.GetString("LZD_CAP_PAIRING_P1_RECEIVER_INIT", resourceCulture);
            }
        }
        
        public static string LZD_CAP_PAIRING_P2_SELECT_RECEIVER {
            get {
                return ResourceManager.GetString("LZD_CAP_PAIRING_P2_SELECT_RECEIVER", resourceCulture);
            }
        }
        
        public static string LZD_CAP_PAIRING_P3_INPUT_PASSPHRASE {
            get {
                return ResourceManager.GetString("LZD_CAP_PAIRING_P3_INPUT_PASSPHRASE", resourceCulture);
            }
        }
        
        public static string LZD_CAP_PAIRING_P4_CONFIRM_RUN {
            get {
                return ResourceManager.GetString("LZD_CAP_PAIRING_P4_CONFIRM_RUN", resourceCulture);
            }
        }
        
        public static string LZD_CAP_PAIRING_P5_RUNNING {
            get {
                return ResourceManager.GetString("LZD_CAP_PAIRING_P5_RUNNING", resourceCulture);
            }
        }
        
        public static string LZD_CAP_PAIRING_P6_COMPLETE {
            get {
                return ResourceManager.GetString("LZD_CAP_PAIRING_P6_COMPLETE", resourceCulture);
            }
        }
        
        public static string LZD_CAP_PAIRING_P7_RECEIVER_UNINIT {
            get {
                return ResourceManager.GetString("LZD_CAP_PAIRING_P7_RECEIVER_UNINIT", resourceCulture);
            }
        }
        
        public static string LZD_CAP_SELECT_FUNCTION {
            get {
                return ResourceManager.GetString("LZD_CAP_SELECT_FUNCTION", resourceCulture);
            }
        }
        
        public static string LZD_ERR_APP_ALREADY_RUNNING {
            get {
                return ResourceManager.GetString("LZD_ERR_APP_ALREADY_RUNNING", resourceCulture);
            }
        }
        
        public static string LZD_ERR_APP_ALREADY_RUNNING_NSC {
            get {
                return ResourceManager.GetString("LZD_ERR_APP_ALREADY_RUNNING_NSC", resourceCulture);
            }
        }
        
        public static string LZD_ERR_APP_ALREADY_RUNNING_QW {
            get {
                return ResourceManager.GetString("LZD_ERR_APP_ALREADY_RUNNING_QW", resourceCulture);
            }
        }
        
        public static string LZD_ERR_APP_ALREADY_RUNNING_UD {
            get {
                return ResourceManager.GetString("LZD_ERR_APP_ALREADY_RUNNING_UD", resourceCulture);
            }
        }
        
        public static string LZD_ERR_INITIALIZE {
            get {
                return ResourceManager.GetString("LZD_ERR_INITIALIZE", resourceCulture);
            }
        }
        
        public static string LZD_ERR_STR_CANNOT_START_DUETO_STARTING_MPP {
            get {
                return ResourceManager.GetString("LZD_ERR_STR_CANNOT_START_DUETO_STARTING_MPP", resourceCulture);
            }
        }
        
        public static string LZD_ERR_STR_CANNOT_START_DUETO_STARTING_OTHER {
            get {
                return ResourceManager.GetString("LZD_ERR_STR_CANNOT_START_DUETO_STARTING_OTHER", resourceCulture);
            }
        }
        
        public static string LZD_ERR_STR_FILE_FIRMWARE {
            get {
                return ResourceManager.GetString("LZD_ERR_STR_FILE_FIRMWARE", resourceCulture);
            }
        }
        
        public static string LZD_ERR_STR_FILE_FIRMWARE_BROKEN {
            get {
                return ResourceManager.GetString("LZD_ERR_STR_FILE_FIRMWARE_BROKEN", resourceCulture);
            }
        }
        
        public static string LZD_ERR_STR_FIRMWARE_UPDATE {
            get {
                return ResourceManager.GetString("LZD_ERR_STR_FIRMWARE_UPDATE", resourceCulture);
            }
        }
        
        public static string LZD_ERR_STR_GET_VERSION_INFO {
            get {
                return ResourceManager.GetString("LZD_ERR_STR_GET_VERSION_INFO", resourceCulture);
            }
        }
        
        public static string LZD_ERR_STR_INPUT_PASSPHRASE {
            get {
                return ResourceManager.GetString("LZD_ERR_STR_INPUT_PASSPHRASE", resourceCulture);
            }
        }
        
        public static string LZD_ERR_STR_NO_ENABLE_NETWORK_ADAPTER {
            get {
                return ResourceManager.GetString("LZD_ERR_STR_NO_ENABLE_NETWORK_ADAPTER", resourceCulture);
            }
        }
        
        public static string LZD_ERR_STR_NON_SUPPORT_OS {
            get {
                return ResourceManager.GetString("LZD_ERR_STR_NON_SUPPORT_OS", resourceCulture);
            }
        }
        
        public static string LZD_ERR_STR_NOTHING_TRANSMITTER {
            get {
                return ResourceManager.GetString("LZD_ERR_STR_NOTHING_TRANSMITTER", resourceCulture);
            }
        }
        
        public static string LZD_ERR_STR_PAIRING {
            get {
                return ResourceManager.GetString("LZD_ERR_STR_PAIRING", resourceCulture);
            }
        }
        
        public static string LZD_EXP_FIRMWARE_P1_SELECT_FILE {
            get {
                return ResourceManager.GetString("LZD_EXP_FIRMWARE_P1_SELECT_FILE", resourceCulture);
            }
        }
        
        public static string LZD_EXP_FIRMWARE_P1_SELECT_FILE2 {
            get {
                return ResourceManager.GetString("LZD_EXP_FIRMWARE_P1_SELECT_FILE2", resourceCulture);
            }
        }
        
        public static string LZD_EXP_FIRMWARE_P2_CONFIRM_RUN {
            get {
                return ResourceManager.GetString("LZD_EXP_FIRMWARE_P2_CONFIRM_RUN", resourceCulture);
            }
        }
        
        public static string LZD_EXP_FIRMWARE_P2_CONFIRM_RUN2 {
            get {
                return ResourceManager.GetString("LZD_EXP_FIRMWARE_P2_CONFIRM_RUN2", resourceCulture);
            }
        }
        
        public static string LZD_EXP_FIRMWARE_P2_CONFIRM_RUN3 {
            get {
                return ResourceManager.GetString("LZD_EXP_FIRMWARE_P2_CONFIRM_RUN3", resourceCulture);
            }
        }
        
        public static string LZD_EXP_FIRMWARE_P3_CONFIRM_RUN {
            get {
                return ResourceManager.GetString("LZD_EXP_FIRMWARE_P3_CONFIRM_RUN", resourceCulture);
            }
        }
        
        public static string LZD_EXP_FIRMWARE_P3_CONFIRM_RUN2 {
            get {
                return ResourceManager.GetString("LZD_EXP_FIRMWARE_P3_CONFIRM_RUN2", resourceCulture);
            }
        }
        
        public static string LZD_EXP_FIRMWARE_P3_CONFIRM_RUN3 {
            get {
                return ResourceManager.GetString("LZD_EXP_FIRMWARE_P3_CONFIRM_RUN3", resourceCulture);
            }
        }
        
        public static string LZD_EXP_FIRMWARE_P4_COMPLETE {
            get {
                return ResourceManager.GetString("LZD_EXP_FIRMWARE_P4_COMPLETE", resourceCulture);
            }
        }
        
        public static string LZD_EXP_PAIRING_P1_RECEIVER_INIT {
            get {
                return ResourceManager.GetString("LZD_EXP_PAIRING_P1_RECEIVER_INIT", resourceCulture);
            }
        }
        
        public static string LZD_EXP_PAIRING_P2_SELECT_RECEIVER {
            get {
                return ResourceManager.GetString("LZD_EXP_PAIRING_P2_SELECT_RECEIVER", resourceCulture);
            }
        }
        
        public static string LZD_EXP_PAIRING_P2_SELECT_RECEIVER2 {
            get {
                return ResourceManager.GetString("LZD_EXP_PAIRING_P2_SELECT_RECEIVER2", resourceCulture);
            }
        }
        
        public static string LZD_EXP_PAIRING_P2_SELECT_RECEIVER3 {
            get {
                return ResourceManager.GetString("LZD_EXP_PAIRING_P2_SELECT_RECEIVER3", resourceCulture);
            }
        }
        
        public static string LZD_EXP_PAIRING_P3_INPUT_PASSPHRASE {
            get {
                return ResourceManager.GetString("LZD_EXP_PAIRING_P3_INPUT_PASSPHRASE", resourceCulture);
            }
        }
        
        public static string LZD_EXP_PAIRING_P3_INPUT_PASSPHRASE2 {
            get {
                return ResourceManager.GetString("LZD_EXP_PAIRING_P3_INPUT_PASSPHRASE2", resourceCulture);
            }
        }
        
        public static string LZD_EXP_PAIRING_P4_CONFIRM_RUN {
            get {
                return ResourceManager.GetString("LZD_EXP_PAIRING_P4_CONFIRM_RUN", resourceCulture);
            }
        }
        
        public static string LZD_EXP_PAIRING_P4_CONFIRM_RUN2 {
            get {
                return ResourceManager.GetString("LZD_EXP_PAIRING_P4_CONFIRM_RUN2", resourceCulture);
            }
        }
        
        public static string LZD_EXP_PAIRING_P5_RUNNING {
            get {
                return ResourceManager.GetString("LZD_EXP_PAIRING_P5_RUNNING", resourceCulture);
            }
        }
        
        public static string LZD_EXP_PAIRING_P6_COMPLETE {
            get {
                return ResourceManager.GetString("LZD_EXP_PAIRING_P6_COMPLETE", resourceCulture);
            }
        }
        
        public static string LZD_EXP_PAIRING_P7_RECEIVER_UNINIT {
            get {
                return ResourceManager.GetString("LZD_EXP_PAIRING_P7_RECEIVER_UNINIT", resourceCulture);
            }
        }
        
        public static string LZD_EXP_SELECT_FUNCTION {
            get {
                return ResourceManager.GetString("LZD_EXP_SELECT_FUNCTION", resourceCulture);
            }
        }
        
        public static string LZD_HEADER_Charset {
            get {
                return ResourceManager.GetString("LZD_HEADER_Charset", resourceCulture);
            }
        }
        
        public static string LZD_HEADER_DUMMY {
            get {
                return ResourceManager.GetString("LZD_HEADER_DUMMY", resourceCulture);
            }
        }
        
        public static string LZD_HEADER_DUMMY2 {
            get {
                return ResourceManager.GetString("LZD_HEADER_DUMMY2", resourceCulture);
            }
        }
        
        public static string LZD_HEADER_Font {
            get {
                return ResourceManager.GetString("LZD_HEADER_Font", resourceCulture);
            }
        }
        
        public static string LZD_HEADER_Font2 {
            get {
                return ResourceManager.GetString("LZD_HEADER_Font2", resourceCulture);
            }
        }
        
        public static string LZD_HEADER_LangID {
            get {
                return ResourceManager.GetString("LZD_HEADER_LangID", resourceCulture);
            }
        }
        
        public static string LZD_HEADER_Language {
            get {
                return ResourceManager.GetString("LZD_HEADER_Language", resourceCulture);
            }
        }
        
        public static string LZD_HEADER_Length {
            get {
                return ResourceManager.GetString("LZD_HEADER_Length", resourceCulture);
            }
        }
        
        public static string LZD_HEADER_ResourceName {
            get {
                return ResourceManager.GetString("LZD_HEADER_ResourceName", resourceCulture);
            }
        }
        
        public static string LZD_HEADER_RTL {
            get {
                return ResourceManager.GetString("LZD_HEADER_RTL", resourceCulture);
            }
        }
        
        public static string LZD_HEADER_Size {
            get {
                return ResourceManager.GetString("LZD_HEADER_Size", resourceCulture);
            }
        }
        
        public static string LZD_MNT_NAME {
            get {
                return ResourceManager.GetString("LZD_MNT_NAME", resourceCulture);
            }
        }
        
        public static string LZD_NOTES_RECEIVER_INIT {
            get {
                return ResourceManager.GetString("LZD_NOTES_RECEIVER_INIT", resourceCulture);
            }
        }
        
        public static string LZD_STA_PROCEDURE {
            get {
                return ResourceManager.GetString("LZD_STA_PROCEDURE", resourceCulture);
            }
        }
        
        public static string LZD_STA_PROCEDURE_RECEIVER_UNINIT_EXP {
            get {
                return ResourceManager.GetString("LZD_STA_PROCEDURE_RECEIVER_UNINIT_EXP", resourceCulture);
            }
        }
        
        public static string LZD_STA_PROCEDURE1 {
            get {
                return ResourceManager.GetString("LZD_STA_PROCEDURE1", resourceCulture);
            }
        }
        
        public static string LZD_STA_PROCEDURE1_RECEIVER_INIT_EXP {
            get {
                return ResourceManager.GetString("LZD_STA_PROCEDURE1_RECEIVER_INIT_EXP", resourceCulture);
            }
        }
        
        public static string LZD_STA_PROCEDURE2 {
            get {
                return ResourceManager.GetString("LZD_STA_PROCEDURE2", resourceCulture);
            }
        }
        
        public static string LZD_STA_PROCEDURE2_RECEIVER_INIT_EXP {
            get {
                return ResourceManager.GetString("LZD_STA_PROCEDURE2_RECEIVER_INIT_EXP", resourceCulture);
            }
        }
        
        public static string LZD_STA_PROCEDURE3 {
            get {
                return ResourceManager.GetString("LZD_STA_PROCEDURE3", resourceCulture);
            }
        }
        
        public static string LZD_STA_PROCEDURE3_RECEIVER_INIT_EXP {
            get {
                return ResourceManager.GetString("LZD_STA_PROCEDURE3_RECEIVER_INIT_EXP", resourceCulture);
            }
        }
        
        public static string LZD_STATIC_BAND_15M {
            get {
                return ResourceManager.GetString("LZD_STATIC_BAND_15M", resourceCulture);
            }
        }
        
        public static string LZD_STATIC_BAND_25M {
            get {
                return ResourceManager.GetString("LZD_STATIC_BAND_25M", resourceCulture);
            }
        }
        
        public static string LZD_STATIC_BAND_7M {
            get {
                return ResourceManager.GetString("LZD_STATIC_BAND_7M", resourceCulture);
            }
        }
        
        public static string LZD_STATIC_FILE_EXTENSION_FIRMWARE {
            get {
                return ResourceManager.GetString("LZD_STATIC_FILE_EXTENSION_FIRMWARE", resourceCulture);
            }
        }
        
        public static string LZD_STATIC_FIRMWARE_VERSION_NOW {
            get {
                return ResourceManager.GetString("LZD_STATIC_FIRMWARE_VERSION_NOW", resourceCulture);
            }
        }
        
        public static string LZD_STATIC_FIRMWARE_VERSION_UPDATE {
            get {
                return ResourceManager.GetString("LZD_STATIC_FIRMWARE_VERSION_UPDATE", resourceCulture);
            }
        }
        
        public static string LZD_STATIC_PASSPHRASE {
            get {
                return ResourceManager.GetString("LZD_STATIC_PASSPHRASE", resourceCulture);
            }
        }
        
        public static string LZD_STATIC_RECEVER_NAME {
            get {
                return ResourceManager.GetString("LZD_STATIC_RECEVER_NAME", resourceCulture);
            }
        }
        
        public static string LZD_STATIC_SSID {
            get {
                return ResourceManager.GetString("LZD_STATIC_SSID", resourceCulture);
            }
        }
        
        public static string LZD_STATIC_USE_FIRMWARE_FILE {
            get {
                return ResourceManager.GetString("LZD_STATIC_USE_FIRMWARE_FILE", resourceCulture);
            }
        }
        
        public static string LZD_UD_AGREE {
            get {
                return ResourceManager.GetString("LZD_UD_AGREE", resourceCulture);
            }
        }
        
        public static string LZD_UD_DISAGREE {
            get {
                return ResourceManager.GetString("LZD_UD_DISAGREE", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
