/*
 * Drives the russia window against LoggerStandIn listeners on loopback, which the window reaches
 * through DATALOGGER_DEVICE. Plug starts a logger and points the variable at it. Open builds the
 * window and runs one hardware tick, with the parameter-check timer stopped so that tests fire its
 * tick themselves. Jobs start by firing button handlers. The logger's blocks and its 192-byte
 * configuration are then decoded through Block, whose field offsets come from the program's own
 * struct. Held compares the logger before and after jobs that must write nothing, and Dispose,
 * which xUnit calls after each test, releases every window and logger a test created.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using LoggerStub;
using Xunit;

namespace datalogger.Tests
{
    /// <summary>
    /// The russia window's device jobs, driven through its own handlers against the logger stand-in on loopback.
    /// The tests play the clock: the parameter-check timer is stopped and its tick fired where a test needs the
    /// window's input checks; the hardware timer's tick is fired after each job that starts it.
    /// </summary>
    public class RussiaDeviceTests : IDisposable
    {
        /// <summary>
        /// Everything a test creates is listed here, so Dispose can close the windows and stop the
        /// listeners even after a failed assertion.
        /// </summary>
        readonly List<LoggerStandIn> loggers = new List<LoggerStandIn>();
        readonly List<Form> forms = new List<Form>();

        public RussiaDeviceTests()
        {
            // b_AutoConfigNoRemind is static, so a "no remind" answer left by an earlier test
            // would otherwise skip the auto-config question.
            russia.b_AutoConfigNoRemind = false;
        }

        public void Dispose()
        {
            foreach (Form form in forms)
            {
                form.Dispose();
            }
            foreach (LoggerStandIn logger in loggers)
            {
                logger.Stop();
            }
            // The variable belongs to the whole process, so it is cleared for every later test.
            Environment.SetEnvironmentVariable("DATALOGGER_DEVICE", null);
            russia.b_AutoConfigNoRemind = false;
        }

        /// <summary>Starts a logger on a free loopback port and points DATALOGGER_DEVICE at it (a plug-in).</summary>
        LoggerStandIn Plug(LoggerStandIn logger)
        {
            // Start returns the port actually bound, and that port goes into the variable.
            int port = logger.Start(0);
            // Only the newest logger is addressed. An older one keeps listening until it is
            // stopped.
            Environment.SetEnvironmentVariable("DATALOGGER_DEVICE", "127.0.0.1:" + port);
            loggers.Add(logger);
            return logger;
        }

        /// <summary>
        /// Opens the window (Load connects), then runs the hardware timer's first tick.
        /// </summary>
        russia Open()
        {
            var form = Forms.Open<russia>();
            forms.Add(form);
            // With timer_paramCheck stopped, input marks change only when a test fires its tick.
            Forms.Get<Timer>(form, "timer_paramCheck").Enabled = false;
            Forms.Fire(form, "timer_hardware_Tick");
            return form;
        }

        static T C<T>(russia form, string name) where T : Control
        {
            return Forms.Get<T>(form, name);
        }

        static string Text(russia form, string name)
        {
            return Forms.Get<Control>(form, name).Text;
        }

        static bool Ticked(russia form, string name)
        {
            return Forms.Get<CheckBox>(form, name).Checked;
        }

        static void Tick(russia form, string name, bool on = true)
        {
            Forms.Get<CheckBox>(form, name).Checked = on;
        }

        static void Enter(russia form, string name, string text)
        {
            Forms.Get<Control>(form, name).Text = text;
        }

        /// <summary>
        /// Reads a message array field by name and picks the entry for the window's language,
        /// russia.lan_index.
        /// </summary>
        static string Notice(russia form, string messages)
        {
            return Forms.Get<string[]>(form, messages)[russia.lan_index];
        }

        static void AssertNotice(russia form, string messages)
        {
            Assert.Equal(Notice(form, messages), Text(form, "label_new_notice"));
        }

        /// <summary>Clicks a button the way a user can: only while it is enabled.</summary>
        static void Click(russia form, string button)
        {
            Assert.True(C<Button>(form, button).Enabled, button + " is disabled");
            // Fires the handler directly, once the button has been found enabled.
            Forms.Fire(form, button + "_Click");
        }

        /// <summary>
        /// Answers the auto-config confirmation (the modal msgbox) as a user would, one answer per question:
        /// "YES", "YES no remind" or "NO" (ticks the box or not, then presses the button).
        /// </summary>
        sealed class User : IDisposable
        {
            readonly Timer timer = new Timer { Interval = 20 };
            readonly HashSet<Form> seen = new HashSet<Form>();
            /// <summary>
            /// Counts the questions answered so far. Tests compare it to prove whether a question
            /// was asked.
            /// </summary>
            public int Asked;

            public User(params string[] answers)
            {
                timer.Tick += (s, e) =>
                {
                    // Only a visible msgbox that has not been answered before is taken, one per
                    // tick.
                    var box = Application.OpenForms.OfType<msgbox>().FirstOrDefault(f => f.Visible && !seen.Contains(f));
                    if (box == null)
                    {
                        return;
                    }
                    seen.Add(box);
                    // Once the scripted answers run out, every further question gets NO.
                    string answer = Asked < answers.Length ? answers[Asked] : "NO";
                    Asked++;
                    // The no-remind box is set before the button is pressed, so the box already
                    // holds the answer when the button is handled.
                    Forms.Get<CheckBox>(box, "checkBox_noRemind").Checked = answer.EndsWith("no remind");
                    Forms.Get<Button>(box, answer.StartsWith("YES") ? "button_yes" : "button_no").PerformClick();
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        /// <summary>Delivers the WM_DEVICECHANGE message Windows sends on a plug-in (0x8000) or removal (0x8004).</summary>
        static void DeviceChange(russia form, int change)
        {
            // WndProc is called through reflection with the window's own handle, and the change
            // code goes in wParam.
            Forms.Call(form, "WndProc", Message.Create(form.Handle, 0x0219, (IntPtr)change, IntPtr.Zero));
        }

        /// <summary>What the logger holds, compared before and after a job that must write nothing.</summary>
        static string Held(LoggerStandIn logger)
        {
            // The clock line is dropped, because the logger's clock moves on between the two
            // reads.
            return string.Join("\n", logger.Dump().Split('\n').Where(l => !l.StartsWith("clock=")));
        }

        /// <summary>
        /// The 192-byte configuration block by field name ("alarm1.alarm_temp"), at the offsets of the program's own
        /// struct (USB.usb_hid_config).
        /// </summary>
        sealed class Block
        {
            /// <summary>
            /// Offsets come from the program's own struct, so the tests follow any change to its
            /// layout.
            /// </summary>
            static readonly Type Layout = typeof(russia).Assembly.GetType("USB.usb_hid_config");
            public readonly byte[] Bytes;

            public Block(byte[] bytes = null)
            {
                // Without bytes, a zeroed block is built up through Set.
                Bytes = bytes ?? new byte[192];
            }

            /// <summary>
            /// Walks a dotted path, adding each field's marshalled offset and descending into its
            /// type, so "alarm1.alarm_temp" is the offset of alarm1 plus the offset of alarm_temp
            /// inside it. Returns the marshalled size of the last field.
            /// </summary>
            static int Size(string path, out int at)
            {
                Type type = Layout;
                at = 0;
                foreach (string name in path.Split('.'))
                {
                    at += (int)Marshal.OffsetOf(type, name);
                    type = type.GetField(name).FieldType;
                }
                return Marshal.SizeOf(type);
            }

            public Block Set(string path, long value)
            {
                int at;
                int size = Size(path, out at);
                // Writes the value little-endian over exactly the field's size and drops any
                // higher bytes. In a two-byte field, -55 becomes 0xC9 0xFF.
                for (int i = 0; i < size; i++)
                {
                    Bytes[at + i] = (byte)(value >> (8 * i));
                }
                return this;
            }

            public Block Set(string path, string ascii)
            {
                int at;
                Size(path, out at);
                // Copies the ASCII bytes at the field's offset. The size is looked up only to get
                // that offset.
                Encoding.ASCII.GetBytes(ascii).CopyTo(Bytes, at);
                return this;
            }

            public long this[string path]
            {
                get
                {
                    int at;
                    int size = Size(path, out at);
                    long value = 0;
                    for (int i = 0; i < size; i++)
                    {
                        // Reads little-endian without sign extension, so a negative field comes
                        // back as a large positive number. Callers cast, as (short) does for
                        // start_temp.
                        value |= (long)Bytes[at + i] << (8 * i);
                    }
                    return value;
                }
            }

            public string Ascii(string path)
            {
                int at;
                int size = Size(path, out at);
                // Trailing zero bytes of the field are trimmed.
                return Encoding.ASCII.GetString(Bytes, at, size).TrimEnd('\0');
            }
        }

        [Fact]
        public void Connection_and_status_fill_the_window_and_the_buttons_reconnect()
        {
            // Vol is in hundredths of a volt, so 275 shows as VOL:2.75. Zone is in quarter hours,
            // so 22 × 15 min gives UTC+5:30.
            var logger = Plug(new LoggerStandIn
            {
                Id = "SS1234567", DeviceType = 'H', FactoryType = 'H', State = 4, Records = 321, Alarm = true,
                RecordStart = new DateTime(2025, 1, 2, 3, 4, 5), RecordStop = new DateTime(2025, 1, 5, 6, 7, 8),
                Vol = 275, Temp = -5.5, Hum = 65.5, Light = 12, Version = 3, PdfPassword = "123456", DevicePassword = "4321", Zone = 22,
            });
            logger.SetClock(new DateTime(2025, 3, 4, 10, 11, 12));
            var form = Open();

            Assert.Equal("ok", Text(form, "button_connectStatus"));
            Assert.Equal("ok", Text(form, "button_hardwareStatus"));
            AssertNotice(form, "a_lan_notice_hardwareCheckOk");
            Assert.Equal("SS1234567", Text(form, "textBox_deviceId"));
            Assert.Equal("Temp & Hum(S)", Text(form, "textBox_deciceType"));
            Assert.StartsWith("2025-03-04 10:1", Text(form, "textBox_deviceTime"));
            // System time is the PC's own clock, read at the tick, so it only has to be recent.
            Assert.InRange((DateTime.Now - DateTime.Parse(Text(form, "textBox_systemTime"))).TotalSeconds, -1, 60);
            Assert.Equal("UTC+5:30", Text(form, "textBox_timeZone"));
            Assert.True(C<PictureBox>(form, "pictureBox_bat2").Visible);
            Assert.False(C<PictureBox>(form, "pictureBox_bat3").Visible || C<PictureBox>(form, "pictureBox_bat1").Visible || C<PictureBox>(form, "pictureBox_bat0").Visible);
            Assert.Equal("VOL:2.75", Text(form, "label_vol"));
            Assert.Equal("温度:-5.5", Text(form, "label_temp"));
            Assert.Equal("湿度:65.5", Text(form, "label_hum"));
            Assert.Equal("光照:12.0", Text(form, "label_light"));
            Assert.Equal("321", Text(form, "textBox_regData"));
            Assert.Equal("2025-01-02 03:04:05", Text(form, "textBox_startAt"));
            Assert.Equal("2025-01-05 06:07:08", Text(form, "textBox_stopAt"));
            Assert.Equal("ALARM", Text(form, "textBox_AlarmStatus"));
            Assert.Equal("123456", Text(form, "textBox_getPdfPassword"));
            Assert.Equal("4321", Text(form, "textBox_getDevicePassword"));
            // The tooltip joins the fault letters and Version. No Faults are given here, so each
            // letter is followed by 0.
            Assert.Equal("C0F0S0VER:3", Forms.Get<ToolTip>(form, "toolTip").GetToolTip(C<Button>(form, "button_hardwareStatus")));
            // A single-use logger that has recorded takes a new configuration only with a factory box ticked.
            Assert.False(C<Button>(form, "button_Config").Enabled);

            // Another logger in its place: the connect button reconnects and the check shows it.
            logger.Stop();
            // A multi-use logger in state 1 has no recording, so the record fields go blank and
            // Config is enabled.
            Plug(new LoggerStandIn { Id = "VC7654321", Multi = true, Vol = 300, State = 1 });
            Click(form, "button_connectStatus");
            // The connect button only restarts timer_hardware. The new logger shows up after that
            // timer's tick.
            Assert.True(Forms.Get<Timer>(form, "timer_hardware").Enabled);
            Forms.Fire(form, "timer_hardware_Tick");
            Assert.Equal("VC7654321", Text(form, "textBox_deviceId"));
            Assert.Equal("Temp(M)", Text(form, "textBox_deciceType"));
            Assert.True(C<PictureBox>(form, "pictureBox_bat3").Visible);
            Assert.Equal("", Text(form, "textBox_regData") + Text(form, "textBox_startAt") + Text(form, "textBox_AlarmStatus"));
            Assert.True(C<Button>(form, "button_Config").Enabled);

            // And again through the hardware button.
            loggers.Last().Stop();
            Plug(new LoggerStandIn { Id = "TB0000042" });
            Click(form, "button_hardwareStatus");
            Forms.Fire(form, "timer_hardware_Tick");
            Assert.Equal("TB0000042", Text(form, "textBox_deviceId"));
        }

        [Fact]
        public void Read_configuration_fills_the_settings_from_the_loggers_block_and_trip_message()
        {
            const string trip = "Keep cold 2-8";
            // Builds the logger's block field by field. Temperatures are in tenths of a degree, so
            // 305 reads back as 30.5, and the top bit of an alarm temperature marks a negative
            // value, so 0x8000 | 55 reads back as -5.5.
            var config = new Block()
                .Set("wakeup_interval_sec", 60).Set("record_multi", 10).Set("start_delay_multi", 45)
                .Set("start_type", 'S').Set("start_tempType", '<').Set("start_temp", -55).Set("tempStartTimeOut_enable", 1)
                .Set("record_cycle_sec", 2 * 86400 + 3 * 3600 + 4 * 60).Set("deviceType", 'H').Set("deviceTypeFac", 'H')
                .Set("dataFormat", 'M').Set("lan", 'F').Set("pdf_firstEnable", 1)
                .Set("password_len", 4).Set("a_password", "2468").Set("device_password_len", 6).Set("a_devicePassword", "135790")
                .Set("csv_symbol", ';').Set("temp_type", 'C').Set("cycleEnable", 1).Set("usb_stop_disable", 1)
                .Set("manual_stop_disable", 1).Set("restart_enable", 1).Set("ble_disable", 1).Set("nullOrConfigLongAdv", 0)
                .Set("ledFre_sec", 0).Set("adv_updateIntervalSecs", 60).Set("adv_onMulti", 180).Set("lcd_onMulti", 255)
                .Set("a_bleName", trip).Set("msg_len", trip.Length).Set("device_id", "SS1234567").Set("utcx", -14)
                .Set("alarm1.alarm_type", 'C').Set("alarm1.alarm_temp", 305).Set("alarm1.alarm_delay_sec", 5400)
                .Set("alarm2.alarm_type", 'N')
                .Set("alarm3.alarm_type", 'S').Set("alarm3.alarm_temp", 20).Set("alarm3.alarm_delay_sec", 600)
                .Set("alarm4.alarm_type", 'S').Set("alarm4.alarm_temp", 0x8000 | 55)
                .Set("alarm5.alarm_type", 'S').Set("alarm5.alarm_temp", 655)
                .Set("alarm6.alarm_type", 'N');
            var logger = new LoggerStandIn { Id = "SS1234567", DeviceType = 'H', FactoryType = 'H', State = 1, Configured = true, Config = config.Bytes };
            // Block 6 holds the trip message, which is msg_len bytes long.
            logger.Blocks[6] = Encoding.ASCII.GetBytes(trip);
            Plug(logger);
            var form = Open();

            Click(form, "button_readDevice");

            AssertNotice(form, "a_lan_notice_getConfigSuccess");
            Assert.Equal("10", Text(form, "comboBox_logInterval"));
            Assert.True(C<RadioButton>(form, "radioButton_startByTemp").Checked);
            Assert.Equal("<", Text(form, "comboBox_tempStartType"));
            Assert.Equal("-5.5", Text(form, "comboBox_tempStartTemp"));
            Assert.True(Ticked(form, "checkBox_tempStartTimeOut"));
            Assert.Equal("45", Text(form, "comboBox_tempStartTimeOut"));
            Assert.Equal("02 03 04", Text(form, "comboBox_cycleDays") + " " + Text(form, "comboBox_cycleHrs") + " " + Text(form, "comboBox_cycleMins"));
            Assert.Equal(1, C<ComboBox>(form, "comboBox_deviceType0").SelectedIndex);
            Assert.Equal(1, C<ComboBox>(form, "comboBox_timeFormat").SelectedIndex);
            Assert.Equal("Français", Text(form, "comboBox_pdfLan"));
            Assert.Equal(1, C<ComboBox>(form, "comboBox_pdfType").SelectedIndex);
            Assert.Equal("2468", Text(form, "textBox_getPdfPassword"));
            Assert.Equal("135790", Text(form, "textBox_getDevicePassword"));
            Assert.Equal(";", Text(form, "comboBox_csvType"));
            Assert.True(Ticked(form, "checkBox_loopMode") && Ticked(form, "checkBox_usbNoStop") && Ticked(form, "checkBox_restart"));
            Assert.True(Ticked(form, "checkBox_bleCheck") && Ticked(form, "checkBox_nullOrConfigAdv") && Ticked(form, "checkBox_displayOn"));
            // manual_stop_disable 1 reads back as checkBox_manualStop unticked, while the other
            // disable flags read as ticked boxes.
            Assert.False(Ticked(form, "checkBox_manualStop"));
            Assert.Equal("OFF", Text(form, "comboBox_ledFre"));
            Assert.Equal("3H", Text(form, "comboBox_bleTimeout"));
            // utcx -14 × 15 min gives UTC-3:30.
            Assert.Equal("UTC-3:30", Text(form, "comboBox_timeZone"));
            Assert.Equal(trip, Text(form, "textBox_tripMsg"));
            // The same text fills both the trip message and the device name.
            Assert.Equal(trip, Text(form, "textBox_deviceName"));
            Assert.True(C<RadioButton>(form, "radioButton_c").Checked);
            Assert.True(Ticked(form, "checkBox_H2"));
            // A delay of 5400 seconds splits into 1 hour 30 minutes, and alarm type 'C' selects
            // index 1.
            Assert.Equal("30.5 1 30 1", Text(form, "comboBox_H2Temp") + " " + Text(form, "comboBox_H2DelayHrs") + " " + Text(form, "comboBox_H2DelayMins") + " " + C<ComboBox>(form, "comboBox_H2AlarmType").SelectedIndex);
            Assert.False(Ticked(form, "checkBox_H1"));
            Assert.True(Ticked(form, "checkBox_L1"));
            // Alarm type 'S' selects index 0, and 600 seconds is 0 hours 10 minutes.
            Assert.Equal("2.0 0 10 0", Text(form, "comboBox_L1Temp") + " " + Text(form, "comboBox_L1DelayHrs") + " " + Text(form, "comboBox_L1DelayMins") + " " + C<ComboBox>(form, "comboBox_L1AlarmType").SelectedIndex);
            Assert.True(Ticked(form, "checkBox_L2"));
            Assert.Equal("-5.5", Text(form, "comboBox_L2Temp"));
            Assert.True(Ticked(form, "checkBox_humH"));
            Assert.Equal("65.5", Text(form, "comboBox_humHRh"));
            Assert.False(Ticked(form, "checkBox_humL"));
        }

        [Fact]
        public void Write_configuration_erases_writes_the_trip_and_config_with_the_clock_logs_a_csv_row_and_reads_back_the_same()
        {
            var logger = Plug(new LoggerStandIn { Id = "SS1234567", DeviceType = 'H', FactoryType = 'H', Vol = 290 });
            var form = Open();
            File.Delete("record.csv");
            Enter(form, "comboBox_logInterval", "5");
            Enter(form, "comboBox_cycleDays", "20");
            Enter(form, "comboBox_cycleHrs", "06");
            Enter(form, "comboBox_cycleMins", "30");
            Enter(form, "comboBox_startDelay", "15");
            C<ComboBox>(form, "comboBox_timeFormat").SelectedIndex = 2;
            // UTC+5:45 is 23 quarter hours, checked below on logger.Zone together with a clock 345
            // minutes ahead of UTC.
            Enter(form, "comboBox_timeZone", "UTC+5:45");
            C<ComboBox>(form, "comboBox_pdfLan").SelectedIndex = 1;
            C<ComboBox>(form, "comboBox_pdfType").SelectedIndex = 1;
            Enter(form, "textBox_pdfPassword", "123456");
            Enter(form, "textBox_devicePassword", "654321");
            C<ComboBox>(form, "comboBox_csvType").SelectedIndex = 1;
            foreach (string box in new[] { "checkBox_loopMode", "checkBox_usbNoStop", "checkBox_manualStop", "checkBox_restart", "checkBox_bleCheck", "checkBox_nullOrConfigAdv", "checkBox_displayOn" })
            {
                Tick(form, box);
            }
            Enter(form, "comboBox_ledFre", "10");
            C<ComboBox>(form, "comboBox_bleTimeout").SelectedIndex = 5;
            C<ComboBox>(form, "comboBox_deviceType0").SelectedIndex = 1;
            Tick(form, "checkBox_H2");
            Enter(form, "comboBox_H2Temp", "30.0");
            Enter(form, "comboBox_H2DelayHrs", "1");
            Enter(form, "comboBox_H2DelayMins", "30");
            C<ComboBox>(form, "comboBox_H2AlarmType").SelectedIndex = 1;
            Tick(form, "checkBox_L2");
            Enter(form, "comboBox_L2Temp", "-5.5");
            Tick(form, "checkBox_humH");
            Enter(form, "comboBox_humHRh", "65.5");
            Tick(form, "checkBox_humL");
            Enter(form, "textBox_tripMsg", "Crème glacée 2-8C");
            // checkBox_recordCsv adds a row to record.csv. The file was deleted above, so it holds
            // only this job's header and row.
            Tick(form, "checkBox_recordCsv");

            Click(form, "button_Config");

            AssertNotice(form, "a_lan_notice_configSuccess");
            Assert.True(logger.Configured);
            // A French trip message goes as windows-1252, followed by a UTF-8 copy when it has accents.
            byte[] ansi = Encoding.GetEncoding(1252).GetBytes("Crème glacée 2-8C"), utf8 = Encoding.UTF8.GetBytes("Crème glacée 2-8C");
            Assert.Equal(ansi.Concat(utf8), logger.Blocks[6]);
            var config = new Block(logger.Config);
            // msg_len counts the windows-1252 bytes and msg_csvLen the UTF-8 copy. è and é take
            // one byte in the first and two in the second.
            Assert.Equal(ansi.Length + " " + utf8.Length, config["msg_len"] + " " + config["msg_csvLen"]);
            // head is 'C' for this write, while the factory test expects 'F'.
            Assert.Equal('C', config["head"]);
            Assert.Equal(0, config["fontLen"]);
            Assert.Equal("SS1234567", config.Ascii("device_id"));
            Assert.Equal(4, config["max_alarms"]);
            // vol carries the logger's voltage of 290 into the block.
            Assert.Equal(290, config["vol"]);
            Assert.Equal(23, logger.Zone);
            // The logger's clock is set to the wall time of the chosen zone, UTC plus 345 minutes,
            // within 30 seconds.
            Assert.InRange((logger.Clock - DateTime.UtcNow.AddMinutes(345)).TotalSeconds, -30, 30);
            string[] csv = File.ReadAllLines("record.csv");
            Assert.Equal(2, csv.Length);
            Assert.StartsWith(Forms.Get<string[]>(form, "a_lan_label_serialNumber")[0] + ",", csv[0]);
            // The row starts with the logger ID and a quote-prefixed write time, which is the PC's
            // local time of the write.
            Assert.StartsWith("SS1234567,'", csv[1]);
            Assert.InRange((DateTime.Now - DateTime.Parse(csv[1].Split(',')[1].Substring(1))).TotalSeconds, -1, 60);
            Assert.Contains(",Crème glacée 2-8C,5,15,True,False+", csv[1]);

            // A fresh window reads the logger and must show every written value the same way as
            // the window that wrote it.
            var fresh = Open();
            Click(fresh, "button_readDevice");
            AssertNotice(fresh, "a_lan_notice_getConfigSuccess");
            foreach (string box in new[] { "comboBox_logInterval", "comboBox_cycleDays", "comboBox_cycleHrs", "comboBox_cycleMins", "comboBox_startDelay",
                "comboBox_timeFormat", "comboBox_timeZone", "comboBox_pdfLan", "comboBox_pdfType", "comboBox_csvType", "comboBox_ledFre", "comboBox_bleTimeout",
                "comboBox_deviceType0", "comboBox_H2Temp", "comboBox_H2DelayHrs", "comboBox_H2DelayMins", "comboBox_H2AlarmType", "comboBox_L2Temp",
                "comboBox_L2AlarmType", "comboBox_humHRh", "comboBox_humLRh", "textBox_tripMsg", "textBox_deviceName" })
            {
                Assert.True(Text(form, box) == Text(fresh, box), box + ": " + Text(form, box) + " written, " + Text(fresh, box) + " read");
            }
            foreach (string box in new[] { "checkBox_loopMode", "checkBox_usbNoStop", "checkBox_manualStop", "checkBox_restart", "checkBox_bleCheck",
                "checkBox_nullOrConfigAdv", "checkBox_displayOn", "checkBox_H2", "checkBox_H1", "checkBox_L1", "checkBox_L2", "checkBox_humH", "checkBox_humL" })
            {
                Assert.True(Ticked(form, box) == Ticked(fresh, box), box);
            }
            // No start mode was chosen, so the button start is what gets written and read back.
            Assert.True(C<RadioButton>(fresh, "radioButton_startByButton").Checked);
            Assert.Equal("123456", Text(fresh, "textBox_getPdfPassword"));
            Assert.Equal("654321", Text(fresh, "textBox_getDevicePassword"));

            // Only format: the logger is erased and nothing else is written.
            Tick(form, "checkBox_onlyFormat");
            Click(form, "button_Config");
            AssertNotice(form, "a_lan_notice_EraseOK");
            Assert.False(logger.Configured);
            // Only format leaves a zeroed configuration and adds no CSV row.
            Assert.All(logger.Config, b => Assert.Equal(0, b));
            Assert.Equal(2, File.ReadAllLines("record.csv").Length);
            File.Delete("record.csv");
        }

        [Fact]
        public void Factory_mode_writes_the_id_customer_block_certificate_font_and_then_a_logo()
        {
            var logger = Plug(new LoggerStandIn { Id = "SS0000001", DeviceType = 'H', FactoryType = 'H' });
            var form = Open();
            Tick(form, "checkBox_fac");
            Assert.True(Ticked(form, "checkBox_setDeviceId"));
            Enter(form, "textBox_setDeviceID", "VC7654321");
            Tick(form, "checkBox_setBrandName");
            Enter(form, "textBox_setBrandName", "Acme Cold");
            Tick(form, "checkBox_setWebsite");
            Enter(form, "textBox_setWebsite", "www.acme.test");
            Tick(form, "checkBox_uDisk");
            Enter(form, "textBox_uDisk", "ACMEDISK");
            Tick(form, "checkBox_zhengShu_write");
            Tick(form, "checkBox_font");
            Tick(form, "checkBox_isMultiUse");
            // Index 0 of comboBox_multiSingle makes the logger multi-use, and index 0 of
            // comboBox_deviceType1 makes it type 'T', as the assertions after the write confirm.
            C<ComboBox>(form, "comboBox_multiSingle").SelectedIndex = 0;
            Tick(form, "checkBox_deviceType");
            C<ComboBox>(form, "comboBox_deviceType1").SelectedIndex = 0;
            // The factory inputs go through one parameter check before Config.
            Forms.Fire(form, "timer_paramCheck_Tick");

            Click(form, "button_Config");

            AssertNotice(form, "a_lan_notice_configSuccess");
            Assert.Equal("VC7654321", logger.Id);
            Assert.Equal("VC7654321", Text(form, "textBox_deviceId"));
            Assert.True(logger.Multi && logger.DeviceType == 'T' && logger.FactoryType == 'T');
            Assert.Equal("Temp(M)", Text(form, "textBox_deciceType"));
            var config = new Block(logger.Config);
            Assert.Equal('F', config["head"]);
            // Block 7 holds the three texts back to back, in the order U-disk name, brand,
            // website. Their lengths 8, 9 and 13 go into the configuration.
            Assert.Equal("ACMEDISKAcme Coldwww.acme.test", Encoding.ASCII.GetString(logger.Blocks[7]));
            Assert.Equal("8 9 13", config["company_uDiskLen"] + " " + config["brand_nameLen"] + " " + config["website_urlLen"]);
            byte[] font;
            // The font written to block 21 is the embedded ru_en_font.ttf resource, byte for byte.
            using (var stream = typeof(russia).Assembly.GetManifestResourceStream("datalogger.Resources.ru_en_font.ttf"))
            {
                font = new byte[stream.Length];
                stream.Read(font, 0, font.Length);
            }
            Assert.Equal(font, logger.Blocks[21]);
            Assert.Equal(font.Length, config["fontLen"]);
            byte[] pdf = logger.Blocks[17];
            Assert.Equal(pdf.Length, config["zs_bytes"]);
            // The certificate PDF in block 17 is parsed, and its first page's content is decoded
            // as windows-1252 so that literal strings in it can be searched.
            var page = Encoding.GetEncoding(1252).GetString(new iTextSharp.text.pdf.PdfReader(pdf).GetPageContent(1));
            Assert.Contains("(TT7654321)", page);
            Assert.Contains("(" + Text(form, "textBox_jiaozhun_date") + ")", page);
            Assert.Contains("(" + Text(form, "textBox_youxiao_date") + ")", page);

            // A logo in the brand name's place.
            string dir = Path.Combine(Path.GetTempPath(), "russia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string jpg = Path.Combine(dir, "logo.jpg");
                using (var bitmap = new Bitmap(64, 32))
                {
                    bitmap.Save(jpg, ImageFormat.Jpeg);
                }
                Enter(form, "textBox_setLogo", jpg);
                Tick(form, "checkBox_setLogo");
                // Ticking the logo box unticks the brand name, so block 7 is then written without
                // the brand.
                Assert.False(Ticked(form, "checkBox_setBrandName"));
                // Leaving the path box reads the picture. Its length and its 64 × 32 size go to
                // image_len, image_width and image_height.
                Forms.Fire(form, "textBox_setLogo_Leave");
                Click(form, "button_Config");

                AssertNotice(form, "a_lan_notice_configSuccess");
                Assert.Equal(File.ReadAllBytes(jpg), logger.Blocks[18]);
                config = new Block(logger.Config);
                Assert.Equal(new FileInfo(jpg).Length + " 64 32", config["image_len"] + " " + config["image_width"] + " " + config["image_height"]);
                Assert.Equal("ACMEDISKwww.acme.test", Encoding.ASCII.GetString(logger.Blocks[7]));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Auto_config_on_plug_in_asks_no_writes_nothing_yes_with_no_remind_stops_asking_until_it_is_unticked()
        {
            var first = Plug(new LoggerStandIn { Id = "SS0000011" });
            var form = Open();
            // Auto-config acts on a plug-in message followed by a hardware tick.
            Tick(form, "checkBox_autoConfig");
            // Answers come in order: NO to the first question, YES with no remind to the second,
            // and YES to a third.
            using (var user = new User("NO", "YES no remind", "YES"))
            {
                DeviceChange(form, 0x8000);
                Forms.Fire(form, "timer_hardware_Tick");
                Assert.Equal(1, user.Asked);
                Assert.False(first.Configured);

                DeviceChange(form, 0x8000);
                Forms.Fire(form, "timer_hardware_Tick");
                Assert.Equal(2, user.Asked);
                Assert.True(first.Configured);
                AssertNotice(form, "a_lan_notice_configSuccess");

                // The next logger plugged in is configured without the question.
                first.Stop();
                // A removal message and a tick drop the first logger before the second one is
                // plugged in.
                DeviceChange(form, 0x8004);
                Forms.Fire(form, "timer_hardware_Tick");
                var second = Plug(new LoggerStandIn { Id = "SS0000012" });
                DeviceChange(form, 0x8000);
                Forms.Fire(form, "timer_hardware_Tick");
                Assert.Equal(2, user.Asked);
                Assert.True(second.Configured);

                // A refresh that follows no plug-in configures nothing.
                var third = Plug(new LoggerStandIn { Id = "SS0000013" });
                // The connect button reconnects without a plug-in message, so nothing is written.
                Click(form, "button_connectStatus");
                Forms.Fire(form, "timer_hardware_Tick");
                Assert.Equal("SS0000013", Text(form, "textBox_deviceId"));
                Assert.False(third.Configured);

                // Unticking auto-config brings the question back.
                Tick(form, "checkBox_autoConfig", false);
                Tick(form, "checkBox_autoConfig");
                DeviceChange(form, 0x8000);
                Forms.Fire(form, "timer_hardware_Tick");
                Assert.Equal(3, user.Asked);
                Assert.True(third.Configured);
            }
        }

        [Fact]
        public void Barcode_scan_of_a_valid_id_configures_the_logger_with_it_without_asking()
        {
            var logger = Plug(new LoggerStandIn { Id = "SS0000001" });
            var form = Open();
            Tick(form, "checkBox_scan_code_gun");
            Assert.True(Ticked(form, "checkBox_setDeviceId"));

            // Setting a valid nine-character ID is enough. The job runs from the text change,
            // writes the ID and empties the box for the next scan.
            Enter(form, "textBox_setDeviceID", "TB1234567");

            AssertNotice(form, "a_lan_notice_configSuccess");
            Assert.Equal("TB1234567", logger.Id);
            Assert.Equal("", Text(form, "textBox_setDeviceID"));

            // With auto-config ticked, a scan is still an automatic call: no confirmation.
            Tick(form, "checkBox_autoConfig");
            // The user would answer NO if asked, so an Asked count of 0 together with the new ID
            // proves no question came.
            using (var user = new User("NO"))
            {
                Enter(form, "textBox_setDeviceID", "SS7777777");
                Assert.Equal(0, user.Asked);
                Assert.Equal("SS7777777", logger.Id);
            }
        }

        [Fact]
        public void Set_mac_and_the_dfu_box_gating_enter_dfu_and_erase_all_flash()
        {
            // A configured logger with block 18 stored, so an erase shows up in Configured, Blocks
            // and Config.
            var logger = new LoggerStandIn { Id = "SS0000001", State = 1, Configured = true, Config = new Block().Set("device_id", "SS0000001").Bytes };
            logger.Blocks[18] = new byte[] { 0xFF, 0xD8 };
            Plug(logger);
            var form = Open();

            // Twelve hex digits are written as six colon-separated pairs.
            Enter(form, "textBox_SetDeviceMac", "A1B2C3D4E5F6");
            Click(form, "button_setMac");
            Assert.Equal("A1:B2:C3:D4:E5:F6", logger.Mac);

            // Without checkBox_dfu, both buttons are enabled but leave the logger untouched.
            Click(form, "button_toDfu");
            Click(form, "button_eraseAllFlash");
            Assert.False(logger.InDfu);
            Assert.True(logger.Configured);
            Assert.NotEmpty(logger.Blocks);

            Tick(form, "checkBox_dfu");
            Click(form, "button_eraseAllFlash");
            Assert.False(logger.Configured);
            Assert.Empty(logger.Blocks);
            Assert.All(logger.Config, b => Assert.Equal(0, b));
            Click(form, "button_toDfu");
            Assert.True(logger.InDfu);
        }

        [Fact]
        public void Mistakes_are_refused_with_a_notice_and_nothing_written()
        {
            var logger = Plug(new LoggerStandIn { Id = "SS0000001" });
            var form = Open();
            string held = Held(logger);

            // Six hex digits are too few.
            Enter(form, "textBox_SetDeviceMac", "A1B2C3");
            Click(form, "button_setMac");
            AssertNotice(form, "a_lan_notice_macError");

            // Clearing the notice means the next assertion proves that the second refusal set it
            // again.
            Enter(form, "label_new_notice", "");
            // G is not a hex digit.
            Enter(form, "textBox_SetDeviceMac", "A1B2C3D4E5G6");
            Click(form, "button_setMac");
            AssertNotice(form, "a_lan_notice_macError");

            Tick(form, "checkBox_setDeviceId");
            // The parameter check marks an ID with an unaccepted prefix in red, and Config refuses
            // it with paramError.
            Enter(form, "textBox_setDeviceID", "XY1234567");
            Forms.Fire(form, "timer_paramCheck_Tick");
            Assert.Equal(Color.Red, C<TextBox>(form, "textBox_setDeviceID").BackColor);
            Click(form, "button_Config");
            AssertNotice(form, "a_lan_notice_paramError");

            Assert.Equal(held, Held(logger));
        }

        [Fact]
        public void Time_zones_reach_the_logger_in_quarter_hours_and_show_with_their_sign_in_status_and_read_back()
        {
            var logger = Plug(new LoggerStandIn { Id = "SS0000001" });
            var form = Open();
            // Each pair is a zone and its count of quarter hours: -9:30 is -570 minutes = -38 ×
            // 15, and +12:45 is 765 minutes = 51 × 15.
            foreach (var zone in new[] { ("UTC-9:30", -38), ("UTC+5:45", 23), ("UTC+10:30", 42), ("UTC+12:45", 51), ("UTC-5", -20) })
            {
                Enter(form, "comboBox_timeZone", zone.Item1);
                Click(form, "button_Config");
                Assert.Equal(zone.Item2, logger.Zone);
                Assert.InRange((logger.Clock - DateTime.UtcNow.AddMinutes(15 * zone.Item2)).TotalSeconds, -30, 30);
                Forms.Fire(form, "timer_hardware_Tick");
                Assert.Equal(zone.Item1, Text(form, "textBox_timeZone"));
                // The box is reset to UTC first, so the read has to put the zone back.
                Enter(form, "comboBox_timeZone", "UTC");
                Click(form, "button_readDevice");
                Assert.Equal(zone.Item1, Text(form, "comboBox_timeZone"));
            }
        }

        [Fact]
        public void More_points_than_the_logger_holds_are_cut_to_its_memory_before_16_bits()
        {
            var logger = Plug(new LoggerStandIn { Id = "SS0000001" });
            var form = Open();
            // 46 days at one minute, written before the parameter check marks it: 66240 points.
            Enter(form, "comboBox_logInterval", "1");
            Enter(form, "comboBox_cycleDays", "46");
            Click(form, "button_Config");
            AssertNotice(form, "a_lan_notice_configSuccess");
            // 66240 does not fit in 16 bits, and the stored value is cut to the logger's memory,
            // 54000, instead of wrapping to 66240 − 65536 = 704.
            Assert.Equal(54000, new Block(logger.Config)["record_points"]);
        }

        [Fact]
        public void A_french_trip_message_gets_its_utf8_copy_for_any_character_beyond_ascii_the_euro_sign_included()
        {
            var logger = Plug(new LoggerStandIn { Id = "SS0000001" });
            var form = Open();
            C<ComboBox>(form, "comboBox_pdfLan").SelectedIndex = 1;
            Enter(form, "textBox_tripMsg", "Prix 5€");
            Click(form, "button_Config");
            // € is a single byte in windows-1252 but is not ASCII, so the UTF-8 copy still
            // follows: 7 bytes and then 9 bytes for these seven characters.
            byte[] ansi = Encoding.GetEncoding(1252).GetBytes("Prix 5€"), utf8 = Encoding.UTF8.GetBytes("Prix 5€");
            Assert.Equal(ansi.Concat(utf8), logger.Blocks[6]);
            var config = new Block(logger.Config);
            Assert.Equal(ansi.Length + " " + utf8.Length, config["msg_len"] + " " + config["msg_csvLen"]);
        }

        [Fact]
        public void Start_by_temperature_or_by_time_is_packed_a_timed_start_reads_back_and_a_past_one_is_refused()
        {
            var logger = Plug(new LoggerStandIn { Id = "SS0000001" });
            var form = Open();
            C<RadioButton>(form, "radioButton_startByTemp").Checked = true;
            Enter(form, "comboBox_tempStartType", "<");
            Enter(form, "comboBox_tempStartTemp", "-5.5");
            Tick(form, "checkBox_tempStartTimeOut");
            Enter(form, "comboBox_tempStartTimeOut", "45");
            Click(form, "button_Config");
            var config = new Block(logger.Config);
            // The indexer does not sign-extend, so start_temp is cast to short to read -55, which
            // is -5.5 in tenths.
            Assert.Equal("S < -55 1 45", (char)config["start_type"] + " " + (char)config["start_tempType"] + " " + (short)config["start_temp"]
                + " " + config["tempStartTimeOut_enable"] + " " + config["start_delay_multi"]);

            // Timed start, an hour ahead in UTC+3: kept as wall time in that zone.
            Enter(form, "comboBox_timeZone", "UTC+3");
            C<RadioButton>(form, "radioButton_startByTime").Checked = true;
            DateTime now = DateTime.UtcNow.AddHours(3);
            // Cut to whole seconds, so the picker value read back can equal it exactly.
            var start = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second).AddHours(1);
            Forms.Get<DateTimePicker>(form, "dateTimePicker_startTime").Value = start;
            Click(form, "button_Config");
            config = new Block(logger.Config);
            Assert.Equal('T', config["start_type"]);
            // s_time_start holds each part as a two-digit number in the zone's wall time, the year
            // included.
            Assert.Equal(start.ToString("yy MM dd HH mm ss"), string.Join(" ", new[] { "year", "month", "day", "hour", "min", "sec" }.Select(f => config["s_time_start." + f].ToString("00"))));
            var fresh = Open();
            Click(fresh, "button_readDevice");
            Assert.True(C<RadioButton>(fresh, "radioButton_startByTime").Checked);
            Assert.Equal(start, Forms.Get<DateTimePicker>(fresh, "dateTimePicker_startTime").Value);

            string held = Held(logger);
            // Two hours back is an hour before now in that zone, so the start is refused and the
            // logger keeps its previous configuration.
            Forms.Get<DateTimePicker>(form, "dateTimePicker_startTime").Value = start.AddHours(-2);
            Click(form, "button_Config");
            AssertNotice(form, "a_lan_notice_timerStartBeforeError");
            Assert.Equal(held, Held(logger));
        }

        [Fact]
        public void Hardware_check_rules_decide_the_config_button_and_a_fault_stops_the_write_unless_allowed()
        {
            // A single-use logger that has recorded: the Config button waits for a factory box.
            var logger = Plug(new LoggerStandIn { Id = "SS0000001", State = 3 });
            var form = Open();
            Assert.False(C<Button>(form, "button_Config").Enabled);
            // Ticking a factory box such as checkBox_uDisk enables Config after the next hardware
            // tick.
            Tick(form, "checkBox_uDisk");
            Forms.Fire(form, "timer_hardware_Tick");
            Assert.True(C<Button>(form, "button_Config").Enabled);
            Tick(form, "checkBox_uDisk", false);

            // A sensor fault: "Err", the fault letter in the tooltip, and no write until "allow config" is ticked.
            logger.Stop();
            // Faults "S" sets S to 1 in the tooltip. No Version is given, and the tooltip shows
            // VER:1.
            var faulty = Plug(new LoggerStandIn { Id = "SS0000002", Faults = "S", Multi = true });
            Click(form, "button_hardwareStatus");
            Forms.Fire(form, "timer_hardware_Tick");
            Assert.Equal("Err", Text(form, "button_hardwareStatus"));
            Assert.Equal("C0F0S1VER:1", Forms.Get<ToolTip>(form, "toolTip").GetToolTip(C<Button>(form, "button_hardwareStatus")));
            AssertNotice(form, "a_lan_notice_hardwareCheckError");
            string held = Held(faulty);
            // Config is enabled, but the fault stops the write and the logger stays as it was.
            Click(form, "button_Config");
            Assert.Equal(held, Held(faulty));
            Tick(form, "checkBox_allow_config");
            Click(form, "button_Config");
            Assert.True(faulty.Configured);

            // Battery pictures at the voltage thresholds (hundredths of a volt).
            foreach (var level in new[] { (281, 3), (280, 2), (271, 2), (270, 1), (241, 1), (240, 0) })
            {
                faulty.Vol = (ushort)level.Item1;
                Forms.Fire(form, "timer_hardware_Tick");
                for (int i = 0; i < 4; i++)
                {
                    Assert.True(C<PictureBox>(form, "pictureBox_bat" + i).Visible == (i == level.Item2), level.Item1 + " V/100, picture " + i);
                }
            }
        }

        [Fact]
        public void Certificate_logo_and_device_id_errors_stop_before_the_logger_is_erased()
        {
            var logger = new LoggerStandIn { Id = "SS0000001", State = 1, Configured = true, Config = new Block().Set("device_id", "SS0000001").Set("head", 'C').Bytes };
            Plug(logger);
            var form = Open();
            string held = Held(logger);

            Tick(form, "checkBox_zhengShu_write");
            // A calibration date outside the accepted range is refused before anything is written.
            Enter(form, "textBox_jiaozhun_date", "1/1/2030");
            Click(form, "button_Config");
            AssertNotice(form, "a_lan_notice_cocdateOrTempOrHumError");
            Enter(form, "label_new_notice", "");
            // Today's date in day/month/year form passes, so the humidity of 60.0 is what gets
            // refused next.
            Enter(form, "textBox_jiaozhun_date", DateTime.Now.ToString("dd/MM/yyyy"));
            Enter(form, "textBox_jiaozhun_hum", "60.0");
            Click(form, "button_Config");
            AssertNotice(form, "a_lan_notice_cocdateOrTempOrHumError");
            // The ticked ID box left empty: the certificate has no nine-character ID to take.
            Tick(form, "checkBox_setDeviceId");
            Click(form, "button_Config");
            AssertNotice(form, "a_lan_notice_deviceIdError");
            Tick(form, "checkBox_setDeviceId", false);
            // A signature image that cannot be read fails the certificate, and the configuration with it.
            Enter(form, "textBox_jiaozhun_hum", "45.0");
            byte[] signature = File.ReadAllBytes("jdoe.png");
            File.WriteAllText("jdoe.png", "no picture");
            try
            {
                Click(form, "button_Config");
                AssertNotice(form, "a_lan_notice_cocFileError");
            }
            finally
            {
                File.WriteAllBytes("jdoe.png", signature);
            }
            Tick(form, "checkBox_zhengShu_write", false);

            // A path to a file that does not exist gives logoPathError.
            string jpg = Path.Combine(Path.GetTempPath(), "russia-" + Guid.NewGuid().ToString("N") + ".jpg");
            Enter(form, "textBox_setLogo", jpg);
            Tick(form, "checkBox_setLogo");
            Click(form, "button_Config");
            AssertNotice(form, "a_lan_notice_logoPathError");
            // A logo over 65535 bytes: leaving the box marks it, and the write is refused.
            var noise = new Random(1);
            using (var bitmap = new Bitmap(400, 400))
            {
                for (int x = 0; x < 400; x++)
                {
                    for (int y = 0; y < 400; y++)
                    {
                        bitmap.SetPixel(x, y, Color.FromArgb(noise.Next(256), noise.Next(256), noise.Next(256)));
                    }
                }
                bitmap.Save(jpg, ImageFormat.Jpeg);
            }
            try
            {
                Assert.True(new FileInfo(jpg).Length > 65535);
                Forms.Fire(form, "textBox_setLogo_Leave");
                Assert.Equal(Color.Red, C<TextBox>(form, "textBox_setLogo").BackColor);
                Click(form, "button_Config");
                AssertNotice(form, "a_lan_notice_paramError");
            }
            finally
            {
                File.Delete(jpg);
            }
            Tick(form, "checkBox_setLogo", false);
            // After all these refusals, the logger still holds what it held at the start.
            Assert.Equal(held, Held(logger));

            // A logger whose own ID has a foreign prefix.
            logger.Stop();
            // AB is not an accepted prefix, so Config stops with deviceIdFormatError and writes
            // nothing.
            var foreign = Plug(new LoggerStandIn { Id = "AB0000001" });
            held = Held(foreign);
            Click(form, "button_connectStatus");
            Forms.Fire(form, "timer_hardware_Tick");
            Click(form, "button_Config");
            AssertNotice(form, "a_lan_notice_deviceIdFormatError");
            Assert.Equal(held, Held(foreign));
        }
    }
}
