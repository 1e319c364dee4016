namespace ICCardMgr.Class
{
    /// <summary>
    /// 读写卡器类型（0 表示尚未选择）
    /// </summary>
    public enum ICType
    {
        Gaoli = 1,
        MingHua,
        MHAT24C02,
        MHAT24C04,
        MHAT24C08,
        MHAT24C64
    }

    /// <summary>
    /// 全局参数
    /// </summary>
    public class PublicDefine
    {
        public static bool isConnectToCom = false;
        public static byte byICType = 0;
        //SLE4442卡密钥：新卡的FF FF FF，和另一密钥
        public static byte[] KeyA1 = new byte[] { 0xff, 0xff, 0xff };
        public static byte[] KeyA2 = new byte[] { 0x20, 0x14, 0x05 };
        //读写记录的起始地址：4442卡跳过受保护的前32字节；AT24Cxx卡从Offset2写入32字节头和记录
        public static short Offset = 32;
        public static short Offset2 = 0;
    }
}
