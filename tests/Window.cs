using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ICCardMgr;
using ICCardMgr.Class;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ICCardMgr.Tests
{
    /// <summary>
    /// The main window as a user has it: shown, its private controls reached by name.
    /// The reader stand-in holds a card of the given kind; PublicDefine starts as at a fresh start.
    /// </summary>
    public sealed class Window : IDisposable
    {
        public readonly FrmCardMgr Form;

        public Window(string cardKind = "4442")
        {
            Environment.SetEnvironmentVariable("ICCARD_TYPE", cardKind);
            PublicDefine.isConnectToCom = false;
            PublicDefine.byICType = 0;
            Form = new FrmCardMgr();
            Form.Show();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(FrmCardMgr).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public string this[string name]
        {
            get { return Get<Control>(name).Text; }
            set { Get<Control>(name).Text = value; }
        }

        public object Call(string method, params object[] args)
        {
            return typeof(FrmCardMgr).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        /// <summary>Chooses the reader and card type in the list, as a user picks it.</summary>
        public void Choose(string type)
        {
            ComboBox list = Get<ComboBox>("combICType");
            list.SelectedIndex = list.Items.IndexOf(type);
        }

        public void Connect(string type)
        {
            Choose(type);
            Click("btnComConnect");
        }

        /// <summary>Fills every write field: a driver whose record is over 200 bytes.</summary>
        public void FillDriver()
        {
            this["txtWriteID"] = "1001";
            this["txtWritePwd"] = "12345678";
            this["txtDriverName"] = "张三";
            this["txtDriverID"] = "110101199001011234";
            this["txtDirverLicID"] = "QC1234567";
            this["txtAddress"] = "公安局";
            this["txtWriteDriverLicense"] = "110101199001011299";
            Get<DateTimePicker>("dtWrite").Value = new DateTime(2027, 3, 5);
            this["txtWriteCharacteristic"] = "1000";
            this["txtWriteAPN"] = "CMNET";
            this["txtWriteTCPIP"] = "127.0.0.1";
            this["txtWriteTCPPort"] = "6000";
            this["txtWriteUDPIP"] = "127.0.0.2";
            this["txtWriteUDPPort"] = "6001";
            this["txtWriteMobile"] = "13800138000";
            this["txtWriteSpeedLimit"] = "120";
        }

        /// <summary>
        /// Runs act; each window that opens over the main one meanwhile (a message box or a file dialog)
        /// is handed in turn to the next of answers, which must close it. Returns their captions.
        /// </summary>
        public List<string> WithDialogs(Action act, params Action<Form>[] answers)
        {
            List<string> captions = new List<string>();
            List<Form> answered = new List<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != Form && open.Visible && !answered.Contains(open) && captions.Count < answers.Length)
                    {
                        answered.Add(open);
                        captions.Add(open.Text);
                        answers[captions.Count - 1](open);
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
            }
            return captions;
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
