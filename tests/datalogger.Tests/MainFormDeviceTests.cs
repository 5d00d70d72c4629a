using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using LoggerStub;
using Xunit;

namespace datalogger.Tests
{
    /// <summary>main_form's device jobs, run through the window's own handlers against the logger stand-in.</summary>
    public class MainFormDeviceTests
    {
        /// <summary>
        /// These are compared by Color equality with BackColor and ForeColor, so they must match
        /// the window's pass and fail colours value for value.
        /// </summary>
        static readonly Color Green = Color.FromArgb(0, 178, 45);
        static readonly Color Red = Color.FromArgb(255, 3, 32);

        [Fact]
        public void Status_Load_connects_and_the_hardware_tick_fills_the_window()
        {
            // The RTD type and temperature produce the "VS100" type text and "-12.3 ℃". The fixed
            // clock lets the notice's date be matched, and a Vol of 335 counts as full battery.
            using (var s = Session.Start(l => { l.Id = "SS1234567"; l.RtdType = 100; l.Temp = -12.3; l.Vol = 335; l.SetClock(new DateTime(2025, 3, 4, 5, 6, 7)); }))
            {
                var f = s.Form;
                s.Connected();
                // worldwide_index picks the language column of the window's string tables. It is
                // read after connecting, so it holds whatever the window set on loading.
                int lan = main_form.worldwide_index;
                Assert.Equal("SS1234567", Ctl<TextBox>(f, "textBox_barcode").Text);
                // This is the hardware range, with its Fahrenheit bounds worked out as −100×9/5+32
                // = −148 and 80×9/5+32 = 176.
                Assert.Equal(new[] { -100, 80, -148, 176 }, new[] { main_form.HW_min_temp_level_C, main_form.HW_max_temp_level_C, main_form.HW_min_temp_level_F, main_form.HW_max_temp_level_F });
                var startLow = Ctl<ComboBox>(f, "comboBox_start_mode_temp_l");
                Assert.Equal("-100.0", startLow.Items[0]);
                Assert.Equal("80.0", startLow.Items[startLow.Items.Count - 1]);
                Assert.Equal("-12.3 ℃", Ctl<Label>(f, "label_temp_now").Text);
                Assert.False(Ctl<Label>(f, "label_hum_now").Visible);
                Assert.StartsWith("2025-3-4 5:6:", Ctl<Label>(f, "label_notice").Text);
                Assert.True(Ctl<PictureBox>(f, "pictureBox_full_power").Visible);
                Assert.False(Ctl<PictureBox>(f, "pictureBox_no_power").Visible);
                Assert.Equal("Software V3.14 Temp(Multi-use External,VS100)", f.Text);
                Assert.Equal("温度(多次性使用,外置探头,VS100)", Ctl<Label>(f, "label_device_type").Text);
                Assert.Equal(Green, Ctl<Button>(f, "roundButton_device_connect_status").BackColor);
                Assert.Equal(Green, Ctl<Button>(f, "roundButtonhardware_check_status").BackColor);
                Assert.StartsWith("C0L0F0T0", Ctl<Label>(f, "label_hardware_status").Text);
                Assert.Equal(Forms.Get<string[]>(f, "ok_device_state_str")[lan], Notice(f));
                Assert.True(Ctl<Button>(f, "button_write").Enabled);

                // The connect button with the logger gone: the tick shows that no device is there.
                s.Logger.Stop();
                Forms.Fire(f, "roundButton_device_connect_status_Click");
                s.HardwareTicked();
                Assert.Equal("无设备", Ctl<Label>(f, "label_device_type").Text);
                Assert.Equal(Forms.Get<string[]>(f, "warning_device_no_connect_str")[lan], Notice(f));
                Assert.Equal(main_form.title_str, f.Text);
                Assert.True(Ctl<PictureBox>(f, "pictureBox_no_power").Visible);
                Assert.Equal(Color.Gainsboro, Ctl<Button>(f, "roundButton_device_connect_status").BackColor);

                // A logger at a battery in the middle band; the status button connects only in factory mode.
                s.Restart(l => { l.Vol = 325; });
                Forms.Fire(f, "button_device_status_Click");
                // Outside factory mode, the status button is expected not to start timer_hardware.
                // Only the connect button fired next brings on a tick.
                Assert.False(Forms.Get<Timer>(f, "timer_hardware").Enabled);
                Forms.Fire(f, "roundButton_device_connect_status_Click");
                s.HardwareTicked();
                Assert.True(Ctl<PictureBox>(f, "pictureBox_middle_power").Visible);
                Assert.Equal(Forms.Get<string[]>(f, "ok_device_state_str")[lan], Notice(f));
                // Dialogs logs every box it answers, so an empty list means that no box appeared
                // anywhere in this test.
                Assert.Empty(s.Dialogs.Seen);
            }
        }

