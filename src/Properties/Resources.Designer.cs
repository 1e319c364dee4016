namespace ICCardMgr.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ICCardMgr.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// 查找类似 连接读写卡器失败，请检查串口和读写卡器! 的本地化字符串。
        /// </summary>
        internal static string ComConnectFail
        {
            get { return ResourceManager.GetString("ComConnectFail", resourceCulture); }
        }

        /// <summary>
        /// 查找类似 读写卡器未连接，请先连接读写卡器! 的本地化字符串。
        /// </summary>
        internal static string ComConnectFail2
        {
            get { return ResourceManager.GetString("ComConnectFail2", resourceCulture); }
        }

        /// <summary>
        /// 查找类似 连接读写卡器成功! 的本地化字符串。
        /// </summary>
        internal static string ComConnectSuccess
        {
            get { return ResourceManager.GetString("ComConnectSuccess", resourceCulture); }
        }

        /// <summary>
        /// 查找类似 读写卡器已经连接! 的本地化字符串。
        /// </summary>
        internal static string ComConnected
        {
            get { return ResourceManager.GetString("ComConnected", resourceCulture); }
        }

        /// <summary>
        /// 查找类似 测卡成功，卡型正确! 的本地化字符串。
        /// </summary>
        internal static string ComCheckSuccess
        {
            get { return ResourceManager.GetString("ComCheckSuccess", resourceCulture); }
        }

        /// <summary>
        /// 查找类似 测卡失败，卡型不正确! 的本地化字符串。
        /// </summary>
        internal static string ComCheckFailed
        {
            get { return ResourceManager.GetString("ComCheckFailed", resourceCulture); }
        }

        /// <summary>
        /// 查找类似 测卡失败，请放入{0}卡! 的本地化字符串。
        /// </summary>
        internal static string ComCheckFailed2
        {
            get { return ResourceManager.GetString("ComCheckFailed2", resourceCulture); }
        }

        /// <summary>
        /// 查找类似 测卡出错，读写卡器中没有卡! 的本地化字符串。
        /// </summary>
        internal static string ComCheckError
        {
            get { return ResourceManager.GetString("ComCheckError", resourceCulture); }
        }

        /// <summary>
        /// 查找类似 验证卡密码失败，无法写卡! 的本地化字符串。
        /// </summary>
        internal static string ComKeyFailed
        {
            get { return ResourceManager.GetString("ComKeyFailed", resourceCulture); }
        }

        /// <summary>
        /// 查找类似 读卡成功! 的本地化字符串。
        /// </summary>
        internal static string ComReadSuccess
        {
            get { return ResourceManager.GetString("ComReadSuccess", resourceCulture); }
        }

        /// <summary>
        /// 查找类似 读卡失败! 的本地化字符串。
        /// </summary>
        internal static string ComReadFailed
        {
            get { return ResourceManager.GetString("ComReadFailed", resourceCulture); }
        }

        /// <summary>
        /// 查找类似 写卡成功! 的本地化字符串。
        /// </summary>
        internal static string ComWriteSuccess
        {
            get { return ResourceManager.GetString("ComWriteSuccess", resourceCulture); }
        }

        /// <summary>
        /// 查找类似 写卡失败! 的本地化字符串。
        /// </summary>
        internal static string ComWriteFailed
        {
            get { return ResourceManager.GetString("ComWriteFailed", resourceCulture); }
        }
    }
}
