/*
 * Drives a single-window wizard with two flows, pairing with a projector over the network and
 * updating the dongle firmware, plus a top menu and a separate tp page. Every page change goes
 * through SetMode, which records the new _mode and does per-page preparation. It then shows one
 * page grid, sets the Next button's text and enabled state through InitBottomGrid, and, for the
 * two running pages, awaits the MppApi work on a worker thread before calling itself with the
 * follow-up page. The Next and Back handlers, the completion-page buttons and the device-change
 * callback all branch on _mode, and the flows share the selected projector, the chosen firmware
 * path and version, and the last dongle query result.
 */
using BranoTra.Model;
using BranoTra.Properties;
using BranoTra.ViewModel;
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;
using System.Xml.Linq;
using Core = BranoTra.Model.Core;

namespace BranoTra
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Exposes the discovered projector list; SetMode binds the list view to it by assigning it
        /// as the DataContext.
        /// </summary>
        public ObservableCollection<ProjectorInfo> PjInfos { get => pjInfos; }
        /// <summary>
        /// Page states of the wizard. The order matters: DebugUI steps to the next value with +1
        /// and wraps at end back to top, so tp, declared after end, is never reached by stepping
        /// and is entered only from Window_Loaded.
        /// </summary>
        public enum _e_window_mode
        {
            top,
            pairing_page1_receiverPairingModeEnable,
            pairing_page2_select_receiver,
            pairing_page3_input_passphrase,
            pairing_page4_query_pairing,
            pairing_page5_running_pairing,
            pairing_page6_completed_pairing,
            pairing_page7_exit_pairing,
            firmware_page1_select_file,
            firmware_page2_query_update,
            firmware_page3_running_update,
            firmware_page4_exit_update,
            end,
            tp,
        }

        /// <summary>
        /// Current page. SetMode writes it at its very start, before any await, so clicks and
        /// device-change callbacks that arrive during a long operation already see the new page.
        /// </summary>
        private _e_window_mode _mode;

        /// <summary>
        /// Win32 index of the window style word and the style bit for the title bar's maximize
        /// button, both used once in Window_SourceInitialized.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const int WS_MAXIMIZEBOX = 0x10000;

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// Rebuilt on each forward entry to the select-receiver page and kept when a later page
        /// returns to it, so going back does not search again.
        /// </summary>
        private ObservableCollection<ProjectorInfo> pjInfos = new ObservableCollection<ProjectorInfo>();

        /// <summary>
        /// Projector chosen on the select-receiver page when Next is pressed; the passphrase,
        /// confirmation and running pages read it, and the pairing call passes its index.
        /// </summary>
        private ProjectorInfo _infoTargetPJ;
        /// <summary>
        /// Result of the last dongle query; its IsFindDevice gates the Next button on the pairing
        /// confirmation and firmware confirmation pages.
        /// </summary>
        private DongleInfo _infoDongle = new DongleInfo();

        /// <summary>
        /// Firmware file handed to the update call; fileFWVer holds the version read from that
        /// file's header, shown on the firmware confirmation page.
        /// </summary>
        private string filePath = string.Empty;
        private string fileFWVer = string.Empty;

        /// <summary>
        /// Bandwidth codes handed to the pairing call. The call receives the numeric values, not
        /// the declaration order, so 15M is 0 even though it is neither the highest nor the lowest
        /// rate.
        /// </summary>
        private enum _e_RaccoonwifiControlData : int
        {
            _e_RaccoonwifiControlData_15M = 0,          // 標準画質 (15Mbps)
            _e_RaccoonwifiControlData_7M = 1,           // 低画質 (7Mbps)
            _e_RaccoonwifiControlData_25M = 2,          // 高画質 (25Mbps)
		}

        public MainWindow()
        {
            InitializeComponent();
            // Applies the flow direction that MppApi reports to the whole window, so every page's
            // layout follows it.
            this.FlowDirection = MppApi.LanguageFlowDirection();

            btn_EnableBootROMMode.IsEnabled = false;
        }
        /// <summary>
        /// Handles callback messages from MppApi and acts only on the device-change message; every
        /// path returns 0. When the dongle changes, it refreshes the dongle info on the pages that
        /// show or depend on it, then re-evaluates Next on the two confirmation pages, where Next
        /// needs a detected dongle. Firmware page 1 gets only the refresh, since its Next depends
        /// on the chosen file instead.
        /// </summary>
        public int _CallBackDll(ref MppApi.CALLBACK_DLL_INFO stCallBackInfo)
        {
            int nRet = 0;

            switch (stCallBackInfo.nMsg)
            {
                //=========================================================
                // 本体装置 Openあるいは Close
                #region 【 SUPPORT_TOOL_DEVICE_CHANGE 】
                case (int)MppApi._e_CallbackMsg.WM_SUPPORT_TOOL_DEVICE_CHANGE:
                    {
                        MppApi.UI_TRACE(MppApi.LOG_TYPE.LOG_TYPE_CALLBACK_COMMON, MppApi.LOG_LEVEL.LOG_LEVEL_TRACE, "WM_SUPPORT_TOOL_DEVICE_CHANGE");

                        if ((_e_window_mode.pairing_page4_query_pairing == _mode) ||
                            (_e_window_mode.firmware_page1_select_file == _mode) ||
                            (_e_window_mode.firmware_page2_query_update == _mode))
                        {
                            UpdateDongleInfo();
                        }
                        if ((_e_window_mode.pairing_page4_query_pairing == _mode) ||
                            (_e_window_mode.firmware_page2_query_update == _mode))
                        {
                            // Keeps the bottom row visible and enables Next only while
                            // IsFindDevice is true; for example, unplugging the dongle on the
                            // firmware confirmation page disables Next at once.
                            InitBottomGrid(true, _infoDongle.IsFindDevice);
                        }
                    }
                    break;
                    #endregion


            }
            return nRet;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The title falls back to an empty string when MppApi returns null.
            this.Title = MppApi.GetApplicationName() ?? "";

            // The first page is the tp page when MppApi_IsDebugUI2 is true, otherwise the top
            // menu, whose preparation also uninitializes the network layer.
            SetMode(MppApi.MppApi_IsDebugUI2() ? _e_window_mode.tp : _e_window_mode.top, false);
        }

        /// <summary>
        /// Runs once the native window handle exists, which is before Loaded, and clears the
        /// maximize-box bit from the window style so the title bar offers no maximize button.
        /// Example: a style word with 0x10000 set has that bit masked out by style &amp; ~0x10000,
        /// and all other bits are kept.
        /// </summary>
        private void Window_SourceInitialized(object sender, EventArgs e)
        {
            IntPtr hWnd = new WindowInteropHelper((Window)sender).Handle;

            int style = GetWindowLong(hWnd, GWL_STYLE);
            SetWindowLong(hWnd, GWL_STYLE, style & ~WS_MAXIMIZEBOX);
        }

        /// <summary>
        /// Ends the nested message loop that DoEvents pushed, by clearing Continue on the frame
        /// passed in as the callback argument.
        /// </summary>
        private object CallBackDispatcherOperation(object obj)
        {
            //Dispatcherを終了する
            ((DispatcherFrame)obj).Continue = false;

            return null;
        }

        /// <summary>
        /// Processes pending dispatcher work synchronously. It queues CallBackDispatcherOperation
        /// at Background priority, then pushes a nested frame. Work of higher priority than
        /// Background, such as input and rendering, runs first; when the queued callback finally
        /// runs, it clears Continue and PushFrame returns.
        /// </summary>
        private void DoEvents()
        {
            //新しいメッセージループを作成する
            DispatcherFrame f = new DispatcherFrame();

            //アクティブなDispatcherの処理が終わると、指定したメソッドが実行される
            DispatcherOperationCallback cb = new DispatcherOperationCallback(CallBackDispatcherOperation);
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, cb, f);

            //ネストされたメッセージループを開始する
            //指定したメソッドが実行され、終了するまで、ここで止まる
            Dispatcher.PushFrame(f);
        }
        /// <summary>
        /// Switches the wizard to mode in three passes over the same value. The first pass does
        /// per-page preparation (network init or uninit, projector search, dongle query) and may
        /// await. The second resets the window, hides every page grid and shows the target page
        /// with its Next text and state. The third runs the pairing or firmware update and calls
        /// SetMode again with the page chosen from the result. bIsReturn matters only on pairing
        /// pages 1 and 2, where true skips the work a forward entry performs.
        /// </summary>
        private async void SetMode(_e_window_mode mode, bool bIsReturn)
        {
            MppApi.UI_TRACE(MppApi.LOG_TYPE.LOG_TYPE_WINDOW_MAIN, MppApi.LOG_LEVEL.LOG_LEVEL_TRACE, "SetMode:" + mode);

            _mode = mode;

            // The handle exists because SetMode is first called from Loaded, which follows
            // SourceInitialized. The system menu handle is used to toggle a menu item: flag 0x1
            // during long operations and 0x0 afterwards.
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            IntPtr hMenu = Common.Tools.GetSystemMenu(hwnd, false);

            switch (mode)
            {
                case _e_window_mode.top:
                    {
                        // Runs on every arrival at the top page, including the first one from
                        // Window_Loaded and returns from either flow. As a result, the network
                        // layer started on pairing page 1 is torn down when the user leaves the
                        // pairing flow.
                        Core.MppApiProjectorInfo.MppApi_NetworkUnInitialize();
                    }
                    break;

                case _e_window_mode.pairing_page1_receiverPairingModeEnable:
                    {
                        if (false == bIsReturn)
                        {
                            // Network init happens only on a forward entry; coming back from page
                            // 2 keeps the network as it is. A negative result means failure: after
                            // the warning the wizard goes to the top page, which uninitializes
                            // again, and the return skips the rest of this call so page 1 is never
                            // shown.
                            int ret = Core.MppApiProjectorInfo.MppApi_NetworkInitialize();
                            if(0 > ret)
                            {
                                // ペアリング待ち受け開始に失敗しました。以下を確認してください。
                                // - 本ツールが実行されているパソコンのネットワークインターフェースの状態
                                MppApi.ShowMessage((int)MppApi._e_GUIDE_MESSAGE.GUIDE_MESSAGE_FAIL_PAIRING_MODE, MppApi._e_MessageBoxButton._e_MessageBoxButtonOK, MppApi._e_MessageBoxIcon._e_MessageBoxIconWarning, false, 0, null);
                                SetMode(_e_window_mode.top, true);
                                return;
                            }
                        }
                    }
                    break;

                case _e_window_mode.pairing_page2_select_receiver:
                    {
                        // ペアリング先を選択
                        if (false == bIsReturn)
                        {
                            // On a forward entry, the window is disabled (except in debug UI), the
                            // wait cursor is shown and the system menu item gets flag 0x1 while
                            // projectors are enumerated. Window_Closing refuses to close while
                            // IsEnabled is false. All three changes are undone after this switch,
                            // once the await below completes.
                            if (false == MppApi.MppApi_IsDebugUI())
                            {
                                this.IsEnabled = false;
                            }

                            Mouse.OverrideCursor = Cursors.Wait;

                            Common.Tools.EnableMenuItem(hMenu, 0xF060, 0x1);

                            // Cleared and refilled on every forward entry, so a projector that is
                            // no longer reported disappears from the list.
                            PjInfos.Clear();
                            ProjectorInfo infoFirst = null;

                            // Only the count query runs on a worker thread; after the await, the
                            // loop reads each entry on the UI thread.
                            int infoCount = await Task.Run(() =>
                            {
                                return Core.MppApiProjectorInfo.MppApi_GetProjectorInfoCount();
                            });

                            MppApi.UI_TRACE(MppApi.LOG_TYPE.LOG_TYPE_CALLBACK_COMMON, MppApi.LOG_LEVEL.LOG_LEVEL_INFO, "MppApi_GetProjectorInfoCount:" + infoCount);
                            for (int i = 0; i < infoCount; i++)
                            {
                                Core.MppApiProjectorInfo.PROJECTOR_INFO infoDll = new Core.MppApiProjectorInfo.PROJECTOR_INFO();
                                // Entries the DLL fails to return are skipped, but each kept item
                                // still carries the DLL index i rather than its list position, and
                                // the pairing call passes that index back. Example: with a count
                                // of 3 and entry 1 failing, the list holds two items with indexes
                                // 0 and 2.
                                if (Core.MppApiProjectorInfo.MppApi_GetProjectorInfo(i, ref infoDll))
                                {
                                    ProjectorInfo info = new ProjectorInfo(i, ref infoDll);
                                    PjInfos.Add(info);
                                    if (null == infoFirst)
                                    {
                                        infoFirst = info;
                                    }
                                    MppApi.UI_TRACE(MppApi.LOG_TYPE.LOG_TYPE_CALLBACK_COMMON, MppApi.LOG_LEVEL.LOG_LEVEL_INFO, "    - " + info.Ssid + ", " + info.ProjectorName);
                                }
                            }
                            // ListViewの表示をDataContextにバインドされているPjInfosで行う
                            listView.DataContext = PjInfos;

                            // 1つ目を自動選択
                            if (null != infoFirst)
                            {
                                // Setting the selection raises ListView_SelectionChanged, which
                                // enables Next. When no projector is found, nothing is selected
                                // and Next stays disabled.
                                listView.SelectedItem = infoFirst;
                            }
                        }
                        // pairing_page3からReturn
                        else
                        {
                            // Returning from page 3 or page 4 keeps the list but reselects the
                            // first item, not the projector picked earlier.
                            if (0 < PjInfos.Count)
                            {
                                listView.SelectedItem = PjInfos[0];
                            }
                        }
                    }
                    break;

                case _e_window_mode.firmware_page1_select_file:
                case _e_window_mode.firmware_page2_query_update:
                case _e_window_mode.pairing_page4_query_pairing:
                    {
                        // Refreshes the dongle query so that IsFindDevice and the current-version
                        // labels are up to date before the page setup below reads them. It runs on
                        // returns as well as forward entries.
                        UpdateDongleInfo();
                    }
                    break;
            }

            // Reached only after any await above has completed. Restores the window, cursor and
            // system menu item changed by the projector search and puts focus on Next; the page
            // switch below then overrides the bottom row and may disable the window again.
            this.IsEnabled = true;
            Mouse.OverrideCursor = null;

            InitBottomGrid(true, true);
            btn_NEXT.Focus();
            Common.Tools.EnableMenuItem(hMenu, 0xF060, 0x0);

            // 全て非表示に
            grid_pageTop.Visibility = System.Windows.Visibility.Collapsed;
            grid_pairing_page1.Visibility = System.Windows.Visibility.Collapsed;
            grid_pairing_page2.Visibility = System.Windows.Visibility.Collapsed;
            grid_pairing_page3.Visibility = System.Windows.Visibility.Collapsed;
            grid_pairing_page4.Visibility = System.Windows.Visibility.Collapsed;
            grid_pairing_page5.Visibility = System.Windows.Visibility.Collapsed;
            grid_pairing_page6.Visibility = System.Windows.Visibility.Collapsed;
            grid_pairing_page7.Visibility = System.Windows.Visibility.Collapsed;
            grid_firmware_page1.Visibility = System.Windows.Visibility.Collapsed;
            grid_firmware_page2.Visibility = System.Windows.Visibility.Collapsed;
            grid_firmware_page3.Visibility = System.Windows.Visibility.Collapsed;
            grid_firmware_page4.Visibility = System.Windows.Visibility.Collapsed;
            grid_tp.Visibility = System.Windows.Visibility.Collapsed;

            // モードによってはボタンの表示内容切り替え
            switch (mode)
            {
                // ペアリングプロジェクター探し
                case _e_window_mode.pairing_page1_receiverPairingModeEnable:
                    grid_pairing_page1.Visibility = System.Windows.Visibility.Visible;
                    // Each page that shows Next sets its text, because the button otherwise keeps
                    // whatever text the previous page gave it.
                    SetNextButtonContent(Properties.Resources.LZD_BTN_NEXT);
                    InitBottomGrid(true, true);
                    break;

                // ペアリング先を選択
                case _e_window_mode.pairing_page2_select_receiver:
                    grid_pairing_page2.Visibility = System.Windows.Visibility.Visible;
                    SetNextButtonContent(Properties.Resources.LZD_BTN_CONNECT);
                    // SelectedIndex is -1 when nothing is selected, so Next is enabled only once a
                    // projector is highlighted.
                    if (-1 < listView.SelectedIndex)
                    {
                        InitBottomGrid(true, true);
                    }
                    else
                    {
                        InitBottomGrid(true, false);
                    }
                    // The bandwidth choice resets to 15 Mbps on every entry to this page,
                    // including returns, so a choice from an earlier attempt is not carried over.
                    radioBandwidthBand15M.IsChecked = true;
                    break;

                // パスフレーズを入力
                case _e_window_mode.pairing_page3_input_passphrase:
                    grid_pairing_page3.Visibility = System.Windows.Visibility.Visible;
                    // DebugUI steps straight to this page without going through Next on page 2, so
                    // in debug UI the target is taken from the list selection here.
                    if(MppApi.MppApi_IsDebugUI())
                    {
                        _infoTargetPJ = listView.SelectedItem as ProjectorInfo;
                    }
                    if (null != _infoTargetPJ)
                    {
                        labelProjectorName_pairing_page3.Content = _infoTargetPJ.ProjectorName;
                        labelSsid_pairing_page3.Content = _infoTargetPJ.Ssid;
                    }
                    else
                    {
                        labelProjectorName_pairing_page3.Content = "";
                        labelSsid_pairing_page3.Content = "";
                    }
                    SetNextButtonContent(Properties.Resources.LZD_BTN_NEXT);
                    // Next follows whether a passphrase is present. The box is then cleared on
                    // every entry, including returns from page 4, so the passphrase is typed again
                    // on each visit.
                    if(0 < passwordBox_Passphrase.Password.Count())
                    {
                        InitBottomGrid(true, true);
                    }
                    else
                    {
                        InitBottomGrid(true, false);
                    }

                    passwordBox_Passphrase.Password = "";
                    passwordBox_Passphrase.Focus();
                    break;

                // ペアリングチェック
                case _e_window_mode.pairing_page4_query_pairing:
                    grid_pairing_page4.Visibility = System.Windows.Visibility.Visible;
                    if(MppApi.MppApi_IsDebugUI())
                    {
                        _infoTargetPJ = listView.SelectedItem as ProjectorInfo;
                    }
                    if (null != _infoTargetPJ)
                    {
                        labelProjectorName_pairing_page4.Content = _infoTargetPJ.ProjectorName;
                        labelSsid_pairing_page4.Content = _infoTargetPJ.Ssid;
                    }
                    else
                    {
                        labelProjectorName_pairing_page4.Content = "";
                        labelSsid_pairing_page4.Content = "";
                    }

                    SetNextButtonContent(Properties.Resources.LZD_BTN_RUN_PAIRING);

                    // Next ("run pairing") is enabled only while the dongle is detected; the
                    // WM_SUPPORT_TOOL_DEVICE_CHANGE callback reruns this check while this page is
                    // showing.
                    InitBottomGrid(true, _infoDongle.IsFindDevice);
                    break;

                case _e_window_mode.pairing_page5_running_pairing:
                    {
                        // Outside debug UI, the window stays disabled with the wait cursor until
                        // the pairing call below finishes and the follow-up SetMode restores them.
                        // In debug UI, the window stays enabled and no pairing runs.
                        if (false == MppApi.MppApi_IsDebugUI())
                        {
                            this.IsEnabled = false;
                        }

                        Mouse.OverrideCursor = Cursors.Wait;

                        // ペアリング実行中
                        grid_pairing_page5.Visibility = System.Windows.Visibility.Visible;
                        // Hides the bottom row so that neither Next nor Back can start another
                        // step while pairing runs.
                        InitBottomGrid(false, false);

                        Common.Tools.EnableMenuItem(hMenu, 0xF060, 0x1);
                    }
                    break;

                case _e_window_mode.pairing_page6_completed_pairing:
                    // ペアリング完了
                    grid_pairing_page6.Visibility = System.Windows.Visibility.Visible;
                    // Page 6 has its own Continue and End buttons, so the shared bottom row is
                    // hidden and focus goes to Continue.
                    InitBottomGrid(false, false);

                    pairing_page6_btnContoinue.Focus();
                    break;

                case _e_window_mode.pairing_page7_exit_pairing:
                    grid_pairing_page7.Visibility = System.Windows.Visibility.Visible;
                    SetNextButtonContent(Properties.Resources.LZD_BTN_END_PAIRING);
                    InitBottomGrid(true, true);
                    break;

                // ファームウェア アップデート
                // 最新のファームウェアファイルを選択
                case _e_window_mode.firmware_page1_select_file:
                    grid_firmware_page1.Visibility = System.Windows.Visibility.Visible;
                    SetNextButtonContent(Properties.Resources.LZD_BTN_NEXT);
                    // Donglefirmware holds a path only after a file's header was read
                    // successfully, so Next is enabled only once a valid file has been chosen.
                    if (string.IsNullOrEmpty(Donglefirmware.Text))
                    {
                        InitBottomGrid(true, false);
                        btn_SelectFile.Focus();
                    }
                    else
                    {
                        InitBottomGrid(true, true);
                    }
                    break;

                case _e_window_mode.firmware_page2_query_update:
                    grid_firmware_page2.Visibility = System.Windows.Visibility.Visible;
                    // Shows the version read from the chosen file's header beside the dongle's
                    // current version.
                    labelNextFWVersion_firmware_page2.Content = fileFWVer;
                    SetNextButtonContent(Properties.Resources.LZD_BTN_RUN_UPDATE);
                    InitBottomGrid(true, _infoDongle.IsFindDevice);
                    break;

                case _e_window_mode.firmware_page3_running_update:
                    {
                        if (false == MppApi.MppApi_IsDebugUI())
                        {
                            this.IsEnabled = false;
                        }

                        Mouse.OverrideCursor = Cursors.Wait;

                        // ファームウェア アップデート実行中
                        grid_firmware_page3.Visibility = System.Windows.Visibility.Visible;
                        InitBottomGrid(false, false);

                        Common.Tools.EnableMenuItem(hMenu, 0xF060, 0x1);
                    }
                    break;

                case _e_window_mode.firmware_page4_exit_update:
                    grid_firmware_page4.Visibility = System.Windows.Visibility.Visible;
                    // Like pairing page 6, this page uses its own Continue and End buttons instead
                    // of the bottom row.
                    InitBottomGrid(false, false);
                    firmware_page4_btnContoinue.Focus();
                    break;

                case _e_window_mode.tp:
                    grid_tp.Visibility = System.Windows.Visibility.Visible;
                    InitBottomGrid(true, true);
                    break;

                // Any other mode, including top and end, shows the top menu without the bottom row
                // and clears the firmware path, so the next firmware flow starts with Next
                // disabled.
                default:
                    grid_pageTop.Visibility = System.Windows.Visibility.Visible;
                    InitBottomGrid(false, false);
                    btnPairing.Focus();
                    Donglefirmware.Text = "";
                    break;
            }

            switch (mode)
            {
                // ペアリング実行中
                case _e_window_mode.pairing_page5_running_pairing:
                    {
                        // The pairing call runs only outside debug UI; in debug UI the running
                        // page stays up until the user steps away from it.
                        if (false == MppApi.MppApi_IsDebugUI())
                        {
                            int ret = 0;

                            int nWifiCtrlData = (int)_e_RaccoonwifiControlData._e_RaccoonwifiControlData_15M;
                            // The bandwidth code is chosen from the radio buttons: 25M is checked
                            // first, then 7M, and 15M is the default. IsChecked != false treats a
                            // null state as checked. Example: with 7M checked and 25M not checked,
                            // the code is 1.
                            if (radioBandwidthBand25M.IsChecked != false)
                            {
                                nWifiCtrlData = (int)_e_RaccoonwifiControlData._e_RaccoonwifiControlData_25M;
                            }
                            else if (radioBandwidthBand7M.IsChecked != false)
                            {
                                nWifiCtrlData = (int)_e_RaccoonwifiControlData._e_RaccoonwifiControlData_7M;
                            }
                            // The passphrase is read on the UI thread before Task.Run, because the
                            // PasswordBox is a WPF control tied to the UI thread and cannot be
                            // read from the worker.
                            string strPassPhrase = passwordBox_Passphrase.Password;

                            ret = await Task.Run(() =>
                            {
                                return Core.MppApiProjectorInfo.MppApi_UpdatePairingInfo(_infoTargetPJ.index, strPassPhrase, nWifiCtrlData);
                            });

                            MppApi.UI_TRACE(MppApi.LOG_TYPE.LOG_TYPE_WINDOW_MAIN, MppApi.LOG_LEVEL.LOG_LEVEL_TRACE, "UpdatePairingInfo Ret:" + ret);
                            // A non-negative result means success and leads to the completion
                            // page. Write and connect-open failures get their own message, and any
                            // other negative result gets the general pairing failure message. Both
                            // failure paths return to the confirmation page with the selected
                            // projector kept for another try.
                            if (0 <= ret)
                            {
                                SetMode(_e_window_mode.pairing_page6_completed_pairing, false);
                            }
                            else if (((int)MppApi._e_RaccoonwifiRet.RACCOON_WIFI_RET_WRITE_FAIL == ret) ||
                                ((int)MppApi._e_RaccoonwifiRet.RACCOON_WIFI_RET_CONNECT_OPEN_FAIL == ret))
                            {
                                // プロジェクター本体にペアリングに必要な情報を送れませんでした。以下を確認してください。
                                // - LANケーブルが正しく装置に取り付けられているか
                                MppApi.ShowMessage((int)MppApi._e_GUIDE_MESSAGE.GUIDE_MESSAGE_FAIL_PAIRING_CONNECTION, MppApi._e_MessageBoxButton._e_MessageBoxButtonOK, MppApi._e_MessageBoxIcon._e_MessageBoxIconWarning, false, 0, null);
                                SetMode(_e_window_mode.pairing_page4_query_pairing, true);
                            }
                            else
                            {
                                // ペアリングに失敗しました。以下を確認してください。
                                // - 本ツールが実行されているパソコンのネットワークインターフェースの状態
                                // - Wi-Fi Direct対応機器からのプロジェクター本体への接続の有無
                                MppApi.ShowMessage((int)MppApi._e_GUIDE_MESSAGE.GUIDE_MESSAGE_FAIL_PAIRING, MppApi._e_MessageBoxButton._e_MessageBoxButtonOK, MppApi._e_MessageBoxIcon._e_MessageBoxIconWarning, false, 0, null);
                                SetMode(_e_window_mode.pairing_page4_query_pairing, true);
                            }
                        }
                    }
                    break;

                // ファームウェア アップデート実行中
                case _e_window_mode.firmware_page3_running_update:
                    {
                        // The update call runs only outside debug UI.
                        if (false == MppApi.MppApi_IsDebugUI())
                        {
                            // filePath is read inside the task; it holds the last path the file
                            // dialog returned, even if the header check on that file failed.
                            int ret = await Task.Run(() =>
                            {
                                return Core.MppApiProjectorInfo.MppApi_UpdateFirmware(filePath);
                            });
                            // Success goes to the completion page. A result between
                            // ENGINE_ERROR_RACCOON_NOT_RESPONSE and ENGINE_ERROR_UNKNOWN inclusive
                            // is reported as incorrect firmware, RET_FAILURE_DOWNLOAD as a
                            // preparation failure, and any other negative result as a general
                            // update failure. Every failure returns to the confirmation page,
                            // which queries the dongle again, with filePath unchanged.
                            if (0 <= ret)
                            {
                                SetMode(_e_window_mode.firmware_page4_exit_update, false);
                            }
                            else if ((ret <= Core.ErrorCode.ENGINE_ERROR_UNKNOWN) && (ret >= Core.ErrorCode.ENGINE_ERROR_RACCOON_NOT_RESPONSE))
                            {
                                // ダウンロードするファームウェアに異常を検知しました。
                                MppApi.ShowMessage((int)MppApi._e_GUIDE_MESSAGE.GUIDE_MESSAGE_INCORRECT_FIRMWARE, MppApi._e_MessageBoxButton._e_MessageBoxButtonOK, MppApi._e_MessageBoxIcon._e_MessageBoxIconWarning, false, 0, null);
                                SetMode(_e_window_mode.firmware_page2_query_update, false);
                            }
                            else if (ret == (int)MppApi._e_ProjectorRet.RET_FAILURE_DOWNLOAD)
                            {
                                // ファームウェアのダウンロードに失敗しました。
                                MppApi.ShowMessage((int)MppApi._e_GUIDE_MESSAGE.GUIDE_MESSAGE_FAIL_UPDATE_PREPARATION, MppApi._e_MessageBoxButton._e_MessageBoxButtonOK, MppApi._e_MessageBoxIcon._e_MessageBoxIconWarning, false, 0, null);
                                SetMode(_e_window_mode.firmware_page2_query_update, false);
                            }
                            else
                            {
                                // アップデートに失敗しました。
                                MppApi.ShowMessage((int)MppApi._e_GUIDE_MESSAGE.GUIDE_MESSAGE_FAIL_UPDATE, MppApi._e_MessageBoxButton._e_MessageBoxButtonOK, MppApi._e_MessageBoxIcon._e_MessageBoxIconWarning, false, 0, null);
                                SetMode(_e_window_mode.firmware_page2_query_update, false);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Debug-only page stepper that moves to the next declared mode, wrapping from the last
        /// firmware page through end back to top. Example: firmware_page3_running_update steps to
        /// firmware_page4_exit_update, which steps to top.
        /// </summary>
        private void DebugUI()
        {
            _e_window_mode work = _mode + 1;
            if (_e_window_mode.end == work)
            {
                work = _e_window_mode.top;
            }

            SetMode(work, false);
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (MppApi.MppApi_IsDebugUI())
            {
                // GetPosition returns device-independent units relative to the window, so a click
                // within 30 by 30 of the top-left corner steps to the next page.
                Point pos = e.GetPosition(this);
                if ((30 > pos.X) && (30 > pos.Y))
                {
                    DebugUI();
                }
            }
        }

        /// <summary>
        /// Closing is refused while the window is disabled, which SetMode does outside debug UI
        /// during the projector search and on the running pages. Once the follow-up SetMode
        /// re-enables the window, closing works again.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (false == this.IsEnabled)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Advances the wizard from the current page. Pages 5 and 6 and firmware pages 3 and 4 have
        /// no case, because their bottom row is hidden. Next on page 7 closes the window.
        /// </summary>
        private void Btn_NEXT_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                switch (_mode)
                {
                    // ペアリングプロジェクター探し
                    case _e_window_mode.pairing_page1_receiverPairingModeEnable:
                        {
                            SetMode(_e_window_mode.pairing_page2_select_receiver, false);
                        }
                        break;
                    // ペアリング先を選択
                    case _e_window_mode.pairing_page2_select_receiver:
                        {
                            // With no selection, _infoTargetPJ becomes null and the click does
                            // nothing.
                            _infoTargetPJ = listView.SelectedItem as ProjectorInfo;
                            if (null != _infoTargetPJ)
                            {
                                MppApi.UI_TRACE(MppApi.LOG_TYPE.LOG_TYPE_WINDOW_MAIN, MppApi.LOG_LEVEL.LOG_LEVEL_TRACE, "SelectItem:" + _infoTargetPJ.ProjectorName);
                                // The passphrase page is shown only when the projector reports
                                // security on and no default passphrase, or in debug UI. Example:
                                // security on with the default passphrase skips straight to the
                                // confirmation page.
                                if (MppApi.MppApi_IsDebugUI() || ((_infoTargetPJ.infoDllData.m_bSecurity != false) && (_infoTargetPJ.infoDllData.m_bDefaultPassPhrase == false)))
                                {
                                    SetMode(_e_window_mode.pairing_page3_input_passphrase, false);
                                }
                                else
                                {
                                    SetMode(_e_window_mode.pairing_page4_query_pairing, false);
                                }
                            }
                        }
                        break;
                    // パスフレーズを入力
                    case _e_window_mode.pairing_page3_input_passphrase:
                        // The passphrase itself is not checked here; Next on this page is enabled
                        // only while the box is non-empty, and the running page reads the text
                        // later.
                        if (null != _infoTargetPJ)
                        {
                            {
                                SetMode(_e_window_mode.pairing_page4_query_pairing, false);
                            }
                        }
                        break;
                    // ペアリングチェック
                    case _e_window_mode.pairing_page4_query_pairing:
                        {
                            SetMode(_e_window_mode.pairing_page5_running_pairing, false);
                        }
                        break;
                    // ペアリング終了（任意）
                    case _e_window_mode.pairing_page7_exit_pairing:
                        {
                            Close();
                        }
                        break;
                    // 最新のファームウェアファイルを選択
                    case _e_window_mode.firmware_page1_select_file:
                        {
                            SetMode(_e_window_mode.firmware_page2_query_update, false);
                        }
                        break;
                    // ファームウェアアップデートのチェック
                    case _e_window_mode.firmware_page2_query_update:
                        {
                            SetMode(_e_window_mode.firmware_page3_running_update, false);
                        }
                        break;

                    case _e_window_mode.tp:
                        {
                            grid_tp.Visibility = System.Windows.Visibility.Visible;
                            InitBottomGrid(true, true);
                        }
                        break;

                    case _e_window_mode.top:
                        break;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Steps back one page, and every call passes bIsReturn true, so page 2 keeps its list and
        /// page 1 does not reinitialize the network. Page 4 returns to page 2 even when page 3 was
        /// shown. Back from page 1 or from firmware page 1 goes to top, which uninitializes the
        /// network.
        /// </summary>
        private void Btn_BACK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                switch (_mode)
                {
                    // ペアリングプロジェクター探し
                    case _e_window_mode.pairing_page1_receiverPairingModeEnable:
                        {
                            SetMode(_e_window_mode.top, true);
                        }
                        break;
                    // ペアリング先を選択
                    case _e_window_mode.pairing_page2_select_receiver:
                        {
                            SetMode(_e_window_mode.pairing_page1_receiverPairingModeEnable, true);
                        }
                        break;
                    // パスフレーズを入力
                    case _e_window_mode.pairing_page3_input_passphrase:
                        {
                            SetMode(_e_window_mode.pairing_page2_select_receiver, true);
                        }
                        break;
                    // ペアリングチェック
                    case _e_window_mode.pairing_page4_query_pairing:
                        {
                            SetMode(_e_window_mode.pairing_page2_select_receiver, true);
                        }
                        break;
                    // ペアリング完了
                    case _e_window_mode.pairing_page7_exit_pairing:
                        {
                            SetMode(_e_window_mode.pairing_page6_completed_pairing, true);
                        }
                        break;
                    // 最新のファームウェアファイルを選択
                    case _e_window_mode.firmware_page1_select_file:
                        {
                            SetMode(_e_window_mode.top, true);
                        }
                        break;
                    // ファームウェアアップデートのチェック
                    case _e_window_mode.firmware_page2_query_update:
                        {
                            SetMode(_e_window_mode.firmware_page1_select_file, true);
                        }
                        break;

                    case _e_window_mode.tp:
                        {
                            grid_tp.Visibility = System.Windows.Visibility.Visible;
                            InitBottomGrid(true, true);
                        }
                        break;

                    case _e_window_mode.top:
                        break;
                }
            }
            catch (Exception)
            { }
        }

        private void Btn_EXIT_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Picks a firmware file and reads its header. A zero result takes the version from the
        /// header, shows the path on page 1 and enables Next. File-open and generic failures are
        /// reported as an incorrect firmware package and any other failure as a preparation
        /// failure; both clear the displayed path and disable Next.
        /// </summary>
        private void Btn_SelectFile_Click(object sender, RoutedEventArgs e)
        {
            // The chosen path lands in filePath even if the header check below then fails; a cancel
            // keeps the earlier choice.
            string selectedPath = filePath;
            // A false return from the dialog leaves filePath and the page unchanged.
            if (false == MppApi.MppApi_ShowFileDialog(MppApi.eShowFileDialogKind.eShowFileDialogKind_AddrBook, true, MppApi.OFN_FILEMUSTEXIST | MppApi.OFN_HIDEREADONLY, ref selectedPath))
            {
                return;
            }
            filePath = selectedPath;
            Core.MppApiProjectorInfo.RACCOON_FW_HEADER raccoonFwheader = new Core.MppApiProjectorInfo.RACCOON_FW_HEADER();
            int nRet = Core.MppApiProjectorInfo.MppApi_FirmwareInfo(filePath, ref raccoonFwheader);
            if (nRet == 0)
            {
                // Decodes the header's version byte array as ASCII for the label on the
                // confirmation page.
                fileFWVer = Encoding.ASCII.GetString(raccoonFwheader.m_aryFwVer);
                Donglefirmware.Text = filePath;
                InitBottomGrid(true, true);
            }
            else
            {
                if((nRet == (int)MppApi._e_RaccoonwifiRet.RACCOON_WIFI_RET_FILE_OPEN_FAIL) ||
                    (nRet == (int)MppApi._e_RaccoonwifiRet.RACCOON_WIFI_RET_FAIL))
                {
                    // ファームウェアのネットワークパッケージではありません。ファイルパスを確認してください。
                    MppApi.ShowMessage((int)MppApi._e_GUIDE_MESSAGE.GUIDE_MESSAGE_INCORRECT_FIRMWARE, MppApi._e_MessageBoxButton._e_MessageBoxButtonOK, MppApi._e_MessageBoxIcon._e_MessageBoxIconWarning, false, 0, null);
                    Donglefirmware.Text = "";
                    InitBottomGrid(true, false);
                }
                else
                {
                    // ファームウェアアップデートに失敗しました。以下を確認してください。
                    // - ファームウェアのビルド時の仕様が本ツールと対応しているか
                    MppApi.ShowMessage((int)MppApi._e_GUIDE_MESSAGE.GUIDE_MESSAGE_FAIL_UPDATE_PREPARATION, MppApi._e_MessageBoxButton._e_MessageBoxButtonOK, MppApi._e_MessageBoxIcon._e_MessageBoxIconWarning, false, 0, null);
                    Donglefirmware.Text = "";
                    InitBottomGrid(true, false);
                }
            }
        }

        /// <summary>
        /// Blocks typed or composed text that contains no printable ASCII character (space through
        /// tilde); for example, 'a' passes and 'é' is rejected. The pattern is unanchored, so a
        /// longer input passes if any one character matches, and PasswordChanged then checks the
        /// whole passphrase.
        /// </summary>
        private void PasswordBox_Passphrase_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !new Regex("[\u0020-\u007E]").IsMatch(e.Text);
        }

        private void PasswordBox_Passphrase_PreviewKeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enables Next for any non-empty passphrase, then queues a check that runs after this
        /// handler returns and empties the box unless the text is entirely single-byte printable
        /// ASCII. The first test compares the character count with the byte count in the encoding
        /// for Encoding.Default's code page, which catches characters that take two or more bytes.
        /// The regex catches single-byte characters outside the space-to-tilde range.
        /// </summary>
        private void PasswordBox_Passphrase_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (sender is PasswordBox passBox)
            {
                if (0 < passBox.Password.Length)
                {
                    InitBottomGrid(true, true);
                    passBox.Dispatcher.BeginInvoke((Action)(() =>
                    {
                        // Example: 'abc' is 3 characters and 3 bytes, so it is kept; a string
                        // containing one character encoded in two bytes has more bytes than
                        // characters and is cleared.
                        if (passBox.Password.Length < Encoding.GetEncoding(Encoding.Default.CodePage).GetBytes(passBox.Password).Length)
                        {
                            passBox.Password = string.Empty;
                            return;
                        }
                        if (!new Regex("^[ -~]+$").IsMatch(passBox.Password))
                        {
                            passBox.Password = string.Empty;
                            return;
                        }
                    }));
                }
                else
                {
                    InitBottomGrid(true, false);
                }
            }
        }


        /// <summary>
        /// Starts the pairing flow as a forward entry, so page 1 initializes the network.
        /// </summary>
        private void BtnPairing_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SetMode(_e_window_mode.pairing_page1_receiverPairingModeEnable, false);
            }
            catch (Exception)
            { }
        }

        private void BtnFirmwareUpdate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Starts the firmware flow at the file selection page, whose Next depends on
                // Donglefirmware holding a path.
                SetMode(_e_window_mode.firmware_page1_select_file, false);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Queries the dongle and stores the result in _infoDongle whether or not the query
        /// succeeded, so IsFindDevice reflects the latest attempt. The version is logged only on
        /// success. The current-version labels on both firmware pages then show DongleFwVersion.
        /// </summary>
        private void UpdateDongleInfo()
        {
            Core.MppApiProjectorInfo.DONGLE_INFO info = new Core.MppApiProjectorInfo.DONGLE_INFO();
            bool ret = Core.MppApiProjectorInfo.MppApi_GetDongleInfo(ref info);
            if(ret)
            {
                MppApi.UI_TRACE(MppApi.LOG_TYPE.LOG_TYPE_WINDOW_MAIN, MppApi.LOG_LEVEL.LOG_LEVEL_TRACE, "Dongle Version:" + info.version + ", " + info.subVersion);
            }
            _infoDongle.Update(ret, ref info);

            if (null != _infoDongle)
            {
                labelPresentFWVersion_firmware_page1.Content = _infoDongle.DongleFwVersion;
                labelPresentFWVersion_firmware_page2.Content = _infoDongle.DongleFwVersion;
            }
            else
            {
                labelPresentFWVersion_firmware_page1.Content = "";
                labelPresentFWVersion_firmware_page2.Content = "";
            }
        }

        private void Btn_SelectFileTP_Click(object sender, RoutedEventArgs e)
        {
            // This tp page file picker always starts from an empty path. It does not touch
            // filePath, Donglefirmware or the wizard's Next button.
            string strFilePath = "";
            if (false == MppApi.MppApi_ShowFileDialog(MppApi.eShowFileDialogKind.eShowFileDialogKind_AddrBook, true, MppApi.OFN_FILEMUSTEXIST | MppApi.OFN_HIDEREADONLY, ref strFilePath))
            {
                return;
            }
            textFilePathTP.Text = strFilePath;
            {
                Core.MppApiProjectorInfo.RACCOON_FW_HEADER info = new Core.MppApiProjectorInfo.RACCOON_FW_HEADER();
                // On a zero header result, shows the device name and version decoded as ASCII;
                // otherwise it shows "Error" and an empty name.
                if (0 == Core.MppApiProjectorInfo.MppApi_FirmwareInfo(textFilePathTP.Text, ref info))
                {
                    string strDevName = Encoding.ASCII.GetString(info.m_aryDeviceName);
                    string strVersion = Encoding.ASCII.GetString(info.m_aryFwVer);
                    textFWVersion.Text = strVersion;
                    textDeviceName.Text = strDevName;
                }
                else
                {
                    textFWVersion.Text = "Error";
                    textDeviceName.Text = "";
                }
            }
        }

        private async void Btn_RunTP_Click(object sender, RoutedEventArgs e)
        {
            // Keeps this page's run button disabled until the update task finishes, so this button
            // cannot start a second run meanwhile. The result of the call is not inspected.
            btn_RunTP.IsEnabled = false;

            // Shares filePath with the wizard's update, so a run from this page replaces the file
            // the firmware pages will use.
            filePath = textFilePathTP.Text;
            await Task.Run(() =>
            {
                Core.MppApiProjectorInfo.MppApi_UpdateFirmware(filePath);
            });


            // The await resumes on the UI thread, where the button can be re-enabled.
            btn_RunTP.IsEnabled = true;
        }

        private void Btn_EnableBootROMMode_Click(object sender, RoutedEventArgs e)
        {
            // Calls the boot ROM mode switch directly on the UI thread; the constructor leaves
            // this button disabled.
            Core.MppApiProjectorInfo.MppApi_EnableBootRomMode();
        }

        /// <summary>
        /// Shows or hides the bottom Back/Next row and sets whether Next is enabled. It returns
        /// true, or false if setting them throws. Hidden, unlike Collapsed, keeps the row's layout
        /// space, so page content does not shift. In debug UI Next is always enabled, so any page
        /// can be advanced.
        /// </summary>
        private bool InitBottomGrid(bool bVisibleGrid, bool bEnabledNextButton)
        {
            try
            {
                if (bVisibleGrid)
                {
                    grid_low_Buttons.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    grid_low_Buttons.Visibility = System.Windows.Visibility.Hidden;
                }

                if (MppApi.MppApi_IsDebugUI())
                {
                    bEnabledNextButton = true;
                }
                // Disabled時にフォーカスがあったら、１つ前にもどす
                if (btn_NEXT.IsFocused && (false == bEnabledNextButton))
                {
                    // Focus moves before IsEnabled changes, so keyboard focus lands on Back rather
                    // than staying on a button that is about to be disabled.
                    btn_BACK.Focus();
                }
                btn_NEXT.IsEnabled = bEnabledNextButton;

                return true;
            }
            catch (Exception)
            { }
            return false;
        }

        /// <summary>
        /// Sets the Next button's text; it returns false only if the assignment throws.
        /// </summary>
        private bool SetNextButtonContent(string content)
        {
            try
            {
                btn_NEXT.Content = content;
                return true;
            }
            catch (Exception)
            { }
            return false;
        }

        /// <summary>
        /// Only logs the chosen bandwidth. The pairing run reads the radio buttons itself when it
        /// starts, so this handler has no effect on what is sent.
        /// </summary>
        private void RadioBandwidth_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender is RadioButton radioButton)
                {
                    if(radioButton == radioBandwidthBand25M)
                    {
                        MppApi.UI_TRACE(MppApi.LOG_TYPE.LOG_TYPE_WINDOW_MAIN, MppApi.LOG_LEVEL.LOG_LEVEL_TRACE, "RadioBandwidth:高画質 (25Mbps)");
                    }
                    else if (radioButton == radioBandwidthBand15M)
                    {
                        MppApi.UI_TRACE(MppApi.LOG_TYPE.LOG_TYPE_WINDOW_MAIN, MppApi.LOG_LEVEL.LOG_LEVEL_TRACE, "RadioBandwidth:標準画質 (15Mbps)");
                    }
                    else if (radioButton == radioBandwidthBand7M)
                    {
                        MppApi.UI_TRACE(MppApi.LOG_TYPE.LOG_TYPE_WINDOW_MAIN, MppApi.LOG_LEVEL.LOG_LEVEL_TRACE, "RadioBandwidth:低画質 (7Mbps)");
                    }
                    else
                    {
                        MppApi.UI_TRACE(MppApi.LOG_TYPE.LOG_TYPE_WINDOW_MAIN, MppApi.LOG_LEVEL.LOG_LEVEL_TRACE, "RadioBandwidth:error");
                    }
                }
            }
            catch(Exception)
            { }
        }

        private void pairing_page6_btnContoinue_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Continue after a successful pairing returns to the confirmation page with the
                // same projector and bandwidth, so another pairing can be run; that page queries
                // the dongle again.
                SetMode(_e_window_mode.pairing_page4_query_pairing, true);
            }
            catch (Exception)
            { }
        }

        private void pairing_page6_btnEndPairing_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // End goes to page 7, whose Next closes the window and whose Back returns here.
                SetMode(_e_window_mode.pairing_page7_exit_pairing, false);
            }
            catch (Exception)
            { }
        }

        private void firmware_page4_btnContoinue_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Continue after an update returns to the confirmation page with the same file,
                // and the dongle is queried again so the current-version label is refreshed.
                SetMode(_e_window_mode.firmware_page2_query_update, true);
            }
            catch (Exception)
            { }
        }

        private void firmware_page4_btnEndPairing_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Window_Closing does not cancel here, because this page leaves the window
                // enabled.
                Close();
            }
            catch (Exception)
            { }
        }

        private void ListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Next on the select-receiver page follows the list selection; SelectedIndex -1 means
            // nothing is selected.
            if (-1 < listView.SelectedIndex)
            {
                InitBottomGrid(true, true);
            }
            else
            {
                InitBottomGrid(true, false);
            }

        }

        /// <summary>
        /// The three top buttons form a ring: Up or Left goes to the previous button and Down or
        /// Right to the next, wrapping between Pairing and Exit. Handled is set first and cleared
        /// in the else branch, so only arrow keys are consumed and Enter, Space and Tab keep their
        /// usual behavior.
        /// </summary>
        private void BtnPairing_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if ((Key.Up == e.Key) || (Key.Left == e.Key))
            {
                btnAppExit.Focus();
            }
            else if ((Key.Down == e.Key) || (Key.Right == e.Key))
            {
                btnFirmwareUpdate.Focus();
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Middle of the ring: Up or Left goes to Pairing, and Down or Right goes to Exit.
        /// </summary>
        private void BtnFirmwareUpdate_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if ((Key.Up == e.Key) || (Key.Left == e.Key))
            {
                btnPairing.Focus();
            }
            else if ((Key.Down == e.Key) || (Key.Right == e.Key))
            {
                btnAppExit.Focus();
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// End of the ring: Down or Right wraps around to Pairing.
        /// </summary>
        private void BtnAppExit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if ((Key.Up == e.Key) || (Key.Left == e.Key))
            {
                btnFirmwareUpdate.Focus();
            }
            else if ((Key.Down == e.Key) || (Key.Right == e.Key))
            {
                btnPairing.Focus();
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// The pairing completion page's two buttons swap focus on any arrow key; other keys pass
        /// through.
        /// </summary>
        private void Pairing_page6_btnContoinue_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if ((Key.Up == e.Key) || (Key.Left == e.Key) || (Key.Down == e.Key) || (Key.Right == e.Key))
            {
                pairing_page6_btnEndPairing.Focus();
            }
            else
            {
                e.Handled = false;
            }
        }

        private void Pairing_page6_btnEndPairing_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if ((Key.Up == e.Key) || (Key.Left == e.Key) || (Key.Down == e.Key) || (Key.Right == e.Key))
            {
                pairing_page6_btnContoinue.Focus();
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Same two-button arrow swap for the firmware completion page.
        /// </summary>
        private void Firmware_page4_btnContoinue_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if ((Key.Up == e.Key) || (Key.Left == e.Key) || (Key.Down == e.Key) || (Key.Right == e.Key))
            {
                firmware_page4_btnEndPairing.Focus();
            }
            else
            {
                e.Handled = false;
            }
        }

        private void Firmware_page4_btnEndPairing_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if ((Key.Up == e.Key) || (Key.Left == e.Key) || (Key.Down == e.Key) || (Key.Right == e.Key))
            {
                firmware_page4_btnContoinue.Focus();
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Any arrow key on Back moves focus to Next. A disabled Next does not accept focus, so
        /// focus then stays on Back.
        /// </summary>
        private void Btn_BACK_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if ((Key.Up == e.Key) || (Key.Left == e.Key) || (Key.Down == e.Key) || (Key.Right == e.Key))
            {
                btn_NEXT.Focus();
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Any arrow key on Next moves focus to Back.
        /// </summary>
        private void Btn_NEXT_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if ((Key.Up == e.Key) || (Key.Left == e.Key) || (Key.Down == e.Key) || (Key.Right == e.Key))
            {
                btn_BACK.Focus();
            }
            else
            {
                e.Handled = false;
            }
        }
    }
}
