namespace BranoTra.Model.Core
{
    /// <summary>
    /// IDs passed to MppApiStringTable.MppApi_GetLocalizedString to fetch interface text from the
    /// native engine. Each value must equal the ID the engine's string table uses; the numbers are
    /// not in declaration order and have gaps (for example 29, 35, 36, 39, 54, 55, 59, 63, 64, 71,
    /// 72, 74, 81 and 87 are absent), so they cannot be derived from position.
    /// </summary>
    class LocalizeDefine
    {
        /// <summary>
        /// アプリケーション名.
        /// </summary>
        public const int LZD_APPLICATION_NAME = 0;

        /// <summary>
        /// UserDeviceボタン(同意する).
        /// </summary>
        public const int LZD_UD_AGREE = 1;

        /// <summary>
        /// UserDeviceボタン(同意しない).
        /// </summary>
        public const int LZD_UD_DISAGREE = 2;

        /// <summary>
        /// 8.1以降エラー.
        /// </summary>
        public const int LZD_ERR_STR_NON_SUPPORT_OS = 3;

        /// <summary>
        /// 機能選択.
        /// </summary>
        public const int LZD_CAP_SELECT_FUNCTION = 4;

        /// <summary>
        /// 機能選択.
        /// </summary>
        public const int LZD_EXP_SELECT_FUNCTION = 5;

        /// <summary>
        /// ペアリング.
        /// </summary>
        public const int LZD_BTN_SELECT_PAIRING = 6;

        /// <summary>
        /// ファームウェア更新.
        /// </summary>
        public const int LZD_BTN_SELECT_FIRMWARE_UPDATE = 7;

        /// <summary>
        /// 終了.
        /// </summary>
        public const int LZD_BTN_EXIT = 8;

        /// <summary>
        /// ペアリング.
        /// </summary>
        public const int LZD_CAP_PAIRING_P1_RECEIVER_INIT = 9;

        /// <summary>
        /// この送信機を、ＰＪ同梱受信機とペアリングします。手順が完了するまでは電源を切らないでください。.
        /// </summary>
        public const int LZD_EXP_PAIRING_P1_RECEIVER_INIT = 10;

        /// <summary>
        /// 1.受信機の初期化.
        /// </summary>
        public const int LZD_STA_PROCEDURE1 = 11;

        /// <summary>
        /// 受信機に初期化を実施さ≪．
        /// </summary>
        public const int LZD_STA_PROCEDURE1_RECEIVER_INIT_EXP = 12;

        /// <summary>
        /// 2.初期化した受信機をペアリング.
        /// </summary>
        public const int LZD_STA_PROCEDURE2 = 13;

        /// <summary>
        /// パスフレーズ認証前の受信機とペアリ≪．
        /// </summary>
        public const int LZD_STA_PROCEDURE2_RECEIVER_INIT_EXP = 14;

        /// <summary>
        /// 3.パスフレーズ認証.
        /// </summary>
        public const int LZD_STA_PROCEDURE3 = 15;

        /// <summary>
        /// パスフレーズ認証をします。≪．
        /// </summary>
        public const int LZD_STA_PROCEDURE3_RECEIVER_INIT_EXP = 16;

        /// <summary>
        /// 戻る.
        /// </summary>
        public const int LZD_BTN_RETURN = 27;

        /// <summary>
        /// 次へ.
        /// </summary>
        public const int LZD_BTN_NEXT = 33;

        /// <summary>
        /// ペアリング先の受信機を確認.
        /// </summary>
        public const int LZD_CAP_PAIRING_P2_SELECT_RECEIVER = 17;

        /// <summary>
        /// 周波数帯を選んでください。≪br /≫ペアリング先の受信機が複数搭載された場合、次の手順でペアリング先の受信機を選んでください。≪.
        /// </summary>
        public const int LZD_EXP_PAIRING_P2_SELECT_RECEIVER = 18;

        /// <summary>
        /// 複数搭載時別文言.
        /// </summary>
        public const int LZD_EXP_PAIRING_P2_SELECT_RECEIVER2 = 19;

