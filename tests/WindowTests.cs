using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LogXUser.Tests
{
    public class WindowTests
    {
        public WindowTests()
        {
            Harness.ResetDatabases();
        }

        [Fact]
        public void WindowOpensWithVersionPortsAndMakes()
        {
            Harness.Sql("connectiondb", "INSERT INTO mdevicemake VALUES (1, 'Energy Meter', 'EM 100', 11, 3000, 2, 3), (2, 'Inverter', 'INV 10', 21, 40000, 10, 3)");
            Harness.Shell("ln -sf /dev/null /dev/ttyUSB8");
            try
            {
                Harness.Run(form =>
                {
                    Assert.Equal("1.0.0", form.Find<Label>("SoftVer").Text);
                    Assert.Equal(SerialPort.GetPortNames(), form.Find<ComboBox>("cBPortNames").Items.Cast<string>());
                    Assert.Contains("/dev/ttyUSB8", form.Find<ComboBox>("cBPortNames").Items.Cast<string>());
                    var scan = form.Find<DataGridView>("DGVScanDevices");
                    for (int k = 0; k < 5; k++)
                    {
                        Assert.Equal(new object[] { "EM 100", "INV 10" }, ((DataGridViewComboBoxCell)scan.Rows[k].Cells[2]).Items.Cast<object>());
                    }
                });
            }
            finally
            {
                File.Delete("/dev/ttyUSB8");
            }
        }

        [Fact]
        public void RefreshRefillsThePortList()
        {
            Harness.Run(form =>
            {
                var ports = form.Find<ComboBox>("cBPortNames");
                Harness.Shell("ln -sf /dev/null /dev/ttyUSB8");
                form.Press("GetPorts");
                Assert.Contains("/dev/ttyUSB8", ports.Items.Cast<string>());
                File.Delete("/dev/ttyUSB8");
                form.Press("GetPorts");
                Assert.DoesNotContain("/dev/ttyUSB8", ports.Items.Cast<string>());
                Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<string>());
            });
        }

        [Fact]
        public void ExitEndsTheProgram()
        {
            Harness.Run(form =>
            {
                var menu = form.Find<MenuStrip>("menuStrip1");
                ((ToolStripMenuItem)menu.Items["exitToolStripMenuItem"]).PerformClick();
                Assert.Empty(Application.OpenForms);
            });
        }
    }
}
