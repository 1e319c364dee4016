using System;
using System.Windows.Forms;
using ICAT24CXXMgr;
using ICCardMgr.Class;
using ICCardMgr.Properties;
using Xunit;

namespace ICCardMgr.Tests
{
    /// <summary>Jobs 6 and 7: writing a driver card and reading it back, and the rules they rest on.</summary>
    public class CardTests
    {
        //each write field and the read field that shows it back
        static readonly string[,] Fields = {
            { "txtWriteID", "txtReadID" }, { "txtWritePwd", "txtReadPwd" }, { "txtDriverName", "txtReadName" },
            { "txtDriverID", "txtReadDriverID" }, { "txtDirverLicID", "txtReadDirverLicID" }, { "txtAddress", "txtReadAddress" },
            { "txtWriteDriverLicense", "txtReadDriverLicense" }, { "txtWriteCharacteristic", "txtReadCharacteristic" },
            { "txtWriteAPN", "txtReadAPN" }, { "txtWriteTCPIP", "txtReadTCPIP" }, { "txtWriteTCPPort", "txtReadTCPPort" },
            { "txtWriteUDPIP", "txtReadUDPIP" }, { "txtWriteUDPPort", "txtReadUDPPort" }, { "txtWriteMobile", "txtReadMobile" },
            { "txtWriteSpeedLimit", "txtReadSpeedLimit" } };

        static string[] Texts(Window w, int column)
        {
            string[] texts = new string[Fields.GetLength(0)];
            for (int i = 0; i < texts.Length; i++)
                texts[i] = w[Fields[i, column]];
            return texts;
        }

        [Theory]
        [InlineData("明华IC4442", "4442", "1000")]
        [InlineData("明华ICAT24C08", "24c08", "4294967295")]
        [InlineData("其他厂家", "4442", "")]
        public void DriverWritten_ReadsBackInEveryField(string type, string card, string characteristic)
        {
            using (Window w = new Window(card))
            {
                w.Connect(type);
                w.FillDriver();
                w["txtWriteCharacteristic"] = characteristic;
                string[] written = Texts(w, 0);

                w.Click("btnWrite");
                Assert.Equal(Resources.ComWriteSuccess, w["lblWrite"]);
                Assert.Equal("1002", w["txtWriteID"]);
                Assert.Equal("110101199001011235", w["txtDriverID"]);

                w.Click("btnRead");
                Assert.Equal(Resources.ComReadSuccess, w["lblWrite"]);
                Assert.Equal(written, Texts(w, 1));
                Assert.Equal(new DateTime(2027, 3, 5), w.Get<DateTimePicker>("dtRead").Value.Date);
            }
        }

        [Fact]
        public void AT24Record_StandsBehindItsHeader_AndEachBrokenCheckIsRefused()
        {
            using (Window w = new Window("24c02"))
            {
                w.Connect("明华ICAT24C02");
                w.FillDriver();
                w.Click("btnWrite");
                byte[] card = new byte[256];
                Assert.Equal(0, ICAT24CXX.srd_24c02(w.Form.icdev, 0, 256, card));
                Assert.Equal(new byte[] { 0xa2, 0x13, 0x10, 0x91 }, new ArraySegment<byte>(card, 0, 4));

                byte[] record = new byte[255];
                Array.Copy(card, PublicDefine.Offset, record, 0, 223);
                int pos = 0;
                Assert.True(PublicFunction.CheckBlockDataX(record, ref pos));
                Assert.Equal(98, pos);
                Assert.Equal(0x03, record[pos]);

                foreach (int at in new[] { 95, 204 }) //the XOR byte, and the end marker of FillDriver's 205-byte record
                {
                    byte[] broken = (byte[])record.Clone();
                    broken[at] ^= 1;
                    Assert.False(PublicFunction.CheckBlockDataX(broken, ref pos));
                }
                byte[] blank = new byte[255];
                for (int i = 0; i < blank.Length; i++)
                    blank[i] = 0xff;
                Assert.False(PublicFunction.CheckBlockDataX(blank, ref pos));

                card[PublicDefine.Offset + 101] ^= 1;
                ICAT24CXX.swr_24c02(w.Form.icdev, 0, 256, card);
                w.Click("btnRead");
                Assert.Equal("读卡成功，但是校验码不正确!", w["lblWrite"]);
            }
        }

        [Theory]
        [InlineData("txtDriverName", "", "司机信息不全，无法写卡，请完善司机信息!")]
        [InlineData("txtWritePwd", "1234567", "司机密码长度不等于规定的8个字节，无法写卡!")]
        [InlineData("txtWriteID", "16777216", "司机ID输入值不在（0 - 16777215）范围，无法写卡!")]
        [InlineData("txtWriteID", "12a", "司机ID输入非数字或超出范围，无法写卡!")]
        [InlineData("txtDirverLicID", "QC12345678901234567", "从业资格证号大于规定的18个字节，无法写卡!")]
        public void BadInput_GivesItsMessage(string field, string value, string message)
        {
            using (Window w = new Window())
            {
                w.Connect("明华ICAT24C02");
                w.FillDriver();
                w[field] = value;
                w.Click("btnWrite");
                Assert.Equal(message, w["lblWrite"]);
            }
        }
    }
}