        [Fact]
        public void Status_in_factory_mode_checks_temperature_humidity_and_voltage_against_the_limits()
        {
            // Humidity is set, but label_device_hum should still read NULL, because Session.Start
            // cleared the static HW_device_hum_enable.
            using (var s = Session.Start(l => { l.Vol = 335; l.Temp = 23.5; l.Hum = 45.0; l.SetClock(new DateTime(2025, 3, 4, 5, 6, 7)); }))
            {
                var f = s.Form;
                s.Connected();
                Ctl<CheckBox>(f, "checkBox_serial_number").Checked = true; // factory mode; ticking it connects
                s.HardwareTicked();
                Assert.Equal("23.5 ℃", Ctl<Label>(f, "label_device_temp").Text);
                Assert.Equal(Color.White, Ctl<Label>(f, "label_device_temp").BackColor);
                Assert.Equal("3.35 V", Ctl<Label>(f, "label_device_voltage").Text);
                Assert.Equal(Color.White, Ctl<Label>(f, "label_device_voltage").BackColor);
                Assert.Equal("NULL", Ctl<Label>(f, "label_device_hum").Text); // no humidity on this logger
                Assert.Equal("正常", Ctl<Label>(f, "label_device_flash").Text);
                // This label is zero padded ("03-04 05:06"), unlike label_notice in the first
                // test.
                Assert.StartsWith("2025-03-04 05:06:", Ctl<Label>(f, "label_device_time").Text);
                Assert.Equal(Green, Ctl<Button>(f, "button_device_status").BackColor);
                Assert.True(Ctl<Button>(f, "button_write").Enabled);

                // Outside the limits (10..35 ℃, 20..80 %, 3.00..3.70 V, bounds excluded): red, and no writing.
                s.Logger.Temp = 35.0;
                s.Logger.Hum = 80.5;
                s.Logger.Vol = 371;
                main_form.HW_device_hum_enable = true; // a humidity logger
                // The assertions follow directly with no tick wait, so this handler must read the
                // logger and paint the labels before it returns.
                Forms.Fire(f, "roundButtonhardware_check_status_Click");
                Assert.Equal(Red, Ctl<Label>(f, "label_device_temp").BackColor);
                Assert.Equal("80.5 %", Ctl<Label>(f, "label_device_hum").Text);
                Assert.Equal(Red, Ctl<Label>(f, "label_device_hum").BackColor);
                Assert.Equal(Red, Ctl<Label>(f, "label_device_voltage").BackColor);
                Assert.Equal(Red, Ctl<Button>(f, "button_device_status").BackColor);
                Assert.False(Ctl<Button>(f, "button_write").Enabled);
                Assert.Equal(0, main_form.HW_device_check_ok);

                // Firmware other than the one expected: a message box, and the status is not taken.
                Ctl<TextBox>(f, "textBox_mcu_software").Text = "2";
                Forms.Fire(f, "button_device_status_Click");
                s.HardwareTicked();
                // An exact one-element list: the firmware box is the only dialog raised in the
                // whole test.
                Assert.Equal(new[] { "MessageBox: 软件版本错误,请联系软件提供者." }, s.Dialogs.Seen);
                Assert.Equal(Forms.Get<string[]>(f, "warning_device_get_device_msg_str")[main_form.worldwide_index], Notice(f));
            }
        }

