/*
 * Holds the engine's integer result codes as compile-time constants. 0 means success, 1 means
 * cancel, and every other value is negative. The negative codes are grouped by hundreds per area:
 * basic errors from -1 to -18, firmware -101 to -106, WLAN -200 to -212, Windows WLAN -301 to
 * -326, Ethernet -401 to -460, USB disk -501 to -506, movie -601 to -607, FCN -701 to -705 and
 * firmware update -901 to -917. Numbering inside a group has gaps; for example -411 is followed by
 * -413, and -440 by -460. Code must therefore not treat a group as a contiguous range.
 */
namespace BranoTra.Model.Core
{
    /// <summary>
    /// Every member is a public const int, so each value is compiled into the code that reads it
    /// and the class needs no instance. The values are distinct, so they can all serve as case
    /// labels in one switch. The ENGINE_INFO_ constants, such as ENGINE_INFO_RECONNECT_START at
    /// -422, share the negative range with the errors. A check like result &lt; 0 therefore also
    /// treats these informational codes as failures. With no access modifier the class is internal
    /// to its assembly.
    /// </summary>
    class ErrorCode
    {
        #region Basic

        /////////////////////////////////////////
        //! 正常終了.
        public const int	ENGINE_ERROR_SUCCESS                           = 0;

        /////////////////////////////////////////
        //! キャンセル.
        public const int	ENGINE_ERROR_CANCEL                            = 1;

        /////////////////////////////////////////
        //! 未知のエラー.
        public const int	ENGINE_ERROR_UNKNOWN                           = -1;

        /////////////////////////////////////////
        //! 内部エラー.
        /*! 関数に対して不正な値の引数を指定した場合は、ENGINE_ERROR_PARAMETER */
        public const int	ENGINE_ERROR_INTERNAL                          = -2;

        /////////////////////////////////////////
        //! 未対応のOS.
        public const int	ENGINE_ERROR_NOT_SUPPORT_OS                    = -3;

        /////////////////////////////////////////
        //! 範囲外のインデックス指定.
        public const int	ENGINE_ERROR_OUTOF_INDEX                       = -4;

        /////////////////////////////////////////
        //! 不正なパラメータ指定.
        public const int	ENGINE_ERROR_PARAMETER                         = -5;

        /////////////////////////////////////////
        //! メモリ獲得失敗.
        public const int	ENGINE_ERROR_LOCK_MEMORY                       = -6;

        /////////////////////////////////////////
        //! レジストリの読み込みエラー.
        /*! GetRegValueSz等で発生 */
        public const int	ENGINE_ERROR_GETREGVALUE                       = -7;

        /////////////////////////////////////////
        //! レジストリの設定エラー.
        /*! SetRegValueSz等で発生 */
        public const int	ENGINE_ERROR_SETREGVALUE                       = -8;

        /////////////////////////////////////////
        //! 未初期化.
        public const int	ENGINE_ERROR_UNINITIALIZE                      = -9;

        /////////////////////////////////////////
        //! 簡単モードの無効.
        /*! 入力解像度が簡単モード対象外の色/解像度/ヘルツの場合に発生 */
        public const int	ENGINE_ERROR_NOT_EASY_MODE                     = -10;

        /////////////////////////////////////////
        //! InfFileパスなし.
        public const int	ENGINE_ERROR_INF_NOT_FOUND                     = -11;

        /////////////////////////////////////////
        //! 不明なファイル.
        public const int	ENGINE_ERROR_FILE_NOT_FOUND                    = -12;

        /////////////////////////////////////////
        //! 内部のソケットエラー.
        public const int	ENGINE_ERROR_SOCKET                            = -13;

        /////////////////////////////////////////
        //! ソケット終了.
        public const int	ENGINE_ERROR_SOCKET_FINISH                     = -14;

        /////////////////////////////////////////
        //! サービスのアクセスに失敗.
        /*! ServiceのStartとStop以外に設定変更のAPIもこのエラーが発生する。<br>
        ※MppApiService.dllにて「WLanPQAdjustService」へアクセスしているため。 */
        public const int	ENGINE_ERROR_SERVICE_ACCESS                    = -15;

