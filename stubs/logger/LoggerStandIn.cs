// Stands in for the USB temperature/humidity logger, which this machine lacks. It listens on a loopback TCP
// port and answers the program's 65-byte reports (layout in src/usb.structs.cs) from its own state: what it
// was started with and what the program has written to it since.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using datalogger;
using USB;

namespace LoggerStub
{
    public unsafe class LoggerStandIn
    {
        /// <summary>error_code of the reply to a command or sub-command the logger does not know.</summary>
        public const byte ErrorUnknownCommand = 0xEE;
        /// <summary>error_code of the reply to a write that does not fit (past the config block, or a bad MAC block).</summary>
        public const byte ErrorBadData = 0xED;

        // Answers in main_form's generation of the status and config layouts instead of russia's.
        public bool MainForm;

        // What the logger holds. Read it freely; it changes only inside Answer (under the lock).
        public string Id = "SS0000001";
        public char DeviceType = 'T';          // 'T' or 'H', as the status reports it
        public char FactoryType = 'T';         // 'H': the type is selectable (status capability bit 0x10)
        public bool Multi;                     // multi-use (status bit 0x01)
        public bool ExternalSensor;            // status bit 0x20
        public bool Alarm;                     // an alarm was triggered (status bit 0x40)
        public string Faults = "";             // letters C (controller), F (file), S (sensor)
        public ushort Vol = 300;               // hundredths of a volt
        public double Temp = 23.5;             // °C
        public double Hum = 45.0;              // %RH
        public ushort Light;
        public byte Version = 1;               // firmware version
        public byte State;                     // low 3 bits of the status: 0 blank, 1 configured, 3 recording, 4 stopped
        public ushort Records;
        public DateTime? RecordStart, RecordStop;
        public string PdfPassword = "";
        public string DevicePassword = "";
        public sbyte Zone;                     // quarter hours
        public byte RtdType = 200;             // main_form: probe type 50/100/200
        public byte ProtocolVersion = 2;       // main_form: status "version"
        public byte FucSupport = 3;            // main_form: bit0 calibration, bit1 display always on
        public DateTime FactoryDate = new DateTime(2024, 1, 1);
        public byte BatteryModel;
        public byte PdfDone;
        public short TempAdjust, HumAdjust;
        public byte AdjustEnable;
        public byte[] Config = new byte[usb_report.config_len];
        public bool Configured;
        public Dictionary<byte, byte[]> Blocks = new Dictionary<byte, byte[]>(); // 6 trip message, 7 customer, 17 certificate, 18 logo, 21 font
        public string Mac = "";
        public bool InDfu;
        public int Resets;
        public string DumpFile;

        private DateTime clockBase;
        private DateTime clockSetAtUtc;
        private readonly byte[] pendingConfig = new byte[usb_report.config_len];
        private readonly object sync = new object();
        private TcpListener listener;
        private Thread acceptThread;
        private readonly List<TcpClient> clients = new List<TcpClient>();

        public LoggerStandIn()
        {
            SetClock(DateTime.UtcNow);
        }

        /// <summary>The logger's clock (wall time in its zone); it runs on from the time last set.</summary>
        public DateTime Clock
        {
            get { lock (sync) { return clockBase + (DateTime.UtcNow - clockSetAtUtc); } }
        }

        public void SetClock(DateTime wallTime)
        {
            lock (sync)
            {
                clockBase = wallTime;
                clockSetAtUtc = DateTime.UtcNow;
            }
        }