        /// <summary>
        /// 複数搭載時追加説明.
        /// </summary>
        public const int LZD_EXP_PAIRING_P2_SELECT_RECEIVER3 = 20;

        /// <summary>
        /// 20m(5.2GHz).
        /// </summary>
        public const int LZD_STATIC_BAND_25M = 21;

        /// <summary>
        /// 10m(5.8GHz).
        /// </summary>
        public const int LZD_STATIC_BAND_15M = 22;

        /// <summary>
        /// 5m(2.4GHz).
        /// </summary>
        public const int LZD_STATIC_BAND_7M = 23;

        /// <summary>
        /// 受信機名.
        /// </summary>
        public const int LZD_STATIC_RECEVER_NAME = 24;

        /// <summary>
        /// SSID.
        /// </summary>
        public const int LZD_STATIC_SSID = 25;

        /// <summary>
        /// 接続先の受信機を選択.
        /// </summary>
        public const int LZD_BTN_CONNECT = 26;

        /// <summary>
        /// パスフレーズの認証.
        /// </summary>
        public const int LZD_CAP_PAIRING_P3_INPUT_PASSPHRASE = 28;

        /// <summary>
        /// 受信機のパスフレーズを入力して、≪br /≫送信機のペアリング先の受信機に設定されたパスフレーズと合うか認証します。.
        /// </summary>
        public const int LZD_EXP_PAIRING_P3_INPUT_PASSPHRASE = 30;

        /// <summary>
        /// 工場出荷状態ペアリング時.
        /// </summary>
        public const int LZD_EXP_PAIRING_P3_INPUT_PASSPHRASE2 = 31;

        /// <summary>
        /// パスフレーズ.
        /// </summary>
        public const int LZD_STATIC_PASSPHRASE = 32;

        /// <summary>
        /// ペアリング実施.
        /// </summary>
        public const int LZD_CAP_PAIRING_P4_CONFIRM_RUN = 34;

        /// <summary>
        /// ペアリングの実施≪/SPAN≫≪SPAN class="bold"≫前の状態.
        /// </summary>
        public const int LZD_EXP_PAIRING_P4_CONFIRM_RUN = 37;

        /// <summary>
        /// ≪/SPAN≫です。≪img class="img311multicomponent_imgSize3 img_responsive" src="img/procedure4.gif" />.
        /// </summary>
        public const int LZD_EXP_PAIRING_P4_CONFIRM_RUN2 = 38;

        /// <summary>
        /// ペアリングを実施する.
        /// </summary>
        public const int LZD_BTN_RUN_PAIRING = 40;

        /// <summary>
        /// ペアリング実施中.
        /// </summary>
        public const int LZD_CAP_PAIRING_P5_RUNNING = 41;

        /// <summary>
        /// ペアリング実施中です。≪span class="bold"≫ペアリング完了・失敗には時間がかかります。.
        /// </summary>
        public const int LZD_EXP_PAIRING_P5_RUNNING = 42;

        /// <summary>
        /// ペアリング先の受信機が認識できません≪．
        /// </summary>
        public const int LZD_ERR_STR_NOTHING_TRANSMITTER = 43;

        /// <summary>
        /// ペアリングできません。 受信機に設定されているパスフレーズを、入力し直してください。.
        /// </summary>
        public const int LZD_ERR_STR_INPUT_PASSPHRASE = 44;

        /// <summary>
        /// ペアリングに失敗しました。手順の最初からやり直してください。または、別の受信機との接続をします≪．
        /// </summary>
        public const int LZD_ERR_STR_PAIRING = 45;

        /// <summary>
        /// ペアリング完了.
        /// </summary>
        public const int LZD_CAP_PAIRING_P6_COMPLETE = 46;

        /// <summary>
        /// ペアリングが完了しました。≪/SPAN≫.
        /// </summary>
        public const int LZD_EXP_PAIRING_P6_COMPLETE = 47;

        /// <summary>
        /// 他の送信機とペアリングを実施する.
        /// </summary>
        public const int LZD_BTN_PAIRING_OTHERTRANSMITTER = 48;