        [Fact]
        public void Write_configuration_sends_logo_certificate_trip_company_and_config_then_logs_it()
        {
            // This serial is chosen so that the auto-increment (…41 to …42) and the certificate
            // number in the record row can both be checked.
            using (var s = Session.Start(l => { l.Id = "SS0000041"; l.Vol = 335; }))
            {
                var f = s.Form;
                s.Connected();
                int lan = main_form.worldwide_index;
                Ctl<CheckBox>(f, "checkBox_pdf_logo").Checked = true;
                Ctl<CheckBox>(f, "checkBox_zhengShu_write").Checked = true;
                Ctl<CheckBox>(f, "checkBox_serial_auto_add").Checked = true;
                Ctl<TextBox>(f, "textBox_message").Text = "Trip 7";
                Ctl<TextBox>(f, "textBox_companyDeviceType").Text = "T1";
                Ctl<TextBox>(f, "textBox_companyName").Text = "ACME";
                Ctl<TextBox>(f, "textBox_companyUrl").Text = "acme.test";
                Ctl<TextBox>(f, "textBox_heading").Text = "Cold chain";
                // record.csv builds up across tests and runs, so the test checks that one row was
                // added rather than the file's whole content.
                int rows = File.ReadAllLines("record.csv").Length;

                Forms.Fire(f, "button_write_Click");

                var l = s.Logger;
                // Only the format confirmation appears. Dialogs.Yes starts true, so the write goes
                // on past it.
                Assert.Equal(new[] { "msgbox: " + Forms.Get<string[]>(f, "Notice_device_format_flash_str")[lan] }, s.Dialogs.Seen);
                Assert.Equal(Forms.Get<string[]>(f, "ok_device_config_str")[lan], Notice(f));
                Assert.True(l.Configured);
                Assert.Equal('C', (char)Cfg(l.Config, "head"));
                Assert.Equal("SS0000041", l.Id);
                Assert.Equal(32, l.Zone); // UTC+8 in quarter hours
                // The clock the window set should be within a minute of UTC+8 now, the same zone
                // it wrote as Zone.
                Assert.InRange((l.Clock - DateTime.UtcNow.AddHours(8)).TotalMinutes, -1, 1);

                byte[] logo = File.ReadAllBytes(Path.Combine("logo", "LOGO-10K.jpg"));
                // Blocks is keyed by block number. The test expects the logo, certificate, trip
                // message and company text at the numbers used here.
                Assert.Equal(logo, l.Blocks[18]);
                // image_len must equal the JPEG file's byte count, and the 120×40 size must match
                // the width and height written into the record row.
                Assert.Equal(new long[] { logo.Length, 120, 40 }, new[] { Cfg(l.Config, "image_len"), Cfg(l.Config, "image_width"), Cfg(l.Config, "image_height") });
                byte[] certificate = l.Blocks[17];
                Assert.Equal("%PDF", Encoding.ASCII.GetString(certificate, 0, 4));
                Assert.EndsWith("%%EOF\n", Encoding.ASCII.GetString(certificate), StringComparison.Ordinal); // the PDF itself, no spare buffer
                Assert.Equal(certificate.Length, Cfg(l.Config, "zs_bytes"));
                // The text is sent in the system default code page and compared byte for byte, so
                // the expected bytes are built the same way.
                Assert.Equal(Encoding.Default.GetBytes("Trip 7"), l.Blocks[6]);
                Assert.Equal(6, Cfg(l.Config, "msg_len"));
                // The four company fields arrive joined with no separator. The lengths 2, 4, 9 and
                // 10 are what let a reader split them back into "T1", "ACME", "acme.test" and
                // "Cold chain".
                Assert.Equal(Encoding.Default.GetBytes("T1ACMEacme.testCold chain"), l.Blocks[7]);
                Assert.Equal(new long[] { 2, 4, 9, 10 }, new[] { Cfg(l.Config, "company_deviceTypeLen"), Cfg(l.Config, "company_nameLen"), Cfg(l.Config, "company_urlLen"), Cfg(l.Config, "company_headLen") });

                string[] record = File.ReadAllLines("record.csv");
                Assert.Equal(rows + 1, record.Length);
                string last = File.ReadAllText("last.csv");
                Assert.StartsWith("SS0000041,60,1Min,1D0H0M,1Min,UTC+8,", last);
                // last.csv holds just the latest row, and the newest line of record.csv must begin
                // with it.
                Assert.StartsWith(last, record.Last());
                Assert.Contains(",logo" + logo.Length + ",width120,height40,", record.Last());
                Assert.Contains(",ZS" + certificate.Length + ",certNO:TT0000041,", record.Last());
                Assert.Equal("SS0000042", Ctl<TextBox>(f, "textBox_barcode").Text); // serial auto-increment

                // Format only: the logger is erased and nothing else is written or logged.
                Ctl<CheckBox>(f, "checkBox_format").Checked = true;
                Assert.Equal("Format", Ctl<Button>(f, "button_write").Text);
                Forms.Fire(f, "button_write_Click");
                Assert.Equal("msgbox: 点击确认之后，设备之前的数据将全部丢失!是否继续?", s.Dialogs.Seen.Last());
                Assert.False(l.Configured);
                // After formatting, every byte of the stored configuration is zero.
                Assert.All(l.Config, b => Assert.Equal(0, b));
                // The count is still the one reached after the write, so a format alone adds no
                // row.
                Assert.Equal(rows + 1, File.ReadAllLines("record.csv").Length);
                Assert.Equal(Forms.Get<string[]>(f, "notice_device_flash_erase_ok_str")[lan], Notice(f));
            }
        }

