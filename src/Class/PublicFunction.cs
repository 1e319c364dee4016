using System;
using System.Configuration;
using System.Reflection;
using System.Text;

namespace ICCardMgr.Class
{
    /// <summary>
    /// 公共函数：配置文件、校验码和卡内记录的解析
    /// </summary>
    public class PublicFunction
    {
        /// <summary>
        /// 读取程序配置文件（ICCardMgr.exe.config）appSettings中的值，没有该键时返回空串
        /// </summary>
        public static string GetAppConfig(string strKey)
        {
            KeyValueConfigurationElement element = OpenConfig().AppSettings.Settings[strKey];
            return element == null ? "" : element.Value;
        }

        /// <summary>
        /// 保存值到程序配置文件的appSettings
        /// </summary>
        public static void SetAppConfig(string strKey, string strValue)
        {
            Configuration config = OpenConfig();
            if (config.AppSettings.Settings[strKey] == null)
                config.AppSettings.Settings.Add(strKey, strValue);
            else
                config.AppSettings.Settings[strKey].Value = strValue;
            config.Save(ConfigurationSaveMode.Modified);
        }

        private static Configuration OpenConfig()
        {
            return ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>
        /// 校验和：第0到len-1字节之和的低8位
        /// </summary>
        public static byte GetChksum(byte[] szData, int len)
        {
            int sum = 0;
            for (int i = 0; i < len; i++)
            {
                sum += szData[i];
            }
            return (byte)sum;
        }

        /// <summary>
        /// 校验和的反码
        /// </summary>
        public static byte GetChksum_N(byte[] szData, int len)
        {
            return (byte)~GetChksum(szData, len);
        }

        /// <summary>
        /// 检查16字节旧记录（WriteData）：末字节0xff，第0、1字节为其余字节的校验和及反码
        /// </summary>
        public static bool CheckBlcokData(byte[] szData, int len)
        {
            return szData[len - 1] == 0xff && ChksumPairMatches(szData, len - 1, 0);
        }

        /// <summary>
        /// 从16字节旧记录取出司机ID和密码
        /// </summary>
        public static void GetIDPWd(byte[] szData, int len, ref int nID, ref string strPwd)
        {
            nID = (szData[3] << 16) | (szData[4] << 8) | szData[5];
            strPwd = Encoding.Default.GetString(szData, 7, szData[6]).TrimEnd(' ');
        }

        /// <summary>
        /// 检查WriteCarInfoX写入的记录：前95字节的异或校验，以及到结束符0xff之前全部字节的校验和及反码
        /// （计算时校验和本身的两个字节为0）；成功时pos为0x03标志的位置
        /// </summary>
        public static bool CheckBlockDataX(byte[] szData, ref int pos)
        {
            int x = 0;
            for (int i = 0; i < 95; i++)
            {
                x ^= szData[i];
            }
            if (szData[95] != x)
                return false;

            //跳过0x03标志、司机ID、密码长度和8字节密码，再逐个跳过11个带长度字节的字段
            int end = 98 + 13;
            for (int n = 0; n < 11 && end < szData.Length; n++)
            {
                end += 1 + szData[end];
            }
            if (end >= szData.Length || szData[end] != 0xff)
                return false;

            if (!ChksumPairMatches(szData, end, 96))
                return false;

            pos = 98;
            return true;
        }

        /// <summary>
        /// 取出WriteCarInfoX写入的记录中的司机信息，pos为CheckBlockDataX给出的位置
        /// </summary>
        public static void GetIDCardInfo(byte[] szData, int pos, ref int nID, ref string strPwd, ref string strName,
            ref string strIDCardNo, ref string strDriverLicID, ref string strAddress, ref string strDriverLicense,
            ref string strTime, ref string strCharacteristic, ref string strAPN, ref string strTCPIP, ref string strTCPPort,
            ref string strUDPIP, ref string strUDPPort, ref string strMobile, ref string strSpeedLimit)
        {
            //固定块：驾驶证号18字节，有效期3字节BCD（年-2000、月、日），从业资格证号18字节
            strDriverLicense = GetFixedString(szData, 0, 18);
            strTime = string.Format("{0:D4}-{1:D2}-{2:D2}", 2000 + BCDToDec(szData[18]), BCDToDec(szData[19]), BCDToDec(szData[20]));
            strDriverLicID = GetFixedString(szData, 21, 18);

            //0x03标志后为3字节司机ID、密码长度和8字节密码
            nID = (szData[pos + 1] << 16) | (szData[pos + 2] << 8) | szData[pos + 3];
            strPwd = GetFixedString(szData, pos + 5, 8);
            pos += 13;

            strName = GetField(szData, ref pos);
            strIDCardNo = GetField(szData, ref pos);
            strAddress = GetField(szData, ref pos);
            //特征系数：长度0为空，否则为4字节高位在前的无符号整数
            strCharacteristic = szData[pos] == 0 ? "" :
                ((uint)(szData[pos + 1] << 24 | szData[pos + 2] << 16 | szData[pos + 3] << 8 | szData[pos + 4])).ToString();
            pos += 1 + szData[pos];
            strAPN = GetField(szData, ref pos);
            strTCPIP = GetField(szData, ref pos);
            strTCPPort = GetField(szData, ref pos);
            strUDPIP = GetField(szData, ref pos);
            strUDPPort = GetField(szData, ref pos);
            strMobile = GetField(szData, ref pos);
            strSpeedLimit = GetField(szData, ref pos);
        }

        /// <summary>
        /// 第at、at+1字节是否为前len字节的校验和及反码（计算时这两个字节为0）
        /// </summary>
        private static bool ChksumPairMatches(byte[] szData, int len, int at)
        {
            byte[] temp = new byte[len];
            Array.Copy(szData, temp, len);
            temp[at] = 0;
            temp[at + 1] = 0;
            return szData[at] == GetChksum(temp, len) && szData[at + 1] == GetChksum_N(temp, len);
        }

        private static string GetField(byte[] szData, ref int pos)
        {
            int len = szData[pos++];
            string str = Encoding.Default.GetString(szData, pos, len);
            pos += len;
            return str;
        }

        private static string GetFixedString(byte[] szData, int start, int length)
        {
            int end = Array.IndexOf(szData, (byte)0, start, length);
            return Encoding.Default.GetString(szData, start, (end < 0 ? start + length : end) - start);
        }

        private static int BCDToDec(byte bcd)
        {
            return (bcd >> 4) * 10 + (bcd & 0x0f);
        }
    }
}