        /////////////////////////////////////////
        //! アクセス失敗(権限なし).
        /*! UDで、サービスの起動停止やネットワーク設定が変更できなかった時に戻る */
        public const int	ENGINE_ERROR_ACCESS_DENIED                     = -16;

        /////////////////////////////////////////
        //! racdev.dllからプロジェクタの情報を取得できなかった.
        public const int	ENGINE_ERROR_RACCOON_DEVICE_ACCESS             = -17;

        /////////////////////////////////////////
        //! raconドライバがダウンしている、もしくは応答がなかった.
        public const int	ENGINE_ERROR_RACCOON_NOT_RESPONSE              = -18;

        #endregion


        #region Firmware

        /////////////////////////////////////////
        //! プロジェクタ側が「設定用ファームウェア」に切り替えられなかった.
        public const int	ENGINE_ERROR_FW_INITIALIZE                     = -101;

        /////////////////////////////////////////
        //! FlashROMの情報を取得失敗.
        public const int	ENGINE_ERROR_FW_GET_INFOMATION                 = -102;

        /////////////////////////////////////////
        //! 設定用ファームウェアのモジュールをプロジェクタへ転送失敗.
        public const int	ENGINE_ERROR_FW_LOAD_MODULE                    = -103;

        /////////////////////////////////////////
        //! 現在のファームウェアのバックアップに失敗.
        public const int	ENGINE_ERROR_FW_BACKUP                         = -104;

        /////////////////////////////////////////
        //! バックアップしたファームウェアの復元に失敗.
        public const int	ENGINE_ERROR_FW_RECOVERY                       = -105;

        /////////////////////////////////////////
        //! 新しいファームウェアに書き換え失敗.
        public const int	ENGINE_ERROR_FW_SET                            = -106;

        #endregion

        #region WLAN

        /////////////////////////////////////////
        //! ESSID列挙中にエラーが発生.
        public const int	ENGINE_ERROR_ENUMESSID                         = -200;

        /////////////////////////////////////////
        //! 選択しているネットワークアダプター情報がない.
        /*! ESSID列挙時に発生 */
        public const int	ENGINE_ERROR_NIC_NOT_FOUND                     = -201;

        /////////////////////////////////////////
        //! ネットワークアダプターの数は0個.
        public const int	ENGINE_ERROR_NIC_IP_0                          = -202;

        /////////////////////////////////////////
        //! 違う用途で予約しているかもしれない.
        /*! ESSID列挙時、違うSearchInfo用途で既に予約していた場合に発生
        UDでのMPPの起動の重複、PIP機能使用中に１画面でESSID検索を行ったとき発生
        */
        public const int	ENGINE_ERROR_ALREADY_OTHERTYPE_SEARCHINFO      = -203;

        /////////////////////////////////////////
        //! ESSID列挙中に再度リスト取得要求があった.
        public const int	ENGINE_ERROR_ALREADY_SEARCH_INFO               = -204;

        /////////////////////////////////////////
        //! 切り替えている最中なので失敗.
        public const int	ENGINE_ERROR_CONNECTING                        = -205;

        /////////////////////////////////////////
        //! EconコマンドをDllに渡すことに失敗した.
        public const int	ENGINE_ERROR_SEND_ECON_CMD                     = -206;

        /////////////////////////////////////////
        //! ESSID検索開始の要求があったが、既に検索処理実行中で、検索結果待ちの状態.
        public const int	ENGINE_ERROR_ALREADY_RUN_SEARCHING             = -207;

        /////////////////////////////////////////
        //! スレッド起動に失敗.
        public const int	ENGINE_ERROR_CREATE_THREAD                     = -208;

        /////////////////////////////////////////
        //!ESSID検索スレッドの終了待ちが発生.
        public const int	ENGINE_ERROR_END_SEARCH_THREAD                 = -209;

        /////////////////////////////////////////
        //! SelectWlan中に候補リストにないESSIDに切り替えようとした.
        public const int	ENGINE_ERROR_CONNECTING_OTHER_SSID             = -210;

