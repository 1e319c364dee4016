using System.Runtime.InteropServices;

namespace ICAT24CXXMgr.Class
{
    /// <summary>
    /// 明华读写卡器设备接口（mwic_32.dll）
    /// </summary>
    public class IC
    {
        [DllImport("mwic_32.dll")]
        public static extern int ic_init(short port, int baud);

        [DllImport("mwic_32.dll")]
        public static extern short ic_exit(int icdev);

        [DllImport("mwic_32.dll")]
        public static extern short get_status(int icdev, byte[] status);

        [DllImport("mwic_32.dll")]
        public static extern short srd_ver(int icdev, short len, byte[] ver);
    }

    /// <summary>
    /// 明华SLE4442卡接口
    /// </summary>
    public class IC4442
    {
        [DllImport("mwic_32.dll")]
        public static extern short chk_4442(int icdev);

        [DllImport("mwic_32.dll")]
        public static extern short csc_4442(int icdev, short len, byte[] key);

        [DllImport("mwic_32.dll")]
        public static extern short swr_4442(int icdev, short offset, short len, byte[] data);

        [DllImport("mwic_32.dll")]
        public static extern short srd_4442(int icdev, short offset, short len, byte[] data);
    }
}
