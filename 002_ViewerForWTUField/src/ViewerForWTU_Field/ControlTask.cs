/*
 * Runs camera control commands on a worker thread. Callers queue a CommandInfo with AddCommandQue,
 * which also signals the event that Run waits on. Run takes commands in FIFO order and sends each
 * one to Connect, TakePicture or a profile method. It then hands the result to the form's thread
 * through ControlComplete. deviceInfoTable is the shared state: Connect fills it through
 * CreateDeviceId, and the profile methods and GetDeviceInfo read its first entry. Subscribe to the
 * events, then call Init, then start Run, and call Dispose at the end.
 */
using System;
using AlleFen.CameraControlLibrary;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace WTU_Field
{
    /// <summary>
    /// Run casts Parameter according to CommandType, so the caller must box the matching type: a
    /// string or null for Connect, an int for SelectTakePicture, an object[] {profile, uint, uint}
    /// for SetProfile, and a uint for SetProfileMode and DeleteProfile. A wrong type throws inside
    /// Run, which swallows the exception and skips the completion callback.
    /// </summary>
    public class CommandInfo
    {
        public CommandInfo(ControlCommandType commandType, object obj)
        {
            this.CommandType = commandType;
            this.Parameter = obj;
        }
        public ControlCommandType CommandType { get; set; }
        public object Parameter { get; set; }
    }


    public class ControlTask : IDisposable
    {
        #region コンストラクタ
        /// <summary>
        /// The form supplies the window handle for Init and marshals completion callbacks in
        /// ControlComplete, so its handle must exist before either of those runs.
        /// </summary>
        public ControlTask(System.Windows.Forms.Form form)
        {
            mainForm = form;
        }
        #endregion
        #region 変数定義
        //メインフォーム
        System.Windows.Forms.Form mainForm = null;
        ///カメラコントローラ
        AlleFen.CameraControlLibrary.CameraManagerW cameraManager = null;
        #region 接続デバイス予約
        /// <summary>
        /// 接続デバイス一覧
        /// </summary>
        public System.Collections.Generic.SortedList<string, DeviceInfo> deviceInfoTable =
           new System.Collections.Generic.SortedList<string, DeviceInfo>();
        #endregion
        #region コマンドキュー
        /// <summary>
        /// コントロールスレッドに対するコマンド待ち行列
        /// </summary>
        private ArrayList mQue = ArrayList.Synchronized(new ArrayList());

        /// <summary>
        /// コントロールスレッドのキュー待機用イベント
        /// </summary>
        //AutoResetEventの場合は、AutoResetEvent.Setを呼んだ場合に歯抜け状態になるとWaitOneはシグナルを検知することはない
        //ManualResetEventは、WaitOneが通知し終わったあと、ManualResetEvent.Resetを呼んだ場合に上記の歯抜け状態になることが
        //なくなり次のWaitOneでシグナルを検知できる
        private System.Threading.AutoResetEvent waitEvent = new System.Threading.AutoResetEvent(false);

        #endregion
        #endregion

        #region プロパティ
        /// <summary>
        /// 選択デバイスID
        /// </summary>
        public string SelectedDeviceID { get; set; }

        /// <summary>
        /// rejectFlag is true only when Connect found the target device but CreateDeviceId refused
        /// it.
        /// </summary>
        public delegate void ControlCompleteDelegate(ControlCommandType commandType, bool resultFlag, bool rejectFlag);

        /// <summary>
        /// 切断に成功したらコールされるイベント
        /// </summary>
        public event CameraDeviceDelegte OnDisconnected;

        /// <summary>
        /// 接続に成功したらコールされるイベント
        /// </summary>
        public event CameraDeviceDelegte OnConnected;


        /// <summary>
        /// 画像ファイルが追加されたらコールされるイベント
        /// </summary>
        /// 
        public event AddImageDelegte OnCreatedImageFile;
        /// <summary>
        /// コネクション接続が終わったらコールされるイベント
        /// </summary>
        public event ControlCompleteDelegate OnControlCompleted;

        #endregion

        #region 初期化メソッド

        /// <summary>
        /// 初期化処理
        /// </summary>
        public void Init()
        {
            //カメラコントロール
            cameraManager = new CameraManagerW();
            // If initialization fails, Init throws, but cameraManager stays assigned, so Dispose
            // will still call Terminate and Dispose on it.
            if (!cameraManager.Initialize(mainForm.Handle.ToInt32()))
            {
                throw new Exception("カメラコントロール初期化失敗");
            }
            // Handlers are passed to the camera manager only here, and delegates are immutable, so
            // handlers added with += after Init never reach it.
            if (OnConnected != null)
            {
                cameraManager.SetConnectedCallback(OnConnected);
            }
            if (OnDisconnected != null)
            {
                cameraManager.SetDisConnectedCallback(OnDisconnected);
            }
            if (OnCreatedImageFile != null)
            {
                cameraManager.SetAddItemCallback(OnCreatedImageFile);
            }
        }
        #endregion 初期化メソッド

        #region 停止メソッド
        /// <summary>
        /// 停止処理
        /// </summary>
        public void Dispose()
        {
            if (cameraManager != null)
            {
                cameraManager.Terminate();
                cameraManager.Dispose();
            }
        }
        
        #endregion 停止メソッド

        #region コマンドキュー追加メソッド
        /// <summary>
        /// コントロールスレッドのコマンドキューに積む
        /// </summary>
        /// <param name="commandCode">コマンドコード</param>
        public void AddCommandQue(ControlCommandType commandCode, object obj)
        {
            // The command goes into the queue before the event is signalled, so a woken worker
            // always finds it. Several Sets before the worker wakes merge into one signal, but Run
            // drains the whole queue on each wake, so no command is lost.
            mQue.Add(new CommandInfo(commandCode, obj));
            waitEvent.Set();
        }
        #endregion 

        /// <summary>
        /// 接続中確認メソッド
        /// </summary>
        /// <returns>true:接続,false:未接続</returns>
        public bool IsConnectedDeviceID(string deviceID)
        {
            try
            {
                // A null ID makes ContainsKey throw; the catch turns that into "not connected".
                return deviceInfoTable.ContainsKey(deviceID);
            }
            catch
            {
                return false;
            }
        }

        #region デバイスID生成メソッド
        /// <summary>
        /// デバイスID生成
        /// </summary>
        /// <param name="deviceID">機種名</param>
        public bool CreateDeviceId(string deviceID)
        {
            try
            {
                // This locks the string instance itself, so two equal IDs held in different string
                // objects do not block each other.
                System.Threading.Monitor.Enter(deviceID);

                // 動作指定デバイス識別
                if (!cameraManager.InquireSRFEnable(deviceID))
                {
                    System.Diagnostics.Debug.WriteLine("exit reject");
                    // Connect turns this false into rejectFlag = true.
                    return false;
                }
                //接続済みデバイスは、そのまま戻る
                if (IsConnectedDeviceID(deviceID))
                {
                    // An ID that is already registered keeps its cached DeviceInfo; the model name
                    // and comment are not read again.
                    return true;
                }

                string modelName = cameraManager.GetModelName(deviceID);

                string comment = cameraManager.GetImageComment(deviceID);

                DeviceInfo deviceInfo = new DeviceInfo()
                {
                    Comment = comment,
                    ModelName = modelName,
                };

                // The table is cleared before the add, so it ends up holding only the newest
                // device, and DeviceIdList[0] then names that device.
                if (!deviceInfoTable.ContainsKey(deviceID))
                {
                    //リストに追加する
                    deviceInfoTable.Clear();
                    deviceInfoTable.Add(deviceID, deviceInfo);
                }
            }
            catch (Exception e)
            {
                Logger.Exception("CreateDeviceId", e);
                // An exception is also reported as false, which Connect treats as a rejection.
                return false;
            }
            finally
            {
                // finally releases the lock on every path, including the early returns inside the
                // try.
                System.Threading.Monitor.Exit(deviceID);
            }
            return true;
        }
        #endregion 

        #region コントロール接続
        /// <summary>
        /// 接続メソッド
        /// </summary>
        public bool Connect(string targetDeviceId, out bool rejectFlag)
        {
            rejectFlag = false;
            try
            {
                //複数デバイス接続で、FWバージョンが一致しないなどのエラーを片方、もう片方のデバイスに設定する場合があるため
                //複数デバイスの状態を取得しながら、目的のデバイスが見つかったらそのまま処理し、見つからなかったデバイスに対しては切断処理を行う

                int ret = cameraManager.Connect(10000);
                // Any nonzero result from the camera manager counts as a failed connection;
                // rejectFlag stays false.
                if (ret != 0)
                {
                    return false;
                }

                System.Collections.ArrayList deviceNames = new System.Collections.ArrayList();
                System.Collections.ArrayList deviceIDs = new System.Collections.ArrayList();
                if (!cameraManager.GetDeviceNames(deviceNames, deviceIDs))
                {
                    return false;
                }

                if (deviceIDs.Count <= 0)
                {
                    return false;
                }

                // A null target means "use the first device the camera manager lists".
                if (targetDeviceId == null)
                {
                    targetDeviceId = (string)deviceIDs[0];
                }

                // Only the target is registered; every other device is disconnected. For example,
                // with IDs [A, B] and target B, A is disconnected and B is added. If the target is
                // not listed at all, every device is disconnected and the method returns false.
                foreach (string s in deviceIDs)
                {
                    if (s == targetDeviceId)
                    {
                        if (!CreateDeviceId(s))
                        {
                            rejectFlag = true;
                            return false;
                        }
                    }
                    else
                    {
                        cameraManager.DisConnect(s);
                    }
                }

                // This returns true only if the target was among the listed IDs, and by this point
                // it has been registered.
                return deviceIDs.Contains(targetDeviceId);
            }
            catch (Exception e)
            {
                Logger.Exception("Connect", e);
            }
            return false;
        }
        #endregion コントロール接続

        #region コントロールスレッド
        /// <summary>
        /// コントロールスレッド
        /// </summary>
        public void Run()
        {
            while (true)
            {
                // After each wake the whole queue is drained. A Set that arrives during the drain
                // leaves the event signalled, so the next WaitOne returns immediately and the loop
                // re-checks the queue.
                waitEvent.WaitOne();
                waitEvent.Reset();
                while (mQue.Count > 0)
                {
                    try
                    {
                        bool ret = false;
                        bool rejectFlag = false;

                        // Only this thread removes items, so reading index 0 and then removing it
                        // always takes the oldest command, even while other threads add to the
                        // synchronized list.
                        CommandInfo command = (CommandInfo)mQue[0];
                        mQue.RemoveAt(0);
                        switch (command.CommandType)
                        {
                            case ControlCommandType.Connect:
                                {
                                    string deviceId = (string)command.Parameter;
                                    ret = Connect(deviceId, out rejectFlag);
                                }
                                break;
                            case ControlCommandType.SelectTakePicture:
                                {
                                    int index = (int)command.Parameter;
                                    ret = TakePicture(index);
                                }
                                break;
                            case ControlCommandType.SetProfile:
                                {
                                    object[] parameters = (object[])command.Parameter;
                                    MSTRUCT_WS_PROFILE profile = (MSTRUCT_WS_PROFILE)parameters[0];
                                    uint index = (uint)parameters[1];
                                    uint insertFlag = (uint)parameters[2];
                                    ret = SetProfile(profile, index, insertFlag);
                                }
                                break;
                            case ControlCommandType.SetProfileMode:
                                {
                                    uint profile = (uint)command.Parameter;
                                    ret = SetProfileMode(profile);
                                    // Profiles are re-read after a mode change; if that read
                                    // fails, the command reports false even when the mode was set.
                                    if (!GetProfiles())
                                    {
                                        ret = false;
                                    }
                                }
                                break;
                            case ControlCommandType.DeleteProfile:
                                {
                                    uint index = (uint)command.Parameter;
                                    ret = DeleteProfile(index);
                                }
                                break;
                            // Quit returns at once, without a completion callback and without
                            // handling any commands queued after it.
                            case ControlCommandType.Quit:
                                return;
                            // Unknown command types are reported with ret still false.
                            default:
                                break;
                        }

                        // Each command other than Quit gets exactly one completion callback,
                        // unless its case threw, for example on a bad cast or an index out of
                        // range.
                        ControlComplete(command.CommandType, ret, rejectFlag);
                    }
                    catch (Exception)
                    {
                    }

                }
            }
        }

        /// <summary>
        /// index counts into the table's keys in sorted order; an index out of range throws, and
        /// Run catches it.
        /// </summary>
        private bool TakePicture(int index)
        {
            string deviceId = DeviceIdList[index];
            return cameraManager.TakePicture(deviceId);
        }

        private bool SetProfile(MSTRUCT_WS_PROFILE profile, uint index, uint insertFlag)
        {
            // Profile operations always target the first registered device; with an empty table
            // this throws, and Run catches it.
            string deviceID = DeviceIdList[0];
            return cameraManager.WsSetProfile(deviceID, profile, index, insertFlag);
        }
        private bool SetProfileMode(uint mode)
        {
            //UIが操作できるタイミングは接続した直後のみ
            //0番
            string deviceID = DeviceIdList[0];
            return cameraManager.WsSetProfileMode(deviceID, mode);
        }
        private bool DeleteProfile(uint index)
        {
            string deviceID = DeviceIdList[0];
            return cameraManager.WsDeleteProfile(deviceID, index);
        }

        public bool GetProfiles()
        {
            if (DeviceIdList.Count <= 0)
            {
                return false;
            }
            string deviceID = DeviceIdList[0];

            // The list is emptied before authentication, so a failed refresh leaves Profiles empty
            // rather than stale.
            deviceInfoTable[deviceID].Profiles.Clear();
            if (!cameraManager.WsAuthenticate(deviceID, ""))
            {
                Logger.Error("認証に失敗したので照会できない");
                return false;
            }
            MSTRUCT_WS_RESPONDER_CFG responder = new MSTRUCT_WS_RESPONDER_CFG();
            if (!cameraManager.WsGetResponderCfg(deviceID, ref responder))
            {
                Logger.Error("認証に失敗したので照会できない");
                return false;
            }

            deviceInfoTable[deviceID].Profiles.Clear();
            var profiles = deviceInfoTable[deviceID].Profiles;
            // Profiles that fail to read are skipped, so list positions can differ from device
            // indexes. For example, with 3 profiles where index 1 fails, the list holds device
            // profiles 0 and 2 at positions 0 and 1.
            deviceInfoTable[deviceID].MaxProfileNum = responder.dwMaxNumProfiles;
            deviceInfoTable[deviceID].ActiveProfileIndex = responder.dwActiveProfileIndex;

            uint count = responder.dwNumProfiles;
            for (uint i = 0; i < count; i++)
            {
                MSTRUCT_WS_PROFILE profile = new MSTRUCT_WS_PROFILE();
                if (cameraManager.WsGetProfile(deviceID, i, ref profile))
                {
                    profiles.Add(profile);
                }
            }

            return true;
        }
        #endregion コントロールスレッド
        /// <summary>
        /// Each get builds a new list in key order, so callers get a snapshot that later table
        /// changes do not affect.
        /// </summary>
        public List<string> DeviceIdList
        {
            get
            {
                return deviceInfoTable.Keys.ToList();
            }
        }
        public void RemoveDeviceId(string deviceId)
        {
            // Removing an ID that is absent does nothing.
            if (deviceInfoTable.ContainsKey(deviceId))
            {
                deviceInfoTable.Remove(deviceId);
            }
        }

        #region コネクション結果完了
        /// <summary>
        /// コネクション接続完了
        /// </summary>
        /// <param name="resultFlag">接続が正常終了したかどうかのフラグ</param>
        protected virtual void ControlComplete(ControlCommandType commandType, bool resultFlag, bool rejectFlag)
        {
            try
            {
                if (OnControlCompleted == null)
                {
                    return;
                }

                object[] args = new object[] { commandType, resultFlag, rejectFlag };
                // The worker blocks until the handler has run on the form's thread, so callbacks
                // arrive one at a time and in command order. EndInvoke rethrows any exception from
                // the handler, and the catch below swallows it.
                IAsyncResult ar = mainForm.BeginInvoke(OnControlCompleted, args);
                ar.AsyncWaitHandle.WaitOne();
                if (ar.IsCompleted)
                {
                    mainForm.EndInvoke(ar);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion 

        public string GetModelName(string deviceId)
        {
            // This queries the camera manager directly and does not read the DeviceInfo cached in
            // the table.
            return this.cameraManager.GetModelName(deviceId);
        }

        public DeviceInfo GetDeviceInfo()
        {
            // Returns null until a device has been registered; otherwise it returns the entry with
            // the smallest key.
            if (deviceInfoTable.Count <= 0)
            {
                return null;
            }
            return deviceInfoTable.Values[0];
        }
    }//class
} // namespace