        /// <summary>
        /// ペアリングを終了する.
        /// </summary>
        public const int LZD_BTN_END_PAIRING = 49;

        /// <summary>
        /// 受信機の初期化.
        /// </summary>
        public const int LZD_CAP_PAIRING_P7_RECEIVER_UNINIT = 50;

        /// <summary>
        /// 受信機の初期化を実施後に、≪/SPAN≫，ペアリングを実施してください。.
        /// </summary>
        public const int LZD_EXP_PAIRING_P7_RECEIVER_UNINIT = 51;

        /// <summary>
        /// < ≪SPAN class="step">1. ≪SPAN class="step">受信機≪/SPAN≫.
        /// </summary>
        public const int LZD_STA_PROCEDURE = 52;

        /// <summary>
        /// ≪/SPAN≫アダプタを抜いて≪！--English《 --≫.
        /// </summary>
        public const int LZD_STA_PROCEDURE_RECEIVER_UNINIT_EXP = 53;

        /// <summary>
        /// 更新用ファイルの選択.
        /// </summary>
        public const int LZD_CAP_FIRMWARE_P1_SELECT_FILE = 56;

        /// <summary>
        /// 更新用ファイルを次の手順で入力する.
        /// </summary>
        public const int LZD_EXP_FIRMWARE_P1_SELECT_FILE = 57;

        /// <summary>
        /// ≪img class="img311multicomponent_imgSize5" src="img/firmware.gif" />≪!-- English --≫.
        /// </summary>
        public const int LZD_EXP_FIRMWARE_P1_SELECT_FILE2 = 58;

        /// <summary>
        /// 現在のファームウェア.
        /// </summary>
        public const int LZD_STATIC_FIRMWARE_VERSION_NOW = 60;

        /// <summary>
        /// 使用するファームウェアファイル.
        /// </summary>
        public const int LZD_STATIC_USE_FIRMWARE_FILE = 61;

        /// <summary>
        /// ファイルを選択.
        /// </summary>
        public const int LZD_BTN_SELECT_FILE = 62;

        /// <summary>
        /// ファームウェア用ファイル（拡張子「.bin」）.
        /// </summary>
        public const int LZD_STATIC_FILE_EXTENSION_FIRMWARE = 65;

        /// <summary>
        /// ファームウェア用ファイルが指定されていません。.
        /// </summary>
        public const int LZD_ERR_STR_FILE_FIRMWARE = 66;

        /// <summary>
        /// ファームウェア更新実施.
        /// </summary>
        public const int LZD_CAP_FIRMWARE_P2_CONFIRM_RUN = 67;

        /// <summary>
        /// ファームウェア更新実施前の状態.
        /// </summary>
        public const int LZD_EXP_FIRMWARE_P2_CONFIRM_RUN = 68;

        /// <summary>
        /// です。≪br /≫≪img class="img311multicomponent_imgSize3 img_responsive" src="img/firmwareUpdate.gif" />≪!-- English --≫.
        /// </summary>
        public const int LZD_EXP_FIRMWARE_P2_CONFIRM_RUN2 = 69;

        /// <summary>
        /// 終わりの部分≪!-- English --≫.
        /// </summary>
        public const int LZD_EXP_FIRMWARE_P2_CONFIRM_RUN3 = 70;

        /// <summary>
        /// 更新後の表示用.
        /// </summary>
        public const int LZD_STATIC_FIRMWARE_VERSION_UPDATE = 73;

        /// <summary>
        /// ファームウェア更新を実施する.
        /// </summary>
        public const int LZD_BTN_RUN_UPDATE = 75;

        /// <summary>
        /// 現在のファームウェア情報を取得できません。.
        /// </summary>
        public const int LZD_ERR_STR_GET_VERSION_INFO = 76;

        /// <summary>
        /// ファームウェア更新中.
        /// </summary>
        public const int LZD_CAP_FIRMWARE_P3_RUNNING = 77;

