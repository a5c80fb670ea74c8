using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LogXUser.Tests
{
    public class SerialTests
    {
        const string Imei = "356938035643809";
        static readonly string[] Settings = { "2", "web.apn", "10", "0", "0", "5", "4000", "30", "60", "10" };

        public SerialTests()
        {
            Harness.ResetDatabases();
        }

        static void Connect(Form form)
        {
            form.Pick("cBPortNames", LoggerStandIn.Port);
            Assert.Empty(Harness.Messages(() => form.Press("SaveConnect")));
        }

        static string Hex(string text)
        {
            return string.Join(" ", text.Select(c => ((int)c).ToString("x2")));
        }

        [Fact]
        public void ConnectShowsTheImei()
        {
            using (var logger = new LoggerStandIn(""))
            {
                Harness.Run(form =>
                {
                    Assert.Equal(new[] { "Select Port Name" }, Harness.Messages(() => form.Press("SaveConnect")));
                    Connect(form);
                    Assert.Equal(Imei, form.Find<Label>("IMEI_Lbl").Text);
                    Assert.Equal("Connected", form.Find<Label>("LblConnection").Text);
                    Assert.Equal(Color.Green, form.Find<Label>("LblConnection").ForeColor);
                    Assert.Equal(new[] { "Already Connected" }, Harness.Messages(() => form.Press("SaveConnect")));
                });
                Assert.Equal(new[] { "01 00 00" }, logger.Received());
            }
        }

        [Fact]
        public void CheckStatusMarksEachScanRow()
        {
            Harness.Sql("connectiondb", "INSERT INTO mdevicemake VALUES (1, 'Energy Meter', 'EM 100', 11, 3000, 2, 3)");
            using (var logger = new LoggerStandIn("--slaves 1"))
            {
                Harness.Run(form =>
                {
                    var scan = form.Find<DataGridView>("DGVScanDevices");
                    scan.Rows[0].Cells[1].Value = "1";
                    scan.Rows[0].Cells[2].Value = "EM 100";
                    scan.Rows[1].Cells[1].Value = "9";
                    scan.Rows[1].Cells[2].Value = "EM 100";
                    Assert.Equal(new[] { "So Sorry, Port is Closed Make Connection Again & Try :(" }, Harness.Messages(() => form.Press("CheckStatusBtn")));
                    Connect(form);
                    form.Press("CheckStatusBtn");
                    var status = Enumerable.Range(0, 5).Select(k => scan.Rows[k].Cells[3]).ToArray();
                    Assert.Equal(new object[] { "Connected", "Not Connected", "No Device Connected", "No Device Connected", "No Device Connected" }, status.Select(c => c.Value));
                    Assert.Equal(Color.LightGreen, status[0].Style.BackColor);
                    Assert.Equal(Color.Red, status[1].Style.BackColor);
                });
                Assert.Equal(new[] { "01 00 00", "01 03 0b b8 00 02 46 0a", "09 03 0b b8 00 02 47 42" }, logger.Received());
            }
        }

        [Fact]
        public void ExportSendsTheSavedConfigurationAndMirrorsTheReplies()
        {
            using (var logger = new LoggerStandIn(""))
            {
                Harness.Run(form =>
                {
                    form.UpdateMasters();
                    form.TypeInSettings(Settings);
                    form.AddDevice("Energy Meter", "EM 200", "5");
                    form.AddDevice("Inverter", "INV 10", "7");
                    Assert.Equal(new[] { "Records inserted successfully" }, Harness.Messages(() => form.Press("SaveDevices")));
                    Connect(form);
                    Assert.Equal(new[] { "All Details Exported Successfully :)" }, Harness.Messages(() => form.Press("EXPORT")));
                });
                string[] frames = logger.Received();
                Assert.Equal(5, frames.Length);
                Assert.Equal("01 00 00", frames[1]);
                Assert.Equal("05 00 23 1e 3c 02 0a 0a 00 00 05 a0 0f " + Hex("web.apn") + string.Concat(Enumerable.Repeat(" 00", 18)), frames[2]);
                string table = string.Join(" ", Harness.Sql("lconnectiondb", "select Status, DeviceIndex, ManuCode, DeviceAddress, FunctionCode, RegisterAddress >> 8, RegisterAddress & 255, 0, RegisterCount, AddressType from lframetable")
                    .SelectMany(r => r.Split('|')).Select(v => int.Parse(v).ToString("x2")));
                Assert.Equal("06 00 fa " + table, frames[3]);
                Assert.StartsWith("07 02 58 00 64 02 00 66 02 00 68 01 9c 40 02", frames[4]);
                Assert.Equal(3 + 600, frames[4].Split(' ').Length);
            }
            Assert.Equal(new[] { "1|2|web.apn" + new string('\0', 18) + "|10|0|0|5|4000|30|60|10" }, Harness.Sql("connectiondb", "select * from lbasicsetting"));
            Assert.Equal(new[] { "0|Energy Meter|EM 200|5|12", "1|Inverter|INV 10|7|21", "2|||0|0", "3|||0|0", "4|||0|0" }, Harness.Sql("lconnectiondb", "select * from mdevicetable"));
            Assert.Equal("6|Temperature|40008|1", Harness.Sql("lconnectiondb", "select * from lregistertable where Id=6").Single());
        }

        [Fact]
        public void FixedServerAddressHidesTheBoxesAndGoesInFrameFive()
        {
            using (var logger = new LoggerStandIn(""))
            {
                Harness.Run(form =>
                {
                    form.TypeInSettings(Settings);
                    var fixedAddress = form.Show<CheckBox>("cBISIP");
                    string[] hidden = { "IPAddress1", "IPAddress2", "IPAddress3", "IPAddress4", "ServerPort", "LblSP", "LblSIPA" };
                    fixedAddress.Checked = true;
                    Assert.All(hidden, n => Assert.False(form.Find<Control>(n).Visible));
                    fixedAddress.Checked = false;
                    Assert.All(hidden, n => Assert.True(form.Find<Control>(n).Visible));
                    fixedAddress.Checked = true;
                    Connect(form);
                    Assert.Equal(new[] { "All Details Exported Successfully :)" }, Harness.Messages(() => form.Press("EXPORT")));
                });
                Assert.StartsWith("05 00 23 1e 3c 02 0a 22 cc b8 a0 88 13 " + Hex("web.apn"), logger.Received()[2]);
            }
        }

        [Fact]
        public void AnErrorReplyIsReportedOnce()
        {
            using (var logger = new LoggerStandIn(""))
            {
                Harness.Run(form =>
                {
                    form.TypeInSettings(Settings);
                    Connect(form);
                    // An address without a make sends 09 00 00, which the logger refuses with 00 00 00;
                    // Export reads that reply first.
                    form.Find<DataGridView>("DGVScanDevices").Rows[0].Cells[1].Value = "9";
                    form.Press("CheckStatusBtn");
                    Assert.Equal(new[] { "Data Not Received/Sent Properly Try Again :(", "All Details Exported Successfully :)" }, Harness.Messages(() => form.Press("EXPORT")));
                });
            }
        }

        [Fact]
        public void ConnectWithoutAnswerAndExportWithThePortClosedAreRefused()
        {
            using (var logger = new LoggerStandIn("--silent"))
            {
                Harness.Run(form =>
                {
                    Assert.Equal(new[] { "So Sorry, Port is Closed Make Connection Again & Try :(" }, Harness.Messages(() => form.Press("EXPORT")));
                    form.Pick("cBPortNames", LoggerStandIn.Port);
                    for (int k = 0; k < 2; k++)
                    {
                        Assert.Equal(new[] { "Error In Connection, Put Device on Configuration mode then try" }, Harness.Messages(() => form.Press("SaveConnect")));
                    }
                    Assert.Equal("Not Connected", form.Find<Label>("LblConnection").Text);
                });
                Assert.Equal(new[] { "01 00 00", "01 00 00" }, logger.Received());
            }
        }
    }
}
