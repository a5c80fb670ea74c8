using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using MySqlConnector;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LogXUser.Tests
{
    /// <summary>
    /// Runs the program as its start command does (Program.Main) on a UI thread of its own, hands
    /// the window to a test once it is idle, and closes whatever is still open afterwards.
    /// </summary>
    static class Harness
    {
        public static readonly string Root = FindRoot();

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "src", "connectiondb.sql")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }

        public static void Run(Action<Form> body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                EventHandler idle = null;
                idle = (s, e) =>
                {
                    Application.Idle -= idle;
                    try
                    {
                        body(Application.OpenForms[0]);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    Application.Exit();
                };
                Application.Idle += idle;
                try
                {
                    typeof(LogXUser).Assembly.EntryPoint.Invoke(null, null);
                }
                catch (TargetInvocationException ex)
                {
                    error = ex.InnerException;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "the program did not end");
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static T Find<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Brings the control's tabs to the front, as a user would.</summary>
        public static T Show<T>(this Form form, string name) where T : Control
        {
            T control = form.Find<T>(name);
            for (Control c = control; c != null; c = c.Parent)
            {
                if (c is TabPage)
                {
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                }
            }
            return control;
        }

        public static void Press(this Form form, string name)
        {
            ((IButtonControl)form.Show<Control>(name)).PerformClick();
        }

        public static void Pick(this Form form, string combo, string item)
        {
            form.Show<ComboBox>(combo).SelectedItem = item;
        }

        public static void TypeIn(this Form form, string box, string text)
        {
            form.Show<TextBox>(box).Text = text;
        }

        /// <summary>The basic settings' boxes, in the order of lbasicsetting's columns.</summary>
        public static readonly string[] SettingBoxes = { "NoOfDev", "APNNumber", "IPAddress1", "IPAddress2", "IPAddress3", "IPAddress4", "ServerPort", "suttxtbox", "dbttxtbx", "Noofframes" };

        public static void TypeInSettings(this Form form, params string[] values)
        {
            for (int k = 0; k < SettingBoxes.Length; k++)
            {
                form.TypeIn(SettingBoxes[k], values[k]);
            }
        }

        public static void UpdateMasters(this Form form)
        {
            Assert.Equal(new[] { "Sucessfully Updated" }, Messages(() => form.Press("UpdateDbFrmIntrnt")));
        }

        public static List<string> AddDevice(this Form form, string type, string name, string address)
        {
            form.Pick("DeviceTypeDropDn", type);
            form.Pick("DeviceNameDropDn", name);
            form.TypeIn("DeviceAddressInput", address);
            return Messages(() => form.Press("AddDevices"));
        }

        public static string[] Grid(this Form form)
        {
            return form.Find<DataGridView>("DGVDeviceDetails").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
        }

        /// <summary>
        /// Does the action and returns the texts of the message boxes it showed, each closed as
        /// it opens.
        /// </summary>
        public static List<string> Messages(Action action)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                        break;
                    }
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return texts;
        }

        /// <summary>Runs a shell command in the repository's root; it has to succeed.</summary>
        public static void Shell(string command)
        {
            var info = new ProcessStartInfo("sh", "-c \"" + command + "\"") { WorkingDirectory = Root, UseShellExecute = false };
            using (Process p = Process.Start(info))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        /// <summary>Loads the two local databases afresh from their .sql files.</summary>
        public static void ResetDatabases()
        {
            Shell("mysql < src/connectiondb.sql && mysql < src/lconnectiondb.sql");
        }

        /// <summary>
        /// Runs SQL on a database named in App.config (connectiondbpgs is the PostgreSQL one);
        /// each row comes back as its values joined by '|'.
        /// </summary>
        public static List<string> Sql(string db, string sql)
        {
            var rows = new List<string>();
            string text = ConfigurationManager.ConnectionStrings[db].ConnectionString;
            using (DbConnection con = db == "connectiondbpgs" ? (DbConnection)new NpgsqlConnection(text) : new MySqlConnection(text))
            {
                con.Open();
                DbCommand command = con.CreateCommand();
                command.CommandText = sql;
                using (DbDataReader r = command.ExecuteReader())
                {
                    while (r.Read())
                    {
                        var values = new string[r.FieldCount];
                        for (int k = 0; k < r.FieldCount; k++)
                        {
                            values[k] = Convert.ToString(r[k]);
                        }
                        rows.Add(string.Join("|", values));
                    }
                }
            }
            return rows;
        }
    }
}
