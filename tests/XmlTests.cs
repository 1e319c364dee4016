/*
 * Tests a form's driver-list XML import, its export of the driver being written, and filling the
 * write fields from a list row, all driven through the Window test helper. Each test works on a
 * random temp .xml path and answers file dialogs by typing that path into the name box and
 * clicking the accept button. List contents are read by column header text. The export test
 * decodes the written file as GB2312 and then imports it back.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ICCardMgr.Tests
{
    /// <summary>Jobs 8, 9 and 10: importing a driver list, exporting the driver being written, taking a row.</summary>
    public class XmlTests
    {
        /// <summary>
        /// With content, the file is written as UTF-8 before the path is returned; without content
        /// it is not created, so an export has a fresh name to save to.
        /// </summary>
        static string TempFile(string content = null)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            if (content != null)
                File.WriteAllText(path, content, Encoding.UTF8);
            return path;
        }

        /// <summary>Types the path into the file dialog's name box and presses its Open or Save button.</summary>
        static void ChooseFile(Form dialog, string path)
        {
            // Only drop-down style combo boxes are picked, and each one found gets the path.
            foreach (ComboBox box in Controls(dialog).OfType<ComboBox>().Where(b => b.DropDownStyle == ComboBoxStyle.DropDown))
                box.Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        /// <summary>
        /// Walks depth-first, yielding each parent before its children, so controls nested inside
        /// the dialog are reached.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in Controls(c))
                    yield return child;
            }
        }

        static void Import(Window w, string path)
        {
            w.WithDialogs(() => w.Click("Btn_Import"), d => ChooseFile(d, path));
        }

        /// <summary>
        /// The column is found by its header text, so tests don't depend on column order; First
        /// throws if no header matches.
        /// </summary>
        static string Cell(ListView list, int row, string header)
        {
            int col = list.Columns.Cast<ColumnHeader>().First(c => c.Text == header).Index;
            return list.Items[row].SubItems[col].Text;
        }

        [Fact]
        public void ExportedDriver_ImportsBackAsOneRowUnderItsHeaders()
        {
            string path = TempFile();
            using (Window w = new Window())
            {
                w.FillDriver();
                w.WithDialogs(() => w.Click("Btn_export"), d => ChooseFile(d, path));

                // The file's raw bytes are decoded as GB2312 rather than the UTF-8 default, so the
                // Chinese name can be matched as written.
                string text = Encoding.GetEncoding("GB2312").GetString(File.ReadAllBytes(path));
                Assert.Contains("encoding=\"GB2312\"", text);
                Assert.Contains("DriverName=\"张三\"", text);

                Import(w, path);
                ListView list = w.Get<ListView>("lvDriver");
                Assert.Equal(1, list.Items.Count);
                Assert.Equal("1001", Cell(list, 0, "司机ID"));
                Assert.Equal("张三", Cell(list, 0, "姓名"));
                Assert.Equal("12345678", Cell(list, 0, "密码"));
                Assert.Equal("110101199001011234", Cell(list, 0, "身份证号"));
                Assert.Equal("QC1234567", Cell(list, 0, "从业资格证"));
                Assert.Equal("公安局", Cell(list, 0, "发证机关"));
                Assert.Equal("110101199001011299", Cell(list, 0, "驾驶证号"));
                // The expiry cell is compared with the picker value's ToString, so the expected
                // text follows the current culture's date format.
                Assert.Equal(w.Get<DateTimePicker>("dtWrite").Value.ToString(), Cell(list, 0, "驾驶证有效期"));
            }
        }

        /// <summary>
        /// One input has a row with an extra Group attribute; the other has a second row whose ID
        /// is not numeric.
        /// </summary>
        [Theory]
        [InlineData("<DriverInfos><DriverInfo DriverID=\"1\" Group=\"A\" /></DriverInfos>")]
        [InlineData("<DriverInfos><DriverInfo DriverID=\"1\" /><DriverInfo DriverID=\"x1\" /></DriverInfos>")]
        public void BadFile_ShowsItsMessageAndListsNothing(string xml)
        {
            string path = TempFile(xml);
            using (Window w = new Window())
            {
                // The handlers are listed in the order the dialogs are expected, and captions[1]
                // is the caption of the second dialog.
                var captions = w.WithDialogs(() => w.Click("Btn_Import"), d => ChooseFile(d, path), d => d.Close());
                Assert.Equal("导入提示", captions[1]);
                Assert.Equal(0, w.Get<ListView>("lvDriver").Items.Count);
            }
        }

        [Fact]
        public void DoubleClickOnRow_FillsWriteFields()
        {
            string path = TempFile("<DriverInfos>" +
                "<DriverInfo DriverID=\"7\" DriverName=\"李四\" PassWord=\"abcdefgh\" IdentityCardNo=\"1\" qualifications=\"Q1\" licence_issuing=\"甲\" driverLicense=\"L1\" datetime=\"2027-01-01\" />" +
                "<DriverInfo DriverID=\"8\" DriverName=\"王五\" PassWord=\"87654321\" IdentityCardNo=\"2\" qualifications=\"Q2\" licence_issuing=\"乙\" driverLicense=\"L2\" datetime=\"2027-01-02\" />" +
                "</DriverInfos>");
            using (Window w = new Window())
            {
                Import(w, path);
                ListView list = w.Get<ListView>("lvDriver");
                Assert.Equal(2, list.Items.Count);
                // Picking the second row shows the fields come from the selected row and not from
                // the first one.
                list.Items[1].Selected = true;
                // OnDoubleClick is protected, so it is invoked by reflection to raise DoubleClick
                // without a mouse.
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(list, new object[] { System.EventArgs.Empty });

                Assert.Equal("8", w["txtWriteID"]);
                Assert.Equal("王五", w["txtDriverName"]);
                Assert.Equal("87654321", w["txtWritePwd"]);
                // txtDriverID receives the identity card number, not the driver ID.
                Assert.Equal("2", w["txtDriverID"]);
                Assert.Equal("Q2", w["txtDirverLicID"]);
                Assert.Equal("乙", w["txtAddress"]);
            }
        }
    }
}