        /////////////////////////////////////////
        //! DLLからESSIDが見つからなかったRSSIを返してきた.
        public const int	ENGINE_ERROR_GETERSSI                          = -211;

        /////////////////////////////////////////
        //! ネットワーク接続先の変更に失敗した.
        public const int	ENGINE_ERROR_CANNOT_CONNECT_STATUS             = -212;

        #endregion


        #region WinWLAN

        /////////////////////////////////////////
        //! ネットワークアダプターを選択していない.
        /*! SettingWlan()が失敗すると発生する */
        public const int	ENGINE_ERROR_NOT_SELECT_NIC                    = -301;

        /////////////////////////////////////////
        //! MPP側のESSID設定に失敗した.
        /*! ConnectWlanが失敗すると発生する */
        public const int	ENGINE_ERROR_SETESSID                          = -302;
        
        /////////////////////////////////////////
        //! OpenNDISの設定でESSID検索中にエラー.
        /*! ESSID列挙中に発生する */
        public const int	ENGINE_ERROR_ENUMESSID_OPENNDIS                = -303;

        /////////////////////////////////////////
        //! ESSID検索に失敗した.
        /*! ESSID列挙中に発生する */
        public const int	ENGINE_ERROR_ENUMESSID_SCAN                    = -304;

        /////////////////////////////////////////
        //! サービスの起動失敗.
        public const int	ENGINE_ERROR_START_SERVICE                     = -305;

        /////////////////////////////////////////
        //! サービスの停止失敗.
        public const int	ENGINE_ERROR_STOP_SERVICE                      = -306;

        /////////////////////////////////////////
        //! ネットワークアダプターを指定できない(RacconWLAN).
        public const int	ENGINE_ERROR_SELECT_NIC                        = -307;

        /////////////////////////////////////////
        //! ESSID検索に失敗した(Vista以降).
        /*! Vista～用のESSID列挙中失敗した場合に発生 */
        public const int	ENGINE_ERROR_SCAN_VISTA                        = -308;

        /////////////////////////////////////////
        //! ネットワークプロファイルの取得に失敗した(Vista以降).
        public const int	ENGINE_ERROR_GETPROFILE_VISTA                  = -309;

        /////////////////////////////////////////
        //! ネットワークプロファイルの設定に失敗した(Vista以降).
        public const int	ENGINE_ERROR_SETPROFILE_VISTA                  = -310;

        /////////////////////////////////////////
        //! ネットワーク切断に失敗した(Vista以降).
        public const int	ENGINE_ERROR_DISCONNECT_VISTA                  = -311;

        /////////////////////////////////////////
        //! ESSIDの取得 .
        /*! ListBoxの中の「表示テキスト」の像をESSIDから取得した ESSIDに修正 */
        public const int	ENGINE_ERROR_GETESSID                          = -312;

        /////////////////////////////////////////
        //! ネットワークアダプタが一致していないため処理中止.
        public const int	ENGINE_ERROR_NOT_MATCH_NIC                     = -313;

        /////////////////////////////////////////
        //! 選択されているネットワークアダプタのMACアドレスを取得（Connect）失敗.
        public const int	ENGINE_ERROR_NET_SET_SELECT_NIC                = -314;

        /////////////////////////////////////////
        //! ネットワークアダプタの空きアドレスを取得失敗.
        public const int	ENGINE_ERROR_NET_SET_GETFREEAUTOIP             = -315;

        /////////////////////////////////////////
        //! ネットワークアダプターへのIP設定に失敗.
        public const int	ENGINE_ERROR_NET_SET_SETIP                     = -316;

        /////////////////////////////////////////
        //! ネットワークアダプターの空きアドレスを取得失敗.
        public const int	ENGINE_ERROR_NET_SET_REFRESHTCPIP              = -317;

        /////////////////////////////////////////
        //! 見つからないネットワークを探しているとき、見つからずエラー. 20110509(64bit対応)
        public const int	ENGINE_ERROR_ESSID_SREACHNOT_WALN              = -318;

