/*
 * Configures a device attached to a serial port through a byte protocol, and keeps its settings in
 * SQL Server tables. createframe builds each outgoing frame into charArray, and the frame is
 * written to iPort. After a fixed blocking wait, the bytes waiting in the port are read into
 * recdata and checkresponse dispatches them on their first byte, filling form fields and database
 * rows; checkdata then reports the shared error flag cr. SaveConnect_Click must open the port
 * before EXPORT_Click or CheckStatusBtn_Click can use it. Master tables under "connectiondb" are
 * refilled from PostgreSQL, and SaveDevices_Click copies each listed device's rows into the
 * "lconnectiondb" tables that frames 6 and 7 send.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;
using Npgsql;

namespace LogXUser
{
    public partial class LogXUser : Form
    {
        /// <summary>
        /// txlen is the length to send for frames 1-4 and 8. reclen is both the received byte count
        /// and, after createframe(5-7), the built frame length that EXPORT_Click sends.
        /// </summary>
        int SrNo, reclen, txlen;
        /// <summary>
        /// Outgoing frame buffer shared by every createframe case and Compute_CRC. Each frame is
        /// written from index 0 over whatever the previous frame left. Frame 7 with 200 register
        /// rows needs 3 + 200 × 3 = 603 of its 1000 bytes.
        /// </summary>
        byte[] charArray = new byte[1000];
        /// <summary>
        /// Incoming reply buffer, always filled from index 0. SerialPort.Read throws if reclen
        /// would carry the read past its 1000 bytes.
        /// </summary>
        byte[] recdata = new byte[1000];
        /// <summary>
        /// Error flag. createframe sets it to 1 for an unknown frame type, and checkresponse sets
        /// it for a reply whose first byte is 0x00; checkdata shows it and resets it to 0.
        /// </summary>
        int cr;
        /// <summary>
        /// tempstr is scratch SQL text reused by several methods. selecteddevadd and
        /// selecteddevmake carry the current scan-grid row from CheckStatusBtn_Click into
        /// createframe(8).
        /// </summary>
        string tempstr = "", selecteddevadd = "", selecteddevmake = "";

        /// <summary>
        /// Lists the serial ports present at start-up, then seeds the scan grid with five rows
        /// numbered 1 to 5. The make cell of each row offers every DeviceMake found in mdevicemake.
        /// </summary>
        public LogXUser()
        {
            InitializeComponent();
            // Shows the assembly's product version in the version label.
            SoftVer.Text = Application.ProductVersion;
            foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
            {
                cBPortNames.Items.Add(s);
            }
            SqlConnection con;
            SqlCommand comm;
            SqlDataReader dr;
            con = new SqlConnection();
            con.ConnectionString = ConfigurationManager.ConnectionStrings["connectiondb"].ConnectionString;
            con.Open();
            tempstr = "Select * FROM mdevicemake";
            comm = new SqlCommand(tempstr, con);
            dr = comm.ExecuteReader();
            // The query runs again for each row because a SqlDataReader is forward-only, and one
            // pass over the makes is used up by a single row's combo cell.
            for (int k = 0; k < 5; k++)
            {
                // Cells are serial number, device address, make and status. The address starts
                // empty, which CheckStatusBtn_Click treats as a slot with no device.
                DGVScanDevices.Rows.Add(k + 1, "", "", "");
                while (dr.Read())
                {
                    ((DataGridViewComboBoxCell)DGVScanDevices.Rows[k].Cells[2]).Items.Add(dr["DeviceMake"]);
                }
                dr.Close();
                dr = comm.ExecuteReader();
            }
            con.Close();
        }

        /// <summary>
        /// Ends the whole application, not just this form.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Appends one device row after checking the inputs in order: type, name, address,
        /// manufacturer code. The first failing check shows a message and nothing is added.
        /// </summary>
        private void AddDevices_Click(object sender, EventArgs e)
        {

            // Rows.Count includes the grid's empty new-row placeholder, so subtracting one gives
            // the number of devices already listed. For two devices, Rows.Count is 3 and SrNo is
            // 2.
            SrNo = DGVDeviceDetails.Rows.Count - 1;
            // "Select" is the placeholder that this method and
            // DeviceTypeDropDn_SelectedIndexChanged write back into the name box, so it stands for
            // no choice made.
            if (DeviceTypeDropDn.Text == "Select")
            {
                MessageBox.Show("Select Type of Device");
                return;
            }
            if (DeviceNameDropDn.Text == "Select")
            {
                MessageBox.Show("Select " + DeviceTypeDropDn.Text + "Name");
                return;
            }
            if (DeviceAddressInput.Text == "")
            {
                MessageBox.Show("Please Enter " + DeviceNameDropDn.Text + " ID");
                return;
            }
            if (ManuCodeInput.Text == "")
            {
                MessageBox.Show("Please Enter Device" + ManuCodeInput.Text + " ID");
                return;
            }
            // NoOfDev caps the list. With NoOfDev 5 and two devices listed, SrNo 2 passes and the
            // new row gets serial number 3. Convert.ToInt32 throws if the box does not hold a
            // whole number.
            if (SrNo < Convert.ToInt32(NoOfDev.Text))
            {
                string devtype = DeviceTypeDropDn.Text;
                string devname = DeviceNameDropDn.Text;
                string devaddress = DeviceAddressInput.Text;
                string manucode = ManuCodeInput.Text;
                // Device addresses must be unique. The new address is compared as text with column
                // 3 of each listed row, so "5" and "05" count as different.
                for (int i = 0; i < SrNo; i++)
                {
                    if (devaddress == DGVDeviceDetails.Rows[i].Cells[3].Value.ToString())
                    {
                        MessageBox.Show("Existing Device ID :( Change Device ID");
                        return;
                    }
                }
                DGVDeviceDetails.Rows.Add(SrNo + 1, devtype, devname, devaddress, manucode);
                SrNo++;
                // Only the address, name and code are reset. The type stays selected, and
                // DeviceNameDropDn keeps its list of makes for that type.
                DeviceAddressInput.Text = "";
                DeviceNameDropDn.Text = "Select";
                ManuCodeInput.Text = "";

            }
            else
            {
                MessageBox.Show("Maximum '" + NoOfDev.Text + "' Numbers of Devices can be added");
            }
        }

        /// <summary>
        /// Rebuilds the port list from the ports present now. ResetText clears a previously chosen
        /// name that may no longer exist.
        /// </summary>
        private void Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                cBPortNames.Items.Clear();

                cBPortNames.ResetText();
                foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
                {
                    cBPortNames.Items.Add(s);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Not Succeded" + ex);
            }
        }

        /// <summary>
        /// Opens the chosen port and checks that a device answers. It sends frame 1, waits five
        /// seconds on the UI thread, then treats any waiting bytes as the reply.
        /// </summary>
        private void SaveConnect_Click(object sender, EventArgs e)
        {
            iConfiguration.IsAccessible = false;
            string portname = Convert.ToString(cBPortNames.SelectedItem);
            if (!iPort.IsOpen)
            {
                // Convert.ToString of a null SelectedItem gives an empty string, so this also
                // catches the case where nothing is selected.
                if (portname == "")
                {
                    MessageBox.Show("Select Port Name");
                    return;
                }
                iPort.PortName = portname;
                // Only PortName is set on iPort, here and in InitializeComponent, so baud rate,
                // parity and stop bits are the SerialPort defaults.
                iPort.Open();
                createframe(1);
                iPort.Write(charArray, 0, txlen);
                // The fixed wait is the only synchronisation: whatever has arrived by then is
                // taken as the whole reply.
                Thread.Sleep(5000);
                reclen = iPort.BytesToRead;
                if (reclen > 0)
                {
                    // A reply starting with 0x65 also refills the basic-setting boxes and writes
                    // them to lbasicsetting row 1 in connectiondb.
                    iPort.Read(recdata, 0, reclen);
                    checkresponse();
                    checkdata();
                    LblConnection.Text = "Connected";
                    LblConnection.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    // Closing the port when there is no reply lets the next click reopen it. Left
                    // open, the IsOpen test would send the next click to the already-connected
                    // branch.
                    iPort.Close();
                    MessageBox.Show("Error In Connection, Put Device on Configuration mode then try");
                    return;
                }
            }
            else
            {
                MessageBox.Show("Already Connected");
                LblConnection.Text = "Connected";
                LblConnection.ForeColor = System.Drawing.Color.Green;
            }
        }

        /// <summary>
        /// Builds frame frametype in charArray from index 0. Frames 1 to 7 share a header: a type
        /// byte, then a two-byte payload length, high byte first. Frame 8 is a raw request sealed
        /// by Compute_CRC. Frames 1 to 4 and 8 leave their length in txlen, frames 5 to 7 in
        /// reclen, and any other type only sets cr.
        /// </summary>
        void createframe(int frametype)
        {
            int i = 0, c = 0;
            SqlConnection con;
            byte[] APNname;
            int APNLength;
            SqlDataReader dr;
            switch (frametype)
            {
                case 1:
                    {
                        // Frames 1 to 4 are bare requests with an empty payload, so both length
                        // bytes stay 0 and txlen is 3.
                        charArray[i++] = 0x01;
                        charArray[i++] = 0x00;
                        charArray[i++] = 0x00;
                        txlen = i;
                        break;

                    }
                case 2:
                    {
                        charArray[i++] = 0x02;
                        charArray[i++] = 0x00;
                        charArray[i++] = 0x00;
                        txlen = i;
                        break;
                    }
                case 3:
                    {
                        charArray[i++] = 0x03;
                        charArray[i++] = 0x00;
                        charArray[i++] = 0x00;
                        txlen = i;
                        break;
                    }
                case 4:
                    {
                        charArray[i++] = 0x04;
                        charArray[i++] = 0x00;
                        charArray[i++] = 0x00;
                        txlen = i;
                        break;
                    }
                case 5:
                    {
                        charArray[i++] = 0x05;
                        charArray[i++] = 0x00;
                        charArray[i++] = 0x00;
                        // Payload order is SUT, SDBT, device count and frame count, one byte each.
                        // Convert.ToByte throws for text outside 0 to 255, which stops the caller
                        // before anything is written.
                        charArray[i++] = Convert.ToByte(suttxtbox.Text);
                        charArray[i++] = Convert.ToByte(dbttxtbx.Text);
                        charArray[i++] = Convert.ToByte(NoOfDev.Text);
                        charArray[i++] = Convert.ToByte(Noofframes.Text);
                        // When the box is checked, four fixed address bytes and port 5000 replace
                        // the values in the IP and port boxes, which cBISIP_CheckedChanged hides.
                        if (cBISIP.Checked)
                        {
                            charArray[i++] = 34;
                            charArray[i++] = 204;
                            charArray[i++] = 184;
                            charArray[i++] = 160;

                            c = 5000; /* Port Number*/
                            // The port goes out low byte first, unlike the length header: 5000 is
                            // 0x1388, so 0x88 is sent, then 0x13.
                            charArray[i++] = Convert.ToByte(0xff & c);
                            charArray[i++] = Convert.ToByte(c >> 8);
                        }
                        else
                        {
                            charArray[i++] = Convert.ToByte(IPAddress1.Text);
                            charArray[i++] = Convert.ToByte(IPAddress2.Text);
                            charArray[i++] = Convert.ToByte(IPAddress3.Text);
                            charArray[i++] = Convert.ToByte(IPAddress4.Text);

                            // Convert.ToUInt16 limits the port to 0-65535; larger or non-numeric text
                            // throws before anything is sent.
                            c = Convert.ToUInt16(ServerPort.Text); /* Port Number*/
                            charArray[i++] = Convert.ToByte(0xff & c);
                            charArray[i++] = Convert.ToByte(c >> 8);
                        }

                        // The APN always takes exactly 25 bytes. Shorter text is padded with zero
                        // bytes and longer text is cut at 25 characters.
                        APNname = System.Text.Encoding.ASCII.GetBytes(APNNumber.Text);
                        APNLength = APNNumber.TextLength;
                        for (int j = 0; j < 25; j++)
                        {
                            if (j < APNLength)
                            {
                                charArray[i++] = APNname[j];
                            }
                            else
                            {
                                charArray[i++] = 0x00;
                            }
                        }

                        // The frame is 3 + 4 + 4 + 2 + 25 = 38 bytes, so the header length is 35:
                        // byte 1 is 0x00 and byte 2 is 0x23.
                        reclen = i;
                        c = i - 3;
                        charArray[1] = Convert.ToByte(c >> 8);
                        charArray[2] = Convert.ToByte(0xff & c);
                        break;
                    }
                case 6:
                    {
                        // Sends the local frame table as SaveDevices_Click filled it, ten bytes
                        // per row in reader order. The bytes are status, device index,
                        // manufacturer code, device address and function code. Then come register
                        // address and register count, both high byte first, and finally the
                        // address type.
                        con = new SqlConnection();
                        con.ConnectionString = ConfigurationManager.ConnectionStrings["lconnectiondb"].ConnectionString;
                        con.Open();
                        SqlCommand comm = new SqlCommand("Select * FROM lframetable", con);
                        dr = comm.ExecuteReader();
                        charArray[i++] = 0x06;
                        charArray[i++] = 0x00;
                        charArray[i++] = 0x00;
                        while (dr.Read())
                        {
                            charArray[i++] = Convert.ToByte(dr["Status"]);
                            charArray[i++] = Convert.ToByte(dr["DeviceIndex"]);
                            charArray[i++] = Convert.ToByte(dr["ManuCode"]);
                            charArray[i++] = Convert.ToByte(dr["DeviceAddress"]);
                            charArray[i++] = Convert.ToByte(dr["FunctionCode"]);
                            c = Convert.ToInt32(dr["RegisterAddress"]);
                            charArray[i++] = Convert.ToByte(c >> 8);
                            charArray[i++] = Convert.ToByte(0xff & c);
                            // RegisterCount passes through Convert.ToByte, so the high byte
                            // written next is always 0.
                            c = Convert.ToByte(dr["RegisterCount"]);
                            charArray[i++] = Convert.ToByte(c >> 8);
                            charArray[i++] = Convert.ToByte(0xff & c);
                            charArray[i++] = Convert.ToByte(dr["AddressType"]);
                        }
                        con.Close();
                        // For frames 5, 6 and 7 the built length is left in reclen, not txlen, and
                        // EXPORT_Click writes that many bytes.
                        reclen = i;
                        // With 25 rows the frame is 3 + 250 = 253 bytes, and the length header
                        // reads 0x00, 0xFA.
                        c = i - 3;
                        charArray[1] = Convert.ToByte(c >> 8);
                        charArray[2] = Convert.ToByte(0xff & c);
                        break;
                    }
                case 7:
                    {
                        // Frame 7 sends three bytes per lregistertable row: Modbus address high
                        // byte, then low byte, then parameter length.
                        con = new SqlConnection();
                        con.ConnectionString = ConfigurationManager.ConnectionStrings["lconnectiondb"].ConnectionString;
                        con.Open();
                        SqlCommand comm = new SqlCommand("Select * FROM lregistertable", con);
                        dr = comm.ExecuteReader();
                        charArray[i++] = 0x07;
                        charArray[i++] = 0x00;
                        charArray[i++] = 0x00;
                        while (dr.Read())
                        {
                            c = Convert.ToInt32(dr["ModbusAddress"]);
                            charArray[i++] = Convert.ToByte(c >> 8);
                            charArray[i++] = Convert.ToByte(0xff & c);
                            charArray[i++] = Convert.ToByte(dr["ParameterLength"]);
                        }
                        con.Close();
                        reclen = i;
                        // With 200 rows the payload is 600 bytes, so the header carries 0x02, 0x58
                        // and reclen is 603.
                        c = i - 3;
                        charArray[1] = Convert.ToByte(c >> 8);
                        charArray[2] = Convert.ToByte(0xff & c);
                        break;
                    }
                case 8:
                    {
                        // Both buffers are emptied first, so the BytesToRead count taken after the
                        // wait in CheckStatusBtn_Click reflects only the answer to this request.
                        iPort.DiscardInBuffer();
                        iPort.DiscardOutBuffer();
                        // The request starts with the device address from the scan grid. The
                        // address text must be a number from 0 to 255, or Convert.ToByte throws.
                        charArray[i++] = Convert.ToByte(selecteddevadd);
                        con = new SqlConnection();
                        con.ConnectionString = ConfigurationManager.ConnectionStrings["connectiondb"].ConnectionString;
                        con.Open();
                        tempstr = "select * from mdevicemake where DeviceMake=@DeviceMake";
                        SqlCommand comm1 = new SqlCommand(tempstr, con);
                        comm1.Parameters.AddWithValue("@DeviceMake", selecteddevmake);
                        dr = comm1.ExecuteReader();

                        // Each matching make row adds a function code, then register address and
                        // register count, both high byte first. Compute_CRC then places two CRC
                        // bytes at i and i + 1 without advancing i. A second matching row
                        // overwrites those CRC bytes, and the CRC is recomputed over all bytes so
                        // far. With one row, txlen is 1 + 5 + 2 = 8.
                        while (dr.Read())
                        {
                            charArray[i++] = Convert.ToByte(dr["FunctionCode"]);
                            c = Convert.ToInt32(dr["RegisterAddress"]);
                            charArray[i++] = Convert.ToByte(c >> 8);
                            charArray[i++] = Convert.ToByte(0xff & c);
                            c = Convert.ToInt32(dr["RegisterCount"]);
                            charArray[i++] = Convert.ToByte(c >> 8);
                            charArray[i++] = Convert.ToByte(0xff & c);
                            Compute_CRC(i);
                        }
                        // If no make row matches, Compute_CRC never runs and txlen keeps the value
                        // left by the previous frame.
                        con.Close();
                        break;
                    }
                default:
                    {
                        // An unknown frame type builds nothing; the flag lets the caller's next
                        // checkdata show the error message.
                        cr = 1;
                        break;
                    }
            }
        }

        /// <summary>
        /// Interprets the reply in recdata by its first byte. Payloads start at index 3, after a
        /// type and length header like the outgoing one, and that length is not read. Codes 0x64 to
        /// 0x67 update labels, text boxes or tables, and 0x68 to 0x6A are accepted with no action.
        /// 0x00 sets cr, and any other first byte is ignored.
        /// </summary>
        void checkresponse()
        {
            string s = "";
            int c = 3, k, devframe = 0;
            switch (recdata[0])
            {
                case 0x64: /* MIS ID (IMEI Number) */
                    {
                        // Bytes 3 to 17 are each appended as decimal text, so a byte of 7 adds "7"
                        // and a byte of 12 adds "12".
                        for (; c < 18; c++)
                        {
                            s += recdata[c].ToString();
                        }
                        IMEI_Lbl.Text = s;
                        IMEI_Lbl.ForeColor = System.Drawing.Color.DarkBlue;
                        break;
                    }
                case 0x65: /* Basic Settings */
                    {
                        string pno1, pno2;
                        int pno;
                        // This reply carries 16 identity bytes, indexes 3 to 18. The settings
                        // follow from index 19: SUT, SDBT, device count, frame count and four IP
                        // bytes.
                        for (; c < 19; c++)
                        {
                            s += recdata[c].ToString();
                        }
                        IMEI_Lbl.Text = s;
                        IMEI_Lbl.ForeColor = System.Drawing.Color.DarkBlue;
                        suttxtbox.Text = recdata[c++].ToString();
                        dbttxtbx.Text = recdata[c++].ToString();
                        NoOfDev.Text = recdata[c++].ToString();
                        Noofframes.Text = recdata[c++].ToString();
                        IPAddress1.Text = recdata[c++].ToString();
                        IPAddress2.Text = recdata[c++].ToString();
                        IPAddress3.Text = recdata[c++].ToString();
                        IPAddress4.Text = recdata[c++].ToString();
                        // The port arrives low byte first. Both bytes become hex text, the low
                        // byte padded to two digits, and they are joined high then low. So 0x88,
                        // 0x13 gives "13" + "88" = 0x1388 = 5000, and 0x05, 0x01 gives "1" + "05"
                        // = 0x105 = 261.
                        pno1 = recdata[c++].ToString("X");
                        pno2 = recdata[c++].ToString("X");
                        if (Convert.ToInt32(pno1, 16) < 16)
                        {
                            pno1 = "0" + pno1;
                        }
                        pno = Convert.ToInt32(pno2 + pno1, 16);
                        ServerPort.Text = pno.ToString();
                        s = "";
                        // The APN is read as 25 raw characters from index 29, zero padding
                        // included, so the box also receives the NUL characters.
                        for (k = 0; k < 25; k++)
                        {
                            s += Convert.ToChar(recdata[c++]);
                        }
                        APNNumber.Text = s;
                        // reclen becomes the offset just past the APN, 54, not the received byte
                        // count.
                        reclen = c;
                        // The received settings go to row Id=1 of lbasicsetting in connectiondb.
                        // SaveBS_Click and Button1_Click use the lbasicsetting table in
                        // lconnectiondb instead.
                        SqlConnection con = new SqlConnection();
                        con.ConnectionString = ConfigurationManager.ConnectionStrings["connectiondb"].ConnectionString;
                        con.Open();
                        SqlCommand comm6 = new SqlCommand("UPDATE lbasicsetting SET NOCD=@NOCD," +
                            "APN=@APN,IP1=@IP1,IP2=@IP2," +
                            "IP3=@IP3,IP4=@IP4,PORT=@PORT," +
                            "SUT=@SUT,SDBT=@SDBT,NOF=@NOF WHERE Id=1", con);
                        comm6.Parameters.AddWithValue("@NOCD", NoOfDev.Text);
                        comm6.Parameters.AddWithValue("@APN", APNNumber.Text);
                        comm6.Parameters.AddWithValue("@IP1", IPAddress1.Text);
                        comm6.Parameters.AddWithValue("@IP2", IPAddress2.Text);
                        comm6.Parameters.AddWithValue("@IP3", IPAddress3.Text);
                        comm6.Parameters.AddWithValue("@IP4", IPAddress4.Text);
                        comm6.Parameters.AddWithValue("@PORT", ServerPort.Text);
                        comm6.Parameters.AddWithValue("@SUT", suttxtbox.Text);
                        comm6.Parameters.AddWithValue("@SDBT", dbttxtbx.Text);
                        comm6.Parameters.AddWithValue("@NOF", Noofframes.Text);
                        comm6.ExecuteNonQuery();
                        con.Close();
                        break;
                    }
                case 0x66: /* Frame Table*/
                    {
                        SqlConnection con3 = new SqlConnection();
                        con3.ConnectionString = ConfigurationManager.ConnectionStrings["lconnectiondb"].ConnectionString;
                        con3.Open();
                        int devrow = 0;
                        // Twenty-five ten-byte records follow index 3, in the same field order
                        // frame 6 sends them. Record i overwrites lframetable row Id=i.
                        for (int i = 0; i < 25; i++)
                        {
                            int status = recdata[c++];
                            int di = recdata[c++];
                            int mc = recdata[c++];
                            int da = recdata[c++];
                            int fc = recdata[c++];
                            // The register address arrives high byte first. The low byte's hex
                            // text is padded to two digits before joining, so 0x01, 0x05 gives "1"
                            // + "05" = 0x105 = 261.
                            string ra1 = recdata[c++].ToString("X");
                            string ra2 = recdata[c++].ToString("X");
                            if (Convert.ToInt32(ra2, 16) < 16)
                            {
                                ra2 = "0" + ra2;
                            }

                            int ra = Convert.ToInt32(ra1 + ra2, 16);
                            string rc1 = recdata[c++].ToString("X");
                            string rc2 = recdata[c++].ToString("X");
                            int rc = Convert.ToInt16(rc1 + rc2, 16);
                            int at = recdata[c++];
                            tempstr = "UPDATE lframetable SET Status='" + status + "',DeviceIndex='" + di + "',ManuCode= '" + mc + "'," +
                                "DeviceAddress= '" + da + "',FunctionCode='" + fc + "',RegisterAddress='" + ra + "',RegisterCount='" + rc + "',AddressType='" + at + "'" +
                                " WHERE Id='" + i + "'";
                            SqlCommand comm2 = new SqlCommand(tempstr, con3);
                            comm2.ExecuteNonQuery();
                            string devname = ""; string devtype = "";
                            // Every fifth record (0, 5, 10, 15, 20) also fills mdevicetable row
                            // devrow = 0..4. Five frames per device are assumed, and each device is
                            // read from the first of its frames.
                            if (i == devframe)
                            {
                                SqlConnection con4 = new SqlConnection();
                                con4.ConnectionString = ConfigurationManager.ConnectionStrings["connectiondb"].ConnectionString;
                                con4.Open();
                                // The make and type come from the master table by manufacturer
                                // code. If no row matches, both stay empty; if several match, the
                                // last one read wins.
                                tempstr = "select * from mdevicemake where ManuCode='" + mc + "'";
                                SqlCommand comm5 = new SqlCommand(tempstr, con4);
                                SqlDataReader dr2 = comm5.ExecuteReader();
                                while (dr2.Read())
                                {
                                    devname = dr2["DeviceMake"].ToString();

                                    devtype = dr2["DeviceType"].ToString();
                                }
                                con4.Close();
                                // The device row is written through con3, the lconnectiondb
                                // connection opened for the frame updates.
                                tempstr = "UPDATE mdevicetable SET DeviceType=@DeviceType,DeviceName=@DeviceName,DeviceAddress='" + da + "',ManuCode= '" + mc + "' where ID='" + devrow + "'";
                                SqlCommand comm4 = new SqlCommand(tempstr, con3);
                                comm4.Parameters.AddWithValue("@DeviceType", devtype);
                                comm4.Parameters.AddWithValue("@DeviceName", devname);
                                comm4.ExecuteNonQuery();
                                devframe += 5;
                                devrow += 1;
                            }
                        }
                        con3.Close();
                        break;
                    }
                case 0x67:
                    {
                        SqlConnection con5 = new SqlConnection();
                        con5.ConnectionString = ConfigurationManager.ConnectionStrings["lconnectiondb"].ConnectionString;
                        con5.Open();
                        // Two hundred three-byte records follow: register address high byte, then
                        // low byte (padded as in the frame table), then parameter length.
                        for (int i = 0; i < 200; i++)
                        {

                            string ra1 = recdata[c++].ToString("X");
                            string ra2 = recdata[c++].ToString("X");
                            if (Convert.ToInt16(ra2, 16) < 16)
                            {
                                ra2 = "0" + ra2;
                            }
                            int ra = Convert.ToInt32(ra1 + ra2, 16);
                            int pl = recdata[c++];
                            // A zero address leaves that lregistertable row untouched rather than
                            // clearing it, so earlier values stay in unused slots.
                            if (ra != 0)
                            {
                                tempstr = "UPDATE lregistertable SET ModbusAddress='" + ra + "',ParameterLength= '" + pl + "' WHERE Id='" + i + "'";
                                SqlCommand comm3 = new SqlCommand(tempstr, con5);
                                comm3.ExecuteNonQuery();
                            }
                        }
                        con5.Close();
                        break;
                    }
                // Codes 0x68 to 0x6A are recognised, but nothing is read or stored for them.
                case 0x68:
                    {
                        break;

                    }
                case 0x69:
                    {
                        break;
                    }

                case 0x6A:
                    {
                        break;
                    }
                // A reply whose first byte is 0x00 marks a failed exchange. The caller's next
                // checkdata call shows the message.
                case 0x00:
                    {
                        cr = 1;

                        break;
                    }
            }
        }

        /// <summary>
        /// Reports the error flag cr and clears it, so each error is shown once. It only shows a
        /// message and never stops the calling sequence.
        /// </summary>
        void checkdata()
        {
            if (cr == 1)
            {
                MessageBox.Show("Data Not Received/Sent Properly Try Again :(");
                cr = 0;
            }
        }

        /// <summary>
        /// Rebuilds the lconnectiondb tables from the device grid in two phases. First it sets
        /// every fixed slot to '0' (25 frame rows, 200 register rows, 5 device rows) and writes the
        /// listed devices to ldevicestable from row 0. Then it copies each device's master frames
        /// and registers from connectiondb into consecutive local rows.
        /// </summary>
        private void SaveDevices_Click(object sender, EventArgs e)
        {
            SqlConnection conp = new SqlConnection();
            conp.ConnectionString = ConfigurationManager.ConnectionStrings["lconnectiondb"].ConnectionString;
            conp.Open();
            for (int i = 0; i < 25; i++)
            {
                tempstr = "UPDATE lframetable SET Status='0',DeviceIndex='0',ManuCode='0',DeviceAddress='0'," +
                    "FunctionCode='0',RegisterAddress='0',RegisterCount='0',AddressType='0' WHERE Id='" + i + "'";
                SqlCommand comm1 = new SqlCommand(tempstr, conp);
                comm1.ExecuteNonQuery();
            }
            for (int i = 0; i < 200; i++)
            {
                tempstr = "UPDATE lregistertable SET ParameterName='0',ModbusAddress='0',ParameterLength='0' WHERE Id='" + i + "'";
                SqlCommand comm1 = new SqlCommand(tempstr, conp);
                comm1.ExecuteNonQuery();
            }
            for (int i = 0; i < 5; i++)
            {
                tempstr = "UPDATE ldevicestable SET DeviceType='0',DeviceName='0',DeviceAddress='0',ManuCode='0' WHERE Id='" + i + "'";
                SqlCommand comm4 = new SqlCommand(tempstr, conp);
                comm4.ExecuteNonQuery();
            }
            // Rows.Count - 1 skips the new-row placeholder. Grid row i goes to ldevicestable Id i,
            // which Button1_Click reads back as serial number i + 1.
            for (int i = 0; i < (DGVDeviceDetails.Rows.Count - 1); i++)
            {
                tempstr = "UPDATE ldevicestable SET DeviceType=@DeviceType," +
                    "DeviceName=@DeviceName,DeviceAddress=@DeviceAddress" +
                    ",ManuCode=@ManuCode where Id='" + i + "'";
                SqlCommand comm1 = new SqlCommand(tempstr, conp);
                comm1.Parameters.AddWithValue("@DeviceType", Convert.ToString(DGVDeviceDetails.Rows[i].Cells["DeviceType"].Value));
                comm1.Parameters.AddWithValue("@DeviceName", Convert.ToString(DGVDeviceDetails.Rows[i].Cells["DeviceName"].Value));
                comm1.Parameters.AddWithValue("@DeviceAddress", Convert.ToString(DGVDeviceDetails.Rows[i].Cells["DeviceAddressGV"].Value));
                comm1.Parameters.AddWithValue("@ManuCode", Convert.ToString(DGVDeviceDetails.Rows[i].Cells["ManuCode"].Value));
                comm1.ExecuteNonQuery();
            }
            conp.Close();
            // frame1 and reg1 keep counting across devices, so each device's rows follow the
            // previous device's. If device 1 has three master frames and device 2 has two,
            // lframetable Ids 0 to 2 get DeviceIndex 1 and Ids 3 and 4 get DeviceIndex 2.
            int frame1 = 0, reg1 = 0;
            for (int i = 0; i < (DGVDeviceDetails.Rows.Count - 1); i++)
            {
                string status, fcode, raddress, rcount, atype;
                conp = new SqlConnection();
                conp.ConnectionString = ConfigurationManager.ConnectionStrings["connectiondb"].ConnectionString;
                conp.Open();
                // Master frames are chosen by the grid row's manufacturer code, read from the
                // connectiondb copy that UpdateDbFrmIntrnt_Click refills.
                tempstr = "Select * from mframetable where ManuCode=@ManuCode";
                SqlCommand comm1 = new SqlCommand(tempstr, conp);
                comm1.Parameters.AddWithValue("@ManuCode", Convert.ToString(DGVDeviceDetails.Rows[i].Cells["ManuCode"].Value));
                SqlDataReader dr = comm1.ExecuteReader();
                while (dr.Read())
                {
                    string code = dr["ManuCode"].ToString();
                    if (DGVDeviceDetails.Rows[i].Cells["ManuCode"].Value.ToString() == code)
                    {
                        status = dr["Status"].ToString();
                        fcode = dr["FunctionCode"].ToString();
                        raddress = dr["RegisterAddress"].ToString();
                        rcount = dr["RegisterCount"].ToString();
                        atype = dr["AddressType"].ToString();
                        SqlConnection con3 = new SqlConnection();
                        con3.ConnectionString = ConfigurationManager.ConnectionStrings["lconnectiondb"].ConnectionString;
                        con3.Open();
                        // Each copied frame takes its device index and address from the grid row.
                        // Status, function code, register fields and address type come from the
                        // master row.
                        tempstr = "UPDATE lframetable SET Status=@Status,DeviceIndex='" + (i + 1) + "',ManuCode=@ManuCode," +
                            "DeviceAddress=@DeviceAddress,FunctionCode=@FunctionCode,RegisterAddress=@RegisterAddress,RegisterCount=@RegisterCount,AddressType=@AddressType" +
                            " WHERE Id='" + frame1 + "'";
                        SqlCommand comm2 = new SqlCommand(tempstr, con3);
                        comm2.Parameters.AddWithValue("@Status", status);
                        comm2.Parameters.AddWithValue("@ManuCode", code);
                        comm2.Parameters.AddWithValue("@DeviceAddress", Convert.ToString(DGVDeviceDetails.Rows[i].Cells["DeviceAddressGV"].Value));
                        comm2.Parameters.AddWithValue("@FunctionCode", fcode);
                        comm2.Parameters.AddWithValue("@RegisterAddress", raddress);
                        comm2.Parameters.AddWithValue("@RegisterCount", rcount);
                        comm2.Parameters.AddWithValue("@AddressType", atype);
                        comm2.ExecuteNonQuery();
                        frame1 += 1;
                        con3.Close();
                    }
                }

                conp.Close();
                conp = new SqlConnection();
                conp.ConnectionString = ConfigurationManager.ConnectionStrings["connectiondb"].ConnectionString;
                string tempstr1 = "Select * from mregistertable where ManuCode=@ManuCode";
                conp.Open();
                SqlCommand comm2p = new SqlCommand(tempstr1, conp);
                comm2p.Parameters.AddWithValue("@ManuCode", Convert.ToString(DGVDeviceDetails.Rows[i].Cells["ManuCode"].Value));
                dr = comm2p.ExecuteReader();
                while (dr.Read())
                {
                    string code = dr["ManuCode"].ToString();
                    if (DGVDeviceDetails.Rows[i].Cells["ManuCode"].Value.ToString() == code)
                    {
                        string pname = dr["ParameterName"].ToString();
                        string maddress = dr["ModbusAddress"].ToString();
                        string plength = dr["ParameterLength"].ToString();
                        SqlConnection cons = new SqlConnection();
                        cons.ConnectionString = ConfigurationManager.ConnectionStrings["lconnectiondb"].ConnectionString;
                        cons.Open();
                        // Register rows carry no device index and are placed by order alone,
                        // starting where the previous device's rows ended.
                        tempstr = "UPDATE lregistertable SET ParameterName=@ParameterName,ModbusAddress=@ModbusAddress,ParameterLength=@ParameterLength WHERE Id='" + reg1 + "'";
                        SqlCommand comm1s = new SqlCommand(tempstr, cons);
                        comm1s.Parameters.AddWithValue("@ParameterName", pname);
                        comm1s.Parameters.AddWithValue("@ModbusAddress", maddress);
                        comm1s.Parameters.AddWithValue("@ParameterLength", plength);
                        comm1s.ExecuteNonQuery();
                        reg1 += 1;
                        cons.Close();
                    }
                }

                conp.Close();

            }
            MessageBox.Show("Records inserted successfully");
        }

        /// <summary>
        /// Saves the basic-setting boxes to lbasicsetting row Id='0' of lconnectiondb, with the
        /// device count limited to five, the number of ldevicestable slots SaveDevices_Click
        /// clears. Any exception, including non-numeric NoOfDev text, ends in the generic error
        /// message. The other fields are stored as typed.
        /// </summary>
        private void SaveBS_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(NoOfDev.Text) > 5)
                {
                    MessageBox.Show("Max five no of devices can be added");
                    return;
                }
                SqlConnection con = new SqlConnection();
                con.ConnectionString = ConfigurationManager.ConnectionStrings["lconnectiondb"].ConnectionString;
                con.Open();
                SqlCommand comm = new SqlCommand("update lbasicsetting set NOCD=@NOCD," +
                    "APN=@APN,IP1=@IP1,IP2=@IP2," +
                    "IP3=@IP3,IP4=@IP4,PORT=@PORT," +
                    "SUT=@SUT,SDBT=@SDBT,NOF=@NOF where Id='0'", con);
                comm.Parameters.AddWithValue("@NOCD", NoOfDev.Text);
                comm.Parameters.AddWithValue("@APN", APNNumber.Text);
                comm.Parameters.AddWithValue("@IP1", IPAddress1.Text);
                comm.Parameters.AddWithValue("@IP2", IPAddress2.Text);
                comm.Parameters.AddWithValue("@IP3", IPAddress3.Text);
                comm.Parameters.AddWithValue("@IP4", IPAddress4.Text);
                comm.Parameters.AddWithValue("@PORT", ServerPort.Text);
                comm.Parameters.AddWithValue("@SUT", suttxtbox.Text);
                comm.Parameters.AddWithValue("@SDBT", dbttxtbx.Text);
                comm.Parameters.AddWithValue("@NOF", Noofframes.Text);
                comm.ExecuteNonQuery();
                con.Close();
                MessageBox.Show("Records inserted successfully");
            }
            catch (Exception)
            {
                MessageBox.Show("Error while saving");
            }
        }

        /// <summary>
        /// Sends the configuration to the device over the open port in a fixed order: frame 1, then
        /// basic settings (5), the frame table (6) and the register table (7). Each frame is
        /// followed by a five-second blocking wait, so a full run takes at least twenty seconds.
        /// Any step that gets no bytes back shows a message and exits the application.
        /// </summary>
        private void EXPORT_Click(object sender, EventArgs e)
        {
            if (iPort.IsOpen)
            {
                // Frame 1 goes first. If its reply starts with 0x65, checkresponse overwrites the
                // basic-setting boxes with the device's values before createframe(5) reads them.
                createframe(1);
                iPort.Write(charArray, 0, txlen);
                Thread.Sleep(5000);
                reclen = iPort.BytesToRead;
                if (reclen > 0)
                {
                    iPort.Read(recdata, 0, reclen);
                    checkresponse();
                    checkdata();
                    // Frames 5 to 7 leave their length in reclen, so reclen is the byte count
                    // written next. It is replaced by BytesToRead right after the wait.
                    createframe(5);
                    checkdata();
                    iPort.Write(charArray, 0, reclen);
                    Thread.Sleep(5000);

                    reclen = iPort.BytesToRead;
                    if (reclen > 0)
                    {
                        iPort.Read(recdata, 0, reclen);
                        // Replies to frames 5, 6 and 7 go through the same dispatch, so a reply
                        // tagged 0x66 or 0x67 rewrites the local tables that were just sent.
                        checkresponse();
                        checkdata();

                        createframe(6);
                        checkdata();
                        iPort.Write(charArray, 0, reclen);
                        Thread.Sleep(5000);
                        reclen = iPort.BytesToRead;
                        if (reclen > 0)
                        {
                            iPort.Read(recdata, 0, reclen);
                            checkresponse();
                            checkdata();

                            createframe(7);
                            checkdata();
                            iPort.Write(charArray, 0, reclen);
                            Thread.Sleep(5000);
                            reclen = iPort.BytesToRead;
                            if (reclen > 0)
                            {
                                iPort.Read(recdata, 0, reclen);
                                checkresponse();
                                checkdata();
                                MessageBox.Show("All Details Exported Successfully :)");
                            }
                            else
                            {
                                MessageBox.Show("Data Not Received Properly Try Again :)");
                                Application.Exit();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Data Not Received Properly Try Again :)");
                            Application.Exit();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Data Not Received Properly Try Again :)");
                        Application.Exit();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Data Not Received Properly Try Again :)");
                    Application.Exit();
                    return;
                }
            }
            else
            {
                MessageBox.Show("So Sorry, Port is Closed Make Connection Again & Try :(");
                return;
            }
        }

        /// <summary>
        /// Probes each of the five scan rows in turn with the request built by createframe(8) and
        /// marks its status cell. Any byte received within one second counts as Connected; the
        /// reply's content is not examined.
        /// </summary>
        private void CheckStatusBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 5; i++)
            {
                selecteddevadd = DGVScanDevices.Rows[i].Cells[1].Value.ToString();
                selecteddevmake = DGVScanDevices.Rows[i].Cells[2].Value.ToString();
                // An empty address marks the slot as unused and skips the port check, so a grid
                // with no addresses never needs the port.
                if (selecteddevadd == "")
                {
                    DGVScanDevices.Rows[i].Cells[3].Value = "No Device Connected";
                    DGVScanDevices.Rows[i].Cells[3].Style.BackColor = System.Drawing.Color.AliceBlue;
                    continue;
                }
                // A closed port stops the whole scan, and later rows keep whatever status they
                // showed before.
                if (!iPort.IsOpen)
                {
                    MessageBox.Show("So Sorry, Port is Closed Make Connection Again & Try :(");
                    return;
                }
                createframe(8);
                iPort.Write(charArray, 0, txlen);
                Thread.Sleep(1000);
                reclen = iPort.BytesToRead;
                if (reclen > 0)
                {
                    DGVScanDevices.Rows[i].Cells[3].Value = "Connected";
                    DGVScanDevices.Rows[i].Cells[3].Style.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    DGVScanDevices.Rows[i].Cells[3].Value = "Not Connected";
                    DGVScanDevices.Rows[i].Cells[3].Style.BackColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Computes the Modbus CRC-16 (start value 0xFFFF, reflected polynomial 0xA001) over
        /// charArray[0..nobyte-1]. It appends the result low byte first at charArray[nobyte], as
        /// Modbus sends it, so 0x1234 gives 0x34 then 0x12, and txlen becomes nobyte + 2. The loop
        /// counter k is a byte, so nobyte has to stay below 256.
        /// </summary>
        void Compute_CRC(int nobyte)
        {
            int wCRC = 0xFFFF;
            int j;
            byte k;

            for (k = 0; k < nobyte; k++)
            {
                wCRC ^= charArray[k];
                for (j = 8; j > 0; j--)
                {
                    // Bits are taken least significant first. When the bit shifted out is 1, the
                    // reflected polynomial is folded in.
                    if ((wCRC & 0x0001) > 0)
                    {
                        wCRC >>= 1;
                        wCRC ^= 0xA001;
                    }
                    else
                    {
                        wCRC >>= 1;
                    }
                }
            }
            charArray[nobyte] = Convert.ToByte(0xff & wCRC);
            charArray[nobyte + 1] = Convert.ToByte(wCRC >> 8);
            txlen = nobyte + 2;
        }

        /// <summary>
        /// Fills the manufacturer code for the chosen make from mdevicemake. With several matching
        /// rows the last one read stays; with none, the box keeps its current text.
        /// </summary>
        private void DeviceNameDropDn_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlConnection con;
            SqlCommand comm;
            SqlDataReader dr;
            con = new SqlConnection();
            con.ConnectionString = ConfigurationManager.ConnectionStrings["connectiondb"].ConnectionString;
            con.Open();
            comm = new SqlCommand("Select ManuCode from mdevicemake where DeviceMake=@DeviceMake", con);
            comm.Parameters.AddWithValue("@DeviceMake", Convert.ToString(DeviceNameDropDn.SelectedItem));
            dr = comm.ExecuteReader();
            while (dr.Read())
            {
                ManuCodeInput.Text = dr["ManuCode"].ToString();
            }
            con.Close();
        }

        /// <summary>
        /// Empties the three master tables once PostgreSQL has answered the first query, then copies
        /// them. If a later read or insert fails partway, they stay empty or partly filled.
        /// </summary>
        private void UpdateDbFrmIntrnt_Click(object sender, EventArgs e)
        {
            SqlConnection con;
            string DevData;
            NpgsqlConnection conn = new NpgsqlConnection();
            conn.ConnectionString = ConfigurationManager.ConnectionStrings["connectiondbpgs"].ConnectionString;
            conn.Open();
            NpgsqlCommand pgsCommand = conn.CreateCommand();
            DevData = "select * from devicemake";
            pgsCommand.CommandText = DevData;
            NpgsqlDataReader npdr = pgsCommand.ExecuteReader();
            con = new SqlConnection();
            con.ConnectionString = ConfigurationManager.ConnectionStrings["connectiondb"].ConnectionString;
            con.Open();
            SqlCommand comm3 = new SqlCommand("Delete from mdevicemake; Delete from mframetable; Delete from mregistertable", con);
            comm3.ExecuteNonQuery();
            con.Close();
            while (npdr.Read())
            {
                con = new SqlConnection();
                con.ConnectionString = ConfigurationManager.ConnectionStrings["connectiondb"].ConnectionString;
                con.Open();
                // The insert is positional, so mdevicemake's columns must be in the order id,
                // type, make, code, register address, register count, function code. Every value
                // is passed as a string and left to SQL Server to convert to the column types.
                SqlCommand comm1 = new SqlCommand("insert into mdevicemake values(@id,@devicetype," +
                    "@devicemake,@manucode,@registeraddress,@registercount," +
                    "@functioncode)", con);
                comm1.Parameters.AddWithValue("@id", Convert.ToString(npdr["id"]));
                comm1.Parameters.AddWithValue("@devicetype", Convert.ToString(npdr["devicetype"]));
                comm1.Parameters.AddWithValue("@devicemake", Convert.ToString(npdr["devicemake"]));
                comm1.Parameters.AddWithValue("@manucode", Convert.ToString(npdr["manucode"]));
                comm1.Parameters.AddWithValue("@registeraddress", Convert.ToString(npdr["registeraddress"]));
                comm1.Parameters.AddWithValue("@registercount", Convert.ToString(npdr["registercount"]));
                comm1.Parameters.AddWithValue("@functioncode", Convert.ToString(npdr["functioncode"]));
                comm1.ExecuteNonQuery();
                con.Close();
            }
            conn.Close();

            // The same NpgsqlConnection object is reopened for each source table after being
            // closed.
            conn.ConnectionString = ConfigurationManager.ConnectionStrings["connectiondbpgs"].ConnectionString;
            conn.Open();
            pgsCommand = conn.CreateCommand();
            DevData = "select * from \"FrameTable1\"";
            pgsCommand.CommandText = DevData;
            npdr = pgsCommand.ExecuteReader();
            while (npdr.Read())
            {
                con = new SqlConnection();
                con.ConnectionString = ConfigurationManager.ConnectionStrings["connectiondb"].ConnectionString;
                con.Open();
                // Also positional: mframetable's columns must run Id, Status, ManuCode,
                // FunctionCode, RegisterAddress, RegisterCount, AddressType.
                SqlCommand comm1 = new SqlCommand("insert into mframetable values(@Id,@Status," +
                    "@ManuCode,@FunctionCode,@RegisterAddress,@RegisterCount,"
                    + "@AddressType)", con);
                comm1.Parameters.AddWithValue("@Id", Convert.ToString(npdr["Id"]));
                comm1.Parameters.AddWithValue("@Status", Convert.ToString(npdr["Status"]));
                comm1.Parameters.AddWithValue("@ManuCode", Convert.ToString(npdr["ManuCode"]));
                comm1.Parameters.AddWithValue("@FunctionCode", Convert.ToString(npdr["FunctionCode"]));
                comm1.Parameters.AddWithValue("@RegisterAddress", Convert.ToString(npdr["RegisterAddress"]));
                comm1.Parameters.AddWithValue("@RegisterCount", Convert.ToString(npdr["RegisterCount"]));
                comm1.Parameters.AddWithValue("@AddressType", Convert.ToString(npdr["AddressType"]));
                comm1.ExecuteNonQuery();
                con.Close();
            }
            conn.Close();

            conn.ConnectionString = ConfigurationManager.ConnectionStrings["connectiondbpgs"].ConnectionString;
            conn.Open();
            pgsCommand = conn.CreateCommand();
            DevData = "select * from \"RegisterTable\"";
            pgsCommand.CommandText = DevData;
            npdr = pgsCommand.ExecuteReader();
            while (npdr.Read())
            {
                con = new SqlConnection();
                con.ConnectionString = ConfigurationManager.ConnectionStrings["connectiondb"].ConnectionString;
                con.Open();
                // Also positional: mregistertable's columns must run Id, ParameterName,
                // ModbusAddress, ParameterLength, ManuCode.
                SqlCommand comm1 = new SqlCommand("insert into mregistertable values(@Id,@ParameterName,"
                    + "@ModbusAddress,@ParameterLength,@ManuCode)", con);
                comm1.Parameters.AddWithValue("@Id", Convert.ToString(npdr["Id"]));
                comm1.Parameters.AddWithValue("@ParameterName", Convert.ToString(npdr["ParameterName"]));
                comm1.Parameters.AddWithValue("@ModbusAddress", Convert.ToString(npdr["ModbusAddress"]));
                comm1.Parameters.AddWithValue("@ParameterLength", Convert.ToString(npdr["ParameterLength"]));
                comm1.Parameters.AddWithValue("@ManuCode", Convert.ToString(npdr["ManuCode"]));
                comm1.ExecuteNonQuery();
                con.Close();
            }
            conn.Close();
            MessageBox.Show("Sucessfully Updated");
        }

        /// <summary>
        /// Hides the address and port inputs while the box is checked, because createframe(5) then
        /// sends fixed values. The hidden boxes keep their text, and SaveBS_Click still saves it.
        /// </summary>
        private void cBISIP_CheckedChanged(object sender, EventArgs e)
        {
            if (cBISIP.Checked)
            {
                IPAddress1.Visible = false;
                IPAddress2.Visible = false;
                IPAddress3.Visible = false;
                IPAddress4.Visible = false;
                ServerPort.Visible = false;
                LblSP.Visible = false;
                LblSIPA.Visible = false;
            }
            else
            {
                IPAddress1.Visible = true;
                IPAddress2.Visible = true;
                IPAddress3.Visible = true;
                IPAddress4.Visible = true;
                ServerPort.Visible = true;
                LblSP.Visible = true;
                LblSIPA.Visible = true;
            }
        }

        /// <summary>
        /// Resets the dependent inputs and reloads DeviceNameDropDn with the makes of the chosen
        /// type. The name box shows "Select", which AddDevices_Click rejects until a make is
        /// picked.
        /// </summary>
        private void DeviceTypeDropDn_SelectedIndexChanged(object sender, EventArgs e)
        {
            DeviceNameDropDn.Items.Clear();
            DeviceNameDropDn.Text = "Select";
            DeviceAddressInput.Text = "";
            ManuCodeInput.Text = "";
            SqlConnection con;
            SqlCommand comm;
            SqlDataReader dr;
            con = new SqlConnection();
            con.ConnectionString = ConfigurationManager.ConnectionStrings["connectiondb"].ConnectionString;
            con.Open();
            comm = new SqlCommand("Select DeviceMake from mdevicemake where DeviceType=@DeviceType", con);
            comm.Parameters.AddWithValue("@DeviceType", DeviceTypeDropDn.Text);
            dr = comm.ExecuteReader();
            while (dr.Read())
            {
                DeviceNameDropDn.Items.Add(dr["DeviceMake"].ToString());
            }
            con.Close();
        }

        /// <summary>
        /// Reloads the device grid and basic settings from lconnectiondb. Id starts at 0, so Id + 1
        /// gives serial numbers from 1.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            DGVDeviceDetails.Rows.Clear();
            SqlConnection con = new SqlConnection();
            con.ConnectionString = ConfigurationManager.ConnectionStrings["lconnectiondb"].ConnectionString;
            SqlCommand comm = new SqlCommand("select * from ldevicestable", con);
            con.Open();
            SqlDataReader drq = comm.ExecuteReader();
            while (drq.Read())
            {
                // Rows whose DeviceAddress is 0, the value SaveDevices_Click writes into unused
                // slots, are skipped. Convert.ToInt16 throws if an address is not a whole number.
                if (Convert.ToInt16(drq["DeviceAddress"].ToString()) != 0)
                { // devicetype,devicename, DeviceAddress,ManuCode
                    DGVDeviceDetails.Rows.Add(Convert.ToInt16(drq["Id"]) + 1, drq["DeviceType"], drq["DeviceName"],
                        drq["DeviceAddress"], drq["ManuCode"]);
                }
            }
            drq.Close();
            SqlCommand comm1 = new SqlCommand("select * from lbasicsetting", con);
            drq = comm1.ExecuteReader();
            // Every lbasicsetting row is read in turn, so with more than one row the last row's
            // values stay in the boxes.
            while (drq.Read())
            {
                NoOfDev.Text = drq["NOCD"].ToString();
                APNNumber.Text = drq["APN"].ToString();
                IPAddress1.Text = drq["IP1"].ToString();
                IPAddress2.Text = drq["IP2"].ToString();
                IPAddress3.Text = drq["IP3"].ToString();
                IPAddress4.Text = drq["IP4"].ToString();
                ServerPort.Text = drq["PORT"].ToString();
                suttxtbox.Text = drq["SUT"].ToString();
                dbttxtbx.Text = drq["SDBT"].ToString();
                Noofframes.Text = drq["NOF"].ToString();
            }
            con.Close();
        }
    }
}