        [Fact]
        public void More_points_than_the_logger_holds_are_cut_to_its_memory_before_16_bits()
        {
            using (var s = Session.Start(l => { l.Vol = 335; }))
            {
                var f = s.Form;
                s.Connected();
                // 46 days at one minute, written before timer_check marks it: 66240 points.
                Ctl<ComboBox>(f, "comboBox_interval").Text = "1";
                Ctl<ComboBox>(f, "comboBox_cycle_day").Text = "46";
                Forms.Fire(f, "button_write_Click");
                Assert.True(s.Logger.Configured);
                Assert.Equal(main_form.HW_max_points, Cfg(s.Logger.Config, "record_points"));
            }
        }

        [Fact]
        public void Read_configuration_tells_a_failed_read_no_configuration_and_success_apart()
        {
            using (var s = Session.Start(l => { l.Vol = 335; }))
            {
                var f = s.Form;
                s.Connected();
                int lan = main_form.worldwide_index;
                Forms.Fire(f, "button_getDeviceConfigMsg_Click");
                Assert.Equal(Forms.Get<string[]>(f, "warning_device_error_read_config_no_config_str")[lan], Notice(f));
                Assert.Equal(Red, Ctl<Label>(f, "label_new_notice").ForeColor);

                Forms.Fire(f, "button_write_Click");
                Forms.Fire(f, "button_getDeviceConfigMsg_Click");
                Assert.Equal(Forms.Get<string[]>(f, "ok_device_get_device_msg_str")[lan], Notice(f));
                Assert.Equal(Green, Ctl<Label>(f, "label_new_notice").ForeColor);
                Assert.Equal(s.Logger.Config, UsbBytes(f, "s_back_hid_config"));

                // With the logger gone, the read fails: the error box and the notice both show the
                // same table text.
                s.Logger.Stop();
                Forms.Fire(f, "button_getDeviceConfigMsg_Click");
                string error = Forms.Get<string[]>(f, "warning_device_error_read_config_data_str")[lan];
                Assert.Equal("msgboxError: " + error, s.Dialogs.Seen.Last());
                Assert.Equal(error, Notice(f));
                Assert.Equal(Red, Ctl<Label>(f, "label_new_notice").ForeColor);
            }
        }