        /////////////////////////////////////////
        //! WirelessLanApiライブラリの読み込みに失敗した. 20110509(64bit対応)
        public const int	ENGINE_ERROR_LOADWIRELESSLANLIB                = -319;

        /////////////////////////////////////////
        //! アドホック・インフラの状態取得に失敗した. 20110509(64bit対応)
        public const int	ENGINE_ERROR_GETINFRASTRUCTUREMODE             = -320;

        /////////////////////////////////////////
        //! アドホック・インフラの状態に失敗した. 20110509(64bit対応)
        public const int	ENGINE_ERROR_SETINFRASTRUCTUREMODE             = -321;

        /////////////////////////////////////////
        //! WirelessLanApiライブラリの読み込みに失敗した(XP以降). 20110509(64bit対応)
        public const int	ENGINE_ERROR_LOADWIRELESSLANLIB_VISTA          = -322;

        /////////////////////////////////////////
        //! アダプタがワイヤレスLANアダプタではありません。(XP以降).
        public const int	ENGINE_ERROR_NOT_WLAN_NIC                      = -323;

        /////////////////////////////////////////
        //! 無線LAN電源投入OFFが非サポートアダプタ.
        public const int	ENGINE_ERROR_NOT_SUPPORT_WLAN_POWER            = -324;

        /////////////////////////////////////////
        //! 無線LAN電源投入OFFで失敗.
        public const int	ENGINE_ERROR_WLAN_POWER                        = -325;

        /////////////////////////////////////////
        //! SSID切替に失敗.
        public const int	ENGINE_ERROR_CHANGE_SSID                       = -326;

        #endregion


        #region Ethernet

        /////////////////////////////////////////
        //! 切断中に切断要求があった
        public const int	ENGINE_ERROR_NOTCONNECT_PROJECTOR              = -401;

        /////////////////////////////////////////
        //! プロジェクタ名に禁止キーワードが指定されている.
        /*! Config関数に"SLAVE"等、プロジェクタ名に使用が禁止されている文字列を指定した場合は、このエラー */
        public const int	ENGINE_ERROR_ILLEGAL_PROJECTORKEYWORD          = -402;

        /////////////////////////////////////////
        //! 切断要求を受けて切断中.
        public const int	ENGINE_ERROR_DISCONNECT_CLIENT                 = -403;

        /////////////////////////////////////////
        //! 中断が要求された.
        public const int	ENGINE_ERROR_INTERRUPT                         = -404;

        /////////////////////////////////////////
        //! プロジェクタのバージョンに対応していないため実行できない(FOR FCN).
        public const int	ENGINE_ERROR_APPLICATION_VERSION               = -405;

        /////////////////////////////////////////
        //! 接続が切断された.
        public const int	ENGINE_ERROR_NETWORK_ERROR                     = -406;

        /////////////////////////////////////////
        //! 接続を拒否された.
        public const int	ENGINE_ERROR_REJECT_CONNECTING                 = -407;

        /////////////////////////////////////////
        //! 別のプロジェクタに投影中.
        public const int	ENGINE_ERROR_PROJECTION                        = -408;

        /////////////////////////////////////////
        //! 切断か投影状態以外の時に中止要求があった.
        public const int	ENGINE_ERROR_NOTDISCONNECT_PROJECTOR           = -409;

        /////////////////////////////////////////
        //! 既に接続中のプロジェクタがある. ProjectorIDがあるか否かで、VGAの違いと多画面の違いを見分ける 20090807
        public const int	ENGINE_ERROR_PARAMETERINFO                     = -410;

        /////////////////////////////////////////
        //! 解像度変更中にミラーリングをするエラー.
        public const int	ENGINE_ERROR_PROJECTIONMODE                    = -411;

        /////////////////////////////////////////
        //! 既に接続しているプロジェクタリストと変更しようとしている値が同じ値をセットしたらエラーにする 20090820.
        public const int	ENGINE_ERROR_CHANGE_CONNECT_PROJ_LIST          = -413;

        /////////////////////////////////////////
        //! 接続数が制限数を越そうとした.
        public const int	ENGINE_ERROR_CONNECT_MAX                       = -415;

