using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using HidSharp;

namespace USB
{
    /// <summary>
    /// The logger on USB HID: one 65-byte output report per command, one 65-byte input report per reply
    /// (layout in usb.structs.cs). The logger is found by the vendor and product ids in App.config
    /// (UsbVendorId, UsbProductId, hex). When DATALOGGER_DEVICE holds host:port, the same reports go over
    /// TCP to that address instead, exactly 65 bytes each way.
    /// </summary>
    public class usb
    {
        public int HidHandle;

        public usb_hid_config s_hid_config;
        public usb_hid_config s_back_hid_config;
        public usb_hid_read s_hid_read;

        private Stream device;

        /// <summary>
        /// Closes any earlier connection and opens the logger again. Returns HidHandle: 0 when no logger
        /// answers, non-zero when one is open.
        /// </summary>
        public int usb_connect()
        {
            usb_close();
            try
            {
                string remote = Environment.GetEnvironmentVariable("DATALOGGER_DEVICE");
                if (!string.IsNullOrEmpty(remote))
                {
                    int colon = remote.LastIndexOf(':');
                    TcpClient client = new TcpClient(remote.Substring(0, colon), int.Parse(remote.Substring(colon + 1)));
                    client.NoDelay = true;
                    device = client.GetStream();
                }
                else
                {
                    string vid = ConfigurationManager.AppSettings["UsbVendorId"];
                    string pid = ConfigurationManager.AppSettings["UsbProductId"];
                    if (!string.IsNullOrEmpty(vid) && !string.IsNullOrEmpty(pid))
                    {
                        HidDevice hid = DeviceList.Local.GetHidDeviceOrNull(hex_id(vid), hex_id(pid));
                        HidStream stream;
                        if (hid != null && hid.TryOpen(out stream))
                        {
                            device = stream;
                        }
                    }
                }
            }
            catch (Exception)
            {
                usb_close();
            }
            HidHandle = (device != null) ? 1 : 0;
            return HidHandle;
        }

        /// <summary>
        /// Sends one output report: the header, then min(len, 50) bytes of data from data[0]. For the read
        /// requests (cmd 2 and 9) len is the total asked for and data is only the 65-byte buffer.
        /// </summary>
        public bool usb_write_cmd(byte cmd, byte expand_id, uint addr, ushort len, byte[] data, ref uint written)
        {
            byte[] report = new byte[usb_report.report_len];
            report[usb_report.cmd] = cmd;
            report[usb_report.expand_id] = expand_id;
            BitConverter.GetBytes(addr).CopyTo(report, usb_report.addr);
            BitConverter.GetBytes(len).CopyTo(report, usb_report.len);
            if (data != null)
            {
                Array.Copy(data, 0, report, usb_report.data, Math.Min(Math.Min((int)len, usb_report.data_max), data.Length));
            }
            written = 0;
            if (device == null)
            {
                return false;
            }
            try
            {
                device.Write(report, 0, report.Length);
                device.Flush();
                written = (uint)report.Length;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Receives one input report into buf (at most len bytes). False on time-out or error.
        /// </summary>
        public bool usb_read_data(byte[] buf, uint len, ref uint read, int timeout_ms)
        {
            read = 0;
            if (device == null)
            {
                return false;
            }
            try
            {
                byte[] report = new byte[usb_report.report_len];
                device.ReadTimeout = timeout_ms;
                int n = 0;
                do
                {
                    int got = device.Read(report, n, report.Length - n);
                    if (got <= 0)
                    {
                        return false;
                    }
                    n += got;
                }
                while (n < report.Length && !(device is HidStream));
                read = (uint)Math.Min(Math.Min((int)len, buf.Length), n);
                Array.Copy(report, buf, read);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Closes the connection, if any; HidHandle becomes 0.</summary>
        protected void usb_close()
        {
            if (device != null)
            {
                try
                {
                    device.Close();
                }
                catch (Exception)
                {
                }
            }
            device = null;
            HidHandle = 0;
        }

        private static int hex_id(string id)
        {
            id = id.Trim();
            if (id.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                id = id.Substring(2);
            }
            return int.Parse(id, NumberStyles.HexNumber);
        }
    }
}
