using ICAT24CXXMgr.Class;
using ICCardMgr.Class;
using ICCardMgr.Properties;
using ICCarMgr;
using Xunit;

namespace ICCardMgr.Tests
{
    /// <summary>Jobs 2 to 5: choosing the reader and card type, connecting, disconnecting, checking the card.</summary>
    public class ReaderTests
    {
        [Fact]
        public void ChoosingType_SetsItAndButtons_AndConnectingBeforeIsRefused()
        {
            using (Window w = new Window())
            {
                w.Click("btnComConnect");
                Assert.Equal("请先在左上角选择读写IC卡厂家类型!", w["lblCom"]);
                Assert.False(PublicDefine.isConnectToCom);

                w.Choose("明华ICAT24C04");
                Assert.Equal((byte)ICType.MHAT24C04, PublicDefine.byICType);
                Assert.True(w.Get<System.Windows.Forms.Button>("btnComDisConnect").Enabled);
                Assert.False(w.Get<System.Windows.Forms.Button>("btnSearch").Enabled);

                w.Choose("其他厂家");
                Assert.Equal((byte)ICType.Gaoli, PublicDefine.byICType);
                Assert.False(w.Get<System.Windows.Forms.Button>("btnComDisConnect").Enabled);
                Assert.True(w.Get<System.Windows.Forms.Button>("btnSearch").Enabled);
            }
        }

        [Fact]
        public void Mingwah_ConnectsWithPortAndVersion_RefusesSecondOpen_AndDisconnects()
        {
            using (Window w = new Window())
            {
                w.Get<System.Windows.Forms.ComboBox>("cboBaundRate").SelectedIndex = 1;
                w.Connect("明华IC4442");
                Assert.Equal("串口打开成功！串口：COM1,波特率:9600", w["lblCom"]);
                Assert.StartsWith("STAND-IN READER V1", w["lblHardVer"]);

                w.Click("btnComConnect");
                Assert.Equal(Resources.ComConnected, w["lblCom"]);

                w.Click("btnComDisConnect");
                Assert.Equal("断开连接成功！", w["lblCom"]);
                w.Click("btnRead");
                Assert.Equal(Resources.ComConnectFail2, w["lblWrite"]);
            }
        }

        [Fact]
        public void OtherMake_Connects()
        {
            using (Window w = new Window())
            {
                w.Get<System.Windows.Forms.ComboBox>("cboComNo").SelectedIndex = 2;
                w.Connect("其他厂家");
                Assert.Equal(Resources.ComConnectSuccess, w["lblCom"]);
                Assert.True(PublicDefine.isConnectToCom);
                Assert.Equal(3, w.Form.icdev);
            }
        }

        [Theory]
        [InlineData("4442", true)]
        [InlineData("24c02", false)]
        public void OtherMake_CheckCard_TellsWhetherTheCardIsA4442(string card, bool right)
        {
            using (Window w = new Window(card))
            {
                w.Connect("其他厂家");
                w.Click("btnSearch");
                Assert.Equal(right ? Resources.ComCheckSuccess : Resources.ComCheckFailed, w["lblCom"]);
            }
        }

        [Fact]
        public void Mingwah_CardOfAnotherKind_IsRefusedBeforeReading()
        {
            using (Window w = new Window("4442"))
            {
                w.Connect("明华ICAT24C04");
                w.Click("btnRead");
                Assert.Equal(string.Format(Resources.ComCheckFailed2, "明华ICAT24C04"), w["lblWrite"]);
            }
        }

        [Fact]
        public void CardKeyedWithKeyA2_PassesCheckKeyOnMingwah()
        {
            using (Window w = new Window())
            {
                w.Connect("其他厂家");
                Assert.True((bool)w.Call("CheckKey", w.Form.icdev, (byte)9));
                Assert.True((bool)w.Call("WriteKey", w.Form.icdev));
            }
            try
            {
                using (Window w = new Window())
                {
                    w.Connect("明华IC4442");
                    object[] args = { w.Form.icdev, (byte)9 };
                    Assert.True((bool)w.Call("CheckKey", args));
                    Assert.Equal((byte)1, args[1]);
                }
            }
            finally
            {
                //give the card its new card's PSC back
                int dev = ICCardReadAPI.IC_InitComm(0);
                ICCardReadAPI.IC_CheckPass_SLE4442(dev, ref PublicDefine.KeyA2[0]);
                ICCardReadAPI.IC_ChangePass_SLE4442(dev, ref PublicDefine.KeyA1[0]);
                ICCardReadAPI.IC_ExitComm(dev);
            }
        }
    }
}