        /////////////////////////////////////////
        //! 多画面表示接続後にミラーリングを行った.
        public const int	ENGINE_ERROR_CONNECT_MIRRORING                 = -416;

        /////////////////////////////////////////
        //! 現在レイアウト変更処理中.
        public const int	ENGINE_ERROR_NOW_UPDATE_LAYOUT_OTHER_USER      = -417;

        /////////////////////////////////////////
        //! ユーザIDの重複時に切断要求あり.
        public const int	ENGINE_ERROR_DUPLEX_USER_ID                    = -418;

        /////////////////////////////////////////
        //! Myportableの最大バージョンを超えている.
        public const int	ENGINE_ERROR_MPP_VERSION                       = -419;

        /////////////////////////////////////////
        //! 強制的に切断された.

        public const int	ENGINE_ERROR_DISCONNECT                        = -420;

        /////////////////////////////////////////
        //! 応答なしの場合のエラー  20060928  20090925  残った戻り値を使用する 別番号に差し込み.
        public const int	ENGINE_ERROR_NOT_RESPONSE                      = -421;

        /////////////////////////////////////////
        //! 再接続処理中(レイアウト変更時、自動的に切断を行い再度プロジェクタに接続). 20080801 LAYOUT.
        /*! KEYWORD:コンテンツ変更 */
        public const int	ENGINE_INFO_RECONNECT_START                    = -422;

        /////////////////////////////////////////
        //! 再接続処理終了. 20080801 LAYOUT.
        /*! KEYWORD:コンテンツ変更 */
        public const int	ENGINE_INFO_RECONNECT_END                      = -423;

        /////////////////////////////////////////
        //! モデレータ切換え時の他ユーザ強制切断要 20110401.
        /*! KEYWORD:コンテンツ変更 */
        public const int	ENGINE_INFO_TERMINATE_OTHER_USER               = -424;

        /////////////////////////////////////////
        //! ディスプレイ設定失敗(プロジェクタの表示色数不明).
        /*! KEYWORD:コンテンツ変更 */
        public const int	ENGINE_ERROR_DISPLAY_COLOR_NUMBER              = -425;

        /////////////////////////////////////////
        //! プロジェクタ情報が受け取れていない.
        public const int	ENGINE_ERROR_PRJINFO_NOT_RECV                  = -426;

        /////////////////////////////////////////
        //! 上位バージョン機能互換使用時、下位バージョンでは対応していない.
        public const int	ENGINE_ERROR_FORWARD_COMPATIBILITY             = -427;

        /////////////////////////////////////////
        //! ディスプレイ設定をするとき、旧資料で動作しないよ情報.
        public const int	ENGINE_INFO_DISPLAYCHANGE_OLDTYPE              = -428;

        /////////////////////////////////////////
        //! ディスプレイ設定するとき、ComboBoxのItemDataがおかしい.
        public const int	ENGINE_INFO_DISPLAYCHANGE_ERROR                = -429;

        /////////////////////////////////////////
        //! パフォーマンス改善  ESC/VP21コマンド に失敗した場合、エラーを返す.
        public const int	ENGINE_ERROR_SEND_ESCVP_CMD                    = -430;

        /////////////////////////////////////////
        //! パフォーマンス改善  ESSIDのないとき MPP起動判定は(接続中止＋メッセージ)にする
        public const int	ENGINE_ERROR_NETWORK_ESSID_ERROR               = -431;

        /////////////////////////////////////////
        //! 自分だけの時は接続しない.
        public const int	ENGINE_ERROR_DISCONNECT_MYSELFONLY             = -432;

        /////////////////////////////////////////
        //! ユーザ権限が設定されていない(ユーザリスト情報がない).
        public const int	ENGINE_ERROR_USER_NOT_AUTHORITY                = -433;

        /////////////////////////////////////////
        //! 既に指定したモードになっている.
        public const int	ENGINE_ERROR_NOW_MODE                          = -434;

        /////////////////////////////////////////
        //! 接続ユーザ履歴が存在しない.
        public const int	ENGINE_ERROR_USER_NOTHING                      = -435;

