namespace ICCardMgr.Class
{
    /// <summary>
    /// XML文件中的一个司机（DriverInfos/DriverInfo）
    /// </summary>
    public class DriverInfo_xml
    {
        public int DriverID;
        public string DriverName = "";
        public string PassWord = "";
        public string IdentityCardNo = "";
        public string qualifications = "";
        public string licence_issuing = "";
        public string DriverLicense = "";
        public string Datetime = "";
    }
}