        [Fact]
        public void Auto_config_on_connect_asks_first_unless_told_not_to_remind()
        {
            using (var s = Session.Start(l => { l.Vol = 335; }))
            {
                var f = s.Form;
                s.Connected();
                int lan = main_form.worldwide_index;
                // The expected box texts are taken from the window's own tables in the current
                // language, so the test holds in any language.
                string auto = "msgbox: " + Forms.Get<string[]>(f, "Notice_device_auto_config_format_flash_str")[lan];
                string format = "msgbox: " + Forms.Get<string[]>(f, "Notice_device_format_flash_str")[lan];
                Ctl<CheckBox>(f, "checkBox_auto_config").Checked = true;
                // Rows are counted on each call, because every accepted auto-config adds one.
                Func<int> rows = () => File.ReadAllLines("record.csv").Length;
                int before = rows();

                // NO: nothing is written.
                s.Dialogs.Yes = false;
                s.Reconnect();
                Assert.Equal(new[] { auto }, s.Dialogs.Seen);
                Assert.False(s.Logger.Configured);

                // YES: the write itself asks again.
                s.Dialogs.Yes = true;
                s.Reconnect();
                // The first entry comes from the NO connect. The second connect asks once and then
                // the write asks its format question.
                Assert.Equal(new[] { auto, auto, format }, s.Dialogs.Seen);
                Assert.True(s.Logger.Configured);
                Assert.Equal(before + 1, rows());

                // YES with "no remind": one question, then none on the next connect.
                s.Dialogs.NoRemind = true;
                // With "no remind" ticked on the YES, this connect asks once and writes without a
                // format question. The next connect asks nothing and writes again, so two rows are
                // added here, three in all.
                s.Reconnect();
                s.Reconnect();
                Assert.Equal(new[] { auto, auto, format, auto }, s.Dialogs.Seen);
                Assert.Equal(before + 3, rows());

                // Unticking auto-config also clears the static msgbox_auto_config_select flag,
                // which stays set otherwise.
                Ctl<CheckBox>(f, "checkBox_auto_config").Checked = false;
                Assert.False(main_form.msgbox_auto_config_select);
            }
        }

        [Fact]
        public void Barcode_scanner_writes_a_scanned_serial_in_factory_mode_without_asking()
        {
            using (var s = Session.Start(l => { l.Vol = 335; }))
            {
                var f = s.Form;
                s.Connected();
                // Factory mode is switched on and its tick waited for before the scanner box is
                // ticked. The barcode is then expected to be empty, waiting for a scan.
                Ctl<CheckBox>(f, "checkBox_serial_number").Checked = true;
                s.HardwareTicked();
                Ctl<CheckBox>(f, "checkBox_scan_code_gun").Checked = true;
                var barcode = Ctl<TextBox>(f, "textBox_barcode");
                Assert.Equal("", barcode.Text);
                int rows = File.ReadAllLines("record.csv").Length;

                barcode.Text = "XY1234567"; // not a known prefix: cleared, nothing written
                Assert.Equal("", barcode.Text);
                Assert.False(s.Logger.Configured);
                barcode.Text = "SS12345AB"; // a known prefix but no number: kept, nothing written, the next scan is taken
                Assert.Equal("SS12345AB", barcode.Text);
                Assert.False(s.Logger.Configured);

                // A well-formed scan writes at once with no dialog. Its head byte differs from the
                // 'C' an ordinary write sends.
                barcode.Text = "SS7654321";
                Assert.Empty(s.Dialogs.Seen);
                Assert.True(s.Logger.Configured);
                Assert.Equal('F', (char)Cfg(s.Logger.Config, "head"));
                Assert.Equal(main_form.HW_device_type + "7654321", s.Logger.Id); // the prefix is the device type's
                Assert.Equal(rows + 1, File.ReadAllLines("record.csv").Length);
                Assert.Equal("", barcode.Text); // ready for the next scan
            }
        }

        [Fact]
        public void Reset_and_DFU_send_their_commands()
        {
            using (var s = Session.Start(l => { l.Vol = 335; }))
            {
                var f = s.Form;
                s.Connected();
                Forms.Fire(f, "button_toDfu_Click");
                Assert.True(s.Logger.InDfu);
                Forms.Fire(f, "button_reset_Click");
                Assert.False(s.Logger.InDfu);
                Assert.Equal(1, s.Logger.Resets);
                Assert.Empty(s.Dialogs.Seen);
            }
        }