        /// <summary>Listens on 127.0.0.1:port (0 = any free port) and returns the port bound.</summary>
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "logger stand-in" };
            acceptThread.Start();
            Save();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            if (listener != null)
            {
                listener.Stop();
            }
            lock (clients)
            {
                foreach (TcpClient c in clients)
                {
                    c.Close();
                }
                clients.Clear();
            }
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    client.NoDelay = true;
                    lock (clients)
                    {
                        clients.Add(client);
                    }
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // the listener was stopped
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                byte[] report = new byte[usb_report.report_len];
                while (true)
                {
                    int n = 0;
                    while (n < report.Length)
                    {
                        int got = stream.Read(report, n, report.Length - n);
                        if (got <= 0)
                        {
                            return;
                        }
                        n += got;
                    }
                    foreach (byte[] reply in Answer(report))
                    {
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (Exception)
            {
                // the program closed the connection
            }
            finally
            {
                client.Close();
                lock (clients)
                {
                    clients.Remove(client);
                }
            }
        }

        /// <summary>The input reports the logger sends back for one output report.</summary>
        public List<byte[]> Answer(byte[] report)
        {
            var replies = new List<byte[]>();
            lock (sync)
            {
                byte cmd = report[usb_report.cmd];
                byte sub = report[usb_report.expand_id];
                uint addr = BitConverter.ToUInt32(report, usb_report.addr);
                ushort len = BitConverter.ToUInt16(report, usb_report.len);
                byte[] data = new byte[Math.Min((int)len, usb_report.data_max)];
                Array.Copy(report, usb_report.data, data, 0, data.Length);
                byte error = 0;
                bool changed = true;
                switch (cmd)
                {
                    case 16:
                        if (sub == 0x13)
                        {
                            replies.Add(MainForm ? MainFormStatus(report) : Status(report));
                            changed = false;
                        }
                        else if (sub == 0)
                        {
                            Erase();
                        }
                        else if (sub == 4)
                        {
                            Erase();
                            Blocks.Clear();
                        }
                        else if (sub == 1)
                        {
                            Resets++;
                            InDfu = false;
                        }
                        else
                        {
                            error = ErrorUnknownCommand;
                        }
                        break;
                    case 1:
                        if (addr + data.Length > pendingConfig.Length)
                        {
                            error = ErrorBadData;
                            break;
                        }
                        Array.Copy(data, 0, pendingConfig, addr, data.Length);
                        if (sub == 1)
                        {
                            StoreConfig();
                        }
                        break;
                    case 2:
                        replies.AddRange(ReadOut(report, Config, addr, len));
                        changed = false;
                        break;
                    case 9:
                        replies.AddRange(ReadOut(report, Block(6), addr, len));
                        changed = false;
                        break;
                    case 6:
                    case 7:
                    case 17:
                    case 18:
                    case 21:
                        WriteBlock(cmd, addr, data);
                        break;
                    case 10:
                        if (data.Length < 7 || data[0] != 'M')
                        {
                            error = ErrorBadData;
                            break;
                        }
                        // 'M', then the six MAC bytes last first
                        Mac = string.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}", data[6], data[5], data[4], data[3], data[2], data[1]);
                        break;
                    case 32:
                        InDfu = true;
                        break;
                    default:
                        error = ErrorUnknownCommand;
                        break;
                }
                if (replies.Count == 0)
                {
                    replies.Add(Reply(report, error));
                }
                if (changed && error == 0)
                {
                    Save();
                }
            }
            return replies;
        }

        // Format: the records and the configuration go, the ID and the clock stay.
        private void Erase()
        {
            Array.Clear(Config, 0, Config.Length);
            Configured = false;
            State = 0;
            Records = 0;
            RecordStart = null;
            RecordStop = null;
            Alarm = false;
            PdfDone = 0;
        }

        private void StoreConfig()
        {
            Array.Copy(pendingConfig, Config, Config.Length);
            Configured = true;
            State = 1;
            Records = 0;
            RecordStart = null;
            RecordStop = null;
            Alarm = false;
            if (MainForm)
            {
                mf_hid_config c = default(mf_hid_config);
                CopyIn(Config, c.buf);
                if (c.device_id[0] != 0)
                {
                    Id = Ascii(c.device_id, 9);
                }
                if (c.deviceType == 'T' || c.deviceType == 'H')
                {
                    DeviceType = (char)c.deviceType;
                }
                Zone = c.utcx;
                SetClock(FromTime(c.s_time_set));
                PdfPassword = Ascii(c.a_password, Math.Min((int)c.password_len, 8));
                DevicePassword = Ascii(c.a_devicePassword, Math.Min((int)c.device_password_len, 8));
                AdjustEnable = c.adjust_enable;
                TempAdjust = c.temp_adjust;
                HumAdjust = c.hum_adjust;
            }
            else
            {
                usb_hid_config c = default(usb_hid_config);
                CopyIn(Config, c.buf);
                if (c.device_id[0] != 0)
                {
                    Id = Ascii(c.device_id, 9);
                }
                if (c.deviceType == 'T' || c.deviceType == 'H')
                {
                    DeviceType = (char)c.deviceType;
                }
                if (c.deviceTypeFac == 'T' || c.deviceTypeFac == 'H')
                {
                    FactoryType = (char)c.deviceTypeFac;
                }
                Multi = c.multi_use != 0;
                Zone = c.utcx;
                SetClock(FromTime(c.s_time_set));
                PdfPassword = Ascii(c.a_password, Math.Min((int)c.password_len, 6));
                DevicePassword = Ascii(c.a_devicePassword, Math.Min((int)c.device_password_len, 6));
            }
        }

