/*
 * Wraps a native core library for a WPF client. It holds the constants, enums and fixed-size
 * Unicode structs that both sides share, and declares the native entry points. Around those entry
 * points it adds wrappers that read strings from one shared StringBuilder and convert window
 * coordinates between DPI-scaled and unscaled pixels. Initialize hands the native side a delegate
 * that forwards every callback to a handler supplied by the application. The message-box path
 * works in three steps: the native side fills a MESSAGE_BOX_INFO, ShowMessageCore turns its codes
 * into WPF types, and CustomMessageBox shows the box and turns the answer back into a code. The
 * static ChkAllowUsbKey flag is cleared while a file dialog or message box is open and set again
 * afterwards.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Interop;
using BranoTra.Common;

namespace BranoTra.Model
{
	public class MppApi
	{
		/// <summary>
		/// Every DllImport in this class binds to this library name, so renaming the file means
		/// changing only this constant.
		/// </summary>
		public const string     DLL_NAME_MPP_CORE           = "MIVOTO_MPPCore.dll";

		/// <summary>
		/// Used both as the capacity of the shared StringBuilder and as SizeConst for every
		/// ByValTStr field. With Unicode marshalling each such field is an inline buffer of 1024
		/// UTF-16 chars (2048 bytes). Marshalling truncates longer strings and keeps room for the
		/// terminator, so at most 1023 characters cross over.
		/// </summary>
		public const int        BUFF_SIZE_STRING            = 1024;

		/// <summary>
		/// Byte lengths for the fields of a firmware header, kept together so that every reader of
		/// the header slices it with the same numbers.
		/// </summary>
		public const int        RACCOON_LENGTH_FW_HEADER_DEVICENAME      =  64;
		public const int        RACCOON_LENGTH_FW_HEADER_VERSION         =   8;
		public const int        RACCOON_LENGTH_FW_HEADER_VER_RESERVED    =   8;
		public const int        RACCOON_LENGTH_FW_HEADER_RESERVED        = 224;
		public const int        RACCOON_LENGTH_FW_HEADER_MAGIC_WORD      =  16;
		public const int        RACCOON_LENGTH_FW_HEADER_IMAGE_INFO_RESERVED =   12;

		#region 定数
		// 接続モード
		public const int        CONNECT_MODE_WLAN_EASY      = 0;
		/// <summary>
		/// The connect modes are consecutive ints starting at 0 with CONNECT_MODE_WLAN_EASY, so
		/// CONNECT_MODE_RACCOON_PSEUDO is 4.
		/// </summary>
		public const int        CONNECT_MODE_STANDARD       = 1;
		public const int        CONNECT_MODE_USB_KEY        = 2;
		public const int        CONNECT_MODE_RACCOON_REALY  = 3;
		public const int        CONNECT_MODE_RACCOON_PSEUDO = 4;

		// ファイルダイアログ用
		public const int        OFN_HIDEREADONLY            = 0x00000004;
		/// <summary>
		/// Bit flags for the nFlags argument of MppApi_ShowFileDialog, with the same values as the
		/// Win32 OFN_ constants. They combine with |; for example, hide-read-only plus
		/// file-must-exist gives 0x0004 | 0x1000 = 0x1004.
		/// </summary>
		public const int        OFN_FILEMUSTEXIST           = 0x00001000;
		public const int        OFN_OVERWRITEPROMPT         = 0x00000002;

		// ファイルアクセス結果
		public const int        FILE_ACCESS_ERROR_SUCCESS          =  0;
		/// <summary>
		/// Zero means success and every other result is negative. FILE_ACCESS_FOLDER (-4) sits
		/// among the failure codes, so a caller that only tests for a value below zero treats it
		/// the same as an error.
		/// </summary>
		public const int        FILE_ACCESS_ERROR_DISK_FULL        = -1;
		public const int        FILE_ACCESS_ERROR_ACCESS_DENIED    = -2;
		public const int        FILE_ACCESS_ERROR_PATH_NOT_FOUND   = -3;
		public const int        FILE_ACCESS_FOLDER                 = -4;
		public const int        FILE_ACCESS_ERROR_UNKNOWN          = -5;
		#endregion 定数

		#region 構造体

		// コールバック情報
		public struct CALLBACK_DLL_INFO
		{
			/// <summary>
			/// The fields follow the shape of a window message (message id, wParam, lParam) plus a
			/// flag. A C# struct is sequential by default, and a bool field marshals as a 4-byte
			/// Win32 BOOL unless told otherwise, so the native side must declare it as a 32-bit
			/// value.
			/// </summary>
			public int nMsg;
			public IntPtr wParam;
			public IntPtr lParam;
			public bool bWait;
		}

		/// <summary>
		/// The native library stores a function pointer built from a delegate of this type and
		/// calls it later. The struct is passed by ref, so the handler can write results back into
		/// it.
		/// </summary>
		public delegate int PFUNC_CALLBACK_DLL(ref CALLBACK_DLL_INFO stCallBackInfo);

		// ライセンス情報
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		public struct LICENSE_INFO
		{
			/// <summary>
			/// Fixed 1024-char inline buffer; see BUFF_SIZE_STRING for the truncation rule.
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = BUFF_SIZE_STRING)]
			public String path;
		}

		// 言語情報
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		public struct SELECT_LANGUAGE
		{
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = BUFF_SIZE_STRING)]
			public String strSelectLanguage;
			/// <summary>
			/// Read by CustomMessageBox to add right-to-left options, and by LanguageFlowDirection
			/// to choose the WPF flow direction.
			/// </summary>
			public bool bRtlFlg;
		}

		// 文言情報
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		public struct MESSAGE_BOX_INFO
		{
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = BUFF_SIZE_STRING)]
			public String strTitle;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = BUFF_SIZE_STRING)]
			public String strText;
			/// <summary>
			/// Hold _e_MessageBoxButton and _e_MessageBoxIcon values as plain ints. The Show*
			/// wrappers fill them in before the native call, and ShowMessageCore reads them after
			/// it returns, so the native side can override what the caller asked for.
			/// </summary>
			public int nButton;
			public int nIcon;
			public bool bRTL;
			public bool bEnd;
		}

		// モード選択情報
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		public struct MODE_SELECT_INFO
		{
			public int nMode;
			public bool bCheck;
		}

		// WlanEasyパスフレーズ情報
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		public struct PASSPHRASE_INFO
		{
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = BUFF_SIZE_STRING)]
			public String strPassPhrase;
			public bool bRegPassPhrase;
		}

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		public struct DLG_PASSPHRASE_INFO
		{
			/// <summary>
			/// An enum field marshals as its underlying int, so the native struct needs a 32-bit
			/// field here, placed before the 1024-char SSID buffer.
			/// </summary>
			public ePassPhraseDlgMode eDlgMode;
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = BUFF_SIZE_STRING)]
			public String strSSID;
		}

		// USBKey接続エラーダイアログ情報
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		public struct DIALOG_USB_KEY_CONNECT_ERROR_INFO
		{
			/// <summary>
			/// Each of these ints and the bool marshal as 4 bytes, in the order declared.
			/// </summary>
			public int nMessageID;
			public int nDetailError;
			public bool bCompulsionEnd;
		};

		// メッセージ表示要求情報
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		public struct REQUEST_SHOW_MESSAGE_INFO	// WM_SHOW_MESSAGE
		{
			/// <summary>
			/// The fields match, one for one, the parameters of ShowMessage (message code, button,
			/// icon, title check, detail error), so a handler can pass them straight through.
			/// </summary>
			public int nMsgCode;
			public int nButton;
			public int nIcon;
			public bool bMutexCheckTitle;
			public int nDetailError;
		}
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		public struct REQUEST_SHOW_ENGINE_ERROR_MESSAGE_INFO	// WM_SHOW_ENGINE_ERROR_MESSAG
		{
			/// <summary>
			/// These fields match the parameters of ShowEngineErrorMessage, with bEnd standing for
			/// its ref pbEnd argument.
			/// </summary>
			public int nErrCode;
			public bool bEnd;
			public int nDetailError;
		}
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		public struct REQUEST_SHOW_FORMAT_MESSAGE_NUMBER_INFO	// WM_SHOW_FORMAT_MESSAGE_NUMBER
		{
			/// <summary>
			/// These fields match the parameters of ShowFormatMessageNumber.
			/// </summary>
			public int nMsgFormatCode;
			public int nNum;
			public int nButton;
			public int nIcon;
			public bool bMutexCheckTitle;
		}

		// ショートカットファイルパスのコピー
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		public struct MPP_COPY_DATA_SHORTCUT_FILE
		{
			/// <summary>
			/// Fixed 1024-char buffer for a file path; longer paths are cut to 1023 characters.
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = MppApi.BUFF_SIZE_STRING)]
			public String strFilePath;
		}

		// USBキー接続、切断メッセージ送信
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		public struct MPP_COPY_DATA_USB_KEY
		{
			/// <summary>
			/// The drive is carried as an int, not a char, so it occupies 4 bytes in the layout.
			/// </summary>
			public int cDrive;
			public bool bUsbKeyDevArrval;
		}
		#endregion 構造体

		#region 列挙型

		/// <summary>
		/// UI_TRACE writes the member name (for example "LOG_TYPE_WINDOW_MAIN"), not its number, so
		/// renaming a member changes the text of the log.
		/// </summary>
		public enum LOG_TYPE
		{
			LOG_TYPE_APPLICATION,           // MPP Settings共通
			LOG_TYPE_WINDOW_MAIN,           // MPP Settingsメインウインドウ
			LOG_TYPE_SELECT_NIC,            // MPP Settings NIC設定ダイアログ
			LOG_TYPE_PAGE_SEARCH_COMMON,    // 機器接続：共通処理
			LOG_TYPE_PAGE_SEARCH_NORMAL,    // 機器接続：見つけて接続
			LOG_TYPE_PAGE_SEARCH_AUTO,      // 機器接続：WLAN Easy
			LOG_TYPE_PAGE_SEARCH_RACCOON_AUTO, // 機器接続：Raccoon
			LOG_TYPE_PAGE_PROJECTION_TOOLBAR,       // 投映画面：ツールバー
			LOG_TYPE_PAGE_PROJECTION_THUMBNAIL,     // 投映画面：サムネイル
			LOG_TYPE_PAGE_PROJECTION_CONTROLUI,     // 投映画面：コントロールUI
			LOG_TYPE_PAGE_PROJECTION_RACCOON_BUTTONUI,     // 投映画面：RaccoonボタンUI
			LOG_TYPE_ADDR_BOOK_INFO,        // アドレス帳情報
			LOG_TYPE_ADDR_BOOK_TREE_INFO,   // アドレス帳情報：ツリー情報
			LOG_TYPE_PRJ_CTRL_VIEW_INFO,    // プロジェクトコントロールビュー
			// 投映画面：アクセスリスト左側
			LOG_TYPE_PROJECTOR_LIST_INFO,	// 機器情報
			LOG_TYPE_CONNECT_PROJECTOR_LIST_INFO,	// 接続または切断した時の更新情報
			LOG_TYPE_THUMBNAIL_LIST_INFO,	// サムネイル情報
			LOG_TYPE_USER_LIST_INFO,	// ユーザー情報
			LOG_TYPE_PRJ_PAGE_COMMON_INFO,  // サムネイルのサイズ変更以外の処理
			LOG_TYPE_CALLBACK_COMMON,       // コールバック共通
			LOG_TYPE_CALLBACK_SEARCH_NORMAL,        // 機器捜索：見つけて接続
			LOG_TYPE_CALLBACK_SEARCH_AUTO,          // 機器捜索：WLAN Easy
			LOG_TYPE_CALLBACK_SEARCH_COMMON,        // 機器捜索：共通処理（未使用）
			LOG_TYPE_CALLBACK_SEARCH_PROJECTION,    // 機器捜索：コントロールUI/RaccoonボタンUI
			LOG_TYPE_CALLBACK_SEARCH_RACCOON_AUTO,  // 機器捜索：Raccoon
		}

		/// <summary>
		/// Ordered from least to most verbose, with values 0 to 3. UI_TRACE passes the level name
		/// as text and does no filtering of its own.
		/// </summary>
		public enum LOG_LEVEL
		{
			LOG_LEVEL_NOTIHNG,      // ログ出力なし
			LOG_LEVEL_ERROR,        // エラーログ出力。エラーが発生した場合のみ呼ぶ
			LOG_LEVEL_INFO,         // 動作情報ログ出力
			LOG_LEVEL_TRACE,        // 行き先が分かるログ出力。使用する場合は承認が必要です。
		}

		/// <summary>
		/// Ordinals run from 0 (e_ShortcutRetNoCopy) to 12 (e_ShortcutRetMax). The last member
		/// works as a count, not as a result.
		/// </summary>
		public enum _e_shortcut_Ret
		{
			e_ShortcutRetNoCopy,
			e_ShortcutRetSuccess,
			e_ShortcutRetFileError,
			e_ShortcutRetFileFormatError,
			e_ShortcutShowOption,
			e_ShortcutConnecting,
			e_ShortcutOtherMode,
			e_ShortcutSubWindow,
			e_ShortcutUseUsbKey,
			e_ShortcutRunInitialize,
			e_ShortcutRunUSBKeyMode,
			e_ShortcutRunRaccoonMode,
			e_ShortcutRetMax,
		};

		/// <summary>
		/// Values start at 0x8001, one above WM_APP (0x8000), and each member adds one, so
		/// WM_CHANGE_CONNECT_FLG is 0x8002 and WM_UPDATE_LIST is 0x8003. Inserting or removing a
		/// member shifts every value after it, so the order must stay in step with the numbers the
		/// native side uses.
		/// </summary>
		public enum _e_CallbackMsg
		{
			WM_SPLITTER_CTRL                = 0x8001,
			WM_CHANGE_CONNECT_FLG           ,
			WM_UPDATE_LIST                  ,
			WM_CLEAR_LIST                   ,
			WM_ADD_TREE_DATA                ,
			WM_INPUT_KEYWORD                ,
			WM_INPUT_KEYWORD_ERROR          ,
			WM_CONNET_END                   ,
			WM_DISCONNECT_END               ,
			WM_SHOW_OPTION_DIALOG           ,
			WM_EXIT_APP                     ,
			WM_EXIT_APP2                    ,
			WM_SEARCH_ERROR                 ,
			WM_MODERATOR_SUPPORT_PJ_ERROR   ,
			WM_INPUT_PASSPHRASE             ,
			WM_CHECK_OCCUPIED               ,
			WM_KEYWORD_ERROR                ,
			WM_SHOW_ERRORMSG                ,
			WM_SHOW_MSG_SOFTAP_NON_SUPPORT_OS,		//Target OS if non support it will for the connection of Soft AP be used. (ex. Windows® 7 or WindowsVista)
			WM_NOTIFY_USB_KEY_STATUS        ,
			WM_DISCONNECT_USB_KEY           ,
			WM_CANCEL_USB_KEY               ,
			WM_USB_KEY_CONNECT              ,
			WM_USB_KEY_MODE_EASY_INIT       ,
			WM_SHOW_MSG                     ,
			WM_CONNECT_ERROR                ,
			WM_RESOLUTION_CHANGE            ,
			WM_UPDATE_MULTI_LAYOUT          ,
			WM_UPDATE_LAYOUT                ,
			WM_UPDATE_USER_LIST             ,
			WM_CHANGE_AUDIO_DRIVER          ,
			WM_CONTROLPAD_END               ,
			WM_RETRY_CONNECT                ,
			WM_CHECK_MODERATION_MODE        ,
			WM_UPDATE_PROJECTION_CONFIGURATION,
			WM_NOTIFY_DISCONNECT_MYSELFONLY ,
			WM_UPDATE_THUMBNAIL             ,
			WM_RESIZE_THUMBNAIL_WINDOW      ,
			WM_NOTIFY_THUMGNAIL_STATUS_ERR  ,
			WM_UPDATE_DELIVERY              ,
			WM_NOTIFY_DELIVERY_STATUS_START ,
			WM_NOTIFY_DELIVERY_STATUS_END   ,
			WM_NOTIFY_DELIVERY_STATUS_ERR   ,
			WM_SHOW_ERROR_MSG               ,
			WM_UPDATE_DELIVERY_SAVE_ERR     ,
			WM_UPDATE_DELIVERY_IMAGE		,
			WM_SCREEN_LOCK_STATUS           ,
			WM_FORWARD_CONNECTING_WND       ,       // 接続中画面の表示を行う。

			/// <summary>
			/// Numbering carries on from WM_FORWARD_CONNECTING_WND without a gap; the blank line
			/// has no effect on the values.
			/// </summary>
			WM_MGR_SEARCH_UPDATE            ,
			WM_MGR_SEARCH_END               ,
			WM_MGR_CONNET_END               ,
			WM_MGR_CONNETING_END            ,
			WM_MGR_CONNETING_END2           ,
			WM_MGR_SHOW_OPTION_DIALOG_END   ,
			WM_MGR_ENGINE_ERT_INFO          ,
			WM_MGR_EXIT_APP                 ,
			WM_MGR_DISCONNECT_END1          ,
			WM_MGR_DISCONNECT_END2          ,
			WM_MGR_CONNET_END2              ,
			WM_MGR_CONNETING_END1           ,
			WM_MSG_HTTP_FILE_ACCESS_NOTFY   ,
			WM_MGR_CANCEL_USB_KEY           ,
			WM_MGR_WAIT_USB_KEY             ,
			WM_CHANGE_APP_BAR               ,

			/// <summary>
			/// The members marked as WM_GRM_REQUEST_DLL_API callbacks go with the REQUEST_SHOW_*
			/// structs above.
			/// </summary>
			WM_SHOW_MESSAGE                 ,		// Callback WM_GRM_REQUEST_DLL_API
			WM_SHOW_ENGINE_ERROR_MESSAG     ,		// Callback WM_GRM_REQUEST_DLL_API
			WM_SHOW_FORMAT_MESSAGE_NUMBER   ,       // Callback WM_GRM_REQUEST_DLL_API
			WM_SHOW_DIALOG_MODE_SELECT      ,       // Callback WM_GRM_REQUEST_DLL_API
			WM_SHOW_DIALOG_NIC_SELECT       ,		// Callback WM_GRM_REQUEST_DLL_API
			WM_SHOW_MODELESS_DIALOG_INITIALIZE, 	// Callback WM_GRM_REQUEST_DLL_API
			WM_CLOSE_MODELESS_DIALOG_INITIALIZE,	// Callback WM_GRM_REQUEST_DLL_API
			WM_SHOW_DIALOG_LICENSE          ,		// Callback WM_GRM_REQUEST_DLL_API
			WM_COPY_DATA_SHORTCUT_FILE      ,		// Callback
			WM_COPY_DATA_USBKEY             ,		// Callback
			WM_NOTIFY_LANGUAGE              ,		// Callback
			WM_QUERY_END_SESSION            ,       // WM_QUERYENDSESSION
			WM_DM_USER_ADD                  ,
			WM_DM_USER_DISCON               ,
			WM_DM_USER_DEL                  ,
			WM_SUPPORT_TOOL_DEVICE_CHANGE   ,		// DevNode変更時に発生するメッセージ

		}

		/// <summary>
		/// Command ids are the ordinals 0 to 8 in declaration order, so they must keep this order.
		/// </summary>
		public enum _e_DeliveryCommand // 資料配布モジュールに対して要求する機能ID
		{
			e_DeliveryCommand_RequestDelivery,              // 転送リクエスト
			e_DeliveryCommand_DeliveryWhitePaper,          // 資料配布
			e_DeliveryCommand_ChangeParmission,           // 転送許可
			e_DeliveryCommand_FinishDelivery,            // 転送完了
			e_DeliveryCommand_DeliveryModeUnicast,      // モード設定ユニキャスト
			e_DeliveryCommand_DeliveryModeMulticast,   // モード設定マルチキャスト
			e_DeliveryCommand_DeliveryEncryptionModeEnable,  // 暗号化設定有効化
			e_DeliveryCommand_DeliveryEncryptionModeDisable, // 暗号化設定無効化
			e_DeliveryCommand_ReceivedData,                 // 資料受信
		}

		/// <summary>
		/// ShowMessageCore has no case for _e_MessageBoxButtonStartCancel (3), so that value is
		/// shown as a plain OK button.
		/// </summary>
		public enum _e_MessageBoxButton
		{
			_e_MessageBoxButtonOK,
			_e_MessageBoxButtonOKCancel,
			_e_MessageBoxButtonYesNo,
			_e_MessageBoxButtonStartCancel,
		}

		/// <summary>
		/// Warning and Exclamation share 1, and Stop and Error share 2. ShowMessageCore can
		/// therefore list only one name per value, and either alias picks the same image. Non (0)
		/// keeps MessageBoxImage.None.
		/// </summary>
		public enum _e_MessageBoxIcon
		{
			_e_MessageBoxIconNon = 0,
			_e_MessageBoxIconWarning = 1,
			_e_MessageBoxIconExclamation = 1,
			_e_MessageBoxIconStop = 2,
			_e_MessageBoxIconError = 2,
			_e_MessageBoxIconInformation = 3,
			_e_MessageBoxIconQuestion = 4,
		}

		/// <summary>
		/// The values the box returns: OK 0, Cancel 1, Yes 2, No 3. Several paths return 0 when no
		/// box is shown, and that reads the same as OK.
		/// </summary>
		public enum _e_MessageBoxResult
		{
			_e_MessageBoxResultOK,
			_e_MessageBoxResultCancel,
			_e_MessageBoxResultYes,
			_e_MessageBoxResultNo,
		}

		public enum _e_security_type
		{
			_e_security_type_non = 0,
			_e_security_type_wpa2aes_default,
			_e_security_type_wpa2aes_user,
		};

		public enum _e_network_type
		{ 
			_e_network_type_adhoc = 0,
			_e_network_type_infra,
		};

		/// <summary>
		/// Stored in DLG_PASSPHRASE_INFO.eDlgMode; values 0 to 2 in declaration order.
		/// </summary>
		public enum ePassPhraseDlgMode{
			e_dlg_mode_default = 0,      // DEFAULT認証
			e_dlg_mode_user_input, // USER初回入力
			e_dlg_mode_user_re_input,   // USER再入力
		};

		/// <summary>
		/// The first argument of MppApi_ShowFileDialog; values 0 to 2.
		/// </summary>
		public enum eShowFileDialogKind{
			eShowFileDialogKind_AddrBook = 0,
			eShowFileDialogKind_Shortcut,
			eShowFileDialogKind_ShareProfile,
		};

		// MppApi_GetShowMessageに渡すメッセージコード
		public enum _e_GUIDE_MESSAGE
		{
			/// <summary>
			/// Ordinals 0 to 5 in declaration order.
			/// </summary>
			GUIDE_MESSAGE_FAIL_PAIRING_MODE,
			GUIDE_MESSAGE_FAIL_PAIRING_CONNECTION,
			GUIDE_MESSAGE_FAIL_PAIRING,
			GUIDE_MESSAGE_FAIL_UPDATE_PREPARATION,
			GUIDE_MESSAGE_FAIL_UPDATE,
			GUIDE_MESSAGE_INCORRECT_FIRMWARE,
		};

		/// <summary>
		/// Results of the pairing and firmware-header calls. The -800s are free in ErrorCode, so
		/// these never equal an engine error code.
		/// </summary>
		public enum _e_RaccoonwifiRet
		{
			/// <summary>
			/// Each value is one below the previous, from -801 to -804.
			/// </summary>
			RACCOON_WIFI_RET_FAIL = -801,
			RACCOON_WIFI_RET_FILE_OPEN_FAIL = -802,
			RACCOON_WIFI_RET_WRITE_FAIL = -803,
			RACCOON_WIFI_RET_CONNECT_OPEN_FAIL = -804,
		};

		public enum _e_ProjectorRet
		{
			RET_FAILURE_DOWNLOAD = -1001,
		};
		#endregion 列挙型

		#region DLLプロトタイプ宣言
		/// <summary>
		/// One buffer shared by every string-returning wrapper below. Each call overwrites it, and
		/// ToString makes a new string, so a string returned by an earlier call keeps its value.
		/// </summary>
		public static StringBuilder stringBuilder = new StringBuilder(BUFF_SIZE_STRING);

		/// <summary>
		/// The args array marshals as an array of Unicode string pointers, with argsLengs giving
		/// its count. The callback is turned into a native function pointer for the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern bool MppApi_Initialize(PFUNC_CALLBACK_DLL callback, string[] args, int argsLengs);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern void MppApi_UnInitialize();
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int MppApi_GetOSVersion();
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern bool MppApi_IsRaccoonDirectPjMode();
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void MppApi_InitializeRaccoonDirectPjMode();
		/// <summary>
		/// nTextSize tells the native side how many chars the builder can take. The wrapper always
		/// passes BUFF_SIZE_STRING, which is the builder's capacity.
		/// </summary>
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern void MppApi_GetCmdLineFileName(StringBuilder sbProfpath, int nTextSize);
		/// <summary>
		/// The struct is marshalled in and out, so fields set before the call reach the native side
		/// and the filled-in title and text come back.
		/// </summary>
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern int MppApi_GetShowMessage(ref MESSAGE_BOX_INFO stIfo, int nMsgCode, bool bMutexCheckTitle, int nDetailError);
		/// <summary>
		/// pbEnd and pbIsNonShow are written back to the caller. pbIsNonShow decides whether
		/// ShowEngineErrorMessage shows anything at all.
		/// </summary>
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern int MppApi_GetShowEngineErrorMessage(ref MESSAGE_BOX_INFO stIfo, int nErrCode, ref bool pbEnd, int nDetailError, ref bool pbIsNonShow);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern int MppApi_GetShowFormatMessageNumber(ref MESSAGE_BOX_INFO stIfo, int nMsgFormatCode, int nNum, bool bMutexCheckTitle);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern int MppApi_GetShowFormatMessage(ref MESSAGE_BOX_INFO stIfo, int nMsgFormatCode, string lpszStr1, bool bMutexCheckTitle);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern bool MppApi_IsDebugUI();
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern bool MppApi_IsDebugUI2();
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void MppApi_Exit(bool bNowShutdown);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		private static extern void MppApi_GetWindowTitle(StringBuilder sbTitle);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern bool MppApi_GetShowDlgPassPhraseFlg();
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern bool MppApi_EditWlanPwSettingFile();
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void MppApi_DeleteAllWlanPwSettingFile();
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern bool MppApi_SavePassPhraseProfileUser();
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern bool MppApi_LoadPassPhraseProfileUser();
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern bool MppApi_ChkWLANPower();
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void MppApi_StartupViewer();
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void MppApi_ExitViewer();
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int MppApi_CloseMessageBox(IntPtr handle);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void MppApi_GetDefNameFolder(StringBuilder sbProfpath, int nTextSize);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern void MppApi_GetDefNameProjector(StringBuilder sbProfpath, int nTextSize);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern bool MppApi_InitUsbKeyInfo(ref bool pbIsUpdate);
		/// <summary>
		/// strDefault goes in as the starting file name, and the chosen path comes back in
		/// sbOutput, limited to nTextSize chars.
		/// </summary>
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern bool MppApi_ShowFileDialog(eShowFileDialogKind eShowKind, bool bOpenFile, int nFlags, string strDefault, System.Text.StringBuilder sbOutput, int nTextSize);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern void MppApi_UI_TRACE(string log);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern bool MppApiTool_IsIP(string lpszParam);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern void MppApiTool_IPAddrCorrect(string input, System.Text.StringBuilder sbOutput, int nTextSize);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int MppApiTool_GetDeliveryFileCount(string strTargetFolderPath);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern int MppApiTool_CorrectionShareProfile(string strPath);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern bool MppApiTool_CreateFolder(string strPath);
		/// <summary>
		/// nStart and nEnd are passed by ref, so the native side can both read and change the
		/// selection range along with the normalized text.
		/// </summary>
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern void MppApiTool_NormalizationNodeName(string strNowText, System.Text.StringBuilder sbOutput, int nTextSize, ref int nStart, ref int nEnd);

		// 指定座標の補正
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern void MppApiTool_CorretionPosition(ref int x, ref int y, int width, int height);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern void MppApiTool_GetInitializeToolBarPosition(ref int x, ref int y, int width, int height);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern void MppApiTool_GetInitializeCenterPosition(ref int x, ref int y, int width, int height);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern void MppApiTool_CorretionPositionForChangeToolBarMode(ref int x, ref int y, int width, int height);

		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern void MppApiTool_GetInitializeDeliveryToolBarPosition(ref int x, ref int y, int width, int height);

		/// <summary>
		/// The Set* entry points only receive values; nothing comes back, so their wrappers convert
		/// in one direction only.
		/// </summary>
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern void MppApiTool_SetToolBarPosition(int x, int y, int width, int height);

		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern void MppApiTool_SetRaccoonButtonUIPosition(int x, int y, int width, int height);
		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		protected static extern void MppApiTool_GetInitializeButtonUIPosition(ref int x, ref int y, int width, int height);

		[System.Runtime.InteropServices.DllImport(DLL_NAME_MPP_CORE, CharSet = System.Runtime.InteropServices.CharSet.Unicode, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public static extern bool MppApi_OpenDeliverySavefolder();
		#endregion DLLプロトタイプ宣言

		#region IF関数(DLLプロトタイプ宣言から呼ばれる関数)

		// コマンドラインのファイル名取得
		public static String MppApi_GetCmdLineFileName()
		{
			// The native side writes into the shared builder, and the string is copied out
			// straight away, before any other wrapper can reuse the buffer.
			MppApi_GetCmdLineFileName(stringBuilder, BUFF_SIZE_STRING);
			return stringBuilder.ToString();
		}

		public static String MppApi_GetWindowTitle()
		{
			MppApi_GetWindowTitle(stringBuilder);
			return stringBuilder.ToString();
		}

		public static String MppApi_GetDefNameFolder()
		{
			MppApi_GetDefNameFolder(stringBuilder, BUFF_SIZE_STRING);
			return stringBuilder.ToString();
		}

		public static String MppApi_GetDefNameProjector()
		{
			MppApi_GetDefNameProjector(stringBuilder, BUFF_SIZE_STRING);
			return stringBuilder.ToString();
		}

		public static bool MppApi_ShowFileDialog(eShowFileDialogKind eShowKind, bool bOpenFile, int nFlags, ref string strFileName)
		{
			// Cleared while the file dialog is open, then set back to true afterwards whatever its
			// earlier value was.
			ChkAllowUsbKey = false;

			bool bResult;
			// strFileName goes in as the starting name; the same ref parameter then receives the
			// result.
			bResult =  MppApi_ShowFileDialog(eShowKind, bOpenFile, nFlags, strFileName, stringBuilder, BUFF_SIZE_STRING);
			if (bResult)
			{
				strFileName = stringBuilder.ToString();
			}
			else
			{
				// On cancel or failure the caller gets an empty string rather than the old name,
				// so it cannot mistake its input for a choice.
				strFileName = "";
			}

			ChkAllowUsbKey = true;

			return bResult;
		}

		public static void MppApiTool_IPAddrCorrect(ref String strText)
		{
			// Works in place: the corrected text replaces the caller's string through the ref
			// parameter.
			MppApiTool_IPAddrCorrect(strText, stringBuilder, BUFF_SIZE_STRING);
			strText = stringBuilder.ToString();
		}
		public static void MppApiTool_NormalizationNodeName(String strNowText, ref String strOutput, ref int nStart, ref int nEnd)
		{
			// Returns the normalized text through strOutput and adjusts nStart and nEnd through
			// the native call's ref parameters.
			MppApiTool_NormalizationNodeName(strNowText, stringBuilder, BUFF_SIZE_STRING, ref nStart, ref nEnd);
			strOutput = stringBuilder.ToString();
		}
		public static void MppApiTool_CorretionPosition(Window wndTarget, ref int x, ref int y, int width, int height)
		{
			// スケーリング倍率
			double dblScaling = Tools.GetDPIVirtualRatio(wndTarget);

			// スケーリングの影響を除去
			x = (int)(x / dblScaling);
			// Casting to int truncates. With a ratio of 1.5, x = 301 becomes 200, and if the
			// native call leaves it alone the result is 300. A round trip can therefore move a
			// value by up to one scaled pixel.
			y = (int)(y / dblScaling);
			width = (int)(width / dblScaling);
			height = (int)(height / dblScaling);

			// Example at ratio 1.5: x = 300 goes in as 200; if the native call corrects it to 210,
			// the caller gets 315.
			MppApiTool_CorretionPosition(ref x, ref y, width, height);

			// スケーリングする
			x = (int)(x * dblScaling);
			y = (int)(y * dblScaling);
			width = (int)(width * dblScaling);
			height = (int)(height * dblScaling);
		}
		public static void MppApiTool_GetInitializeToolBarPosition(Window wndTarget, ref int x, ref int y, int width, int height)
		{
			// スケーリング倍率
			double dblScaling = Tools.GetDPIVirtualRatio(wndTarget);

			// スケーリングの影響を除去
			x = (int)(x / dblScaling);
			// Same divide, call and multiply pattern as MppApiTool_CorretionPosition, using the
			// same truncation.
			y = (int)(y / dblScaling);
			width = (int)(width / dblScaling);
			height = (int)(height / dblScaling);

			MppApiTool_GetInitializeToolBarPosition(ref x, ref y, width, height);

			// スケーリングする
			x = (int)(x * dblScaling);
			y = (int)(y * dblScaling);
			width = (int)(width * dblScaling);
			height = (int)(height * dblScaling);
		}
		public static void MppApiTool_GetInitializeCenterPosition(Window wndTarget, ref int x, ref int y, int width, int height)
		{
			// スケーリング倍率
			double dblScaling = Tools.GetDPIVirtualRatio(wndTarget);

			// スケーリングの影響を除去
			width = (int)(width / dblScaling);
			// Unlike the other wrappers, x and y go to the native call as given. Only width and
			// height are divided, and only x and y are multiplied afterwards.
			height = (int)(height / dblScaling);

			MppApiTool_GetInitializeCenterPosition(ref x, ref y, width, height);

			// スケーリングする
			x = (int)(x * dblScaling);
			// Example at ratio 2.0: a returned x of 400 reaches the caller as 800.
			y = (int)(y * dblScaling);
		}
		public static void MppApiTool_CorretionPositionForChangeToolBarMode(Window wndTarget, ref int x, ref int y, int width, int height)
		{
			// スケーリング倍率
			double dblScaling = Tools.GetDPIVirtualRatio(wndTarget);

			// スケーリングの影響を除去
			x = (int)(x / dblScaling);
			// Same divide, call and multiply pattern, applied before and after the toolbar-mode
			// correction.
			y = (int)(y / dblScaling);
			width = (int)(width / dblScaling);
			height = (int)(height / dblScaling);

			MppApiTool_CorretionPositionForChangeToolBarMode(ref x, ref y, width, height);

			// スケーリングする
			x = (int)(x * dblScaling);
			y = (int)(y * dblScaling);
			width = (int)(width * dblScaling);
			height = (int)(height * dblScaling);
		}

		public static void MppApiTool_GetInitializeDeliveryToolBarPosition(Window wndTarget, ref int x, ref int y, int width, int height)
		{
			// スケーリング倍率
			double dblScaling = Tools.GetDPIVirtualRatio(wndTarget);

			// スケーリングの影響を除去
			x = (int)(x / dblScaling);
			// Same divide, call and multiply pattern for the delivery toolbar's starting position.
			y = (int)(y / dblScaling);
			width = (int)(width / dblScaling);
			height = (int)(height / dblScaling);

			MppApiTool_GetInitializeDeliveryToolBarPosition(ref x, ref y, width, height);

			// スケーリングする
			x = (int)(x * dblScaling);
			y = (int)(y * dblScaling);
			width = (int)(width * dblScaling);
			height = (int)(height * dblScaling);
		}

		public static void MppApiTool_SetToolBarPosition(Window wndTarget, int x, int y, int width, int height)
		{
			// スケーリング倍率
			double dblScaling = Tools.GetDPIVirtualRatio(wndTarget);

			// スケーリングの影響を除去
			x = (int)(x / dblScaling);
			// One-way conversion: with a ratio of 1.25, x = 500 is passed to the native side as
			// 400 and nothing is scaled back.
			y = (int)(y / dblScaling);
			width = (int)(width / dblScaling);
			height = (int)(height / dblScaling);

			MppApiTool_SetToolBarPosition(x, y, width, height);
		}

		public static void MppApiTool_SetRaccoonButtonUIPosition(Window wndTarget, int x, int y, int width, int height)
		{
			// スケーリング倍率
			double dblScaling = Tools.GetDPIVirtualRatio(wndTarget);

			// スケーリングの影響を除去
			x = (int)(x / dblScaling);
			// One-way conversion, as in MppApiTool_SetToolBarPosition.
			y = (int)(y / dblScaling);
			width = (int)(width / dblScaling);
			height = (int)(height / dblScaling);

			MppApiTool_SetRaccoonButtonUIPosition(x, y, width, height);
		}
		public static void MppApiTool_GetInitializeButtonUIPosition(Window wndTarget, ref int x, ref int y, int width, int height)
		{
			// スケーリング倍率
			double dblScaling = Tools.GetDPIVirtualRatio(wndTarget);

			// スケーリングの影響を除去
			x = (int)(x / dblScaling);
			// Same divide, call and multiply pattern for the button UI's starting position.
			y = (int)(y / dblScaling);
			width = (int)(width / dblScaling);
			height = (int)(height / dblScaling);

			MppApiTool_GetInitializeButtonUIPosition(ref x, ref y, width, height);

			// スケーリングする
			x = (int)(x * dblScaling);
			y = (int)(y * dblScaling);
			width = (int)(width * dblScaling);
			height = (int)(height * dblScaling);
		}
		#endregion IF関数(DLLプロトタイプ宣言から呼ばれる関数)

		/// <summary>
		/// Set to true only when MppApi_Initialize reports success; UnInitialize does not reset it.
		/// </summary>
		private static bool				engineInit = false;

		/// <summary>
		/// A delegate handed to native code is kept alive only for the length of that call. Keeping
		/// it in a static field stops the garbage collector from freeing it while the native side
		/// still holds the pointer.
		/// </summary>
		private static PFUNC_CALLBACK_DLL	pFuncCallBackDll = null;	// DLLのコールバック参照先の参照保持が必要
		/// <summary>
		/// The application's own handler; _CallBackDll forwards every native callback to it.
		/// </summary>
		private static PFUNC_CALLBACK_DLL	pFuncCallBackApp = null;

		private static SELECT_LANGUAGE		selectLanguage;			//!< 選択言語

		public static SELECT_LANGUAGE		SelectLanguage { get { return selectLanguage; } set { selectLanguage = value; } }

		/// <summary>
		/// Set to false by MppApi_ShowFileDialog and CustomMessageBox while their modal UI is open,
		/// then set back to true.
		/// </summary>
		private static bool					chkAllowUsbKey = true;	//!< USBKeyの使用を許可する（排他対応のダイアログ表示を許可するかどうか）
		/// <summary>
		/// While true, ShowMessageCore returns Cancel without showing any box.
		/// </summary>
		public static bool					isEnd = false;

		 /// <summary>
		 /// A finalizer runs only for instances of the class, while every other member here is
		 /// static. UnInitialize is therefore reached this way only if some instance is created and
		 /// later collected.
		 /// </summary>
		 ~MppApi( )
		 {
			 UnInitialize();
		 }

		/// <summary>
		/// Target of the delegate given to the native side. When no application handler is set, it
		/// answers 0.
		/// </summary>
		public static int _CallBackDll(ref CALLBACK_DLL_INFO stCallBackInfo)
		{
			if(null != pFuncCallBackApp)
			{
				return pFuncCallBackApp(ref stCallBackInfo);
			}

			return 0;
			
		}

		public static bool Initialize(PFUNC_CALLBACK_DLL pFuncCallBack, string[] args)
		{
			// The application handler is stored before the native call, so a callback that arrives
			// during MppApi_Initialize is already forwarded rather than answered with 0.
			pFuncCallBackApp = pFuncCallBack;
			pFuncCallBackDll = new PFUNC_CALLBACK_DLL(MppApi._CallBackDll);
			// args.Length is read before the call, so a null args array throws here, before any
			// native code runs.
			bool rtn = MppApi_Initialize(pFuncCallBackDll, args, args.Length);
			if (rtn == true)
			{
				engineInit = true;
			}
			return rtn;
		}

		public static void UnInitialize()
		{
			// Only calls the native side; the callback fields and engineInit keep their values.
			MppApi_UnInitialize();
		}

		//--------------------------------------------------------------
		public static int ShowMessage(int nMsgCode, _e_MessageBoxButton button, _e_MessageBoxIcon icon, bool bMutexCheckTitle = false, int nDetailError = 0, System.Windows.Window owner = null)
		{
			// ログ出力
			UI_TRACE(LOG_TYPE.LOG_TYPE_CALLBACK_COMMON, LOG_LEVEL.LOG_LEVEL_TRACE, "ShowMessage nMsgCode:" + nMsgCode);

			// The caller's button and icon are placed in the struct first; the native side then
			// fills in title and text, and may change the other fields.
			MESSAGE_BOX_INFO info = new MESSAGE_BOX_INFO();
			info.nButton = (int)button;
			info.nIcon = (int)icon;
			MppApi_GetShowMessage(ref info, nMsgCode, bMutexCheckTitle, nDetailError);

			// When the native side supplies neither text nor title, no box is shown. The 0
			// returned equals _e_MessageBoxResultOK.
			if (info.strText.Length == 0 && info.strTitle.Length == 0)
			{
				// 情報が未設定の場合は何もしない
				return 0;
			}

			return ShowMessageCore(owner, ref info);
		}

		public static int ShowEngineErrorMessage(int nErrCode, ref bool pbEnd, int nDetailError = 0, System.Windows.Window owner = null)
		{
			// ログ出力
			UI_TRACE(LOG_TYPE.LOG_TYPE_CALLBACK_COMMON, LOG_LEVEL.LOG_LEVEL_TRACE, "ShowEngineErrorMessage nErrCode:" + nErrCode);

			// The native call sets this to true to suppress the box; pbEnd is passed straight
			// through to the caller.
			bool bIsNonShow = false;

			MESSAGE_BOX_INFO info = new MESSAGE_BOX_INFO();
			// No button or icon is set beforehand, so both stay 0 unless the native side fills
			// them in. That gives an OK button and no icon.
			MppApi_GetShowEngineErrorMessage(ref info, nErrCode, ref pbEnd, nDetailError, ref bIsNonShow);

			if (bIsNonShow != true)
			{
				return ShowMessageCore(owner, ref info);
			}
			// A suppressed message returns 0, which callers cannot tell apart from OK.
			return 0;
		}

		public static int ShowFormatMessageNumber(int nMsgFormatCode, int nNum, _e_MessageBoxButton button, _e_MessageBoxIcon icon, bool bMutexCheckTitle = false, System.Windows.Window owner = null)
		{
			// ログ出力
			UI_TRACE(LOG_TYPE.LOG_TYPE_CALLBACK_COMMON, LOG_LEVEL.LOG_LEVEL_TRACE, "ShowFormatMessageNumber nMsgFormatCode:" + nMsgFormatCode);

			MESSAGE_BOX_INFO info = new MESSAGE_BOX_INFO();

			info.nButton = (int)button;
			info.nIcon = (int)icon;
			// Unlike ShowMessage, there is no check for empty text, so a box is shown even when
			// the native side fills in nothing.
			MppApi_GetShowFormatMessageNumber(ref info, nMsgFormatCode, nNum, bMutexCheckTitle);

			return ShowMessageCore(owner, ref info);
		}

		public static int ShowFormatMessage(int nMsgFormatCode, string lpszStr1, _e_MessageBoxButton button, _e_MessageBoxIcon icon, bool bMutexCheckTitle = false, System.Windows.Window owner = null)
		{
			// ログ出力
			UI_TRACE(LOG_TYPE.LOG_TYPE_CALLBACK_COMMON, LOG_LEVEL.LOG_LEVEL_TRACE, "ShowFormatMessage nMsgFormatCode:" + nMsgFormatCode);

			MESSAGE_BOX_INFO info = new MESSAGE_BOX_INFO();

			info.nButton = (int)button;
			info.nIcon = (int)icon;
			// lpszStr1 is marshalled as a Unicode string into the native formatter, along with the
			// format code.
			MppApi_GetShowFormatMessage(ref info, nMsgFormatCode, lpszStr1, bMutexCheckTitle);

			return ShowMessageCore(owner, ref info);
		}

		//--------------------------------------------------------------
		public static bool ChkAllowUsbKey { get { return chkAllowUsbKey; } set { chkAllowUsbKey = value; } }

		//--------------------------------------------------------------
		// メッセージ表示本体
		//--------------------------------------------------------------
		protected static int ShowMessageCore(System.Windows.Window owner, ref MESSAGE_BOX_INFO info)
		{
			// Once shutdown has been flagged, every message reports Cancel (1), so callers take
			// their cancel path without a box appearing.
			if(isEnd == true)
			{
				return (int)_e_MessageBoxResult._e_MessageBoxResultCancel;
			}

			MessageBoxImage icon = MessageBoxImage.None;
			MessageBoxButton button = MessageBoxButton.OK;
			// None leaves the choice of default button to WPF.
			MessageBoxResult defaultResult = MessageBoxResult.None;

			// Only OKCancel and YesNo have their own case. StartCancel, OK and any unknown int all
			// end up as a single OK button.
			switch ((_e_MessageBoxButton)info.nButton)
			{
				case _e_MessageBoxButton._e_MessageBoxButtonOKCancel:
					button = MessageBoxButton.OKCancel;
					break;
				case _e_MessageBoxButton._e_MessageBoxButtonYesNo:
					button = MessageBoxButton.YesNo;
					break;
				case _e_MessageBoxButton._e_MessageBoxButtonOK:
				default:
					button = MessageBoxButton.OK;
					break;
			}

			// Values with no case here (0 or anything above 4) leave the icon as None. Each case
			// covers an alias pair: Warning also matches Exclamation, and Stop also matches Error.
			switch ((_e_MessageBoxIcon)info.nIcon)
			{
				case _e_MessageBoxIcon._e_MessageBoxIconWarning:
					icon = MessageBoxImage.Warning;
					break;
				case _e_MessageBoxIcon._e_MessageBoxIconStop:
					icon = MessageBoxImage.Stop;
					break;
				case _e_MessageBoxIcon._e_MessageBoxIconInformation:
					icon = MessageBoxImage.Information;
					break;
				case _e_MessageBoxIcon._e_MessageBoxIconQuestion:
					icon = MessageBoxImage.Question;
					break;
			}

			return CustomMessageBox(owner, info.strText, info.strTitle, button, icon, defaultResult);
		}


		public static int CustomMessageBox(Window owner, string strText, string strTitle, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult )
		{
			// Cleared for as long as the modal box is open; set back to true only after the result
			// has been mapped.
			ChkAllowUsbKey = false;

			int nResult = (int)_e_MessageBoxResult._e_MessageBoxResultOK;

			MessageBoxOptions options = MessageBoxOptions.None;

			if( null == owner )
			{
				// If there is no main window, owner stays null and the ownerless overload is used
				// below.
				owner = Application.Current.MainWindow;
			}

			if (selectLanguage.bRtlFlg)
			{
				// Right-align and RTL reading follow the language chosen in SelectLanguage, not
				// the owner window's FlowDirection.
				options |= MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading;
			}

			System.Windows.MessageBoxResult result;
			if (null != owner)
			{
				// 他アプリを一旦排除
				Tools.SetForegroundWindow(owner);
				// Passing the owner makes the box modal to that window and places it over it.
				result = System.Windows.MessageBox.Show(owner, strText, strTitle, button, icon, defaultResult, options);
			}
			else
			{
				result = System.Windows.MessageBox.Show(strText, strTitle, button, icon, defaultResult, options);
			}
			// The WPF result is turned into this class's codes. Cancel becomes 1, Yes 2 and No 3,
			// and anything else, including None, becomes OK (0).
			switch (result)
			{
				case MessageBoxResult.Cancel:
					nResult = (int)_e_MessageBoxResult._e_MessageBoxResultCancel;
					break;
				case MessageBoxResult.Yes:
					nResult = (int)_e_MessageBoxResult._e_MessageBoxResultYes;
					break;
				case MessageBoxResult.No:
					nResult = (int)_e_MessageBoxResult._e_MessageBoxResultNo;
					break;
				case MessageBoxResult.OK:
				default:
					nResult = (int)_e_MessageBoxResult._e_MessageBoxResultOK;
					break;
			}

			ChkAllowUsbKey = true;

			return nResult;
		}

		public static void UI_TRACE(LOG_TYPE type, LOG_LEVEL kind, string strLog)
		{
			// Produces text such as "LOG_TYPE_CALLBACK_COMMON, LOG_LEVEL_TRACE, ShowMessage
			// nMsgCode:5", using the enum names. Every call reaches the native logger, whatever
			// the level.
			MppApi_UI_TRACE(type + ", " + kind + ", " + strLog);
		}

		public static FlowDirection LanguageFlowDirection()
		{
			// Reads the same bRtlFlg as CustomMessageBox, so windows and message boxes agree on
			// direction once SelectLanguage is set.
			if (SelectLanguage.bRtlFlg)
				return FlowDirection.RightToLeft;
			else
				return FlowDirection.LeftToRight;
		}

		public static string GetApplicationName()
		{
			// The name comes from the project's string resources, so it follows the UI culture
			// those resources are loaded for.
			return Properties.Resources.LZD_APPLICATION_NAME;
		}
	}
}