        [Fact]
        public void A_low_battery_or_a_fault_refuses_the_write_before_the_erase()
        {
            // A Vol of 310 reads as 3.10 V, and the logger is holding 100 records. The low-battery
            // notice must already show after connecting.
            using (var s = Session.Start(l => { l.Vol = 310; l.State = 4; l.Records = 100; }))
            {
                var f = s.Form;
                s.Connected();
                int lan = main_form.worldwide_index;
                string low = Forms.Get<string[]>(f, "warning_device_check_battery_low_str")[lan];
                Assert.Equal(low, Notice(f));
                // The write is refused before any erase: both the notice and the record count stay
                // unchanged.
                Forms.Fire(f, "button_write_Click");
                Assert.Equal(low, Notice(f));
                Assert.Equal(100, s.Logger.Records);

                Ctl<CheckBox>(f, "checkBox_allow_config").Checked = true; // configure anyway
                Forms.Fire(f, "button_write_Click");
                Assert.True(s.Logger.Configured);
                // The count dropping to 0 shows that the forced write erased the logger.
                Assert.Equal(0, s.Logger.Records);

                // A flash fault refuses it even so.
                s.Restart(l => { l.Vol = 335; l.Faults = "F"; l.State = 4; l.Records = 100; });
                // checkBox_allow_config is still ticked on this same window, so the refusal below
                // comes from the fault alone.
                s.Reconnect();
                Forms.Fire(f, "button_write_Click");
                Assert.Equal(Forms.Get<string[]>(f, "warning_device_check_str")[lan], Notice(f));
                Assert.Equal(100, s.Logger.Records);
                Assert.False(s.Logger.Configured);
            }
        }

        [Fact]
        public void Keeping_the_calibration_keeps_the_loggers_own()
        {
            // The logger reports calibration support, calibration enabled and an offset of 12.
            // checkBox_adjust_keep is expected to be enabled only in such a case.
            using (var s = Session.Start(l => { l.Vol = 335; l.FucSupport = 1; l.AdjustEnable = 1; l.TempAdjust = 12; }))
            {
                var f = s.Form;
                s.Connected();
                var keep = Ctl<CheckBox>(f, "checkBox_adjust_keep");
                Assert.True(keep.Enabled);
                keep.Checked = true;
                Forms.Fire(f, "button_write_Click");
                // The written configuration carries the logger's own calibration switch and
                // offset, not the window's.
                Assert.Equal(new long[] { 1, 12 }, new[] { Cfg(s.Logger.Config, "adjust_enable"), Cfg(s.Logger.Config, "temp_adjust") });

                // A logger whose calibration is off has none to keep.
                s.Restart(l => { l.Vol = 335; l.FucSupport = 1; l.AdjustEnable = 0; l.TempAdjust = 7; });
                s.Reconnect();
                Forms.Fire(f, "button_write_Click");
                Assert.True(s.Logger.Configured);
                Assert.Equal(0, Cfg(s.Logger.Config, "temp_adjust"));
            }
        }

        [Fact]
        public void The_record_row_tells_what_was_written()
        {
            using (var s = Session.Start(l => { l.Vol = 335; l.Temp = -12.3; }))
            {
                var f = s.Form;
                s.Connected();
                Forms.Fire(f, "button_write_Click");
                string plain = File.ReadAllLines("record.csv").Last();
                Assert.Contains(",lcd will off6,", plain); // what the display setting sent
                Assert.Contains(",3.35,-12.3,", plain); // battery and temperature now

                Ctl<TextBox>(f, "textBox_password").Text = "1234";
                Ctl<TextBox>(f, "textBox_devicePassword").Text = "5678";
                Forms.Fire(f, "button_write_Click");
                string secret = File.ReadAllLines("record.csv").Last();
                Assert.Contains(",1234,5678,", secret);
                Assert.Equal(plain.Split(',').Length, secret.Split(',').Length); // same columns with and without passwords
            }
        }