        /////////////////////////////////////////
        //! 接続ユーザが自分自身を対象としている.
        public const int	ENGINE_ERROR_TARGET_MYSELF                     = -436;

        /////////////////////////////////////////
        //! ユーザ切断中.
        public const int	ENGINE_ERROR_USER_DISCONNECT                   = -437;

        /////////////////////////////////////////
        //! モデレータユーザ切断に失敗（ユーザが存在しない、他ユーザの切断中など）.
        public const int	ENGINE_ERROR_NOTIFY_DISCONNECT_MODERATOR       = -438;

        /////////////////////////////////////////
        //! 接続中でないので切断できない.
        public const int	ENGINE_ERROR_NON_CONNECTING                    = -439;

        /////////////////////////////////////////
        //! 検索中でないので検索停止できない.
        public const int	ENGINE_ERROR_NOT_SEARCHING                     = -440;

        /////////////////////////////////////////
        //! 機能未対応.
        public const int	ENGINE_ERROR_NOTSUPPORTED                      = -460;

        #endregion


        #region UsbDisk

        /////////////////////////////////////////
        //! デバイスのアクセスに失敗した.
        public const int	ENGINE_ERROR_DEVICE_ACCESS                     = -501;

        /////////////////////////////////////////
        //! デバイスの切断に失敗した.
        public const int	ENGINE_ERROR_DISCONNECT_DEVICE                 = -502;

        /////////////////////////////////////////
        //! ModeSenseを実行した時にアクセス可能でないことが判明した.
        public const int	ENGINE_ERROR_SCSI_STATUS                       = -503;

        /////////////////////////////////////////
        //! UsbDiskモジュールからのデータ受信失敗.
        public const int	ENGINE_ERROR_RECV_DATA                         = -504;

        /////////////////////////////////////////
        //! UsbDisk製品の共有メモリのアクセス失敗.
        public const int	ENGINE_ERROR_UD_ACCESS_SHARE_MEMORY            = -505;

        /////////////////////////////////////////
        //! UsbDisk製品の共有メモリー作成失敗.
        public const int	ENGINE_ERROR_UD_CREATE_SHARE_MEMORY            = -506;

        #endregion


        #region Moive

        /////////////////////////////////////////
        //! 未初期化です.
        public const int	ENGINE_ERROR_MOVIE_UNINITIALIZE                = -601;

        /////////////////////////////////////////
        //! 無動画で接続している(未接続含む).
        public const int	ENGINE_ERROR_MOVIE_NOTSUPPORT_PROJECTOR        = -602;

        /////////////////////////////////////////
        //! 動画ファイルが開けていない.
        public const int	ENGINE_ERROR_MOVIE_NOTOPEN_FILE                = -603;

        /////////////////////////////////////////
        //! 認証ファイルが無い.
        public const int	ENGINE_ERROR_MOVIE_NOERROR                     = -604;

        /////////////////////////////////////////
        //! 動画コントロールに失敗.
        public const int	ENGINE_ERROR_MOVIE_FAIL_CONTROL                = -605;

        /////////////////////////////////////////
        //! 動画プロジェクタへの接続に失敗.
        public const int	ENGINE_ERROR_MOVIE_FAIL_CONNECT                = -606;

        /////////////////////////////////////////
        //! 動画プロジェクタへコマンドの送信に失敗.
        public const int	ENGINE_ERROR_MOVIE_FAIL_SENDCOMMAND            = -607;

        #endregion


        #region FCN

        /////////////////////////////////////////
        //! メッセージフィルタの削除に失敗.
        public const int	ENGINE_ERROR_FCN_NOT_REMOVE_MSG_FILTER         = -701;

        /////////////////////////////////////////
        //! Winsockのセットアップに失敗.
        public const int	ENGINE_ERROR_FCN_CLIENT_NOT_FOUND              = -702;

        /////////////////////////////////////////
        public const int	ENGINE_ERROR_FCN_CAN_NOT_USED                  = -703;

