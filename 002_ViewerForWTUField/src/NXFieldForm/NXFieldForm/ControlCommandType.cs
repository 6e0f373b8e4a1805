namespace WTU_Field
{
    /// <summary>
    /// カメラに対するコマンド
    /// </summary>
    public enum ControlCommandType
    {
        /// <summary>
        /// 無効
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// 0. 初期化
        /// </summary>
        Initialize = 0,

        /// <summary>
        /// 1. 接続
        /// </summary>
        Connect,

        /// <summary>
        /// 2. 静止画撮影
        /// </summary>
        SelectTakePicture,

        /// <summary>
        /// 3. プロファイル設定
        /// </summary>
        SetProfile,

        /// <summary>
        /// 4. プロファイルモード設定
        /// </summary>
        SetProfileMode,

        /// <summary>
        /// 5. プロファイル削除
        /// </summary>
        DeleteProfile,

        /// <summary>
        /// 99. 終了
        /// </summary>
        Quit = 99
    }
}