        private void WriteBlock(byte cmd, uint addr, byte[] data)
        {
            byte[] old = (addr == 0) ? new byte[0] : Block(cmd);
            byte[] block = new byte[Math.Max(old.Length, (int)addr + data.Length)];
            Array.Copy(old, block, old.Length);
            Array.Copy(data, 0, block, addr, data.Length);
            Blocks[cmd] = block;
        }

        private byte[] Block(byte cmd)
        {
            byte[] block;
            return Blocks.TryGetValue(cmd, out block) ? block : new byte[0];
        }

        // A read request: len bytes from addr, 50 to a report.
        private static List<byte[]> ReadOut(byte[] request, byte[] source, uint addr, ushort len)
        {
            var replies = new List<byte[]>();
            for (int done = 0; done < len; done += usb_report.data_max)
            {
                int n = Math.Min(usb_report.data_max, len - done);
                byte[] reply = Reply(request, 0);
                BitConverter.GetBytes((uint)(addr + done)).CopyTo(reply, usb_report.addr);
                BitConverter.GetBytes((ushort)n).CopyTo(reply, usb_report.len);
                for (int i = 0; i < n; i++)
                {
                    long at = addr + done + i;
                    reply[usb_report.data + i] = (at < source.Length) ? source[at] : (byte)0;
                }
                replies.Add(reply);
            }
            return replies;
        }

        // The request's header echoed back with an error code.
        private static byte[] Reply(byte[] request, byte error)
        {
            byte[] reply = new byte[usb_report.report_len];
            Array.Copy(request, 0, reply, 0, usb_report.error_code);
            reply[usb_report.error_code] = error;
            return reply;
        }

        private byte[] Status(byte[] request)
        {
            byte[] reply = Reply(request, 0);
            usb_hid_read r = default(usb_hid_read);
            CopyIn(reply, r.buf);
            PutAscii(Id, r.deviceID, 9);
            r.sbits_device = (byte)((State & 0x07) | (Faults.Contains("C") ? 0x10 : 0) | (Faults.Contains("F") ? 0x20 : 0)
                | (Alarm ? 0x40 : 0) | (Faults.Contains("S") ? 0x80 : 0));
            r.sbits_device1 = (byte)((Multi ? 0x01 : 0) | (FactoryType == 'H' ? 0x10 : 0) | (ExternalSensor ? 0x20 : 0));
            r.deviceType = (byte)DeviceType;
            r.s_dateNow = ToTime(Clock);
            r.s_dateStart = ToTime(RecordStart);
            r.s_dateStop = ToTime(RecordStop);
            r.utcx = Zone;
            r.volNow = Vol;
            r.regNums = Records;
            r.soft_version = Version;
            r.secretLen = (byte)(Math.Min(PdfPassword.Length, 6) | (Math.Min(DevicePassword.Length, 6) << 4));
            PutBcd(PdfPassword, r.pdfSecret);
            PutBcd(DevicePassword, r.deviceSecret);
            r.tempNow = SignMagnitude(Temp);
            r.humNow = (ushort)Math.Round(Hum * 10);
            r.lightNow = Light;
            CopyOut(r.buf, reply);
            return reply;
        }

        private byte[] MainFormStatus(byte[] request)
        {
            byte[] reply = Reply(request, 0);
            mf_hid_read m = default(mf_hid_read);
            CopyIn(reply, m.buf);
            PutAscii(Id, m.serial_number, 9);
            m.rtd_type = RtdType;
            m.crystal = (byte)(Faults.Contains("C") ? 1 : 0);
            m.flash = (byte)(Faults.Contains("F") ? 1 : 0);
            m.light_state = 0;
            m.light_data = Light;
            m.s_rtc = ToTime(Clock);
            m.temp = SignMagnitude(Temp);
            m.hum = (short)Math.Round(Hum * 10);
            m.rtd_error_code = (byte)(Faults.Contains("S") ? 1 : 0);
            m.temp_adjust = TempAdjust;
            m.hum_adjust = HumAdjust;
            m.adjust_enable = AdjustEnable;
            m.vol = Vol;
            m.version = ProtocolVersion;
            m.mcu_soft_version = Version;
            m.function_support = FucSupport;
            m.error = 0;
            m.factory_year = (byte)(FactoryDate.Year - 2000);
            m.factory_month = (byte)FactoryDate.Month;
            m.factory_day = (byte)FactoryDate.Day;
            m.battery_model = BatteryModel;
            m.pdf_is_ok = PdfDone;
            CopyOut(m.buf, reply);
            return reply;
        }