        [Fact]
        public void Errors_before_the_logger_is_touched_show_their_box_and_write_nothing()
        {
            using (var s = Session.Start(l => { l.Vol = 335; }))
            {
                var f = s.Form;
                s.Connected();
                int lan = main_form.worldwide_index;
                // This picks the current language's entry from one of the window's string tables.
                Func<string[], string> text = name => name[lan];

                // A timed start less than a minute ahead, or more than 30 days ahead.
                Ctl<ComboBox>(f, "comboBox_start_mode").Text = "Timing";
                var picker = Ctl<DateTimePicker>(f, "dateTimePicker_t");
                picker.Value = DateTime.UtcNow.AddHours(8).AddSeconds(30);
                Forms.Fire(f, "button_write_Click");
                picker.Value = DateTime.UtcNow.AddHours(8).AddDays(31);
                Forms.Fire(f, "button_write_Click");
                Ctl<ComboBox>(f, "comboBox_start_mode").Text = "Manual";

                // A calibration date the certificate cannot take.
                Ctl<CheckBox>(f, "checkBox_zhengShu_write").Checked = true;
                // Day 32 can't be parsed as a date, so the write raises two boxes: the bad
                // calibration date, then the failed certificate.
                Ctl<TextBox>(f, "textBox_jiaozhun_date").Text = "32/01/2025";
                Forms.Fire(f, "button_write_Click");
                Ctl<CheckBox>(f, "checkBox_zhengShu_write").Checked = false;

                // The logger gone.
                s.Logger.Stop();
                Forms.Fire(f, "button_write_Click");
                Assert.Equal("无设备", Ctl<Label>(f, "label_device_type").Text);

                // The order and count are exact, so each step must raise exactly its own boxes and
                // no others.
                Assert.Equal(new[]
                {
                    "msgboxError: " + text(Forms.Get<string[]>(f, "warning_timing_must_big_one_min_str")),
                    "msgboxError: " + text(Forms.Get<string[]>(f, "warning_timing_big_30_days_str")),
                    "MessageBox: 校准时间不对!",
                    "MessageBox: 证书文件创建失败!!",
                    "msgboxError: " + text(Forms.Get<string[]>(f, "warning_device_null_str")),
                }, s.Dialogs.Seen);
                Assert.False(s.Logger.Configured);
            }
        }

        // ---------------------------------------------------------------------------------------------------

        static readonly Type ConfigType = typeof(LoggerStandIn).Assembly.GetType("datalogger.mf_hid_config");

        /// <summary>A numeric field of main_form's configuration block, at the offset its struct gives it.</summary>
        static long Cfg(byte[] config, string field)
        {
            // Marshal.OffsetOf and SizeOf follow mf_hid_config's marshalled layout. The bytes are
            // read little-endian, from the highest down. For example, a short stored as F4 FF
            // gives 0xFFF4 and then −12. Only sbyte and short are sign-extended; other widths come
            // back as their unsigned bit pattern.
            int at = (int)Marshal.OffsetOf(ConfigType, field);
            Type type = ConfigType.GetField(field).FieldType;
            int size = Marshal.SizeOf(type);
            long value = 0;
            for (int i = size - 1; i >= 0; i--)
            {
                value = (value << 8) | config[at + i];
            }
            if (type == typeof(sbyte)) return (sbyte)value;
            if (type == typeof(short)) return (short)value;
            return value;
        }

        /// <summary>The raw bytes of a struct field of the window's logger (usb_class).</summary>
        static byte[] UsbBytes(main_form f, string field)
        {
            // usb_class is found by reflection, and its public field is read as a boxed struct.
            object usb = Forms.Get<object>(f, "usb_class");
            object value = usb.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).GetValue(usb);
            int size = Marshal.SizeOf(value.GetType());
            IntPtr p = Marshal.AllocHGlobal(size);
            try
            {
                // The struct is marshalled into unmanaged memory, so its bytes follow the same
                // layout that Cfg reads. The memory is freed in finally, even if the copy throws.
                Marshal.StructureToPtr(value, p, false);
                byte[] bytes = new byte[size];
                Marshal.Copy(p, bytes, 0, size);
                return bytes;
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
        }


        static T Ctl<T>(object form, string name)
        {
            return Forms.Get<T>(form, name);
        }

        static string Notice(main_form f)
        {
            return Ctl<Label>(f, "label_new_notice").Text;
        }

