/*
 * Drives a wizard that writes a network profile to one USB-connected camera. A ControlTask running
 * on a background thread is started on load and reports connect, disconnect and command
 * completion, and the form reacts by switching pages of tabControlEx1 through ChangeTabPage. The
 * user picks wired or wireless, then new, edit or delete; edit and delete list the profiles whose
 * indexes GetCameraControlProfileIndexies returns. The wireless settings, IP settings and group
 * name are validated page by page, then setProfile fills a profile and buttonSetting_Click queues
 * it as a SetProfile command. State shared across pages is editFlag, currentLanMode,
 * currentDeviceId and profileTable, whose row selected in comboBoxProfile names the profile that
 * the edit pages load and save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using AlleFen.CameraControlLibrary;
using CommonLibrary;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.IO;
using System.Configuration;

namespace WTU_Field
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Page ids for ChangeTabPage; each value is used directly as tabControlEx1.SelectedIndex,
        /// so the order must match the order the designer adds the pages, from the top page at 0 to
        /// the finish page at 8.
        /// </summary>
        private enum TabPageType
        {
            Top,
            SelectLanType,
            SelectOp,
            ListProfile,
            DeleteProfile,
            WirelessSetting,
            IpSetting,
            GroupName,
            Finish
        };

        /// <summary>
        /// Created in StartCameraControlThread and used by every command and device-info call;
        /// AddCommandQue needs it non-null, so no command may be queued before the control thread
        /// has been started.
        /// </summary>
        private ControlTask controlTask = null; // コントロールタスク
        /// <summary>
        /// Runs controlTask.Run; StopCameraControlThread tears it down only while IsAlive is true.
        /// </summary>
        private Thread controlThread = null; // 制御スレッド

        /// <summary>
        /// Id of the one camera the form works with; empty means none is adopted yet, which lets
        /// OnConnected take the next camera that appears.
        /// </summary>
        private string currentDeviceId = "";

        /// <summary>
        /// Index and title rows for the profiles that may be edited or deleted, bound to both
        /// comboBoxProfile and comboBoxProfile2 and rebuilt by ChangeTabPage; index holds a
        /// position in the camera's profile list.
        /// </summary>
        private DataTable profileTable = new DataTable();
        /// <summary>
        /// Authentication choices, filled once in the constructor; index holds the AuthType value.
        /// </summary>
        private DataTable authTable   = new DataTable();
        /// <summary>
        /// Encryption choices for the current authentication, rebuilt by
        /// comboBoxAuth_SelectedIndexChanged; index holds the EncryptType value.
        /// </summary>
        private DataTable encryptTable   = new DataTable();
        /// <summary>
        /// True after Edit is pressed and false after New; decides whether the settings pages load
        /// an existing profile and whether buttonSetting_Click saves over one.
        /// </summary>
        private bool editFlag = false;

        /// <summary>
        /// Set by the wired and wireless buttons; chooses the page order, the titles and which
        /// fields setProfile writes.
        /// </summary>
        private ProfileMode currentLanMode = ProfileMode.WiredLAN;

        public MainForm()
        {
            InitializeComponent();
            
            // The index columns are typed uint so the handlers can unbox SelectedValue straight to
            // uint.
            profileTable.Columns.Add("index", typeof(uint));
            profileTable.Columns.Add("title", typeof(string));

            authTable.Columns.Add("index", typeof(uint));
            authTable.Columns.Add("title", typeof(string));

            encryptTable.Columns.Add("index", typeof(uint));
            encryptTable.Columns.Add("title", typeof(string));

            // comboBox設定処理
            String[] authTitle = { "Open", "Shared", "WPA-PSK", "WPA2-PSK" };
            // AuthType values for the titles at the same position; 3 is left out, so EAP is never
            // offered.
            int[] authIndex = { 0, 1, 2, 4 };

            var comboboxAuthData = authTitle.Select((value, index) => new {value, index});
            foreach (var d in comboboxAuthData) {
                var row = authTable.NewRow();
                row["index"] = authIndex[d.index];
                row["title"] = d.value;
                authTable.Rows.Add(row);
            }
            comboBoxAuth.DisplayMember = "title";
            comboBoxAuth.ValueMember = "index";
            comboBoxAuth.DataSource = authTable;
            // Index 3 is WPA2-PSK, value 4, used as the starting authentication.
            comboBoxAuth.SelectedIndex = 3;

            comboBoxEncrypt.DisplayMember = "title";
            comboBoxEncrypt.ValueMember = "index";
            // Only the binding is set here; encryptTable gets its rows from
            // comboBoxAuth_SelectedIndexChanged.
            comboBoxEncrypt.DataSource = encryptTable;

            // SubnetMaskデフォルト値を取得するdelegateを設定
            ipAddressBoxSubnet.SetDefaultSubnetMask += new IpAddressBox.SubnetMaskDelegate(IpAddressBoxSubnet_SetDefaultSubnetMask);

        }

        /// <summary>
        /// Called by IpAddressBox through SetDefaultSubnetMask: returns the address read from
        /// ipAddressBoxHost, or 0 when GetIpAddressValue reports it can't be read.
        /// </summary>
        private uint IpAddressBoxSubnet_SetDefaultSubnetMask()
        {
            uint ipAddress = 0;
            if (ipAddressBoxHost.GetIpAddressValue(ref ipAddress)) {
                return ipAddress;
            } else {
                return 0;
            }
        }

        //------------------------------------------------------------
        #region 画面表示関連
        //------------------------------------------------------------
        /// <summary>
        /// Formのロード時の処理
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void MainForm_Load(object sender, EventArgs e)
        {

            // grouputの表示
            String groupNames = ConfigurationManager.AppSettings.Get("group_names");
            // A missing group_names setting is read as an empty string.
            string[] groupNameList = (groupNames??"").Split(',');
            if (groupNameList.Length > 0) {
                this.comboBoxGroupName.Items.AddRange(groupNameList);
            }

            // テキスト表示のローカライズ
            setLocalize();

            // backボタンの非表示
            this.buttonBackToPage.Visible = false;
            // 制御スレッド開始
            StartCameraControlThread();
            // 制御スレッドにconnectコマンド発行
            AddCommandQue(ControlCommandType.Connect, null);
        }

        /// <summary>
        /// 表示ラベルの翻訳を行う
        /// </summary>
        private void setLocalize()
        {
            // top
            this.labelTopMessage1.Text = Properties.Resources.TITLE_TOP_MESSAGE1;
            this.labelTopMessage2.Text = Properties.Resources.TITLE_TOP_MESSAGE2;


            // back button
            this.buttonBackToPage.Text = Properties.Resources.TITLE_BACK;

            // select tyep
            this.buttonWired.Text = Properties.Resources.WIRED_LAN;
            this.buttonWireless.Text = Properties.Resources.WIRELESS_LAN;

            // select op
            this.buttonNewProfile.Text = Properties.Resources.TITLE_NEW_PROFILE;
            this.buttonEditProfile.Text = Properties.Resources.TITLE_EDIT_PROFILE;
            this.buttonDeleteProfile.Text = Properties.Resources.TITLE_DELETE_PROFILE;

            // select profile
            this.buttonSelectProfile.Text = Properties.Resources.TITLE_NEXT;
            this.label6.Text = Properties.Resources.MESSAGE_SELECT_PROFILE;

            // delete profile
            this.label8.Text = Properties.Resources.MESSAGE_DELETE_PROFILE;
            this.buttonDelete.Text = Properties.Resources.TITLE_DELETE;


            // ip setting
            this.labelIPaddress.Text = Properties.Resources.IP_ADDRESS;
            this.labelSubnet.Text = Properties.Resources.SUBNET_MASK;
            this.checkBoxDefGateway.Text = Properties.Resources.DEFAULT_GATEWAY;
            this.checkBoxDnsServer.Text = Properties.Resources.DNS_SERVER;
            this.buttonIpSetting.Text = Properties.Resources.TITLE_NEXT;

            // group name
            this.labelGroupName.Text = Properties.Resources.MESSAGE_GROUPNAME1;
            this.label1.Text = Properties.Resources.MESSAGE_GROUPNAME2;

            // setting
            this.buttonSetting.Text = Properties.Resources.TITLE_SETTING_COMPLETE;
            this.label2.Text = Properties.Resources.MESSAGE_COMPLETE1;
            this.label3.Text = Properties.Resources.LIMIT_PROFILE_NUM;
            this.label4.Text = Properties.Resources.MESSAGE_COMPLETE2;

            // error
            this.labelErrorIpAddress.Text = Properties.Resources.ERROR_MES_IPADDRESS;

            this.radioButtonDHCP.Text = Properties.Resources.DCHP_IP;
            this.radioButtonFixedIP.Text = Properties.Resources.FIXED_IP;

            this.buttonSetWireless.Text = Properties.Resources.TITLE_NEXT;

            this.labelSSID.Text = Properties.Resources.TITLE_SSID;
            this.labelAuth.Text = Properties.Resources.TITLE_AUTH;
            this.labelEncrypt.Text = Properties.Resources.TITLE_ENCRIPTION;
            this.labelEncryptKey.Text = Properties.Resources.TITLE_PASSWORD;
            this.labelKeyIndex.Text = Properties.Resources.TITLE_KEY_INDEX;
        }

        /// <summary>
        /// Formのクローズ時の処理を行います
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // カメラコントロール用のスレッドを停止する
            StopCameraControlThread();
        }

        /// <summary>
        /// ウィンドウメッセージの処理
        /// </summary>
        /// <param name="m">メッセージ</param>
        protected override void WndProc(ref Message m)
        {
            // Messages with code 0x1328 get result 1 and skip the base handling at run time; in
            // design mode every message goes to the base.
            if (m.Msg == 0x1328 && !this.DesignMode)
            {
                m.Result = (IntPtr)1;
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 制御タスクにコマンドを発行します
        /// </summary>
        /// <param name="commandType">コマンド種別</param>
        /// <param name="obj">パラメータ</param>
        private void AddCommandQue(ControlCommandType commandType, object obj)
        {
            // Hands the command to controlTask's queue; the outcome comes back later through
            // OnControlCompleted, not as a return value.
            controlTask.AddCommandQue(commandType, obj);
        }

        /// <summary>
        /// カメラコントロール用のスレッドを開始します
        /// </summary>
        /// <returns>成功した場合true</returns>
        protected virtual bool StartCameraControlThread()
        {
            try
            {
                // Handlers are attached before Init and before the thread starts, so events raised
                // from then on reach the form.
                controlTask = new ControlTask(this);
                controlTask.OnConnected += new CameraDeviceDelegte(OnConnected);
                controlTask.OnDisconnected += new CameraDeviceDelegte(OnDisConnected);
                controlTask.OnCreatedImageFile += new AddImageDelegte(OnCreatedImageFile);
                controlTask.OnControlCompleted += new ControlTask.ControlCompleteDelegate(OnControlCompleted);
                controlTask.Init();

                controlThread = new Thread(new ThreadStart(controlTask.Run));
                controlThread.Name = "【制御スレッド】";
                controlThread.Priority = ThreadPriority.AboveNormal;
                controlThread.Start();
            }
            catch (Exception)
            {
                // Any failure in creating, initialising or starting the task or thread ends here
                // with false.
                return false;
            }
            return true;
        }

        /// <summary>
        /// カメラコントロール用のスレッドを停止します
        /// </summary>
        protected virtual void StopCameraControlThread()
        {
            try
            {
                // Teardown happens only for a running thread; if it has already ended, controlTask
                // is left as it is.
                if (controlThread != null && controlThread.IsAlive)
                {
                    controlThread.Abort();
                    controlTask.Dispose();
                    controlTask = null;
                    controlThread = null;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 制御タスクのコマンド完了時に呼ばれます
        /// </summary>
        /// <param name="commandType">コマンド種別</param>
        /// <param name="resultFlag">結果</param>
        /// <param name="rejectFlag">エラー表示フラグ</param>
        private void OnControlCompleted(ControlCommandType commandType, bool resultFlag, bool rejectFlag)
        {
            // Buttons that were disabled before their command was queued are re-enabled here,
            // whatever the result.
            switch (commandType)
            {
                case ControlCommandType.Connect:
                    // The error label is hidden first; after a failed connect it reappears only
                    // when rejectFlag is set.
                    this.labelConnectError.Visible = false;
                    if (resultFlag)
                    {
                        ChangeTabPage(TabPageType.SelectLanType);
                    }
                    else
                    {
                        this.labelConnectError.Visible = rejectFlag;
                        this.labelConnectError.Text = Properties.Resources.ERROR_MES_NOTSUPPORTED_CAMERA;
                    }
                    break;
                // The mode result isn't checked; the operation page always follows.
                case ControlCommandType.SetProfileMode:
                    ChangeTabPage(TabPageType.SelectOp);
                    break;
                case ControlCommandType.SetProfile:
                    // Re-enabled on both outcomes; on failure the group-name page stays open so
                    // the user can press it again.
                    this.buttonSetting.Enabled = true;
                    if (resultFlag)
                    {
                        ChangeTabPage(TabPageType.Finish);
                    }
                    break;
                case ControlCommandType.DeleteProfile:
                    this.buttonDelete.Enabled = true;
                    // Profiles are reread after a delete so the count reflects the camera; with no
                    // control profiles left the delete page would be empty, so the user goes back
                    // to SelectOp.
                    controlTask.GetProfiles();
                    if (controlTask.GetDeviceInfo().GetCameraControlProfileIndexies().Count > 0)
                    {
                        ChangeTabPage(TabPageType.DeleteProfile);
                    }
                    else
                    {
                        ChangeTabPage(TabPageType.SelectOp);
                    }
                    break;
            }
        }

        private void OnCreatedImageFile(string deviceId, string fileName)
        {
        }

        /// <summary>
        /// Exposes controlTask's device table as it is.
        /// </summary>
        public SortedList<string, DeviceInfo> deviceInfoTable
        {
            get
            {
                return controlTask.deviceInfoTable;
            }
        }

        /// <summary>
        /// カメラが接続された際に呼ばれます。①
        /// </summary>
        /// <param name="deviceId">デバイスID</param>
        private void OnConnected(string deviceId)
        {
            // 注記メッセージの非表示
            this.labelConnectError.Visible = false;

            // 制御タスクにコマンドを発行する
            if (string.IsNullOrEmpty(this.currentDeviceId))
            {
                // Only the first camera is adopted; later ones are ignored until a disconnect
                // clears currentDeviceId.
                this.currentDeviceId = deviceId;
                // This Connect carries the device id, unlike the one queued with null at load.
                AddCommandQue(ControlCommandType.Connect, deviceId);
            }
        }

        /// <summary>
        /// カメラが切断された際に呼ばれます。
        /// </summary>
        /// <param name="deviceId">デバイスID</param>
        private void OnDisConnected(string deviceId)
        {
            // Every disconnect is passed to controlTask, whichever camera it concerns.
            controlTask.RemoveDeviceId(deviceId);

            // 切断されたカメラが接続されたカメラだった場合
            if (deviceId == this.currentDeviceId)
            {
                // Cleared so OnConnected adopts the next camera; on the finish page, where the
                // user is told to unplug, the disconnect closes the application.
                this.currentDeviceId = string.Empty;

                // 切断されたカメラで設定作業中
                if (this.tabControlEx1.SelectedIndex == (int)TabPageType.Finish)
                {
                    // アプリケーション終了
                    this.Close();
                }
                else
                {
                    // On any other page the wizard restarts from the top page and waits for a
                    // camera.
                    ChangeTabPage(TabPageType.Top);
                }
            }
        }

        /// <summary>
        /// ②（新規の選択）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNewProfile_Click(object sender, EventArgs e)
        {
            // 新規モード
            this.editFlag = false;

            // A new profile starts at the first settings page for the chosen LAN type; with
            // editFlag false those pages show empty defaults.
            if (currentLanMode == ProfileMode.WiredLAN)
            {
                // ifが有線
                ChangeTabPage(TabPageType.IpSetting);
            } 
            else if(currentLanMode == ProfileMode.WirelessLAN)
            {
                // ifが無線
                ChangeTabPage(TabPageType.WirelessSetting);
            }
        }

        /// <summary>
        /// ③（編集の選択）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEditProfile_Click(object sender, EventArgs e)
        {
            // 編集モード
            this.editFlag = true;

            // Edit goes through the profile list first, so comboBoxProfile holds the profile the
            // settings pages will load.
            ChangeTabPage(TabPageType.ListProfile);
        }

        private void buttonDeleteProfile_Click(object sender, EventArgs e)
        {
            ChangeTabPage(TabPageType.DeleteProfile);
        }

        /// <summary>
        /// タブページの切り替えを行います
        /// </summary>
        /// <param name="t">表示するページのタイプ</param>
        private void ChangeTabPage(TabPageType t)
        {

            // Back is shown by default and hidden below only on Top, SelectLanType and Finish.
            this.buttonBackToPage.Visible = true;

            // Suffix for page titles, which show the page title followed by the LAN type in
            // brackets.
            String lanText = (currentLanMode == ProfileMode.WiredLAN) ? Properties.Resources.WIRED_LAN : Properties.Resources.WIRELESS_LAN;
            this.labelTitle.Text = "";
            switch (t)
            {
                case TabPageType.Top: // Topページ
                    {
                        this.buttonBackToPage.Visible = false;
                        break;
                    }
                case TabPageType.SelectLanType: // 選択ページ(wired or wireless)
                    {
                        this.buttonBackToPage.Visible = false;
                        this.labelTitle.Text = Properties.Resources.TITLE_LAN_TYPE;
                        // The returned info is not used on this page.
                        controlTask.GetDeviceInfo();
                        break;
                    }
                case TabPageType.SelectOp: // 選択ページ(op)
                    {
                        DeviceInfo info = controlTask.GetDeviceInfo();

                        this.labelTitle.Text = (currentLanMode == ProfileMode.WiredLAN) ? 
                            Properties.Resources.TITLE_SELECT_OP_WIRED
                            : Properties.Resources.TITLE_SELECT_OP_WIRELESS;

                        if (info != null)
                        {
                            List<MSTRUCT_WS_PROFILE> profiles = info.GetProfiles();
                            // control profile ボタンの状態更新 
                            List<uint> controlProfileIndexies = info.GetCameraControlProfileIndexies();
                            // New is allowed while the camera holds fewer than 9 profiles: 8 keeps
                            // it enabled, 9 disables it and shows the limit message in label3.
                            this.buttonNewProfile.Enabled = (profiles != null && profiles.Count < 9);
                            this.label3.Visible = !this.buttonNewProfile.Enabled;
                            // Edit and Delete need at least one index from
                            // GetCameraControlProfileIndexies; a null list counts as none.
                            this.buttonEditProfile.Enabled = (controlProfileIndexies != null && controlProfileIndexies.Count > 0);
                            this.buttonDeleteProfile.Enabled = (controlProfileIndexies != null && controlProfileIndexies.Count > 0);

                            // buttonの利用可能状態に応じてボタンの色を変更
                            Color enabledBackColor = Color.Gray;
                            // The colors follow the enabled state so that disabled buttons look
                            // greyed out.
                            Color disabledBackColor = Color.Gainsboro;
                            Color enabledForeColor = Color.White;
                            Color disabledForeColor = Color.LightGray;
                            this.buttonNewProfile.BackColor = this.buttonNewProfile.Enabled ? enabledBackColor: disabledBackColor;
                            this.buttonNewProfile.ForeColor = this.buttonNewProfile.Enabled ? enabledForeColor : disabledForeColor;
                            this.buttonEditProfile.BackColor = this.buttonEditProfile.Enabled? enabledBackColor:disabledBackColor;
                            this.buttonEditProfile.ForeColor = this.buttonEditProfile.Enabled? enabledForeColor:disabledForeColor;
                            this.buttonDeleteProfile.BackColor = this.buttonDeleteProfile.Enabled? enabledBackColor:disabledBackColor;
                            this.buttonDeleteProfile.ForeColor = this.buttonDeleteProfile.Enabled? enabledForeColor:disabledForeColor;
                        }

                        break;
                    }
                case TabPageType.ListProfile: // プロファイル選択ページ
                    {
                        this.labelTitle.Text = String.Format("{0} [{1}]", Properties.Resources.TITLE_SELECT_PROFILE, lanText);
                        // ProfileListを作成
                        DeviceInfo info = controlTask.GetDeviceInfo();
                        this.profileTable.Clear();
                        if(info != null)
                        {
                            List<MSTRUCT_WS_PROFILE> profiles = info.GetProfiles();
                            List<uint> controlProfileIndexies = info.GetCameraControlProfileIndexies();

                            this.profileTable.Clear();
                            // Each control-profile index is used as a position in the profiles
                            // list; the title comes from that entry and the index becomes the
                            // combo's value.
                            foreach (uint i in controlProfileIndexies)
                            {
                                MSTRUCT_WS_PROFILE profile = profiles[(int)i];
                                DataRow row = this.profileTable.NewRow();
                                row["index"] = i;
                                row["title"] = profile.strProfileName;
                                this.profileTable.Rows.Add(row);
                            }

                            this.comboBoxProfile.DataSource = this.profileTable;
                            this.comboBoxProfile.DisplayMember = "title";
                            this.comboBoxProfile.ValueMember = "index";
                            if (this.profileTable.Rows.Count > 0)
                            {
                                // Selecting the first row gives showWirelessSetting and
                                // showIpSetting a profile to load when Next is pressed.
                                this.comboBoxProfile.SelectedIndex = 0;
                            }
                        }
                        break;
                    }
                case TabPageType.DeleteProfile: // プロファイル削除ページ
                    {
                        this.labelTitle.Text = String.Format("{0} [{1}]", Properties.Resources.TITLE_DELETE_PROFILE, lanText);
                        // ProfileListを作成
                        DeviceInfo info = controlTask.GetDeviceInfo();
                        // profileTable is shared with comboBoxProfile, so rebuilding it here also
                        // changes that combo's rows.
                        this.profileTable.Clear();
                        if (info != null)
                        {
                            List<MSTRUCT_WS_PROFILE> profiles = info.GetProfiles();
                            List<uint> controlProfileIndexies = info.GetCameraControlProfileIndexies();
                            foreach (uint i in controlProfileIndexies)
                            {
                                MSTRUCT_WS_PROFILE profile = profiles[(int)i];
                                DataRow row = this.profileTable.NewRow();
                                row["index"] = i;
                                row["title"] = profile.strProfileName;
                                this.profileTable.Rows.Add(row);
                            }
                            this.comboBoxProfile2.DataSource = profileTable;
                            this.comboBoxProfile2.DisplayMember = "title";
                            this.comboBoxProfile2.ValueMember = "index";
                            if (this.profileTable.Rows.Count > 0)
                            {
                                this.comboBoxProfile2.SelectedIndex = 0;
                            }
                        }
                        break;
                    }

                case TabPageType.WirelessSetting: // wifi設定ページ
                    {
                        this.labelTitle.Text = Properties.Resources.TITLE_SETTING_WIRELESS;
                        DeviceInfo info = controlTask.GetDeviceInfo();
                        if (info != null)
                        {
                            // Without device info the fields keep whatever they last showed.
                            showWirelessSetting(info);
                        }
                        break;
                    }
                case TabPageType.IpSetting: // IP設定ページ
                    {
                        this.labelTitle.Text = String.Format("{0} [{1}]", Properties.Resources.TITLE_SET_IPADDRESS, lanText);
                        DeviceInfo info = controlTask.GetDeviceInfo();
                        // showIpSetting is called even when info is null; it then shows zeroed
                        // fields.
                        this.showIpSetting(info);
                        break;
                    }
                case TabPageType.GroupName: // グループネーム設定
                    {
                        this.labelTitle.Text = Properties.Resources.TITLE_SETTING_GROUPNAME;
                        break;
                    }
                case TabPageType.Finish: // 完了ページ
                    {
                        this.buttonBackToPage.Visible = false;
                        // The group name is written to the config when the finish page is reached,
                        // which happens only after a successful SetProfile.
                        SaveGroupNames();
                        break;
                    }
            }
            // The page switch comes after the controls are filled, so the page appears already
            // updated.
            this.tabControlEx1.SelectedIndex = (int)t;
        }

        #endregion
        //------------------------------------------------------------

        //------------------------------------------------------------
        #region 各処理シーケンス
        //------------------------------------------------------------
        /// <summary>
        /// ④,⑤（既存プロファイルの »select を押しました）
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void buttonSelectProfile_Click(object sender, EventArgs e)
        {
            // Same routing as New, but editFlag is true, so the settings pages load the selected
            // profile.
            if (currentLanMode == ProfileMode.WiredLAN)
            {
                // ifが有線
                ChangeTabPage(TabPageType.IpSetting);
            }
            else if(currentLanMode == ProfileMode.WirelessLAN)
            {
                // ifが無線
                ChangeTabPage(TabPageType.WirelessSetting);
            }
        }

        /// <summary>
        /// ⑥（有線開始を選択）
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントオブジェクト</param>
        private void buttonWired_Click(object sender, EventArgs e)
        {
            // The mode is kept locally and sent to the camera; the SetProfileMode completion then
            // moves to SelectOp.
            this.currentLanMode = ProfileMode.WiredLAN;
            SetProfileMode(ProfileMode.WiredLAN);
        }

        /// <summary>
        /// ⑦（無線開始を選択）
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントオブジェクト</param>
        private void buttonWireless_Click(object sender, EventArgs e)
        {
            this.currentLanMode = ProfileMode.WirelessLAN;
            SetProfileMode(ProfileMode.WirelessLAN);
        }

        /// <summary>
        /// 無線LANの設定をカメラから取得します。
        /// </summary>
        /// <param name="info"></param>
        private void showWirelessSetting(DeviceInfo info)
        {

            int currentIndex = this.comboBoxProfile.SelectedIndex;
            // No info, new mode or no selection (SelectedIndex -1) is handled as a new profile:
            // SSID and key are emptied, while authentication and encryption keep their current
            // choices.
            if(info == null || !editFlag || currentIndex < 0)
            {
                // 新規作成時初期値
                this.textBoxSSID.Text = "";
                this.textBoxEncryptKey.Text = "";
                return;
            }
            
            // SelectedValue is a boxed uint from profileTable, so it is unboxed to uint before
            // becoming an int index into info.Profiles.
            MSTRUCT_WS_PROFILE profile = info.Profiles[(int)(uint)this.comboBoxProfile.SelectedValue];

            // SSID
            this.textBoxSSID.Text = profile.strWvSSID;

            // 認証方式
            this.comboBoxAuth.SelectedValue = (uint)profile.bWvLanAuthType;
            // Authentication is set first because its SelectedIndexChanged handler rebuilds
            // encryptTable, resets the key index and clears the key; encryption, key and key index
            // are set after it so they aren't undone.
            this.comboBoxEncrypt.SelectedValue = (uint)profile.bWvLanEncryptionMode;
            profile.strWvSSID = this.textBoxSSID.Text.Trim();

            // 暗号化キー
            this.textBoxEncryptKey.Text = profile.strWvLanEncryptionKey;

            // キーインデックス
            if(profile.bWvLanKeyIndex > 0 && profile.bWvLanKeyIndex < 5)
            {
                // A stored key index of 1 to 4 maps to combo positions 0 to 3, so 3 selects
                // position 2; any other value keeps the reset done by the auth handler.
                this.comboBoxKeyIndex.SelectedIndex = profile.bWvLanKeyIndex-1;
            }

            // Called directly because setting SelectedValue in code doesn't raise
            // SelectionChangeCommitted; this applies the key length limit and the key-index state
            // for the loaded encryption.
            comboBoxEncrypt_SelectionChangeCommitted(null, null);
        }

        /// <summary>
        /// IP設定の情報を選択モードに応じて取得します
        /// </summary>
        /// <param name="info"></param>
        private void showIpSetting(DeviceInfo info)
        {

            // All four boxes are cleared, whichever branch follows.
            this.ipAddressBoxHost.clear();
            this.ipAddressBoxSubnet.clear();
            this.ipAddressBoxDefGw.clear();
            this.ipAddressBoxDns.clear();

            int currentIndex = this.comboBoxProfile.SelectedIndex;
            // A new profile gets zeroed addresses and both optional addresses unticked; the DHCP
            // or fixed radio choice is left as it was.
            if(info == null || !editFlag || currentIndex < 0)
            {
                this.ipAddressBoxHost.SetIpAddressValue(0);
                this.ipAddressBoxSubnet.SetSubnetmask(0);
                this.ipAddressBoxDns.SetIpAddressValue(0);
                this.ipAddressBoxDefGw.SetIpAddressValue(0);
                this.checkBoxDefGateway.Checked = false;
                this.checkBoxDnsServer.Checked  = false;
                return;
            }

            MSTRUCT_WS_PROFILE profile = info.Profiles[(int)(uint)this.comboBoxProfile.SelectedValue];
            this.ipAddressBoxHost.SetIpAddressValue(profile.dwIpAddress);
            // The subnet is stored as a prefix length, so SetSubnetmask receives a length such as
            // 24 rather than an address.
            this.ipAddressBoxSubnet.SetSubnetmask(profile.bSubnetMaskLen);
            this.ipAddressBoxDns.SetIpAddressValue(profile.dwDnsIpAddr);
            this.ipAddressBoxDefGw.SetIpAddressValue(profile.dwGatewayIpAddr);

            // bTcpIpFlag is a bit set of DHCP (1), DEF_GATEWAY (64) and DNS_SERVER (128); for
            // example 65 gives DHCP with the gateway box ticked, and 192 gives a fixed IP with
            // both boxes ticked.
            uint value = profile.bTcpIpFlag;
            if ((value & DHCP) == DHCP) {
                // Changing the radio raises radioButtonFixedIP_CheckedChanged, which enables or
                // disables the address boxes.
                this.radioButtonDHCP.Checked = true;
            } else {
                this.radioButtonFixedIP.Checked = true;
            }
            this.checkBoxDefGateway.Checked = (value & DEF_GATEWAY) == DEF_GATEWAY;
            this.checkBoxDnsServer.Checked = (value & DNS_SERVER) == DNS_SERVER;
        }

        private void radioButtonFixedIP_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to both radio buttons, so it runs for the one being unchecked and the one
            // being checked; it reads the current state rather than the sender.
            bool b = this.radioButtonFixedIP.Checked;
            // アドレス系
            ipAddressBoxHost.Enabled = b;
            ipAddressBoxSubnet.Enabled = b;
            // The gateway and DNS boxes need both fixed mode and their checkbox, the same rule the
            // checkbox handlers apply.
            ipAddressBoxDefGw.Enabled = checkBoxDefGateway.Checked?b:false;
            ipAddressBoxDns.Enabled = checkBoxDnsServer.Checked?b:false;
            // Nothing is validated in DHCP mode, so any earlier address error is hidden.
            if (this.radioButtonDHCP.Checked) {
                labelErrorIpAddress.Visible = false;
            }
        }

        /// <summary>
        /// 「戻る」ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonBackToPage_Click(object sender, EventArgs e)
        {
            int tabIndex = this.tabControlEx1.SelectedIndex;
            // Top and SelectLanType have no previous page; Finish has no case below, so Back does
            // nothing there.
            if (tabIndex <= (int)TabPageType.SelectLanType) return;

            TabPageType t = (TabPageType)tabIndex;
            switch (t)
            {
                case TabPageType.SelectOp:
                    ChangeTabPage(TabPageType.SelectLanType);
                    break;
                case TabPageType.ListProfile:
                    ChangeTabPage(TabPageType.SelectOp);
                    break;
                case TabPageType.DeleteProfile:
                    ChangeTabPage(TabPageType.SelectOp);
                    break;
                case TabPageType.WirelessSetting:
                    // Edit flows came from the profile list, new flows from the operation page.
                    if( editFlag) {
                        // profileが存在しないとタブを選択できない
                        // 有線無線の書き換えが起こらないはずのため固定
                        ChangeTabPage(TabPageType.ListProfile);
                    } else {
                        ChangeTabPage(TabPageType.SelectOp);
                    }
                    break;
                // On wireless the IP page follows the wireless page, so Back returns there.
                case TabPageType.IpSetting:
                    if (currentLanMode == ProfileMode.WiredLAN)
                    {
                        if(editFlag){
                            // profileが存在しないとタブを選択できない
                            // 有線無線の書き換えが起こらないはずのため固定
                            ChangeTabPage(TabPageType.ListProfile);
                        }
                        else
                        {
                            ChangeTabPage(TabPageType.SelectOp);
                        }
                    }
                    else if (currentLanMode == ProfileMode.WirelessLAN)
                    {
                        ChangeTabPage(TabPageType.WirelessSetting);
                    }
                    break;
                case TabPageType.GroupName:
                    {
                        ChangeTabPage(TabPageType.IpSetting);
                        break;
                    }
            }
        }

        private void buttonIpSetting_Click(object sender, EventArgs e)
        {
            bool f = true;
            // Only enabled boxes are checked, so under DHCP all four are skipped and the page
            // passes; every enabled box is still checked after one fails.
            if (this.ipAddressBoxHost.Enabled) {
                if (this.ipAddressBoxHost.checkIPAddress() == false) f = false;
            }
            if (this.ipAddressBoxSubnet.Enabled) {
                if (this.ipAddressBoxSubnet.checkIPAddress() == false) f = false;
            }
            if (this.ipAddressBoxDefGw.Enabled) {
                if (this.ipAddressBoxDefGw.checkIPAddress() == false) f = false;
            }
            if (this.ipAddressBoxDns.Enabled) {
                if (this.ipAddressBoxDns.checkIPAddress() == false) f = false;
            }

            this.labelErrorIpAddress.Visible = !f;

            if (f) {
                // グループネーム入力エリアへ移動
                ChangeTabPage(TabPageType.GroupName);
            }
        }

        private void textBoxGroupName_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// グループネームのチェック処理 
        /// </summary>
        /// <returns></returns>
        private bool validationGroupName()
        {
            try
            {

                // The previous error is cleared first so a passing value leaves no icon.
                errorProvider1.SetError(this.comboBoxGroupName, "");

                // The text is trimmed, so surrounding spaces don't count toward the 8-character
                // limit.
                String s = this.comboBoxGroupName.Text.Trim();
                if (s.Length == 0) {
                    // 未入力
                    errorProvider1.SetError(this.comboBoxGroupName, Properties.Resources.ERROR_MES_GROUP_NAME_1);
                    return false;
                } 
                else if (s.Length > 8) {
                    // 8文字制限
                    errorProvider1.SetError(this.comboBoxGroupName, Properties.Resources.ERROR_MES_GROUP_NAME_2);
                    return false;
                }
                else if (!Regex.IsMatch(s, "^[ -~]+$"))
                {
                    // 非ascii
                    errorProvider1.SetError(this.comboBoxGroupName, Properties.Resources.ERROR_MES_GROUP_NAME_3);
                    // The pattern accepts only printable ASCII, space through tilde; for example
                    // "Team-01" passes and any Japanese character fails.
                    return false;
                }
            }
            catch (Exception)
            {
                // Any exception counts as invalid.
                return false;
            }

            return true;
        }

        private void textBoxGroupName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts code points 1 through 127, which include Backspace; NUL and every non-ASCII
            // character are dropped.
            if ((0 < e.KeyChar) && (e.KeyChar < 128)){
                e.Handled = false;
            } else {
                e.Handled = true;
            }
        }

        private void textBoxGroupName_TextChanged(object sender, EventArgs e)
        {
            // Revalidates on every change so the error icon follows the text.
            validationGroupName();
        }


        private void labelIPaddress_Click(object sender, EventArgs e) { }

        private void labelSubnet_Click(object sender, EventArgs e) { }

        private void checkBoxDefGateway_CheckedChanged(object sender, EventArgs e)
        {
            // The gateway box is editable only when ticked and in fixed-IP mode.
            this.ipAddressBoxDefGw.Enabled = (this.checkBoxDefGateway.Checked && this.radioButtonFixedIP.Checked);
        }

        private void checkBoxDnsServer_CheckedChanged(object sender, EventArgs e)
        {
            this.ipAddressBoxDns.Enabled = (this.checkBoxDnsServer.Checked && this.radioButtonFixedIP.Checked);
        }

        private void SetProfileMode(ProfileMode mode)
        {
            // ProfileMode goes to the queue as a uint: 0 for wired, 1 for wireless.
            AddCommandQue(ControlCommandType.SetProfileMode, (uint)mode);
        }

        private void buttonSetWireless_Click(object sender, EventArgs e)
        {
            // Both validators run before the results are combined, and & does not short-circuit,
            // so both error icons update in one click.
            bool ssid = validationSSID();
            bool encryptKey = validationEncryptKey();
            if(ssid & encryptKey){
                ChangeTabPage(TabPageType.IpSetting);
            }
        }

        private enum ProfileMode:uint
        {
            WiredLAN,
            WirelessLAN
        }

        /// <summary>
        /// The values match the index column of authTable and the bWvLanAuthType byte written by
        /// setProfile.
        /// </summary>
        private enum AuthType:uint 
        {
            OPEN = 0,
            COMMONKEY = 1,
            WPA_PSK = 2,
            EAP = 3,
            WPA2_PSK = 4
        }

        /// <summary>
        /// The values fill the index column of encryptTable and the bWvLanEncryptionMode byte;
        /// binding to encryptTable replaces the designer's items in comboBoxEncrypt.
        /// </summary>
        private enum EncryptType:uint
        {
            NONE = 0,
            WEP64 = 1,
            WEP128 = 2,
            TKIP = 3,
            AES = 4
        }

        /// <summary>
        /// Bits of bTcpIpFlag; DHCP is set on its own, while the other two are ORed in only for
        /// fixed addresses.
        /// </summary>
        private const byte DHCP =1;
        private const byte DEF_GATEWAY = 64;
        private const byte DNS_SERVER =128;

        // ①登録ボタン
        private void buttonSetting_Click(object sender, EventArgs e)
        {

            // Nothing is queued while the group name fails validation; the error icon shows the
            // reason.
            if(!validationGroupName())
            {
                return;
            }

            // Disabled so a second SetProfile can't be queued while one is pending;
            // OnControlCompleted enables it again.
            buttonSetting.Enabled = false;
            MSTRUCT_WS_PROFILE profile;
            profile = new MSTRUCT_WS_PROFILE();
            DeviceInfo info =this.controlTask.GetDeviceInfo();
            UInt32 index = 0;
            // Edit starts from the camera's stored profile at the selected index, so fields that
            // setProfile doesn't touch keep their values; a new profile starts from a fresh value
            // with index 0.
            if (this.editFlag) {
                index = (UInt32)this.comboBoxProfile.SelectedValue;
                profile = info.GetProfiles()[(int)index];
            }

            // プロファイルパラメータの設定
            setProfile(ref profile, this.editFlag);

            // The command carries the profile, the index, and 1 for a new profile or 0 for an
            // edit.
            bool newprofile = (this.editFlag == false);
            // プロファイルの変更
            AddCommandQue(ControlCommandType.SetProfile, new object[3] { profile, index, (uint)(newprofile?1:0) });
        }

        /// <summary>
        /// groupNameからデバイスIDを生成する
        /// </summary>
        /// <param name="groupName"></param>
        /// <returns></returns>
        private byte[] getSRFGuid(String groupName)
        {
            try
            {
                // The result is two bytes 0x01 and 0x00, then the ASCII group name padded with
                // zeros to 8 bytes, then 6 fixed bytes, 16 in all.
                MemoryStream ms = new MemoryStream();

                // FSTUFFヘッダ(8バイト)
                ms.WriteByte(0x01);//バージョン
                ms.WriteByte(0x00);
                byte[] sbase = Encoding.ASCII.GetBytes(groupName);
                // For example "ABC" gets 5 zero bytes, giving 2 + 3 + 5 + 6 = 16; a name longer
                // than 8 bytes gives a negative count, no padding and a longer result, which
                // setProfile rejects.
                int length = 8 - sbase.Length;//ヘッダサイズ考慮
                ms.Write(sbase, 0, sbase.Length);
                for (int i = 0; i < length; i++)
                {
                    ms.WriteByte(0x00);
                }

                //SRFのグローバルIDの記述
                byte[] sgid = { 0x3c, 0xBE, 0xE1, 0x00, 0x00, 0x00 };
                ms.Write(sgid, 0, 6);

                return ms.ToArray();
            }
            catch
            {
            }
            // Any failure while writing returns null, which setProfile treats as unusable.
            return null;
        }

        /// <summary>
        /// プロファイルを設定する
        /// </summary>
        /// <param name="profile"></param>
        /// <param name="editFlag"></param>
        /// <returns></returns>
        private bool setProfile(ref MSTRUCT_WS_PROFILE profile, bool editFlag)
        {
            String groupName = this.comboBoxGroupName.Text.Trim();
            // groupNameから deviceIDを生成する
            byte[] guid = getSRFGuid(groupName);
            // Only a 16-byte id is accepted; otherwise the method returns false with the profile
            // left unchanged.
            if(guid == null || (guid != null && guid.Length != 16)){
                return false;
            }

            profile.bCurrentMode = 1;//アクティブ
            profile.bFtpFlag = 0;
            profile.bProfileType = 1;//SRF
            DateTime d = DateTime.Now;
            // The timestamp is a four-digit year, month and day, a literal T, then 24-hour hours,
            // minutes and seconds: 15 characters.
            String dd = d.ToString("yyyyMMddTHHmmss");

            profile.strProfileName = groupName;
            // Only new profiles get the dataset version, the interface (1 for wired, 3 for
            // wireless), the created date and blank FTP fields; an edit keeps what the camera
            // stored. This branch reads the editFlag field.
            if (!this.editFlag) {
                profile.wDatasetVersion = 400;
                profile.bInterface = ((currentLanMode == ProfileMode.WiredLAN)?(byte)1:(byte)3);
                profile.strCreatedDate = dd;
                profile.wFtpPort = 0;
                profile.wFtpProxyPort = 0;
                profile.strFtpPassword = string.Empty;
                profile.strFtpProxyServername = string.Empty;
                profile.strFtpServerName = string.Empty;
                profile.strFtpServerPath = string.Empty;
                profile.strFtpUserId = string.Empty;
            }
            // The profile name and modified date are rewritten on every save.
            profile.strModifiedDate = dd;

            // 有線の時は初期値
            profile.bWvLanMode = 0;
            // The wireless fields are reset on every save, so a wired profile carries no wireless
            // data; they are overwritten below only in wireless mode.
            profile.bWvLanAuthType = 0;

            profile.bWvLanChannel = 1;
            profile.bWvLanEncryptionMode = 0;
            profile.bWvLanKeyIndex = 1;
            profile.bWvLanSpec = 0;
            profile.strWvLanEncryptionKey = string.Empty;
            profile.strWvSSID = string.Empty;
            // 無線の時のみに入力
            if (currentLanMode == ProfileMode.WirelessLAN)
            {
                profile.bWvLanMode = 0;
                profile.bWvLanChannel = 1;
                profile.bWvLanSpec = 0;
                profile.strWvSSID = this.textBoxSSID.Text.Trim();

                // 認証方式
                uint au = (uint)this.comboBoxAuth.SelectedValue;
                // SelectedValue holds the boxed uint from authTable; narrowed to a byte it is the
                // AuthType value, for example 4 for WPA2-PSK.
                profile.bWvLanAuthType = (byte)au;

                // 暗号化方式
                uint en = (uint)this.comboBoxEncrypt.SelectedValue;
                profile.bWvLanEncryptionMode = (byte)en;

                // 暗号キー
                profile.strWvLanEncryptionKey = this.textBoxEncryptKey.Text.Trim();

                // キーインデックス
                int index = int.Parse(this.comboBoxKeyIndex.Text);
                // The key index is parsed from the combo's text, one of 1 to 4.
                profile.bWvLanKeyIndex = (byte)index;
            }

            // The flags start at zero and are rebuilt from the page, so gateway or DNS bits stored
            // in an edited profile are dropped unless ticked again.
            profile.bTcpIpFlag = 0;
            // IPアドレス設定
            if (this.radioButtonFixedIP.Checked)
            {
                uint gw = 0;
                uint dns = 0;
                uint host = 0, subnet = 0;
                profile.bTcpIpFlag = 0;
                // A value that can't be read leaves the field as it was: the stored value when
                // editing, the default when new.
                if (ipAddressBoxHost.GetIpAddressValue(ref host)) {
                    profile.dwIpAddress = host;
                }
                if (ipAddressBoxSubnet.GetSubnetmaskLength(ref subnet) == true) {
                    // GetSubnetmaskLength yields a prefix length, which is stored as a byte.
                    profile.bSubnetMaskLen = (byte)subnet;
                }
                // Gateway and DNS are stored and flagged only when ticked and readable; with both,
                // the flags become 64 | 128 = 192.
                if (checkBoxDefGateway.Checked && ipAddressBoxDefGw.GetIpAddressValue(ref gw)) {
                    profile.dwGatewayIpAddr = gw;
                    profile.bTcpIpFlag |= DEF_GATEWAY;
                }
                if (checkBoxDnsServer.Checked && ipAddressBoxDns.GetIpAddressValue(ref dns)) {
                    profile.dwDnsIpAddr = dns;
                    profile.bTcpIpFlag |= DNS_SERVER;
                }
            }
            else
            {
                // Under DHCP only the flag is written; the address fields keep what the profile
                // had.
                profile.bTcpIpFlag = DHCP;
            }

            MSTRUCT_WS_PAIR addPair;
            addPair = new MSTRUCT_WS_PAIR();
            addPair.byDeviceID = guid;
            addPair.strFriendlyName = "NXField";
            // Exactly one pair, holding the id built from the group name and a fixed friendly
            // name; dwPaireLength is set to match the array length.
            ValueType[] pairList = new ValueType[1] {addPair};
            profile.dwPaireLength = 1; // only one
            profile.pPairedDict = pairList;
                
            return true;
        }

        // ①-1プロファイルの削除ボタン
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Value and text are read before the prompt, so the message names the profile that
            // will be deleted.
            uint index = (uint)this.comboBoxProfile2.SelectedValue;
            string itemName = this.comboBoxProfile2.Text;
            if (MessageBox.Show(String.Format(Properties.Resources.MESSAGE_DELETE, itemName), Properties.Resources.CAPTION_DELETE, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                return;

            // Disabled until the DeleteProfile completion enables it again and refreshes the list.
            buttonDelete.Enabled = false;
            AddCommandQue(ControlCommandType.DeleteProfile, index);
        }

        /// <summary>
        /// 認証方式が変更(確定)時に発動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxAuth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the combo is being bound, and the handler then does
            // nothing.
            if (comboBoxAuth.SelectedValue == null) return;
            uint index = (uint)comboBoxAuth.SelectedValue;

            // keyIndexはそもそもそこしか使わないので、disableしておく
            this.comboBoxKeyIndex.SelectedIndex = 0;
            this.comboBoxKeyIndex.Enabled = false;

            // The table is cleared before the switch, so EAP or an unknown value leaves the
            // encryption list empty and the key text unchanged.
            encryptTable.Clear();
            List<string> titles = new List<string>();
            List<uint> indexies = new List<uint>();

            // Choices per authentication: Open gives none, WEP64 and WEP128; Shared gives WEP64
            // and WEP128; WPA-PSK gives TKIP and AES; WPA2-PSK gives only AES.
            switch (index)
            {
                case (uint)AuthType.OPEN:
                    {
                        titles.Add(Properties.Resources.NO_ENCRIPTION);
                        // Titles are the enum names such as WEP64; only the no-encryption title
                        // comes from the resources.
                        titles.Add(EncryptType.WEP64.ToString());
                        titles.Add(EncryptType.WEP128.ToString());
                        indexies.Add((uint)EncryptType.NONE);
                        indexies.Add((uint)EncryptType.WEP64);
                        indexies.Add((uint)EncryptType.WEP128);
                    }
                    break;
                case (uint)AuthType.COMMONKEY:
                    {
                        comboBoxKeyIndex.Enabled = true;
                        titles.Add(EncryptType.WEP64.ToString());
                        titles.Add(EncryptType.WEP128.ToString());
                        indexies.Add((uint)EncryptType.WEP64);
                        indexies.Add((uint)EncryptType.WEP128);
                    }
                    break;
                case (uint)AuthType.WPA_PSK:
                    {
                        titles.Add(EncryptType.TKIP.ToString());
                        titles.Add(EncryptType.AES.ToString());
                        indexies.Add((uint)EncryptType.TKIP);
                        indexies.Add((uint)EncryptType.AES);
                    }
                    break;
                case (uint)AuthType.WPA2_PSK:
                    {
                        titles.Add(EncryptType.AES.ToString());
                        indexies.Add((uint)EncryptType.AES);
                    }
                    break;
                case (uint)AuthType.EAP: // not support
                default: // not support
                    return;
            }

            for (int i = 0, n = titles.Count; i < n; ++i )
            {
                DataRow newRow = encryptTable.NewRow();
                newRow["title"] = titles[i];
                newRow["index"] = indexies[i];
                encryptTable.Rows.Add(newRow);
            }

            if(encryptTable.Rows.Count>0)
            {
                // The first choice is selected and the commit handler is called directly, because
                // a selection made in code doesn't raise SelectionChangeCommitted.
                comboBoxEncrypt.SelectedIndex = 0;
                comboBoxEncrypt_SelectionChangeCommitted(null, null);
            }

            // Any key typed for the previous method is dropped.
            this.textBoxEncryptKey.Text = "";

            return;
        }

        private void comboBoxEncrypt_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBoxEncrypt.SelectedValue == null) return;
            uint index = (uint)comboBoxEncrypt.SelectedValue;
            // The key box is enabled by default; only NONE disables it below.
            textBoxEncryptKey.Enabled = true;
            switch(index)
            {
                case (uint)EncryptType.NONE:
                    textBoxEncryptKey.Enabled = false;
                    textBoxEncryptKey.Text = "";
                    break;
                case (uint)EncryptType.WEP64:
                    // MaxLength limits only typing, so text already longer than 5 is cut here;
                    // WEP128 and TKIP/AES set only the limit.
                    textBoxEncryptKey.MaxLength = 5;
                    if(textBoxEncryptKey.Text.Length>5)
                    {
                         textBoxEncryptKey.Text = textBoxEncryptKey.Text.Substring(0, 5);
                    }
                    break;
                case (uint)EncryptType.WEP128:
                    textBoxEncryptKey.MaxLength = 13;
                    break;
                case (uint)EncryptType.TKIP:
                case (uint)EncryptType.AES:
                    // 63 matches the upper bound checked in validationEncryptKey.
                    textBoxEncryptKey.MaxLength = 63;
                    break;
            }
            // The key index is usable for either WEP size, whatever the authentication.
            if(index == (uint)EncryptType.WEP64 || index == (uint)EncryptType.WEP128)
            {
                comboBoxKeyIndex.Enabled = true;
            } else {
                comboBoxKeyIndex.Enabled = false;
            }
            // Revalidates so the error icon matches the new length rule.
            validationEncryptKey();
        }

        private void textBoxSSID_KeyPress(object sender, KeyPressEventArgs e)
        {
            var c = e.KeyChar;
            // Allows control characters 1 to 31 and 127, so Backspace and similar keys still work,
            // plus letters, digits, '-' and '_'; validationSSID's pattern accepts the same
            // printable set.
            if (((0 < c) && (c < 32))||
                (('0' <= c) && (c <= '9')) ||
                (('A' <= c) && (c <= 'Z')) ||
                (('a' <= c) && (c <= 'z')) ||
                (c == 127) || (c == '-') || (c == '_'))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void textBoxSSID_TextChanged(object sender, EventArgs e)
        {
            validationSSID();
        }

        private void textBoxEncryptKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts code points 1 through 127; other characters are dropped before they reach
            // the box.
            if ((0 < e.KeyChar) && (e.KeyChar < 128)){
                e.Handled = false;
            } else {
                e.Handled = true;
            }
        }

        private void textBoxEncryptKey_TextChanged(object sender, EventArgs e)
        {
            validationEncryptKey();
        }

        private bool validationSSID()
        {
            try {
                // Cleared first so a valid SSID leaves no icon.
                errorProvider2.SetError(this.textBoxSSID, "");

                String s = this.textBoxSSID.Text.Trim();
                if (s.Length == 0) {
                    // 未入力
                    errorProvider2.SetError(this.textBoxSSID, Properties.Resources.ERROR_MES_SSID_1);
                    return false;
                }
                else if (s.Length > 32)
                {
                    // 32文字制限
                    errorProvider2.SetError(this.textBoxSSID, Properties.Resources.ERROR_MES_SSID_2);
                    // 32 matches the box's MaxLength set in the designer.
                    return false;
                }
                else if (!Regex.IsMatch(s, @"^[a-zA-Z_0-9\-]+$"))
                {
                    // 非使用文字
                    errorProvider2.SetError(this.textBoxSSID, Properties.Resources.ERROR_MES_SSID_3);
                    // Pasted text doesn't pass through KeyPress one character at a time, so the
                    // pattern checks again for letters, digits, '_' and '-'.
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private bool validationEncryptKey()
        {
            try
            {
                // With no encryption selected the unboxing throws, and the catch returns false.
                uint i = (uint)comboBoxEncrypt.SelectedValue;
                // A disabled key box or no encryption needs no key, so the check passes and any
                // icon is cleared.
                if (textBoxEncryptKey.Enabled == false || i == (uint)EncryptType.NONE)
                {
                    errorProvider3.SetError(this.textBoxEncryptKey, "");
                    return true;
                }

                String s = this.textBoxEncryptKey.Text.Trim();
                // The length is taken from the trimmed text.
                int ns = s.Length;
                if (s.Length == 0)
                {
                    errorProvider3.SetError(this.textBoxEncryptKey, Properties.Resources.ERROR_MES_PASSWORD_1);
                    return false;
                }
                else if (!Helper.IsAscii(s))
                {
                    errorProvider3.SetError(this.textBoxEncryptKey, Properties.Resources.ERROR_MES_NOT_ASCII);
                    return false;
                }

                // Length rules: WEP64 exactly 5, WEP128 exactly 13, TKIP and AES 8 to 63; for
                // example a 7-character AES key fails and an 8-character one passes.
                switch(i)
                {
                    case (uint)EncryptType.WEP64:
                        {
                            if(ns != 5)
                            {
                                errorProvider3.SetError(this.textBoxEncryptKey, Properties.Resources.ERROR_MES_WEP64_LENGTH);
                                return false;
                            }
                            else
                            {
                                errorProvider3.SetError(this.textBoxEncryptKey, "");
                                break;
                            }
                        }
                    case (uint)EncryptType.WEP128:
                        {
                            if(ns != 13)
                            {
                                errorProvider3.SetError(this.textBoxEncryptKey, Properties.Resources.ERROR_MES_WEP128_LENGTH);
                                return false;
                            } else {
                                errorProvider3.SetError(this.textBoxEncryptKey, "");
                                break;
                            }
                        }
                    case (uint)EncryptType.TKIP:
                    case (uint)EncryptType.AES:
                        {
                            if(ns < 8 || 63 < ns) 
                            {
                                errorProvider3.SetError(this.textBoxEncryptKey, Properties.Resources.ERROR_MES_AES_TKIP_LENGTH);
                                return false;
                            } else {
                                errorProvider3.SetError(this.textBoxEncryptKey, "");
                                break;
                            }
                        }
                }

               
            }
            catch (Exception)
            {
                return false;
            }
            // Encryption values without a case also reach this point and pass.
            errorProvider3.SetError(this.textBoxEncryptKey, "");
            return true;
        }

        /// <summary>
        /// group nameを更新
        /// </summary>
        private void SaveGroupNames()
        {
            try
            {
                string groupName = this.comboBoxGroupName.Text.Trim();
                // An empty name leaves the saved list unchanged.
                if (groupName.Length <= 0)
                {
                    return;
                }

                List<string> nameList = new List<string>();
                int n = this.comboBoxGroupName.Items.Count;
                for (int i = 0; i < n; ++i)
                {
                    nameList.Add(this.comboBoxGroupName.Items[i].ToString());
                }

                // 最後に選んだ方が気持ちいい
                nameList.Insert(0, groupName);
                
                // Inserting the name first and removing repeats moves a reused name to the front;
                // items A, B, C with B entered give B, A, C. The list is then cut to 8 names.
                string[] distinct = nameList.Distinct().ToArray();
                if (distinct.Length > 8) {
                    Array.Resize(ref distinct, 8);
                }

                string shareString = String.Join(",", distinct);
                // Writes to the executable's config file, then refreshes appSettings so later
                // reads of group_names see the new list without a restart.
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                config.AppSettings.Settings["group_names"].Value = shareString;
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch (Exception ex)
            {
                // Any failure, including a missing group_names key, is only logged, and the wizard
                // carries on.
                Logger.Exception("SaveAppConfig", ex);
            }
        }
        #endregion
        //------------------------------------------------------------

    }
}