        private static void CopyIn(byte[] from, byte* to)
        {
            for (int i = 0; i < from.Length; i++)
            {
                to[i] = from[i];
            }
        }

        private static void CopyOut(byte* from, byte[] to)
        {
            for (int i = 0; i < to.Length; i++)
            {
                to[i] = from[i];
            }
        }

        private static string Ascii(byte* p, int n)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < n && p[i] != 0; i++)
            {
                sb.Append((char)p[i]);
            }
            return sb.ToString();
        }

        private static void PutAscii(string s, byte* p, int n)
        {
            for (int i = 0; i < n; i++)
            {
                p[i] = (byte)(i < s.Length ? s[i] : 0);
            }
        }

        // Six digits, two to a byte, low nibble first.
        private static void PutBcd(string digits, byte* p)
        {
            for (int i = 0; i < 6 && i < digits.Length; i++)
            {
                int d = (digits[i] - '0') & 0x0f;
                p[i / 2] |= (byte)((i % 2 == 0) ? d : d << 4);
            }
        }

        // Tenths of a degree, bit 15 = negative.
        private static ushort SignMagnitude(double value)
        {
            int tenths = (int)Math.Round(Math.Abs(value) * 10) & 0x7fff;
            return (ushort)(value < 0 ? tenths | 0x8000 : tenths);
        }

        private static usb_time ToTime(DateTime? t)
        {
            usb_time u = default(usb_time);
            if (t.HasValue)
            {
                u.year = (byte)(t.Value.Year - 2000);
                u.month = (byte)t.Value.Month;
                u.day = (byte)t.Value.Day;
                u.hour = (byte)t.Value.Hour;
                u.min = (byte)t.Value.Minute;
                u.sec = (byte)t.Value.Second;
            }
            return u;
        }

        private DateTime FromTime(usb_time u)
        {
            try
            {
                return new DateTime(2000 + u.year, u.month, u.day, u.hour, u.min, u.sec);
            }
            catch (ArgumentException)
            {
                return Clock;
            }
        }

        /// <summary>What the logger holds, as key=value lines.</summary>
        public string Dump()
        {
            lock (sync)
            {
                var sb = new StringBuilder();
                Action<string, object> line = (k, v) => sb.Append(k).Append('=').Append(Convert.ToString(v, CultureInfo.InvariantCulture)).Append('\n');
                line("generation", MainForm ? "main_form" : "russia");
                line("id", Id);
                line("type", DeviceType);
                line("factory_type", FactoryType);
                line("multi", Multi ? 1 : 0);
                line("external", ExternalSensor ? 1 : 0);
                line("state", State);
                line("configured", Configured ? 1 : 0);
                line("records", Records);
                line("record_start", RecordStart.HasValue ? RecordStart.Value.ToString("yyyy-MM-dd HH:mm:ss") : "");
                line("record_stop", RecordStop.HasValue ? RecordStop.Value.ToString("yyyy-MM-dd HH:mm:ss") : "");
                line("alarm", Alarm ? 1 : 0);
                line("faults", Faults);
                line("clock", Clock.ToString("yyyy-MM-dd HH:mm:ss"));
                line("zone", Zone);
                line("pdf_password", PdfPassword);
                line("device_password", DevicePassword);
                line("vol", Vol);
                line("temp", Temp);
                line("hum", Hum);
                line("light", Light);
                line("version", Version);
                line("temp_adjust", TempAdjust);
                line("hum_adjust", HumAdjust);
                line("adjust_enable", AdjustEnable);
                line("mac", Mac);
                line("dfu", InDfu ? 1 : 0);
                line("resets", Resets);
                line("config", BitConverter.ToString(Config).Replace("-", ""));
                foreach (var b in Blocks)
                {
                    line("block" + b.Key, BitConverter.ToString(b.Value).Replace("-", ""));
                }
                return sb.ToString();
            }
        }

        private void Save()
        {
            if (!string.IsNullOrEmpty(DumpFile))
            {
                File.WriteAllText(DumpFile, Dump());
            }
        }
    }
}
