using System.Runtime.InteropServices;

namespace ICAT24CXXMgr
{
    /// <summary>
    /// 明华AT24Cxx卡接口
    /// </summary>
    public class ICAT24CXX
    {
        [DllImport("mwic_32.dll")]
        public static extern short chk_24c02(int icdev);

        [DllImport("mwic_32.dll")]
        public static extern short swr_24c02(int icdev, short offset, short len, byte[] data);

        [DllImport("mwic_32.dll")]
        public static extern short srd_24c02(int icdev, short offset, short len, byte[] data);

        [DllImport("mwic_32.dll")]
        public static extern short chk_24c04(int icdev);

        [DllImport("mwic_32.dll")]
        public static extern short swr_24c04(int icdev, short offset, short len, byte[] data);

        [DllImport("mwic_32.dll")]
        public static extern short srd_24c04(int icdev, short offset, short len, byte[] data);

        [DllImport("mwic_32.dll")]
        public static extern short chk_24c08(int icdev);

        [DllImport("mwic_32.dll")]
        public static extern short swr_24c08(int icdev, short offset, short len, byte[] data);

        [DllImport("mwic_32.dll")]
        public static extern short srd_24c08(int icdev, short offset, short len, byte[] data);

        [DllImport("mwic_32.dll")]
        public static extern short chk_24c64(int icdev);

        [DllImport("mwic_32.dll")]
        public static extern short swr_24c64(int icdev, short offset, short len, byte[] data);

        [DllImport("mwic_32.dll")]
        public static extern short srd_24c64(int icdev, short offset, short len, byte[] data);
    }
}