        /// <summary>Runs the queued events until done() holds.</summary>
        static void Pump(Func<bool> done, int timeoutMs = 8000)
        {
            var watch = Stopwatch.StartNew();
            // DoEvents lets this thread's timers and posted handlers run. The 10 ms sleep keeps
            // the loop from spinning, and the default wait is 8 s.
            while (!done() && watch.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // done() is checked once more, so a timeout fails the test here rather than letting it
            // go on with stale controls.
            Assert.True(done(), "timed out waiting for the window");
        }

        /// <summary>One window against one in-process logger stand-in (main_form's generation).</summary>
        sealed class Session : IDisposable
        {
            public LoggerStandIn Logger;
            public main_form Form;
            public Dialogs Dialogs;

            public static Session Start(Action<LoggerStandIn> setUp)
            {
                // These static flags survive between tests in the process, so each session starts
                // with them cleared.
                main_form.msgbox_int_select = false;
                main_form.msgbox_auto_config_select = false;
                main_form.auto_config_flag = false;
                main_form.HW_device_hum_enable = false;
                var s = new Session();
                s.Logger = NewLogger(setUp);
                s.Dialogs = new Dialogs();
                s.Form = Forms.Open<main_form>();
                return s;
            }

            static LoggerStandIn NewLogger(Action<LoggerStandIn> setUp)
            {
                var logger = new LoggerStandIn { MainForm = true };
                if (setUp != null)
                {
                    setUp(logger);
                }
                int port = logger.Start(0);
                Environment.SetEnvironmentVariable("DATALOGGER_DEVICE", "127.0.0.1:" + port);
                return logger;
            }

            /// <summary>Another logger takes the place of the first (plugged in after it).</summary>
            public void Restart(Action<LoggerStandIn> setUp)
            {
                // The old logger is stopped before the new one takes over the variable. The window
                // is not reopened, so the caller must then connect, for example with Reconnect.
                Logger.Stop();
                Logger = NewLogger(setUp);
            }

            /// <summary>The window's connect button, then its hardware tick.</summary>
            public void Reconnect()
            {
                Forms.Fire(Form, "roundButton_device_connect_status_Click");
                HardwareTicked();
            }

            /// <summary>Waits for the hardware tick Load or a connect started, and for timer_check to pass the barcode.</summary>
            public void Connected()
            {
                HardwareTicked();
                var barcode = Ctl<TextBox>(Form, "textBox_barcode");
                Pump(() => barcode.BackColor == Color.White);
            }

            public void HardwareTicked()
            {
                var timer = Forms.Get<Timer>(Form, "timer_hardware");
                // The loop waits until timer_hardware has switched itself off. One more DoEvents
                // then runs any updates the tick posted.
                Pump(() => !timer.Enabled);
                Application.DoEvents();
            }

            public void Dispose()
            {
                // The logger is stopped before the window is disposed. The variable is cleared so
                // that a later window can't reach a dead port, and the static flags are reset for
                // the next test.
                Logger.Stop();
                Form.Dispose();
                Dialogs.Dispose();
                Environment.SetEnvironmentVariable("DATALOGGER_DEVICE", null);
                main_form.msgbox_int_select = false;
                main_form.msgbox_auto_config_select = false;
                main_form.HW_device_hum_enable = false;
            }
        }

        /// <summary>
        /// Answers the window's modal boxes from a timer that runs inside their loops: msgbox (YES or NO, with or
        /// without "no remind"), msgboxError and MessageBox (OK). Each box seen is noted as "type: text".
        /// </summary>
        sealed class Dialogs : IDisposable
        {
            public readonly List<string> Seen = new List<string>();
            public bool Yes = true;
            public bool NoRemind;
            /// <summary>
            /// A WinForms timer ticks on the UI thread, and its ticks are still dispatched inside a
            /// modal box's loop. That is how a shown dialog gets answered. It checks every 50 ms.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };

            public Dialogs()
            {
                timer.Tick += Answer;
                timer.Start();
            }

            void Answer(object sender, EventArgs e)
            {
                // Answering a box closes it and changes OpenForms, so the loop walks a copy.
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Hidden forms and the main window itself are passed over: only visible boxes
                    // get an answer.
                    if (!box.Visible || box is main_form)
                    {
                        continue;
                    }
                    if (box is msgbox)
                    {
                        // The text comes from main_form's static msgbox_str rather than from the
                        // box itself.
                        Seen.Add("msgbox: " + main_form.msgbox_str);
                        // "No remind" is set before the button handler runs, so the handler sees
                        // it.
                        Forms.Get<CheckBox>(box, "checkBox_noRemind").Checked = NoRemind;
                        Forms.Call(box, Yes ? "button_yes_Click" : "button_no_Click", null, EventArgs.Empty);
                    }
                    else if (box is msgboxError)
                    {
                        Seen.Add("msgboxError: " + main_form.msgbox_Error_str);
                        // Setting DialogResult on a modal form closes it and ends its ShowDialog.
                        box.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Other boxes are logged with their private msgbox_text field when they
                        // have one, otherwise with their title.
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Seen.Add("MessageBox: " + (text != null ? text.GetValue(box) : box.Text));
                        box.DialogResult = DialogResult.OK;
                    }
                }
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }
    }
}
