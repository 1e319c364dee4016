/*
 * Runs a contact IC card writing form: the user picks a reader type, opens a serial port, then
 * reads a driver record from a card or writes one to it, and can move driver records in and out of
 * XML files. The chosen reader type is kept in PublicDefine.byICType. Every card call uses it to
 * pick between the ICCardReadAPI functions (Gaoli) and the IC, IC4442 and ICAT24CXX functions
 * (MingHua family). The device handle from the connect step is kept in icdev and passed to each
 * later call. A write runs btnWrite_Click validation, CheckCard, CheckKey, then WriteCarInfoX; a
 * read runs CheckCard, then ReadCarIDInfo, which unpacks through PublicFunction. The connection
 * flag is shared through PublicDefine.isConnectToCom.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ICCarMgr;
using ICCardMgr.Properties;
using DevComponents.DotNetBar;
using ICCardMgr.Class;
using ICAT24CXXMgr;
using ICAT24CXXMgr.Class;
using System.Xml;
using System.IO;
namespace ICCardMgr
{
    public partial class FrmCardMgr : Form
    {
        /// <summary>
        /// Device handle returned by IC_InitComm or ic_init and passed to every card call. Zero
        /// means no device is open. ConnectToCom treats a positive value as an already open
        /// connection when a new open fails.
        /// </summary>
        public int icdev = 0;
        /// <summary>
        /// Last status code from the MingHua reader calls in ConnectToCom and
        /// btnComDisConnect_Click; 0 means success.
        /// </summary>
        public short st = 0;
        /// <summary>
        /// Holds the result of the last manual card test run by btnSearch_Click.
        /// </summary>
        bool checkCard = false;
        public FrmCardMgr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the placeholder text "lblWrite" that the designer puts in the status label before
        /// the port lists are filled.
        /// </summary>
        private void FrmCardMgr_Load(object sender, EventArgs e)
        {
            lblWrite.Text = "";
            InitForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Releases the reader through the API that matches the chosen type, then saves the write
        /// form's driver code and ID card number so InitForm can restore them at the next start.
        /// The close result code is not checked. Config errors are swallowed, so the form always
        /// closes.
        /// </summary>
        private void FrmCardMgr_FormClosed(object sender, FormClosedEventArgs e)
        {
            short resultCode = 0;
            if (PublicDefine.isConnectToCom)
            {
                if (PublicDefine.byICType == Convert.ToByte(ICType.Gaoli))
                    resultCode = ICCardReadAPI.IC_ExitComm(icdev);
                else
                    resultCode = IC.ic_exit(icdev);
            }
            //保存司机代码和身份证号到配置文件
            try
            {
                // The keys DriverID and IDCard must match the ones InitForm reads back.
                PublicFunction.SetAppConfig("DriverID", txtWriteID.Text.Trim());
                PublicFunction.SetAppConfig("IDCard", txtDriverID.Text.Trim());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 初始化读写卡器和参数信息
        /// </summary>
        private void InitForm()
        {
            // Offers COM1 to COM9. ConnectToCom reads only the single character after "COM", so
            // the list must stay within one-digit port numbers.
            for (int i = 1; i < 10; i++)
            {
                cboComNo.Items.Add("COM" + i.ToString());
            }
            cboComNo.SelectedIndex = 0;
            // These rates must stay in the same order as the bauntrate array in ConnectToCom,
            // which maps the selected index, not the text, to a rate; index 0 gives 4800.
            cboBaundRate.Items.Add("4800");
            cboBaundRate.Items.Add("9600");
            cboBaundRate.Items.Add("19200");
            cboBaundRate.Items.Add("38400");
            cboBaundRate.Items.Add("57600");
            cboBaundRate.Items.Add("115200");
            cboBaundRate.SelectedIndex = 0;
            // The card test and disconnect buttons stay off until a reader type is chosen.
            // OtherSet then enables the test button and MHSet enables disconnect.
            btnSearch.Enabled = false;
            btnComDisConnect.Enabled = false;

            //读取上次保存的司机代码和身份证号
            try
            {
                // An empty saved value leaves its box unchanged. Any exception while reading the
                // config is swallowed, so the form still opens.
                string str = PublicFunction.GetAppConfig("DriverID");
                if (!str.Equals(""))
                {
                    txtWriteID.Text = str;
                }
                str = PublicFunction.GetAppConfig("IDCard");
                if (!str.Equals(""))
                {
                    txtDriverID.Text = str;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 验证密钥
        /// </summary>
        /// <param name="idComDev"></param>   
        /// <param name="flag"></param>  
        /// <returns></returns>
        private bool CheckKey(int idComDev, ref byte flag)
        {
            // Tries the first card key and falls back to the second. On success, flag reports
            // which key matched: 0 for KeyA1, 1 for KeyA2. When both fail, flag is left as the
            // caller passed it and the result is false.
            bool bRet = false;

            short resultCode = 0;
            // Only Gaoli and MingHua 4442 cards get a key check. For the AT24C types neither
            // branch runs, so resultCode stays 0 and the method returns true with flag 0.
            if (PublicDefine.byICType == Convert.ToByte(ICType.Gaoli))
            {
                resultCode = ICCardReadAPI.IC_CheckPass_SLE4442(idComDev, ref PublicDefine.KeyA1[0]);
            }
            else if (PublicDefine.byICType == Convert.ToByte(ICType.MingHua))
            {
                resultCode = IC4442.csc_4442(idComDev, 3, PublicDefine.KeyA1);
            }

            if (resultCode == 0)
            {
                bRet = true;
                flag = 0;
            }
            else
            {
                if (PublicDefine.byICType == Convert.ToByte(ICType.Gaoli))
                {
                    resultCode = ICCardReadAPI.IC_CheckPass_SLE4442(idComDev, ref PublicDefine.KeyA2[0]);
                }
                else if (PublicDefine.byICType == Convert.ToByte(ICType.MingHua))
                {
                    resultCode = IC4442.csc_4442(idComDev, 3, PublicDefine.KeyA2);
                }
                if (resultCode == 0)
                {
                    bRet = true;
                    flag = 1;
                }
                else
                {
                    bRet = false;
                }
            }

            return bRet;
        }

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="idComDev"></param>
        private bool ReadCardData(int idComDev)
        {
            // Reads one 16-byte block at PublicDefine.Offset through the Gaoli API only, into a
            // 20-byte buffer.
            short resultCode = 0;
            byte[] szData = new byte[20];
            short len = 16;
            bool ret = false;

            resultCode = ICCardReadAPI.IC_Read(idComDev, PublicDefine.Offset, len, ref szData[0]);
            if (resultCode == 0)
            {
                // A block that passes PublicFunction.CheckBlcokData is decoded into ID and
                // password; any other block is shown as raw hex instead.
                if (PublicFunction.CheckBlcokData(szData, len))
                {
                    int nID = 0;
                    string strPwd = "";
                    PublicFunction.GetIDPWd(szData, len, ref nID, ref strPwd);
                    txtReadID.Text = nID.ToString();
                    txtReadPwd.Text = strPwd;
                }
                else
                {
                    string strData = string.Empty;
                    for (int i = 0; i < len; i++)
                    {
                        // Each byte becomes uppercase hex and is padded to two digits, so 0x0A
                        // gives "A" and then "0A". Bytes 0 to 2 go to the ID box (6 characters)
                        // and bytes 3 to 15 to the password box (26 characters).
                        strData = szData[i].ToString("X");

                        strData = (strData.Length == 1) ? ("0" + strData) : (strData);
                        if (i < 3)
                        {
                            // The hex is appended, so anything the boxes already held stays in
                            // front of it.
                            txtReadID.Text += strData;
                        }
                        else
                        {
                            txtReadPwd.Text += strData;
                        }
                    }

                }
                // Reports true whenever the read call succeeded, whether the block was decoded or
                // only dumped as hex.
                ret = true;
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 写密钥
        /// </summary>
        /// <param name="idComDev"></param>
        /// <returns></returns>
        private bool WriteKey(int idComDev)
        {
            // Changes the card key to KeyA2 only on Gaoli readers. For other types resultCode
            // stays 0 and the method returns true without writing anything.
            bool bRet = false;

            short resultCode = 0;
            if (PublicDefine.byICType == Convert.ToByte(ICType.Gaoli))
                resultCode = ICCardReadAPI.IC_ChangePass_SLE4442(idComDev, ref PublicDefine.KeyA2[0]);
            if (resultCode == 0)
            {
                bRet = true;
            }
            else
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// 写卡
        /// </summary>
        /// <param name="idComDev"></param>
        private bool WriteData(int idComDev)
        {
            // Builds the short 16-byte layout: checksum bytes at 0 and 1, tag 0x03 at 2, the
            // 24-bit ID at 3 to 5, a password length of 8 at 6, password bytes 7 to 14 and 0xff at
            // 15. The block is written at PublicDefine.Offset with the Gaoli API.
            short            resultCode = 0;
            bool             bRet = false;
            short            len = 16;
            int              nID = Convert.ToInt32(txtWriteID.Text);
            string           strPwd = txtWritePwd.Text.Trim();

            byte[] szDataT = new byte[16];
            szDataT[2] = 0x03;
            // The ID is stored big-endian in three bytes, so bits above 24 are dropped. For
            // example, 70000 is 0x011170 and gives 0x01, 0x11, 0x70.
            szDataT[3] = (byte)((nID & 0x00ff0000) >> 16);
            szDataT[4] = (byte)((nID & 0x0000ff00) >> 8);
            szDataT[5] = (byte)(nID & 0x000000ff);
            szDataT[6] = 0x08;
            // Password bytes start at index 7 and must end before index 15. More than 8 bytes
            // would run past the 16-byte array and throw.
            System.Text.Encoding.Default.GetBytes(strPwd, 0, strPwd.Length, szDataT, 7);

            if (strPwd.Length < 8)
            {
                // A short password is padded with spaces up to index 14. For a 5-character
                // password, nPos starts at 3 and fills indices 12, 13 and 14.
                int nPos = 8 - strPwd.Length;
                while (nPos > 0)
                {
                    szDataT[15 - nPos] = (byte)' ';
                    nPos--;
                }
            }

            // Both checksums are computed while indices 0, 1 and 15 still hold zero. The 0xff end
            // marker is written afterwards, so it is not part of what they cover.
            byte chkSum = PublicFunction.GetChksum(szDataT, len);
            byte chkSumN = PublicFunction.GetChksum_N(szDataT, len);

            szDataT[0] = chkSum;
            szDataT[1] = chkSumN;
            szDataT[15] = 0xff;
            resultCode = ICCardReadAPI.IC_Write(idComDev, PublicDefine.Offset, len, ref szDataT[0]);

            if (resultCode == 0)
            {
                bRet = true;
            }
            else
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                // Both status labels are cleared first so no message from an earlier action
                // remains on screen.
                lblWrite.Text = "";
                lblCom.Text = "";
                if (!PublicDefine.isConnectToCom)
                {
                    lblWrite.Text = Resources.ComConnectFail2;
                    return;
                }

                // CheckCard writes its own message (lblCom for Gaoli, lblWrite for the others). On
                // failure this line replaces whatever it put in lblWrite.
                if (!CheckCard(icdev))
                {
                    lblWrite.Text = String.Format(Resources.ComCheckFailed2, combICType.Text);
                    return;
                }

                // ReadCarIDInfo returns 0 on success, -1 when data was read but failed the block
                // check, and -2 when the read call itself failed.
                sbyte retCode = 0;
                if ((retCode = ReadCarIDInfo(icdev)) == 0)
                {
                    lblWrite.Text = Resources.ComReadSuccess;
                }
                else if (retCode == -1)
                {
                    lblWrite.Text = "读卡成功，但是校验码不正确!";
                }
                else if (retCode == -2)
                {
                    lblWrite.Text = Resources.ComReadFailed;
                }
            }
            catch (Exception)
            {
                // Any exception is shown as a failed read. This includes a date on the card that
                // cannot be parsed.
                lblWrite.Text = Resources.ComReadFailed;
            }
        }

        /// <summary>
        /// 写卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            try
            {
                lblWrite.Text = "";
                lblCom.Text = "";

                // All seven required fields must be non-empty. The optional parameter fields
                // further down are checked only when filled.
                if (txtAddress.Text == "" || txtDirverLicID.Text == "" || txtDriverID.Text == "" || txtDriverName.Text == "" ||
                    txtWriteID.Text == "" || txtWritePwd.Text == "" || txtWriteDriverLicense.Text == "")
                {
                    lblWrite.Text = "司机信息不全，无法写卡，请完善司机信息!";
                    return;
                }

                #region 写卡数据长度检测
                // Lengths are counted in Encoding.Default bytes, the encoding WriteCarInfoX writes
                // with, so a character that encodes to two bytes counts twice. These caps also
                // keep each length within the one-byte prefix and the Convert.ToByte calls in
                // WriteCarInfoX.
                if (System.Text.Encoding.Default.GetByteCount(txtDriverName.Text) > 20)
                {
                    lblWrite.Text = "司机姓名长度大于规定的20个字节，无法写卡!";
                    return;
                }

                if (System.Text.Encoding.Default.GetByteCount(txtDriverID.Text) > 20)
                {
                    lblWrite.Text = "司机身份证号大于规定的20个字节，无法写卡!";
                    return;
                }
                // The qualification number and the driver licence number go into fixed 18-byte
                // slots in WriteCarInfoX. A longer value would shift every later field out of its
                // position.
                if (System.Text.Encoding.Default.GetByteCount(txtDirverLicID.Text.Trim()) > 18)
                {
                    lblWrite.Text = "从业资格证号大于规定的18个字节，无法写卡!";
                    return;
                }
                if (System.Text.Encoding.Default.GetByteCount(txtAddress.Text) > 100)
                {
                    lblWrite.Text = "发证机关长度大于规定的100个字节，无法写卡!";
                    return;
                }
                // The password must be exactly 8 bytes, because WriteCarInfoX stores it in an
                // 8-byte slot after its length byte.
                if (System.Text.Encoding.Default.GetByteCount(txtWritePwd.Text.Trim()) != 8)
                {
                    lblWrite.Text = "司机密码长度不等于规定的8个字节，无法写卡!";
                    return;
                }
                if (System.Text.Encoding.Default.GetByteCount(txtWriteDriverLicense.Text.Trim()) > 18)
                {
                    lblWrite.Text = "驾驶证号码长度大于规定的18个字节，无法写卡!";
                    return;
                }
                // Equal byte and character counts mean every character encoded to one byte; any
                // double-byte character makes the byte count larger.
                if ((System.Text.Encoding.Default.GetByteCount(txtDirverLicID.Text.Trim()) != txtDirverLicID.Text.Trim().Length))
                {
                    lblWrite.Text = "从业资格证号包含中文字符，无法写卡!";
                    return;
                }

                // The characteristic value must parse as an unsigned 32-bit number so it fits the
                // 4 bytes WriteCarInfoX writes. For example, "1000" passes, while "-1" and "abc"
                // fail.
                if (txtWriteCharacteristic.Text.Trim().Length != 0)
                {
                    uint temp = 0;
                    if (!uint.TryParse(txtWriteCharacteristic.Text.Trim(), out temp))
                    {
                        lblWrite.Text = "特征系数不为空并且长度不等于4个字节，无法写卡!";
                        return;
                    }
                }
                // Each optional field is capped so it fits its one-byte length prefix. An empty
                // field is allowed and is written as a single zero length byte.
                if (txtWriteAPN.Text.Trim().Length != 0)
                {
                    if (System.Text.Encoding.Default.GetByteCount(txtWriteAPN.Text.Trim()) > 21)
                    {
                        lblWrite.Text = "APN不为空并且长度不能大于21个字节";
                        return;
                    }
                }
                if (txtWriteTCPIP.Text.Trim().Length != 0)
                {
                    if (System.Text.Encoding.Default.GetByteCount(txtWriteTCPIP.Text.Trim()) > 30)
                    {
                        lblWrite.Text = "TCPIP不为空并且长度不能大于30个字节";
                        return;
                    }
                }
                if (txtWriteTCPPort.Text.Trim().Length != 0)
                {
                    if (System.Text.Encoding.Default.GetByteCount(txtWriteTCPPort.Text.Trim()) > 6)
                    {
                        lblWrite.Text = "TCPIP端口不为空并且长度不能大于6个字节";
                        return;
                    }
                }
                if (txtWriteUDPIP.Text.Trim().Length != 0)
                {
                    if (System.Text.Encoding.Default.GetByteCount(txtWriteUDPIP.Text.Trim()) > 30)
                    {
                        lblWrite.Text = "UDPIP不为空并且长度不能大于30个字节";
                        return;
                    }
                }
                if (txtWriteUDPPort.Text.Trim().Length != 0)
                {
                    if (System.Text.Encoding.Default.GetByteCount(txtWriteUDPPort.Text.Trim()) > 6)
                    {
                        lblWrite.Text = "UDPIP端口不为空并且长度不能大于6个字节";
                        return;
                    }
                }
                if (txtWriteMobile.Text.Trim().Length != 0)
                {
                    if (System.Text.Encoding.Default.GetByteCount(txtWriteMobile.Text.Trim()) > 15)
                    {
                        lblWrite.Text = "本机号码不为空并且长度不能大于15个字节";
                        return;
                    }
                }
                if (txtWriteSpeedLimit.Text.Trim().Length != 0)
                {
                    if (System.Text.Encoding.Default.GetByteCount(txtWriteSpeedLimit.Text.Trim()) > 3)
                    {
                        lblWrite.Text = "超速阈值不为空并且长度不能大于3个字节";
                        return;
                    }
                }
                int i = 0;
                // The driver ID must be in 0 to 16777215 (0xFFFFFF) because it is stored in three
                // bytes. Text that does not parse as an int is rejected in the else branch.
                if (int.TryParse(txtWriteID.Text.Trim(), out i))
                {
                    if (i < 0 || i > 16777215)
                    {
                        lblWrite.Text = "司机ID输入值不在（0 - 16777215）范围，无法写卡!";
                        return;
                    }
                }
                else
                {
                    lblWrite.Text = "司机ID输入非数字或超出范围，无法写卡!";
                    return;
                }
           
                #endregion

                // The connection is checked only after validation, so input errors are reported
                // even with no reader attached.
                if (!PublicDefine.isConnectToCom)
                {
                    lblWrite.Text = Resources.ComConnectFail2;
                    return;
                }

                if (!CheckCard(icdev))
                {
                    lblWrite.Text = String.Format(Resources.ComCheckFailed2, combICType.Text);
                    return;
                }
                byte flag = 0;
                // The key check must pass before writing; the flag it returns is not used here.
                if (!CheckKey(icdev, ref flag))
                {
                    lblWrite.Text = Resources.ComKeyFailed;
                    return;
                }

                if (WriteCarInfoX(icdev))
                {
                    lblWrite.Text = Resources.ComWriteSuccess;
                    //本次操作完成自动激活司机代码和身份证号到下次
                    try
                    {
                        // After a successful write, the driver code and the ID card number are
                        // each incremented for the next card, so "1000" becomes "1001". Parsing as
                        // long drops leading zeros: "0012" becomes "13".
                        long tmpv = long.Parse(txtWriteID.Text.Trim());
                        txtWriteID.Text = (++tmpv).ToString();

                        // If the ID card number is not all digits, this parse throws after the
                        // driver code was already incremented. The exception is swallowed, so only
                        // the code moves on.
                        tmpv = long.Parse(txtDriverID.Text.Trim());
                        txtDriverID.Text = (++tmpv).ToString();
                    }
                    catch (Exception)
                    {

                    }
                }
                else
                    lblWrite.Text = Resources.ComWriteFailed;
            }
            catch (Exception)
            {
                // Any exception during validation, packing or writing is shown as a failed write.
                lblWrite.Text = Resources.ComWriteFailed;
            }
        }

        /// <summary>
        /// 写卡新
        /// </summary>
        /// <param name="idComDev"></param>
        private bool WriteCarInfoX(int idComDev)
        {
            // Packs the whole driver record into one buffer and writes it in a single call: a
            // fixed 96-byte block, then a checksummed variable part. iBuffLength must end equal to
            // the final write index i, because it sets both the array size and the length passed
            // to the write call.
            short resultCode = 0;
            int i = 0;
            bool bRet = false;
            // The first 96 bytes are the fixed block: 18 bytes driver licence number, 3 bytes BCD
            // date, 18 bytes qualification number, 56 zero bytes and one XOR check byte.
            int iBuffLength = 96;  //还有两个字节计算位
            // The 19 bytes after it that hold no field data: the two checksum bytes, the 0x03 tag,
            // the three ID bytes, the password length, the length bytes of the eleven variable
            // fields and the trailing 0xff.
            iBuffLength += 19;   //驾驶证号18字节+字符串结束符
            // Example: an 8-byte password, 6-byte name, 18-byte ID card number, 12-byte address
            // and all optional fields empty give 96 + 19 + 8 + 6 + 18 + 12 = 159. Convert.ToByte
            // would throw for a field over 255 bytes, which btnWrite_Click's caps rule out.
            iBuffLength += Convert.ToByte(System.Text.Encoding.Default.GetByteCount(txtWritePwd.Text.Trim()));
            iBuffLength += Convert.ToByte(System.Text.Encoding.Default.GetByteCount(txtDriverName.Text.Trim()));
            iBuffLength += Convert.ToByte(System.Text.Encoding.Default.GetByteCount(txtDriverID.Text.Trim()));
            iBuffLength += Convert.ToByte(System.Text.Encoding.Default.GetByteCount(txtAddress.Text.Trim()));

            // A non-empty characteristic always takes 4 bytes, whatever its text length, since it
            // is stored as a uint. Each other optional field adds only its byte count, because its
            // length byte is already counted in the 19.
            if (System.Text.Encoding.Default.GetByteCount(txtWriteCharacteristic.Text.Trim()) != 0) iBuffLength += 4;
            if (System.Text.Encoding.Default.GetByteCount(txtWriteAPN.Text.Trim()) != 0)    iBuffLength += System.Text.Encoding.Default.GetByteCount(txtWriteAPN.Text.Trim());
            if (System.Text.Encoding.Default.GetByteCount(txtWriteTCPIP.Text.Trim()) != 0)  iBuffLength += System.Text.Encoding.Default.GetByteCount(txtWriteTCPIP.Text.Trim());
            if (System.Text.Encoding.Default.GetByteCount(txtWriteTCPPort.Text.Trim()) != 0)  iBuffLength += System.Text.Encoding.Default.GetByteCount(txtWriteTCPPort.Text.Trim());
            if (System.Text.Encoding.Default.GetByteCount(txtWriteUDPIP.Text.Trim()) != 0)  iBuffLength += System.Text.Encoding.Default.GetByteCount(txtWriteUDPIP.Text.Trim());
            if (System.Text.Encoding.Default.GetByteCount(txtWriteUDPPort.Text.Trim()) != 0)  iBuffLength += System.Text.Encoding.Default.GetByteCount(txtWriteUDPPort.Text.Trim());
            if (System.Text.Encoding.Default.GetByteCount(txtWriteMobile.Text.Trim()) != 0)  iBuffLength += System.Text.Encoding.Default.GetByteCount(txtWriteMobile.Text.Trim());
            if (System.Text.Encoding.Default.GetByteCount(txtWriteSpeedLimit.Text.Trim()) != 0)  iBuffLength += System.Text.Encoding.Default.GetByteCount(txtWriteSpeedLimit.Text.Trim());

            byte[] szDataT = new byte[iBuffLength];

            // Converts the untrimmed text; btnWrite_Click has already checked that it parses and
            // is in range.
            int nID = Convert.ToInt32(txtWriteID.Text);
            string strPwd = txtWritePwd.Text.Trim();
            string strName = txtDriverName.Text.Trim();
            string strIDCardNo = txtDriverID.Text.Trim();
            string strDriverLicID = txtDirverLicID.Text.Trim();
            string strAddress = txtAddress.Text.Trim();
            string strDriverLicense = txtWriteDriverLicense.Text.Trim();
            string strCharacteristic = txtWriteCharacteristic.Text.Trim();

            // The fixed block starts at index 0, with the driver licence number zero-padded in
            // bytes 0 to 17.
            this.InputValue(strDriverLicense, ref szDataT, ref i, 18);

            // The date is stored as three BCD bytes: year minus 2000, month, day. For example,
            // 2025-03-17 gives 0x25, 0x03, 0x17 at indices 18 to 20.
            byte[] szTime = DecToBCD(dtWrite.Value.Year - 2000, 1);
            szDataT[i++] = szTime[0];
            szTime = DecToBCD(dtWrite.Value.Month, 1);
            szDataT[i++] = szTime[0];
            szTime = DecToBCD(dtWrite.Value.Day, 1);
            szDataT[i++] = szTime[0];

            // The qualification number is packed into its fixed 18-byte field; btnWrite_Click
            // rejects anything longer.
            this.InputValue(strDriverLicID, ref szDataT, ref i, 18);

            // After the qualification number in bytes 21 to 38, bytes 39 to 94 are filled with
            // zeros.
            for (int j = 0; j < 56; j++)
            {
                szDataT[i++] = 0;
            }

            // The XOR of bytes 0 to 94 goes into index 95, which closes the fixed block at 96
            // bytes.
            szDataT[i++] = (byte)Get_X_Chksum(szDataT, 95);

            // pos2 (index 96) marks the two checksum bytes of the variable part. They stay zero
            // until every field has been written.
            int pos2 = i;
            i += 2;

            // Tag 0x03 and the 24-bit big-endian ID use the same layout as WriteData, at indices
            // 98 to 101.
            szDataT[i++] = 0x03;
            szDataT[i++] = (byte)((nID & 0x00ff0000) >> 16);
            szDataT[i++] = (byte)((nID & 0x0000ff00) >> 8);
            szDataT[i++] = (byte)(nID & 0x000000ff);
            // The password length byte is the character count; InputValue then writes the password
            // into an 8-byte slot.
            szDataT[i++] = (byte)(strPwd.Length);

            this.InputValue(strPwd, ref szDataT, ref i, 8);

            // Each variable field is a length byte followed by exactly that many Encoding.Default
            // bytes, with no terminator, so the next field starts right after it. In the 159-byte
            // example the name length sits at 111 and the name at 112 to 117.
            szDataT[i++] = (byte)(System.Text.Encoding.Default.GetByteCount(txtDriverName.Text.Trim()));
            System.Text.Encoding.Default.GetBytes(strName, 0, strName.Length, szDataT, i);
            i += (byte)(System.Text.Encoding.Default.GetByteCount(txtDriverName.Text.Trim()));

            szDataT[i++] = (byte)(System.Text.Encoding.Default.GetByteCount(txtDriverID.Text.Trim()));
            System.Text.Encoding.Default.GetBytes(strIDCardNo, 0, strIDCardNo.Length, szDataT, i);
            i += (byte)(System.Text.Encoding.Default.GetByteCount(txtDriverID.Text.Trim()));

            szDataT[i++] = (byte)(System.Text.Encoding.Default.GetByteCount(txtAddress.Text.Trim()));
            System.Text.Encoding.Default.GetBytes(strAddress, 0, strAddress.Length, szDataT, i);
            i += (byte)(System.Text.Encoding.Default.GetByteCount(txtAddress.Text.Trim()));

            // The characteristic is written as length 4 plus the number's bytes, most significant
            // first. BitConverter gives little-endian order on a little-endian machine, so taking
            // index 3 down to 0 writes 1000 as 00 00 03 E8. An empty value writes one zero length
            // byte.
            if (System.Text.Encoding.Default.GetByteCount(strCharacteristic) != 0)
            {
                szDataT[i++] = 4;
                uint temp = 0;
                uint.TryParse(strCharacteristic, out temp);
                byte[] temps = BitConverter.GetBytes(temp);
                szDataT[i++] = temps[3];
                szDataT[i++] = temps[2];
                szDataT[i++] = temps[1];
                szDataT[i++] = temps[0];
            }
            else
            {
                szDataT[i++] = 0;
            }
            // The remaining optional fields follow in a fixed order: APN, TCP IP, TCP port, UDP
            // IP, UDP port, mobile number, speed limit. Each empty one is a lone zero length byte;
            // in the example these occupy indices 151 to 157.
            szDataT[i++] = (byte)(System.Text.Encoding.Default.GetByteCount(txtWriteAPN.Text.Trim()));
            System.Text.Encoding.Default.GetBytes(txtWriteAPN.Text.Trim(), 0, txtWriteAPN.Text.Trim().Length, szDataT, i);
            i += (byte)(System.Text.Encoding.Default.GetByteCount(txtWriteAPN.Text.Trim()));

            szDataT[i++] = (byte)(System.Text.Encoding.Default.GetByteCount(txtWriteTCPIP.Text.Trim()));
            System.Text.Encoding.Default.GetBytes(txtWriteTCPIP.Text.Trim(), 0, txtWriteTCPIP.Text.Trim().Length, szDataT, i);
            i += (byte)(System.Text.Encoding.Default.GetByteCount(txtWriteTCPIP.Text.Trim()));

            szDataT[i++] = (byte)(System.Text.Encoding.Default.GetByteCount(txtWriteTCPPort.Text.Trim()));
            System.Text.Encoding.Default.GetBytes(txtWriteTCPPort.Text.Trim(), 0, txtWriteTCPPort.Text.Trim().Length, szDataT, i);
            i += (byte)(System.Text.Encoding.Default.GetByteCount(txtWriteTCPPort.Text.Trim()));

            szDataT[i++] = (byte)(System.Text.Encoding.Default.GetByteCount(txtWriteUDPIP.Text.Trim()));
            System.Text.Encoding.Default.GetBytes(txtWriteUDPIP.Text.Trim(), 0, txtWriteUDPIP.Text.Trim().Length, szDataT, i);
            i += (byte)(System.Text.Encoding.Default.GetByteCount(txtWriteUDPIP.Text.Trim()));

            szDataT[i++] = (byte)(System.Text.Encoding.Default.GetByteCount(txtWriteUDPPort.Text.Trim()));
            System.Text.Encoding.Default.GetBytes(txtWriteUDPPort.Text.Trim(), 0, txtWriteUDPPort.Text.Trim().Length, szDataT, i);
            i += (byte)(System.Text.Encoding.Default.GetByteCount(txtWriteUDPPort.Text.Trim()));

            szDataT[i++] = (byte)(System.Text.Encoding.Default.GetByteCount(txtWriteMobile.Text.Trim()));
            System.Text.Encoding.Default.GetBytes(txtWriteMobile.Text.Trim(), 0, txtWriteMobile.Text.Trim().Length, szDataT, i);
            i += (byte)(System.Text.Encoding.Default.GetByteCount(txtWriteMobile.Text.Trim()));

            szDataT[i++] = (byte)(System.Text.Encoding.Default.GetByteCount(txtWriteSpeedLimit.Text.Trim()));
            System.Text.Encoding.Default.GetBytes(txtWriteSpeedLimit.Text.Trim(), 0, txtWriteSpeedLimit.Text.Trim().Length, szDataT, i);
            i += (byte)(System.Text.Encoding.Default.GetByteCount(txtWriteSpeedLimit.Text.Trim()));


            // Both checksums cover bytes 0 to i-1, including the fixed block, while the two slots
            // at pos2 are still zero. The trailing 0xff then lands at the index that makes i equal
            // iBuffLength: 158 and 159 in the example.
            byte chkSum = PublicFunction.GetChksum(szDataT, i);
            byte chkSumN = PublicFunction.GetChksum_N(szDataT, i);

            szDataT[pos2++] = chkSum;
            szDataT[pos2] = chkSumN;
            szDataT[i++] = 0xff;

            // Gaoli readers write the buffer as is at PublicDefine.Offset.
            if (PublicDefine.byICType == Convert.ToByte(ICType.Gaoli))
            {
                resultCode = ICCardReadAPI.IC_Write(idComDev, PublicDefine.Offset, Convert.ToInt16(iBuffLength), ref szDataT[0]);
            }
            else
            {
                // For the MingHua family, a copy is built with 32 bytes in front: four fixed
                // header bytes, 28 zero bytes, then the record from index 32. The length passed is
                // the record length plus 32.
                byte[] send = new byte[szDataT.Length +32];
                Int16 offset2 = Convert.ToInt16(iBuffLength +32);
                send[0] = 0xa2;
                send[1] = 0x13;
                send[2] = 0x10;
                send[3] = 0x91;
                for (int j = 0; j < szDataT.Length; j++)
                {
                    send[j + 32] = szDataT[j];
                }
                switch (PublicDefine.byICType)
                {
                    case (byte)ICType.MingHua:
                        // The 4442 call writes the record itself at PublicDefine.Offset and does
                        // not use the prefixed copy.
                        resultCode = IC4442.swr_4442(idComDev, PublicDefine.Offset, Convert.ToInt16(iBuffLength), szDataT);
                        break;
                    case (byte)ICType.MHAT24C02:
                        // The AT24C calls write the prefixed copy at PublicDefine.Offset2 with the
                        // length that includes the 32-byte prefix.
                        resultCode = ICAT24CXX.swr_24c02(idComDev, PublicDefine.Offset2, offset2, send);
                        break;
                    case (byte)ICType.MHAT24C04:
                        resultCode = ICAT24CXX.swr_24c04(idComDev, PublicDefine.Offset2, offset2, send);
                        break;
                    case (byte)ICType.MHAT24C08:
                        resultCode = ICAT24CXX.swr_24c08(idComDev, PublicDefine.Offset2, offset2, send);
                        break;
                    case (byte)ICType.MHAT24C64:
                        resultCode = ICAT24CXX.swr_24c64(idComDev, PublicDefine.Offset2, offset2, send);
                        break;
                }
            }

            if (resultCode == 0)
            {
                bRet = true;
            }
            else
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// 读卡新
        /// </summary>
        /// <param name="idComDev"></param>
        private sbyte ReadCarIDInfo(int idComDev)
        {
            // Returns 0 on success, -1 when bytes were read but PublicFunction.CheckBlockDataX
            // rejects them, and -2 when the reader call fails.
            sbyte   ret = 0;
            short   resultCode = 0;
            // Every card type reads 223 bytes; the 255-byte buffer must stay at least that large.
            short   len = 223;
            int     pos = 0;
            byte[]  szData = new byte[255];
  
            // Every card type reads from PublicDefine.Offset, including the AT24C cards that
            // WriteCarInfoX writes at PublicDefine.Offset2 behind a 32-byte prefix.
            if (PublicDefine.byICType == Convert.ToByte(ICType.Gaoli))
            {
                resultCode = ICCardReadAPI.IC_Read(idComDev, PublicDefine.Offset, len, ref szData[0]);
            }
            else
            {
                switch (PublicDefine.byICType)
                {
                    case (byte)ICType.MingHua:
                        resultCode = IC4442.srd_4442(idComDev, PublicDefine.Offset, len, szData);
                        break;
                    case (byte)ICType.MHAT24C02:
                        resultCode = ICAT24CXX.srd_24c02(idComDev, PublicDefine.Offset, len, szData);
                        break;
                    case (byte)ICType.MHAT24C04:
                        resultCode = ICAT24CXX.srd_24c04(idComDev, PublicDefine.Offset, len, szData);
                        break;
                    case (byte)ICType.MHAT24C08:
                        resultCode = ICAT24CXX.srd_24c08(idComDev, PublicDefine.Offset, len, szData);
                        break;
                    case (byte)ICType.MHAT24C64:
                        resultCode = ICAT24CXX.srd_24c64(idComDev, PublicDefine.Offset, len, szData);
                        break;
                }
            }
            if (resultCode == 0)
            {
                // CheckBlockDataX sets pos, which GetIDCardInfo then uses as its start point for
                // unpacking every field.
                if (PublicFunction.CheckBlockDataX(szData, ref pos))
                {
                    int nID = 0;
                    string strPwd = "";
                    string strReadName = "";
                    string strReadDriverID = "";
                    string strReadDriverLicID = "";
                    string strAddress = "";
                    string strDriverLicense = "";
                    string time = "";
                    string strCharacteristic = "";
                    string strAPN = "";
                    string strTCPIP = "";
                    string strTCPPort = "";
                    string strUDPIP = "";
                    string strUDPPort="";

                    string strMobile = "";
                    string strSpeedLimit = "";
                    PublicFunction.GetIDCardInfo(szData, pos, ref nID, ref strPwd, ref strReadName, ref strReadDriverID, ref strReadDriverLicID, ref strAddress, 
                        ref strDriverLicense, ref time,ref strCharacteristic, ref strAPN,ref strTCPIP, ref strTCPPort,ref strUDPIP,ref strUDPPort, ref strMobile,ref strSpeedLimit);
                    // The date is parsed before any field is shown, so a date that cannot be parsed
                    // throws here and the caller reports the read as failed with the form unchanged.
                    DateTime date = Convert.ToDateTime(time);

                    // The read-only boxes are filled only after every field and the date have been
                    // unpacked, so a failure leaves the previous card's values on screen.
                    txtReadID.Text = nID.ToString();
                    txtReadPwd.Text = strPwd;
                    txtReadName.Text = strReadName;
                    txtReadDriverID.Text = strReadDriverID;
                    txtReadDirverLicID.Text = strReadDriverLicID;
                    txtReadAddress.Text = strAddress;
                    txtReadDriverLicense.Text=strDriverLicense;
                    txtReadCharacteristic.Text=strCharacteristic;
                    txtReadAPN.Text=strAPN;
                    txtReadTCPIP.Text=strTCPIP;
                    txtReadTCPPort.Text=strTCPPort;
                    txtReadUDPIP.Text=strUDPIP;
                    txtReadUDPPort.Text=strUDPPort;
                    txtReadMobile.Text=strMobile;
                    txtReadSpeedLimit.Text=strSpeedLimit;
                    dtRead.Value = date;

                    ret = 0;
                }
                else
                {
                    ret = -1;
                }
            }
            else
            {
                ret = -2;
            }
            return ret;
        }

        /// <summary>
        /// 写入数据
        /// </summary>
        /// <param name="ValueStr"></param>
        /// <param name="szDate"></param>
        /// <param name="Pos"></param>
        /// <param name="Length"></param>
        private  void InputValue(string valueStr, ref byte[] szDate, ref int Pos, int length)
        {
            // Writes valueStr as Encoding.Default bytes at Pos, advances Pos by the byte count and
            // pads with zeros up to length. For example, "AB12" in an 18-byte slot writes 4 bytes
            // and 14 zeros and moves Pos by 18.
            int strLength = System.Text.Encoding.Default.GetByteCount(valueStr);

            System.Text.Encoding.Default.GetBytes(valueStr, 0, valueStr.Length, szDate, Pos);
            Pos = Pos + strLength;

            // A value longer than length is not cut: the padding loop runs zero times and Pos ends
            // past the slot. That is why the callers' inputs are capped in btnWrite_Click.
            if (strLength == length)
                return;

            //补充后面位置为零
            for (int j = 0; j < (length - strLength); j++)
            {
                szDate[Pos++] = 0;
            }
        }

        /// <summary>
        /// 将十进制数进行BCD编码
        /// </summary>
        /// <param name="Dec"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public byte[] DecToBCD(int Dec, int length)
        {
            // Packs two decimal digits per byte, filling from the last byte backward, so
            // DecToBCD(1234, 2) gives 0x12, 0x34. Digits beyond 2 × length are dropped, so with
            // length 1 only the last two digits are kept.
            int n;
            byte[] Bcd = new byte[length];

            for (int i = length - 1; i >= 0; i--)
            {
                n = Dec % 100;

                // The tens digit goes in the high nibble and the units in the low nibble, so 25
                // gives (2 << 4) + 5 = 0x25.
                Bcd[i] = (byte)(((n / 10) << 4) + ((n % 10) & (0xF)));
                Dec = Dec / 100;
            }

            return Bcd;
        }

        /// <summary>
        /// 获取校验码
        /// </summary>
        /// <param name="szData"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public int Get_X_Chksum(byte[] szData, int length)
        {
            // XORs the first length bytes; for example, 0x12 and 0x34 give 0x26, and a length of 0
            // returns 0.
            int temp = 0;

            for (int i = 0; i < length; i++)
            {
                temp ^= szData[i];
            }

            return temp;
        }

        private void btnComConnect_Click(object sender, EventArgs e)
        {
            try
            {
                lblCom.Text = "";
                lblWrite.Text = "";
                //检查读卡器
                if (PublicDefine.byICType == 0)
                {
                    lblCom.Text = "请先在左上角选择读写IC卡厂家类型!";
                    return;
                }
                // Exceptions from ConnectToCom, such as a port name that cannot be parsed, are
                // swallowed and leave the labels cleared.
                ConnectToCom();
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// 连接串口
        /// </summary>
        void ConnectToCom()
        {
            int resultCode = 0;
            int baunt = 0;

            int[] bauntrate = new int[6];
            byte[] version = new byte[30];
            // The digit after "COM" becomes the port number and is decremented below to a
            // zero-based index, so COM3 opens port 2.
            short port = Convert.ToInt16(cboComNo.Text.Substring(3, 1));

            bauntrate[0] = 4800;
            bauntrate[1] = 9600;
            bauntrate[2] = 19200;
            bauntrate[3] = 38400;
            bauntrate[4] = 57600;
            bauntrate[5] = 115200;

            port--;

            int indx = cboBaundRate.SelectedIndex;

            // The selected index picks the rate from the array. InitForm sets index 0, so a
            // selection exists from the start.
            baunt = bauntrate[indx];

            if (PublicDefine.byICType == Convert.ToByte(ICType.Gaoli))
            {
                // Gaoli readers open by port only and do not use the selected baud rate. A
                // non-negative result is the device handle.
                resultCode = ICCardReadAPI.IC_InitComm(port);

                if (resultCode >= 0)
                {
                    PublicDefine.isConnectToCom = true;

                    lblCom.Text = Resources.ComConnectSuccess;

                    icdev = resultCode;
                }
                else
                {
                    // On failure, a positive icdev left from an earlier open is reported as
                    // already connected, and isConnectToCom keeps its value.
                    if (icdev > 0)
                    {
                        lblCom.Text = Resources.ComConnected;
                    }
                    else
                    {
                        PublicDefine.isConnectToCom = false;
                        lblCom.Text = Resources.ComConnectFail;
                    }
                }
            }
            else
            {
                // MingHua readers open with both port and rate; only a positive result is a device
                // handle.
                resultCode = IC.ic_init(port, baunt);
                if (resultCode > 0)
                {
                    icdev = resultCode;
                    PublicDefine.isConnectToCom = true;
                    lblCom.Text = string.Format("串口打开成功！串口：COM{0},波特率:{1}", port + 1, baunt);
                    byte[] status = new byte[5];
                    // Status and version are read once the port is open. A failed status read
                    // replaces the success message. The version read asks for 18 bytes into the
                    // 30-byte buffer.
                    st=IC.get_status(icdev, status);
                    if(st!=0)
                        lblCom.Text="获取设备状态失败！";
                    st=IC.srd_ver(icdev, 18, version);
                    if (st == 0)
                        lblHardVer.Text = System.Text.Encoding.ASCII.GetString(version);
                    else
                        lblHardVer.Text="读取硬件版本号失败！";
                }
                else
                {
                    // Result -149 is handled on its own: the connection is marked closed and the
                    // user is told to restart the program.
                    if (resultCode == -149)
                    {
                        PublicDefine.isConnectToCom = false;
                        lblCom.Text = "打开串口失败！上一次打开串口未正常关闭，请重启该软件!";
                        return;
                    }
                    if (icdev > 0)
                    {
                        lblCom.Text = Resources.ComConnected;
                    }
                    else
                    {
                        PublicDefine.isConnectToCom = false;
                        lblCom.Text = "打开串口失败！";
                    }
                }
            }
        }

        private void btnComDisConnect_Click(object sender, EventArgs e)
        {
            // Disconnect calls IC.ic_exit only; MHSet is the only shown code that enables this
            // button.
            if (!PublicDefine.isConnectToCom)
            {
                lblCom.Text = Resources.ComConnectFail2;
                return;
            }
            st = IC.ic_exit(icdev);
            if (st == 0)
            {
                PublicDefine.isConnectToCom = false;
                // Resetting icdev to 0 keeps a later failed open from being reported as already
                // connected.
                icdev = 0;
                lblCom.Text = "断开连接成功！";
            }
            else if (st < 0)
            {
                lblCom.Text = "断开连接失败！";
            }
        }
        /// <summary>
        /// 测卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Runs a manual card test. OtherSet enables this button, so it serves Gaoli readers,
            // and CheckCard reports to lblCom on that path.
            lblWrite.Text = "";
            lblCom.Text = "";
            if (!PublicDefine.isConnectToCom)
            {
                lblCom.Text = Resources.ComConnectFail2;
                return;
            }

            if (CheckCard(icdev))
            {
                 checkCard = true;
            }
            else
                checkCard = false;
        }
        /// <summary>
        /// 测卡直接返回的结果
        /// </summary>
        /// <param name="idComDev"></param>
        /// <returns></returns>
        private bool CheckCard(int idComDev)
        {
            // On Gaoli readers, sets card type 0x10 and then asks which type is present. Success
            // needs the low byte of the answer to be 0x10; for example, 0x0110 (272) gives 272 %
            // 256 = 16.
            bool flag = false;
            short nRet = 0;
            if (PublicDefine.byICType == Convert.ToByte(ICType.Gaoli))
            {
                nRet = ICCardReadAPI.IC_InitType(idComDev, 0x10);
                if (nRet >= 0)
                {
                    lblCom.Text = "卡型设置成功!";
                }
                else
                {
                    lblCom.Text = "卡型设置失败!";
                    // If setting the card type fails, the method returns at once without asking
                    // for the type.
                    return false;
                }
                nRet = ICCardReadAPI.IC_WhatIsType(idComDev);

                if (nRet >= 0)
                {
                    if ((nRet % 256) == 0x10)
                    {
                        lblCom.Text = Resources.ComCheckSuccess;
                        flag = true;
                    }
                    else
                        lblCom.Text = Resources.ComCheckFailed;
                }
                else if (nRet == -1)
                {
                    // Results -1 and -130 get their own messages; -130 reuses the connection
                    // failure text.
                    lblCom.Text = Resources.ComCheckError;
                }
                else if (nRet == -130)
                {
                    lblCom.Text = Resources.ComConnectFail;
                }
                else
                    lblCom.Text = Resources.ComCheckFailed;

            }
            else
            {
                // MingHua readers call the check for the chosen chip, where 0 means the card is
                // accepted. Messages on this path go to lblWrite, not lblCom.
                switch (PublicDefine.byICType)
                {
                    case (byte)ICType.MingHua:
                        nRet = IC4442.chk_4442(idComDev);
                        break;
                    case (byte)ICType.MHAT24C02:
                        nRet = ICAT24CXX.chk_24c02(idComDev);
                        break;
                    case (byte)ICType.MHAT24C04:
                        nRet = ICAT24CXX.chk_24c04(idComDev);
                        break;
                    case (byte)ICType.MHAT24C08:
                        nRet = ICAT24CXX.chk_24c08(idComDev);
                        break;
                    case (byte)ICType.MHAT24C64:
                        nRet = ICAT24CXX.chk_24c64(idComDev);
                        break;
                }

                if (nRet == 0)
                {
                    lblWrite.Text = Resources.ComCheckSuccess;
                    flag = true;
                }
                else
                {
                    lblWrite.Text = Resources.ComCheckFailed;
                    flag = false;
                }            
            }
            return flag;
        }

        /// <summary>
        /// OtherSet and MHSet tick these hidden radio buttons, which raises this event; nothing is
        /// done here.
        /// </summary>
        private void radioOther_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioMingHua_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void combICType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches on the displayed text, so these strings must stay identical to the
            // designer's item list. The chosen ICType goes into PublicDefine.byICType, which every
            // card method reads.
            switch (combICType.Text)
            {
                case "明华IC4442":
                    {
                        // MHSet and OtherSet both disable groupBox5, so the reader type can be
                        // chosen only once per run.
                        PublicDefine.byICType = Convert.ToByte(ICType.MingHua);
                        MHSet();
                    }
                    break;
                case "明华ICAT24C02":
                    {
                        PublicDefine.byICType = Convert.ToByte(ICType.MHAT24C02);
                        MHSet();
                    }
                    break;
                case "明华ICAT24C04":
                    {
                        PublicDefine.byICType = Convert.ToByte(ICType.MHAT24C04);
                        MHSet();
                    }
                    break;
                case "明华ICAT24C08":
                    {
                        PublicDefine.byICType = Convert.ToByte(ICType.MHAT24C08);
                        MHSet();
                    }
                    break;
                case "明华ICAT24C64":
                    {
                        PublicDefine.byICType = Convert.ToByte(ICType.MHAT24C64);
                        MHSet();
                    }
                    break;
                case "其他厂家":
                    {
                        PublicDefine.byICType = Convert.ToByte(ICType.Gaoli);
                        OtherSet();
                    }
                    break;
            }
        }
        private void OtherSet()
        {
            // Gaoli setup: enables the manual card test, keeps disconnect off, and hides label16,
            // the hardware version caption, because this path reads no version.
            radioOther.Checked = true;
            groupBox5.Enabled = false;
            btnComDisConnect.Enabled = false;
            btnSearch.Enabled = true;
            label16.Visible = false;
            lblCom.Text = "";
        }

        private void MHSet()
        {
            // MingHua setup: enables disconnect, which calls IC.ic_exit, and turns the manual card
            // test off.
            radioMingHua.Checked = true;
            groupBox5.Enabled = false;
            btnComDisConnect.Enabled = true;
            lblCom.Text = "";
            btnSearch.Enabled = false;
        }

        private void Btn_Import_Click(object sender, EventArgs e)
        {
            // Only .xml files are offered, and cancelling the dialog leaves the list unchanged.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "xml文件|*.xml";
            DialogResult trOpen = ofd.ShowDialog();
            string FilePath;
            if (trOpen == DialogResult.OK)
                FilePath = ofd.FileName;
            else
            {
                return;
            }

            // OpenXMLFile returns null after any parse or content error, which keeps the current
            // list; otherwise the list is replaced entirely.
            List<DriverInfo_xml> driverList = this.OpenXMLFile(FilePath);
            if (driverList != null)
            {
                lvDriver.Items.Clear();
                foreach (DriverInfo_xml driver in driverList)
                {
                    // Subitems must follow the column order: ID, name, password, ID card number,
                    // qualification, issuing authority, group, card number, licence number,
                    // validity date. lvDriver_DoubleClick reads them back by index.
                    ListViewItem li = lvDriver.Items.Add(driver.DriverID.ToString());
                    li.SubItems.Add(driver.DriverName);
                    li.SubItems.Add(driver.PassWord);
                    li.SubItems.Add(driver.IdentityCardNo);
                    li.SubItems.Add(driver.qualifications);
                    li.SubItems.Add(driver.licence_issuing);
                    //分组名称和卡号两列不显示，驾驶证号和有效期放在其后各自的列下
                    li.SubItems.Add("");
                    li.SubItems.Add("");
                    li.SubItems.Add(driver.DriverLicense);
                    li.SubItems.Add(driver.Datetime);
                }
            }
        }
        private List<DriverInfo_xml> OpenXMLFile(string xmlFilePath)
        {
            // Reads every DriverInfo element under a DriverInfos root and builds one
            // DriverInfo_xml from its attributes; child elements and text are ignored.
            bool isError = false;
            string strMsg = "";
            int i = 0;
            List<DriverInfo_xml> driverList = new List<DriverInfo_xml>();
            XmlTextReader reader = null;
            try
            {
                reader = new XmlTextReader(xmlFilePath);
                // Setting XmlResolver to null stops the reader from resolving external resources
                // referenced by the file, such as a DTD.
                reader.XmlResolver = null;

                XmlDocument xmlDoc = new XmlDocument();
                //加载一个XML文档
                xmlDoc.Load(reader);

                XmlNodeList bookList = xmlDoc.SelectNodes("DriverInfos/DriverInfo");

                //遍历每一个节点
                foreach (XmlNode bookNode in bookList)
                {
                    DriverInfo_xml driver = new DriverInfo_xml();
                    foreach (XmlAttribute attr in bookNode.Attributes)
                    {
                        // Attribute names are case-sensitive and must match exactly. An unknown
                        // name or a non-numeric DriverID marks the import as failed, but parsing
                        // continues and only the last message is kept.
                        switch (attr.Name)
                        {
                            case "DriverID":
                                {
                                    if (int.TryParse(attr.Value,out i))
                                        driver.DriverID = i;
                                    else
                                    {
                                        isError = true;
                                        strMsg = "DriverID输入值有误，请输入数字";
                                    }
                                }
                                break;
                            case "DriverName":
                                driver.DriverName = attr.Value;
                                break;
                            case "PassWord":
                                driver.PassWord = attr.Value;
                                break;
                            case "IdentityCardNo":
                                driver.IdentityCardNo = attr.Value;
                                break;
                            case "licence_issuing":
                                driver.licence_issuing = attr.Value;
                                break;
                            case "qualifications":
                                driver.qualifications = attr.Value;
                                break;
                            case "driverLicense":
                                driver.DriverLicense = attr.Value;
                                break;
                            case "datetime":
                                driver.Datetime = attr.Value;
                                break;
                            default:
                                isError = true;
                                strMsg = "不包含该名称属性：" + attr.Name + "，请检查XML数据格式后重新导入";
                                break;
                        }                        
                    }    
                    // Every node is added, even one with an error, because the whole list is
                    // discarded afterwards if isError is set.
                    driverList.Add(driver);            
                }
                // The reader is closed before the error check, so it is released on both the
                // success and the content error path.
                reader.Close();
                if (isError)
                {
                    MessageBox.Show(strMsg, "导入提示");
                    return null;
                }
                else
                    return driverList;
            }
            catch (Exception exp)
            {
                // Any exception, such as a missing file or malformed XML, closes the reader, shows
                // a message and returns null.
                if (reader != null)
                    reader.Close();
                Console.WriteLine(exp.ToString());
                MessageBox.Show("导入xml信息格式有误，请检查后重新导入", "导入提示");
                return null;
            }
        }

        private void Btn_export_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "xml文件|*.xml";
            DialogResult Sresult=sfd.ShowDialog();
            string FileName="";
            if (Sresult== DialogResult.OK)
            {
                FileName = sfd.FileName;
            }
            else
            {
                return;
            }
            try
            {
                string dir = Path.GetDirectoryName(FileName);
                // Creates the target folder if needed and deletes an existing file, so the save
                // always writes a new document.
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                if (File.Exists(FileName))
                {
                    File.Delete(FileName);
                }
                XmlDocument xmlDoc = new XmlDocument();
                // The declaration names GB2312, and XmlDocument.Save writes the file in the
                // encoding the declaration names.
                XmlDeclaration xmlDe = xmlDoc.CreateXmlDeclaration("1.0", "GB2312", string.Empty);
                xmlDoc.LoadXml("<DriverInfos></DriverInfos>");//创建根节点
                XmlElement root = xmlDoc.DocumentElement;
                root.SetAttribute("Description", "司机IC信息");
                root.SetAttribute("Ver", "1.0");

                xmlDoc.InsertBefore(xmlDe, root);

                // Exports one DriverInfo built from the write form, using the attribute names
                // OpenXMLFile accepts so the file can be imported again. The date is written with
                // DateTime.ToString() in the current culture.
                XmlElement element = xmlDoc.CreateElement("DriverInfo");
                element.SetAttribute("DriverID", txtWriteID.Text.Trim());
                element.SetAttribute("DriverName", txtDriverName.Text.Trim());
                element.SetAttribute("PassWord", txtWritePwd.Text.Trim());
                element.SetAttribute("IdentityCardNo", txtDriverID.Text.Trim());
                element.SetAttribute("licence_issuing", txtAddress.Text.Trim());
                element.SetAttribute("qualifications", txtDirverLicID.Text.Trim());
                element.SetAttribute("driverLicense", txtWriteDriverLicense.Text.Trim());
                element.SetAttribute("datetime", dtWrite.Value.ToString());

                root.AppendChild(element);

                xmlDoc.Save(FileName);
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp);
                MessageBox.Show("导出xml文件失败，请检查后重新导出", "导出提示");
            } 
        }

        private void lvDriver_DoubleClick(object sender, EventArgs e)
        {
            //取出当前行的数据
            ListView.SelectedListViewItemCollection lvSel = lvDriver.SelectedItems;
            // MultiSelect is off, so at most one row is selected; with none, nothing happens.
            if (lvSel == null || lvSel.Count == 0)
                return;
            ListViewItem li = lvSel[0];
            // Columns 0 to 5 fill the write form. The licence number and validity date in columns
            // 8 and 9 are not copied, and the password is taken without trimming.
            txtWriteID.Text = li.Text;
            txtDriverName.Text = li.SubItems[1].Text.Trim();
            txtWritePwd.Text = li.SubItems[2].Text;
            txtDriverID.Text = li.SubItems[3].Text.Trim();
            txtDirverLicID.Text = li.SubItems[4].Text.Trim();
            txtAddress.Text = li.SubItems[5].Text.Trim();
        }

      
      


    }
}