        /// <summary>
        /// ファームウェア更新中です。更新には完了まで時間がかかります。≪br /≫≪img class="img311multicomponent_imgSize3 img_responsive" src="img/firmwareUpdateRunning.gif" />≪!-- EnglishAB3 --≫.
        /// </summary>
        public const int LZD_EXP_FIRMWARE_P3_CONFIRM_RUN = 78;

        /// <summary>
        /// ≪!-- English--≫.
        /// </summary>
        public const int LZD_EXP_FIRMWARE_P3_CONFIRM_RUN2 = 79;

        /// <summary>
        /// ≪!-- English--≫.
        /// </summary>
        public const int LZD_EXP_FIRMWARE_P3_CONFIRM_RUN3 = 80;

        /// <summary>
        /// ファームウェア更新に失敗しました。受信機に電源コードを接続し、しばらく待ってからファームウェア更新をやり直してください。.
        /// </summary>
        public const int LZD_ERR_STR_FIRMWARE_UPDATE = 82;

        /// <summary>
        /// ファームウェア更新完了.
        /// </summary>
        public const int LZD_CAP_FIRMWARE_P4_COMPLETE = 83;

        /// <summary>
        /// ファームウェア更新が完了しました。≪/SPAN≫.
        /// </summary>
        public const int LZD_EXP_FIRMWARE_P4_COMPLETE = 84;

        /// <summary>
        /// 他の受信機でのファームウェア更新を行う.
        /// </summary>
        public const int LZD_BTN_FIRMWARE_OTHERTRANSMITTER = 85;

        /// <summary>
        /// ファームウェア更新を終了する.
        /// </summary>
        public const int LZD_BTN_FIRMWARE_UPDATE_EXIT = 86;

        /// <summary>
        /// 初期化に失敗しました.
        /// </summary>
        public const int LZD_ERR_INITIALIZE = 88;

        /// <summary>
        /// ≪br /≫現在「プロジェクタ設定用アプリケーション」が起動中のため、≪br /≫「プロジェクタ設定用アプリケーション」として起動してください。.
        /// </summary>
        public const int LZD_ERR_STR_CANNOT_START_DUETO_STARTING_OTHER = 89;

        /// <summary>
        /// ≪br /≫現在「Moving Picture Presenter」が起動中のため、≪br /≫「プロジェクタ設定用アプリケーション」として起動してください。.
        /// </summary>
        public const int LZD_ERR_STR_CANNOT_START_DUETO_STARTING_MPP = 90;

        /// <summary>
        /// 他アプリケーション起動中.
        /// </summary>
        public const int LZD_ERR_APP_ALREADY_RUNNING = 91;

        /// <summary>
        /// 他アプリケーション起動中.
        /// </summary>
        public const int LZD_ERR_APP_ALREADY_RUNNING_UD = 92;

        /// <summary>
        /// 他アプリケーション起動中.
        /// </summary>
        public const int LZD_ERR_APP_ALREADY_RUNNING_NSC = 93;

        /// <summary>
        /// 他アプリケーション起動中.
        /// </summary>
        public const int LZD_ERR_APP_ALREADY_RUNNING_QW = 94;

        /// <summary>
        /// ネットワークアダプタが敗功.
        /// </summary>
        public const int LZD_ERR_STR_NO_ENABLE_NETWORK_ADAPTER = 95;

        /// <summary>
        /// 【メモ】受信機追加に当たり ≪br /≫ 受信機複数の搭載時 ≪br /≫ 受信機メーカー表記補正 ≪br /≫ 受信機型番の表記追加 ≪br /≫ 受信機写真の編集.
        /// </summary>
        public const int LZD_NOTES_RECEIVER_INIT = 96;

        /// <summary>
        /// 周波数帯.
        /// </summary>
        public const int LZD_CAP_BAND = 97;

        /// <summary>
        /// 受信機型番の表記追加.
        /// </summary>
        public const int LZD_MNT_NAME = 98;

        /// <summary>
        /// ファームウェア用ファイルが破損しています。.
        /// </summary>
        public const int LZD_ERR_STR_FILE_FIRMWARE_BROKEN = 99;
    }
}
