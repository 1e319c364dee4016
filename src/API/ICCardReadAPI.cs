using System.Runtime.InteropServices;

namespace ICCarMgr
{
    /// <summary>
    /// 其他厂家读写卡器接口（ICReader.dll）
    /// </summary>
    public class ICCardReadAPI
    {
        [DllImport("ICReader.dll")]
        public static extern int IC_InitComm(short port);

        [DllImport("ICReader.dll")]
        public static extern short IC_ExitComm(int icdev);

        [DllImport("ICReader.dll")]
        public static extern short IC_InitType(int icdev, int type);

        [DllImport("ICReader.dll")]
        public static extern short IC_WhatIsType(int icdev);

        [DllImport("ICReader.dll")]
        public static extern short IC_CheckPass_SLE4442(int icdev, ref byte pass);

        [DllImport("ICReader.dll")]
        public static extern short IC_ChangePass_SLE4442(int icdev, ref byte pass);

        [DllImport("ICReader.dll")]
        public static extern short IC_Read(int icdev, short offset, short len, ref byte data);

        [DllImport("ICReader.dll")]
        public static extern short IC_Write(int icdev, short offset, short len, ref byte data);
    }
}