        /////////////////////////////////////////
        public const int	ENGINE_ERROR_FCN_UNKNOWN                       = -704;

        /////////////////////////////////////////
        public const int	ENGINE_ERROR_FCN_NOT_SUPPORT_VERSION           = -705;

        #endregion


        #region Raccoon ファームウェア更新

        /////////////////////////////////////////
        //! ファームウェア更新用モードに切り替えられなかった.
        public const int	ENGINE_ERROR_FW_CHANGETOFIRMUPDATEMODE         = -901;

        /////////////////////////////////////////
        //! 初期化シーケンスに失敗.
        public const int	ENGINE_ERROR_FW_INITIALUPDATE                  = -902;

        /////////////////////////////////////////
        //! FW書き込み前のFLASH ROM消去に失敗.
        public const int	ENGINE_ERROR_FW_ERASEMTDDEVICE                 = -903;

        /////////////////////////////////////////
        //! プロジェクタ側でファームウェアの書き込みに失敗.
        public const int	ENGINE_ERROR_FW_DATADECODE                     = -904;

        /////////////////////////////////////////
        //! ファームウェアデータ送信失敗.
        public const int	ENGINE_ERROR_FW_SENDPACKET                     = -905;

        /////////////////////////////////////////
        //! プロジェクタ側からチェックサム値を読みだせなかった.
        public const int	ENGINE_ERROR_FW_GETCHECKSUMOFMTD               = -906;

        /////////////////////////////////////////
        //! ファームウェアのベリファイに失敗.
        /*! プロジェクタ側で計算したチェックサムと送信したファームウェアのチェックサムが一致しない */
        public const int	ENGINE_ERROR_FW_CHECKSUM_MISMATCH              = -907;

        /////////////////////////////////////////
        //! 起動ID変更に失敗.
        public const int	ENGINE_ERROR_FW_SWAPBOOTORDER                  = -908;

        /////////////////////////////////////////
        //! ファームウェアファイルのヘッダが不正.
        public const int	ENGINE_ERROR_FW_INACCURATEHEADER               = -909;

        /////////////////////////////////////////
        //! ドングルが認識できていない.
        public const int	ENGINE_ERROR_FW_DONGLE_NOT_FOUND               = -910;

        /////////////////////////////////////////
        //! ペアリングデータ書き込み用モードに切り替えられなかった.
        /*! ペアリングデータを書き込むときに、プロジェクタをペアリングデータ書き込みモードに切り替えられない */
        public const int	ENGINE_ERROR_FW_CHANGETOPAIRINGDATAWRITINGMODE = -911;

        /////////////////////////////////////////
        //! プロジェクタにペアリングデータを送信失敗.
        public const int	ENGINE_ERROR_FW_SETPAIRINGDATA                 = -912;

        /////////////////////////////////////////
        //! チェック用ファームウェアへの切り替えに失敗した.
        /*! パスフレーズチェック用のファームウェアがプロジェクタ上で見つからず、
        　チェック用ファームウェアへ切り替えが失敗した場合に発生します。
        　チェック用ファームウェアへの切り替え後、
        　switchSecondaryFWBootが失敗した場合(ENGINE_ERROR_FW_SETで失敗).
        **/
        public const int	ENGINE_ERROR_FW_PAIRING_CHECK                 = -913;

        /////////////////////////////////////////
        //! ペアリングするパスフレーズがプロジェクタと一致しない.
        public const int	ENGINE_ERROR_FW_PAIRING_CHECK_PASSPHRASE      = -914;

        /////////////////////////////////////////
        //! ファームウェア更新用ファイルのファイル形式エラー.
        public const int	ENGINE_ERROR_FW_FILE_FORMAT_VERSION           = -915;

        /////////////////////////////////////////
        //! ファームウェア更新用ファイルのチェックサムエラー.
        public const int	ENGINE_ERROR_FW_FILE_CHECKSUM_MISMATCH        = -916;

        /////////////////////////////////////////
        //! ファームウェアバージョン古い.
        public const int	ENGINE_ERROR_FW_FILE_VERSION_OLD              = -917;

        #endregion

    }
}
