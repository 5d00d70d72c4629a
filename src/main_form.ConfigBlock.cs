/*
 * Turns the form's configuration controls into one device configuration. It fills the shared
 * usb_class.s_hid_config record, copies encoded texts into Message_buf and Company_buf, and builds
 * a comma-separated summary of the choices in s_all.str. The method first clears the config buffer
 * and stops if any checked input is shown with a red background. It then converts each control's
 * text into the record's units: wake-up counts, seconds, tenths of a degree and quarter hours of
 * time zone offset. Any parse or index failure in the main block lands in one catch that reports
 * the module, line and reason. On success the summary is written to last.csv and 1 is returned;
 * every failure path returns 0 through ERROR_RETURN.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;//获取程序集信息
using DRAWING = System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Net;//download
using WinForms = System.Windows.Forms;
using NPOI.HSSF.UserModel;


using Excel = NPOI.SS.UserModel;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Printing;
using NPOI.SS.UserModel;
using System.Timers;
using System.Speech.Synthesis;
using USB;

namespace datalogger
{
    public partial class main_form : Form
    {
        /// <summary>
        /// Returns 1 when the record, both text buffers and last.csv are all built, and 0
        /// otherwise. The method is unsafe because it writes through pinned pointers into
        /// fixed-size buffers inside usb_class.s_hid_config. Fields are filled one after another,
        /// so when 0 comes back the record may be only partly updated.
        /// </summary>
        unsafe private int main_config_message()
        {
            int i;
            DateTime device_time;
            byte[] text_bytes = new byte[255];
            int ix, kk;
            msgboxError timing_error_box;
            int alarm_tenths;
            Encoding cp1251_message;
            UInt16 buf_index;
            Encoding cp1251_company;
            StackTrace stack_trace;
            int result;
            string message_one_line;

            try
            {
                // Zeroes the first usb_report.config_len bytes of the config buffer so nothing
                // left in it from an earlier run remains. The buffer is pinned only for this loop.
                fixed (byte* p = usb_class.s_hid_config.buf)
                {
                    for (i = 0; i < usb_report.config_len; i++)
                    {
                        *(p + i) = 0;
                    }
                }
                //***************************sanity check





                if (this.textBox_barcode.BackColor == DRAWING.Color.Red)
                {
                    // A red background counts as a field that failed its input check. The run
                    // stops here before any field of the record is set, and the caller gets 0.
                    result = 0;
                    goto ERROR_RETURN;
                }

                // These four boxes are checked together because record_multi and record_cycle_sec
                // below are parsed from them, and a bad value there would throw later.
                if (this.comboBox_interval.BackColor == DRAWING.Color.Red  ||
                    this.comboBox_cycle_day.BackColor == DRAWING.Color.Red ||
                    this.comboBox_cycle_hour.BackColor == DRAWING.Color.Red||
                    this.comboBox_cycle_minu.BackColor == DRAWING.Color.Red
                    )
                {
                    result = 0;
                    goto ERROR_RETURN;
                }

                // Both the English and Chinese labels of the temperature start type are matched.
                // The low start limit is always checked in that mode. The high limit is checked
                // only when comboBox_temp_start is at index 1.
                if (this.comboBox_start_type.Text == "Temperature" || this.comboBox_start_type.Text == "温度")
                {
                    if (this.comboBox_start_mode_temp_l.BackColor == DRAWING.Color.Red)
                    {
                        result = 0;
                        goto ERROR_RETURN;
                    }
                    if (this.comboBox_temp_start.SelectedIndex == 1)
                    {
                        if (this.comboBox_start_mode_temp_h.BackColor == DRAWING.Color.Red)
                        {
                            result = 0;
                            goto ERROR_RETURN;
                        }
                    }
                }

                // Only checkBox_alarm_enable1 is read here, and it guards all three temperature
                // alarm boxes at once.
                if (this.checkBox_alarm_enable1.Checked == true)
                {
                    if (this.comboBox_alarm_temp1.BackColor == DRAWING.Color.Red ||
                        this.comboBox_alarm_temp2.BackColor == DRAWING.Color.Red ||
                        this.comboBox_alarm_temp3.BackColor == DRAWING.Color.Red
                        )
                    {
                        result = 0;
                        goto ERROR_RETURN;
                    }
                }

                // The humidity limits are checked only when humidity alarms are switched on.
                if (this.checkBox_alarm_enable_hum.Checked == true)
                {
                    if (this.comboBox_alarm_high_hum.BackColor == DRAWING.Color.Red ||
                        this.comboBox_alarm_low_hum.BackColor == DRAWING.Color.Red
                        )
                    {
                        result = 0;
                        goto ERROR_RETURN;
                    }
                }

                // A message marked red stops the run, like the other fields, before the summary
                // string is touched.
                if (this.textBox_message.BackColor == DRAWING.Color.Red)
                {
                    result = 0;
                    goto ERROR_RETURN;
                }

                //sanity check ok ***********************************


                s_all.str = "";

                ///***************************************全局信息

                if (this.checkBox_serial_number.Checked == true)
                {
                    // The header byte is the letter 'F' (0x46) when the serial number box is
                    // checked and 'C' (0x43) otherwise.
                    usb_class.s_hid_config.head = 0x46;//F
                }
                else
                {
                    usb_class.s_hid_config.head = 0x43;//C
                }

                fixed (byte* p = usb_class.s_hid_config.device_id)
                {
                    // Copies exactly nine barcode characters, one byte each, with no terminator. A
                    // barcode shorter than nine characters makes Substring throw, which ends in
                    // the catch. A character above 255 keeps only its low byte.
                    for (ix = 0; ix < 9; ix++)
                    {
                        p[ix] = (byte)(this.textBox_barcode.Text.Substring(ix, 1).ToArray()[0]);
                    }
                }

                // Every summary field ends with a comma, so the order of the summary follows the
                // order of these appends.
                s_all.str += (textBox_barcode.Text + ",");

                // The wake-up interval is 10 s for that one value of HW_logo_en_str and 60 s for
                // any other. The label shows the same number. The interval and start delay below
                // are counted in these wake-ups.
                if (HW_logo_en_str == "Evreno")
                {
                    label_wakeup_sec.Text = "10";
                    usb_class.s_hid_config.wakeup_interval_sec = 10;
                }
                else
                {
                    label_wakeup_sec.Text = "60";
                    usb_class.s_hid_config.wakeup_interval_sec = 60;
                }

                // record_multi, set next, turns the interval in minutes into wake-up counts. 5 min
                // with 60 s wake-ups gives 5*60/60 = 5; with 10 s wake-ups it gives 30. Whole
                // minutes always divide evenly by either wake-up length.
                s_all.str += (label_wakeup_sec.Text + ",");

                //sampling interval
                usb_class.s_hid_config.record_multi = (UInt16)(Convert.ToUInt16(comboBox_interval.Text) * 60 / usb_class.s_hid_config.wakeup_interval_sec);

                s_all.str += (comboBox_interval.Text + label_interval_unit.Text + ",");

                //sampling cycle

                usb_class.s_hid_config.record_cycle_sec = Convert.ToUInt32(comboBox_cycle_day.Text) * 3600 * 24 + Convert.ToUInt32(comboBox_cycle_hour.Text) * 3600 + Convert.ToUInt32(comboBox_cycle_minu.Text) * 60;
                // record_cycle_sec above sums the three boxes in seconds. 1 day, 2 h and 30 min
                // gives 86400 + 7200 + 1800 = 95400. The summary holds the same values as, for
                // example, 1D2H30M.
                s_all.str += (comboBox_cycle_day.Text + "D" + comboBox_cycle_hour.Text + "H" + comboBox_cycle_minu.Text + "M," );


                //start_delay

                usb_class.s_hid_config.start_delay_multi = (UInt16)(Convert.ToUInt32(comboBox_start_delay.Text) * 60U / usb_class.s_hid_config.wakeup_interval_sec);

                // start_delay_multi above converts minutes to wake-ups in the same way. 30 min
                // gives 30 with 60 s wake-ups and 180 with 10 s wake-ups. The UInt16 cast keeps
                // only the low 16 bits.
                s_all.str += (comboBox_start_delay.Text + label_startdelay_unit.Text + ",");

                //time zone
                fixed (byte* p = usb_class.s_hid_config.time_zone)
                {
                    // The zone bytes hold the text after "UTC" and then a zero byte, so "UTC+5:30"
                    // stores '+','5',':','3','0',0. Plain "UTC" stores two zero bytes. The field
                    // must be long enough for the longest listed zone plus its terminator.
                    if (comboBox_time_zone.Text == "UTC")
                    {
                        *(p + 0) = 0;
                        *(p + 1) = 0;
                    }
                    else
                    {
                        // After the loop, i equals the text length, so p[i - 3] on the next line
                        // is the slot just after the last copied character.
                        for (i = 3; i < comboBox_time_zone.Text.Length; i++)
                        {
                            p[i - 3] = (byte)(comboBox_time_zone.Text.Substring(i, 1).ToArray()[0]);
                        }
                        p[i - 3] = 0;
                    }

                }

                s_all.str += (comboBox_time_zone.Text + ",");

                // utcx is the zone offset in quarter hours. device_time is UtcNow moved by the
                // same offset. Zones with minutes are listed one by one. For example, UTC-9:30 is
                // -570 min, and -570/15 = -38.
                switch (comboBox_time_zone.Text)
                {
                    case "UTC":
                        device_time = DateTime.UtcNow;
                        usb_class.s_hid_config.utcx = 0;
                        break;
                    case "UTC-9:30":
                        device_time = DateTime.UtcNow;
                        device_time = device_time.AddMinutes(-570);
                        usb_class.s_hid_config.utcx = -38;
                        break;
                    case "UTC-3:30":
                        device_time = DateTime.UtcNow;
                        device_time = device_time.AddMinutes(-210);
                        usb_class.s_hid_config.utcx = -14;
                        break;
                    case "UTC+3:30":
                        device_time = DateTime.UtcNow;
                        device_time = device_time.AddMinutes(210);
                        usb_class.s_hid_config.utcx = 14;
                        break;
                    case "UTC+4:30":
                        device_time = DateTime.UtcNow;
                        device_time = device_time.AddMinutes(270);
                        usb_class.s_hid_config.utcx = 18;
                        break;
                    case "UTC+5:30":
                        device_time = DateTime.UtcNow;
                        device_time = device_time.AddMinutes(330);
                        usb_class.s_hid_config.utcx = 22;
                        break;
                    // 345 min / 15 = 23. Likewise, +8:45 gives 525/15 = 35 and +12:45 gives 765/15
                    // = 51.
                    case "UTC+5:45":
                        device_time = DateTime.UtcNow;
                        device_time = device_time.AddMinutes(345);
                        usb_class.s_hid_config.utcx = 23;
                        break;
                    case "UTC+6:30":
                        device_time = DateTime.UtcNow;
                        device_time = device_time.AddMinutes(390);
                        usb_class.s_hid_config.utcx = 26;
                        break;
                    case "UTC+8:45":
                        device_time = DateTime.UtcNow;
                        device_time = device_time.AddMinutes(525);
                        usb_class.s_hid_config.utcx = 35;
                        break;
                    case "UTC+9:30":
                        device_time = DateTime.UtcNow;
                        device_time = device_time.AddMinutes(570);
                        usb_class.s_hid_config.utcx = 38;
                        break;
                    case "UTC+10:30":
                        device_time = DateTime.UtcNow;
                        device_time = device_time.AddMinutes(630);
                        usb_class.s_hid_config.utcx = 42;
                        break;
                    case "UTC+12:45":
                        device_time = DateTime.UtcNow;
                        device_time = device_time.AddMinutes(765);
                        usb_class.s_hid_config.utcx = 51;
                        break;
                    default:
                        // Whole-hour zones land here. "UTC+8" gives Substring(3) = "+8", so kk =
                        // 8, device_time = UtcNow + 8 h and utcx = 32. Text that is not a whole
                        // number, such as a half-hour zone missing from the list above, throws
                        // FormatException and reaches the catch.
                        kk = Convert.ToInt16(comboBox_time_zone.Text.Substring(3, comboBox_time_zone.Text.Length - 3));
                        device_time = DateTime.UtcNow;
                        device_time = device_time.AddHours(kk);
                        usb_class.s_hid_config.utcx = (sbyte)(kk * 4);
                        break;
                }

                // The time field in the summary begins with an apostrophe. DateTime.ToString()
                // formats it in the current culture.
                s_all.str += "'" + device_time.ToString() + ",";
                //time send to device
                usb_class.s_hid_config.s_time_set.year = (byte)(device_time.Year - 2000);
                // The clock goes to the device as single bytes, with the year as an offset from
                // 2000, so 2031 is stored as 31. All parts come from the zone-shifted device_time,
                // not from the PC's local time.
                usb_class.s_hid_config.s_time_set.month = (byte)device_time.Month;
                usb_class.s_hid_config.s_time_set.day = (byte)device_time.Day;
                usb_class.s_hid_config.s_time_set.hour = (byte)device_time.Hour;
                usb_class.s_hid_config.s_time_set.min = (byte)device_time.Minute;
                usb_class.s_hid_config.s_time_set.sec = (byte)device_time.Second;

                // In timing start mode, the chosen start must be at least one minute after
                // device_time and no more than 720 hours (30 days) after DateTime.Now. The first
                // bound uses the zone-shifted clock; the second uses the PC's local clock.
                if (comboBox_start_mode.Text == "Timing" || comboBox_start_mode.Text == "定时")
                {
                    if (this.dateTimePicker_t.Value < device_time.AddMinutes(1))
                    {
                        msgbox_error_show(warning_timing_must_big_one_min_str[worldwide_index], warning_str[worldwide_index], sure_str[worldwide_index]);
                        result = 0;
                        goto ERROR_RETURN;
                    }

                    if (this.dateTimePicker_t.Value > DateTime.Now.AddHours(720))
                    {
                        // This error goes through msgboxError. The shared message and title fields
                        // are set before ShowDialog reads them.
                        timing_error_box = new msgboxError();
                        msgbox_Error_str = warning_timing_big_30_days_str[worldwide_index];
                        msgbox_Error_title_str = notice_str[worldwide_index];
                        timing_error_box.ShowDialog();
                        result = 0;
                        goto ERROR_RETURN;
                    }

                    // The start time is stored the same way as the clock, year minus 2000. The
                    // picker value is used as entered, without any zone shift.
                    usb_class.s_hid_config.s_time_start.year = (byte)(dateTimePicker_t.Value.Year - 2000);
                    usb_class.s_hid_config.s_time_start.month = (byte)(dateTimePicker_t.Value.Month);
                    usb_class.s_hid_config.s_time_start.day = (byte)(dateTimePicker_t.Value.Day);
                    usb_class.s_hid_config.s_time_start.hour = (byte)(dateTimePicker_t.Value.Hour);
                    usb_class.s_hid_config.s_time_start.min = (byte)(dateTimePicker_t.Value.Minute);
                    usb_class.s_hid_config.s_time_start.sec = (byte)(dateTimePicker_t.Value.Second);

                    // The start time enters the summary only in timing mode, so the number of
                    // summary fields depends on the start mode.
                    s_all.str += (dateTimePicker_t.Text + ",");
                }


                //Language
                switch (comboBox_reportLan.Text)
                {
                    // The report language byte is the letter 'C' (0x43), 'E' (0x45) or 'R' (0x52).
                    // Any other text leaves lan unchanged and adds no summary field.
                    case "中文":
                    case "China":
                        usb_class.s_hid_config.lan = 0x43;
                        s_all.str += ("CN,");
                        break;
                    case "English":
                    case "英文":
                        usb_class.s_hid_config.lan = 0x45;
                        s_all.str += ("EN,");
                        break;
                    case "Russian":
                    case "俄文":
                        usb_class.s_hid_config.lan = 0x52;
                        s_all.str += ("RU,");
                        break;
                    default:
                        break;
                }


                //csv
                if (comboBox_csv.Text == ",")
                {
                    // The separator is written as a word because a literal comma would add an
                    // extra field to the comma-separated summary.
                    s_all.str += ("comma,");
                }
                else if (comboBox_csv.Text == ";")
                {
                    s_all.str += ("semicolon,");
                }
                else
                {
                    s_all.str += (comboBox_csv.Text + ",");
                }

                s_all.str += (comboBox_start_mode.Text + ",");

                // The start type byte is 'M' (0x4D), 'T' (0x54) or 'S' (0x53). Text that matches
                // none of these leaves start_type unchanged.
                switch (comboBox_start_mode.Text)
                {
                    case "Manual":
                    case "手动":
                        usb_class.s_hid_config.start_type = 0x4D;
                        break;
                    case "Timing":
                    case "定时":
                        usb_class.s_hid_config.start_type = 0x54;
                        break;
                    case "Temp.":
                    case "温度":
                        usb_class.s_hid_config.start_type = 0x53;
                        break;
                    default:
                        break;
                }

                // This 'H' is replaced further down by the value from comboBox_deviceType, so that
                // later value is the one the record keeps.
                usb_class.s_hid_config.deviceType = 0x48;

                ///////////////temperature start mode
                if (comboBox_temp_start.Text == ">")
                {
                    // The start condition is stored as the ASCII character itself. Any text other
                    // than exactly ">" gives '<'.
                    usb_class.s_hid_config.start_tempType = (byte)('>');
                }
                else
                {
                    usb_class.s_hid_config.start_tempType = (byte)('<');
                }

                // The start temperature is stored in tenths as a signed two's-complement Int16, so
                // -5.5 becomes -55. The alarm temperatures below use a sign bit plus magnitude
                // instead. This line runs in every start mode, so the box must hold a number even
                // when temperature start is not chosen.
                usb_class.s_hid_config.start_temp = (Int16)(Convert.ToDouble(comboBox_start_mode_temp_l.Text) * 10);

                if (checkBox_tempStartDelay.Checked == true)
                {
                    // tempStartTimeOut_enable is a plain 1/0 flag taken from the checkbox.
                    usb_class.s_hid_config.tempStartTimeOut_enable = 1;
                }
                else
                {
                    usb_class.s_hid_config.tempStartTimeOut_enable = 0;
                }

                if (checkBox_manual_stop_enable.Checked == true)
                {
                    // The flag is 1 when the checkbox is checked, and the summary then says
                    // "Disable". The line after this if/else adds one more fixed "Enable," field
                    // on every run.
                    usb_class.s_hid_config.manual_stop_disable = 1;
                    s_all.str += ("Disable,");
                }
                else
                {
                    usb_class.s_hid_config.manual_stop_disable = 0;
                    s_all.str += ("Enable,");
                }
                s_all.str += ("Enable,");

                if (checkBox_restart_enable.Checked == true)
                {
                    // restart_enable is 1 or 0, and the summary records Enable or Disable to
                    // match.
                    usb_class.s_hid_config.restart_enable = 1;
                    s_all.str += ("Enable,");
                }
                else
                {
                    usb_class.s_hid_config.restart_enable = 0;
                    s_all.str += ("Disable,");
                }

                if (radioButton_c.Checked == true)
                {
                    // The unit byte is 'C' (0x43) for Celsius and 'F' (0x46) otherwise.
                    usb_class.s_hid_config.temp_type = 0x43;
                    s_all.str += ("C,");
                }
                else
                {
                    usb_class.s_hid_config.temp_type = 0x46;
                    s_all.str += (" F,");
                }

                if (comboBox_csv.Text == ",")
                {
                    // Only the exact text "," gives a comma separator. Every other choice stores
                    // ';', although the summary records the combo text.
                    usb_class.s_hid_config.csv_symbol = (byte)(',');
                }
                else
                {
                    usb_class.s_hid_config.csv_symbol = (byte)(';');
                }


                // All six alarm types start as 'N' (0x4E). The blocks below overwrite only the
                // enabled ones. max_alarms counts the enabled alarms, from 0 to 6.
                usb_class.s_hid_config.alarm1.alarm_type = 0x4E;
                usb_class.s_hid_config.alarm2.alarm_type = 0x4E;
                usb_class.s_hid_config.alarm3.alarm_type = 0x4E;
                usb_class.s_hid_config.alarm4.alarm_type = 0x4E;
                usb_class.s_hid_config.alarm5.alarm_type = 0x4E;
                usb_class.s_hid_config.alarm6.alarm_type = 0x4E;

                usb_class.s_hid_config.max_alarms = 0;
                if (checkBox_alarm_enable1.Checked == true)
                {
                    usb_class.s_hid_config.max_alarms++;
                    // The alarm type is 'S' or 'C' from either language's label. Text matching
                    // neither leaves the 'N' set above.
                    switch (comboBox_alarm_type1.Text)
                    {
                        case "Single":
                        case "连续型":
                            usb_class.s_hid_config.alarm1.alarm_type = (byte)('S');

                            break;
                        case "Cumulation":
                        case "累积型":
                            usb_class.s_hid_config.alarm1.alarm_type = (byte)('C');
                            break;
                        default:
                            break;
                    }

                    s_all.str += (comboBox_alarm_type1.Text + ",");

                    // The delay is converted to seconds: 2 Min gives 120, 3 Hour gives 10800 and 1
                    // Day gives 86400. A unit matching no case leaves alarm_delay_sec unchanged.
                    switch (comboBox_alarm_delay_unit1.Text)
                    {
                        case "Sec":
                        case "秒":
                            usb_class.s_hid_config.alarm1.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay1.Text);
                            break;
                        case "Min":
                        case "分":
                            usb_class.s_hid_config.alarm1.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay1.Text) * 60;
                            break;
                        case "Hour":
                        case "时":
                            usb_class.s_hid_config.alarm1.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay1.Text) * 60 * 60;
                            break;
                        case "Day":
                        case "天":
                            usb_class.s_hid_config.alarm1.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay1.Text) * 60 * 60 * 24;
                            break;
                        default:
                            break;
                    }

                    s_all.str += (comboBox_alarm_delay1.Text + comboBox_alarm_delay_unit1.Text + ",");

                    // alarm_mode is fixed to 'H' for alarms 1, 2 and 5 and to 'L' for alarms 3, 4
                    // and 6. The low/high combo text goes only into the summary.
                    usb_class.s_hid_config.alarm1.alarm_mode = (byte)('H');
                    s_all.str += (comboBox_low_high1.Text + ",");
                    // The alarm temperature is stored in tenths as sign and magnitude: the low 15
                    // bits hold the absolute value and bit 15 marks a negative. -12.5 gives -125,
                    // stored as 125 | 0x8000 = 0x807D. The int cast cuts toward zero, so -12.57
                    // also gives -125.
                    alarm_tenths = (int)(10 * Convert.ToDouble(comboBox_alarm_temp1.Text));
                    if (alarm_tenths < 0)
                    {
                        usb_class.s_hid_config.alarm1.alarm_temp = (UInt16)(-alarm_tenths);
                        usb_class.s_hid_config.alarm1.alarm_temp |= (1 << 15);
                    }
                    else
                    {
                        usb_class.s_hid_config.alarm1.alarm_temp = (UInt16)(alarm_tenths);
                    }
                    s_all.str += (comboBox_alarm_temp1.Text + ",");

                }
                else
                {
                    // A disabled alarm still adds four NA fields, so the summary has the same
                    // number of alarm columns whichever alarms are on.
                    usb_class.s_hid_config.alarm1.alarm_type = (byte)('N');
                    s_all.str += ("NA,NA,NA,NA,");
                }





                //alarm2

                if (checkBox_alarm_enable2.Checked == true)
                {
                    // Alarm 2 follows the same steps as alarm 1: type, delay in seconds, fixed 'H'
                    // mode and a sign-magnitude temperature in tenths.
                    usb_class.s_hid_config.max_alarms++;
                    switch (comboBox_alarm_type2.Text)
                    {
                        case "Single":
                        case "连续型":
                            usb_class.s_hid_config.alarm2.alarm_type = (byte)('S');
                            break;
                        case "Cumulation":
                        case "累积型":
                            usb_class.s_hid_config.alarm2.alarm_type = (byte)('C');
                            break;
                        default:
                            break;
                    }
                    s_all.str += (comboBox_alarm_type2.Text + ",");

                    switch (comboBox_alarm_delay_unit2.Text)
                    {
                        case "Sec":
                        case "秒":
                            usb_class.s_hid_config.alarm2.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay2.Text);
                            break;
                        case "Min":
                        case "分":
                            usb_class.s_hid_config.alarm2.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay2.Text) * 60;
                            break;
                        case "Hour":
                        case "时":
                            usb_class.s_hid_config.alarm2.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay2.Text) * 60 * 60;
                            break;
                        case "Day":
                        case "天":
                            usb_class.s_hid_config.alarm2.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay2.Text) * 60 * 60 * 24;
                            break;
                        default:
                            break;
                    }

                    s_all.str += (comboBox_alarm_delay2.Text + comboBox_alarm_delay_unit2.Text + ",");

                    usb_class.s_hid_config.alarm2.alarm_mode = (byte)('H');
                    s_all.str += (comboBox_low_high2.Text + ",");
                    // Same tenths conversion as alarm 1. For example, 8.0 gives 80 with bit 15
                    // clear.
                    alarm_tenths = (int)(10 * Convert.ToDouble(comboBox_alarm_temp2.Text));
                    if (alarm_tenths < 0)
                    {
                        usb_class.s_hid_config.alarm2.alarm_temp = (UInt16)(-alarm_tenths);
                        usb_class.s_hid_config.alarm2.alarm_temp |= (1 << 15 );
                    }
                    else
                    {
                        usb_class.s_hid_config.alarm2.alarm_temp = (UInt16)(alarm_tenths);
                    }
                    s_all.str += (comboBox_alarm_temp2.Text + ",");

                }
                else
                {
                    usb_class.s_hid_config.alarm2.alarm_type = (byte)('N');
                    s_all.str += ("NA,NA,NA,NA,");
                }

                //alarm3

                if (checkBox_alarm_enable3.Checked == true)
                {
                    // Alarm 3 repeats the same steps but with mode 'L'.
                    usb_class.s_hid_config.max_alarms++;
                    switch (comboBox_alarm_type3.Text)
                    {
                        case "Single":
                        case "连续型":
                            usb_class.s_hid_config.alarm3.alarm_type = (byte)('S');
                            break;
                        case "Cumulation":
                        case "累积型":
                            usb_class.s_hid_config.alarm3.alarm_type = (byte)('C');
                            break;
                        default:
                            break;
                    }
                    s_all.str += (comboBox_alarm_type3.Text + ",");

                    switch (comboBox_alarm_delay_unit3.Text)
                    {
                        case "Sec":
                        case "秒":
                            usb_class.s_hid_config.alarm3.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay3.Text);
                            break;
                        case "Min":
                        case "分":
                            usb_class.s_hid_config.alarm3.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay3.Text) * 60;
                            break;
                        case "Hour":
                        case "时":
                            usb_class.s_hid_config.alarm3.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay3.Text) * 60 * 60;
                            break;
                        case "Day":
                        case "天":
                            usb_class.s_hid_config.alarm3.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay3.Text) * 60 * 60 * 24;
                            break;
                        default:
                            break;
                    }
                    s_all.str += (comboBox_alarm_delay3.Text + comboBox_alarm_delay_unit3.Text + ",");

                    usb_class.s_hid_config.alarm3.alarm_mode = (byte)('L');
                    s_all.str += (comboBox_low_high3.Text + ",");
                    alarm_tenths = (int)(10 * Convert.ToDouble(comboBox_alarm_temp3.Text));
                    if (alarm_tenths < 0)
                    {
                        usb_class.s_hid_config.alarm3.alarm_temp = (UInt16)(-alarm_tenths);
                        usb_class.s_hid_config.alarm3.alarm_temp |= (1 << 15);
                    }
                    else
                    {
                        usb_class.s_hid_config.alarm3.alarm_temp = (UInt16)(alarm_tenths);
                    }
                    s_all.str += (comboBox_alarm_temp3.Text + ",");

                }
                else
                {
                    usb_class.s_hid_config.alarm3.alarm_type = (byte)('N');
                    s_all.str += ("NA,NA,NA,NA,");
                }

                //alarm4

                if (checkBox_alarm_enable4.Checked == true)
                {
                    // Alarm 4 repeats the same steps with mode 'L'.
                    usb_class.s_hid_config.max_alarms++;
                    switch (comboBox_alarm_type4.Text)
                    {
                        case "Single":
                        case "连续型":
                            usb_class.s_hid_config.alarm4.alarm_type = (byte)('S');
                            break;
                        case "Cumulation":
                        case "累积型":
                            usb_class.s_hid_config.alarm4.alarm_type = (byte)('C');
                            break;
                        default:
                            break;
                    }
                    s_all.str += (comboBox_alarm_type4.Text + ",");

                    switch (comboBox_alarm_delay_unit4.Text)
                    {
                        case "Sec":
                        case "秒":
                            usb_class.s_hid_config.alarm4.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay4.Text);
                            break;
                        case "Min":
                        case "分":
                            usb_class.s_hid_config.alarm4.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay4.Text) * 60;
                            break;
                        case "Hour":
                        case "时":
                            usb_class.s_hid_config.alarm4.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay4.Text) * 60 * 60;
                            break;
                        case "Day":
                        case "天":
                            usb_class.s_hid_config.alarm4.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay4.Text) * 60 * 60 * 24;
                            break;
                        default:
                            break;
                    }
                    s_all.str += (comboBox_alarm_delay4.Text + comboBox_alarm_delay_unit4.Text + ",");



                    usb_class.s_hid_config.alarm4.alarm_mode = (byte)('L');
                    s_all.str += (comboBox_low_high4.Text + ",");
                    alarm_tenths = (int)(10 * Convert.ToDouble(comboBox_alarm_temp4.Text));
                    if (alarm_tenths < 0)
                    {
                        usb_class.s_hid_config.alarm4.alarm_temp = (UInt16)(-alarm_tenths);
                        usb_class.s_hid_config.alarm4.alarm_temp |= (1 << 15);
                    }
                    else
                    {
                        usb_class.s_hid_config.alarm4.alarm_temp = (UInt16)(alarm_tenths);
                    }
                    s_all.str += (comboBox_alarm_temp4.Text + ",");

                }
                else
                {
                    usb_class.s_hid_config.alarm4.alarm_type = (byte)('N');
                    s_all.str += ("NA,NA,NA,NA,");
                }


                //alarm5
                if (checkBox_alarm_enable5.Checked == true)
                {
                    // Alarm 5 repeats the same steps with mode 'H'.
                    usb_class.s_hid_config.max_alarms++;
                    switch (comboBox_alarm_type5.Text)
                    {
                        case "Single":
                        case "连续型":
                            usb_class.s_hid_config.alarm5.alarm_type = (byte)('S');
                            break;
                        case "Cumulation":
                        case "累积型":
                            usb_class.s_hid_config.alarm5.alarm_type = (byte)('C');
                            break;
                        default:
                            break;
                    }
                    s_all.str += (comboBox_alarm_type5.Text + ",");

                    switch (comboBox_alarm_delay_unit5.Text)
                    {
                        case "Sec":
                        case "秒":
                            usb_class.s_hid_config.alarm5.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay5.Text);
                            break;
                        case "Min":
                        case "分":
                            usb_class.s_hid_config.alarm5.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay5.Text) * 60;
                            break;
                        case "Hour":
                        case "时":
                            usb_class.s_hid_config.alarm5.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay5.Text) * 60 * 60;
                            break;
                        case "Day":
                        case "天":
                            usb_class.s_hid_config.alarm5.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay5.Text) * 60 * 60 * 24;
                            break;
                        default:
                            break;
                    }
                    s_all.str += (comboBox_alarm_delay5.Text + comboBox_alarm_delay_unit5.Text + ",");

                    usb_class.s_hid_config.alarm5.alarm_mode = (byte)('H');
                    s_all.str += (comboBox_low_high5.Text + ",");
                    alarm_tenths = (int)(10 * Convert.ToDouble(comboBox_alarm_temp5.Text));
                    if (alarm_tenths < 0)
                    {
                        usb_class.s_hid_config.alarm5.alarm_temp = (UInt16)(-alarm_tenths);
                        usb_class.s_hid_config.alarm5.alarm_temp |= (1 << 15);
                    }
                    else
                    {
                        usb_class.s_hid_config.alarm5.alarm_temp = (UInt16)(alarm_tenths);
                    }
                    s_all.str += (comboBox_alarm_temp5.Text + ",");

                }
                else
                {
                    usb_class.s_hid_config.alarm5.alarm_type = (byte)('N');
                    s_all.str += ("NA,NA,NA,NA,");
                }

                //alarm6

                if (checkBox_alarm_enable6.Checked == true)
                {
                    // Alarm 6 repeats the same steps with mode 'L'.
                    usb_class.s_hid_config.max_alarms++;
                    switch (comboBox_alarm_type6.Text)
                    {
                        case "Single":
                        case "连续型":
                            usb_class.s_hid_config.alarm6.alarm_type = (byte)('S');
                            break;
                        case "Cumulation":
                        case "累积型":
                            usb_class.s_hid_config.alarm6.alarm_type = (byte)('C');
                            break;
                        default:
                            break;
                    }
                    s_all.str += (comboBox_alarm_type6.Text + ",");

                    switch (comboBox_alarm_delay_unit6.Text)
                    {
                        case "Sec":
                        case "秒":
                            usb_class.s_hid_config.alarm6.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay6.Text);
                            break;
                        case "Min":
                        case "分":
                            usb_class.s_hid_config.alarm6.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay6.Text) * 60;
                            break;
                        case "Hour":
                        case "时":
                            usb_class.s_hid_config.alarm6.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay6.Text) * 60 * 60;
                            break;
                        case "Day":
                        case "天":
                            usb_class.s_hid_config.alarm6.alarm_delay_sec = Convert.ToUInt32(comboBox_alarm_delay6.Text) * 60 * 60 * 24;
                            break;
                        default:
                            break;
                    }
                    s_all.str += (comboBox_alarm_delay6.Text + comboBox_alarm_delay_unit6.Text + ",");

                    usb_class.s_hid_config.alarm6.alarm_mode = (byte)('L');
                    s_all.str += (comboBox_low_high6.Text + ",");
                    alarm_tenths = (int)(10 * Convert.ToDouble(comboBox_alarm_temp6.Text));
                    if (alarm_tenths < 0)
                    {
                        usb_class.s_hid_config.alarm6.alarm_temp = (UInt16)(-alarm_tenths);
                        usb_class.s_hid_config.alarm6.alarm_temp |= (1 << 15);
                    }
                    else
                    {
                        usb_class.s_hid_config.alarm6.alarm_temp = (UInt16)(alarm_tenths);
                    }
                    s_all.str += (comboBox_alarm_temp6.Text + ",");

                }
                else
                {
                    usb_class.s_hid_config.alarm6.alarm_type = (byte)('N');
                    s_all.str += ("NA,NA,NA,NA,");
                }


                /*************************************************temp 警告结束***********************************************/






                //password
                kk = textBox_password.Text.Length;
                // Passwords of 1 to 8 characters are copied one byte per char. An empty or longer
                // password sets the length to 0, so no password is configured.
                if (kk > 0 && kk <= 8)
                {
                    usb_class.s_hid_config.password_len = (byte)kk;
                    fixed (byte* p = usb_class.s_hid_config.a_password)
                    {
                        for (i = 0; i < kk; i++)
                        {
                            // Each character is cast to a single byte, so a character above 255
                            // keeps only its low byte. The summary written to last.csv holds the
                            // password text as typed.
                            p[i] = (byte)(this.textBox_password.Text.Substring(i, 1).ToArray()[0]);
                        }

                    }

                    s_all.str += (textBox_password.Text + ",");
                }
                else
                {
                    usb_class.s_hid_config.password_len = 0;
                    s_all.str += ("NA,");
                }

                //device password
                kk = textBox_devicePassword.Text.Length;
                // The device password follows the same rule: 1 to 8 characters are copied into its
                // own length and byte fields, and anything else gives length 0 and an NA summary
                // field.
                if (kk > 0 && kk <= 8)
                {
                    usb_class.s_hid_config.device_password_len = (byte)kk;
                    fixed (byte* p = usb_class.s_hid_config.a_devicePassword)
                    {
                        for (i = 0; i < kk; i++)
                        {
                            p[i] = (byte)(this.textBox_devicePassword.Text.Substring(i, 1).ToArray()[0]);
                        }

                    }

                    s_all.str += (textBox_devicePassword.Text + ",");
                }
                else
                {
                    usb_class.s_hid_config.device_password_len = 0;
                    s_all.str += ("NA,");
                }

                // The point count is the cycle divided by the interval in seconds. For example,
                // 95400 s / (5 * 60 s) = 318. It is clamped to HW_max_points before it is cut to
                // 16 bits. A zero interval would divide by zero and fall into the catch.
                UInt32 points = (UInt32)(usb_class.s_hid_config.record_cycle_sec / (usb_class.s_hid_config.record_multi * usb_class.s_hid_config.wakeup_interval_sec));
                if (points > HW_max_points)
                {
                    points = HW_max_points;
                }
                usb_class.s_hid_config.record_points = (UInt16)points;

                //adjust data
                if (checkBox_adjust_enable.Checked == true)
                {
                    // The offsets are stored in tenths as Int16, so 1.5 becomes 15 and -0.3
                    // becomes -3. This branch adds nothing to the summary. The other two branches
                    // each add fields that begin with a comma right after the previous field's
                    // trailing comma, which produces one empty field.
                    usb_class.s_hid_config.adjust_enable = 1;
                    usb_class.s_hid_config.temp_adjust = (Int16)(10 * Convert.ToDouble(comboBox_temp_adjust.Text));
                    usb_class.s_hid_config.hum_adjust = (Int16)(10 * Convert.ToDouble(comboBox_hum_adjust.Text));
                }
                else if (checkBox_adjust_keep.Checked == true)
                {
                    // The keep branch reuses temp_adjust_last and hum_adjust_last, which are held
                    // on the form. The summary still shows the current combo texts.
                    usb_class.s_hid_config.adjust_enable = 1;
                    usb_class.s_hid_config.temp_adjust = temp_adjust_last;
                    usb_class.s_hid_config.hum_adjust = hum_adjust_last;
                    s_all.str += ("," + "adj enable," + comboBox_temp_adjust.Text + "," + comboBox_hum_adjust.Text);
                }
                else
                {
                    usb_class.s_hid_config.adjust_enable = 0;
                    usb_class.s_hid_config.temp_adjust = 0;
                    usb_class.s_hid_config.hum_adjust = 0;
                    s_all.str += ("," + "adj disable," + comboBox_temp_adjust.Text + "," + comboBox_hum_adjust.Text);
                }

                if (checkBox_pdfFirst.Checked == true)
                {
                    // This value is replaced further down by the one chosen from comboBox_pdfType.
                    // The summary here follows the checkbox, not that later choice.
                    usb_class.s_hid_config.pdf_firstEnable = 1;
                    s_all.str += ",one page";
                }
                else
                {
                    usb_class.s_hid_config.pdf_firstEnable = 0;
                    s_all.str += ",all";
                }
                // The display update period is fixed at 5 s. lcd_onMulti counts these periods.
                usb_class.s_hid_config.lcd_updateSecs = 5;
                s_all.str += (",lcd on sec " + usb_class.s_hid_config.lcd_updateSecs.ToString());

                // 255 keeps the display always on; otherwise it is 6 update periods of 5 s.
                if (checkBox_disable_on.Checked == true)
                {
                    usb_class.s_hid_config.lcd_onMulti = 255;
                    s_all.str += (",lcd awlays on" + usb_class.s_hid_config.lcd_onMulti.ToString());
                }
                else
                {
                    usb_class.s_hid_config.lcd_onMulti = 6;
                    s_all.str += (",lcd will off" + usb_class.s_hid_config.lcd_onMulti.ToString());
                }



                if (checkBox_hum_yohua.Checked == true)
                {
                    // hum_calibrationEnable is a 1/0 flag, and the summary shows it after "hum
                    // jz".
                    usb_class.s_hid_config.hum_calibrationEnable = 1;

                }
                else
                {
                    usb_class.s_hid_config.hum_calibrationEnable = 0;
                }

                s_all.str += (",hum jz" + usb_class.s_hid_config.hum_calibrationEnable.ToString());

                //ble name  

                kk = textBox_ble_name.Text.Length;
                // The wireless name is cut to 15 bytes and zero-padded to 15. kk counts chars, not
                // encoded bytes, so a name whose byte count is smaller than its char count would
                // index past text_bytes and throw.
                text_bytes = System.Text.Encoding.Default.GetBytes(textBox_ble_name.Text);

                if (kk > 15)
                {
                    kk = 15;
                }

                fixed (byte* p = usb_class.s_hid_config.a_bleName)
                {
                    // Copies at most 15 bytes of the encoded name. No zero byte follows a name of
                    // exactly 15 bytes.
                    for (i = 0; i < kk; i++)
                    {
                        p[i] = text_bytes[i];
                    }
                    // The rest of the 15-byte field is zeroed, so a shorter name leaves nothing
                    // from an earlier one behind.
                    for (i = kk; i < 15; i++)
                    {
                        p[i] = 0x00;
                    }
                }

                //adv name 
                usb_class.s_hid_config.adv_updateIntervalSecs = 10;//fixed update 10 seconds
                if (comboBox_adv.Text == "ON")
                {
                    // "ON" stores 65535. Any other choice is a number of seconds divided by the
                    // fixed 10 s update, so "120" gives 12 and "15" gives 1. Non-numeric text
                    // throws into the catch.
                    usb_class.s_hid_config.adv_onMulti = 65535;
                }
                else
                {
                    usb_class.s_hid_config.adv_onMulti = (UInt16)(Convert.ToUInt32(comboBox_adv.Text) / usb_class.s_hid_config.adv_updateIntervalSecs);
                }

                //deviceType 
                if (comboBox_deviceType.Text == "T")
                {
                    // Only the exact text "T" gives 'T'; anything else gives 'H'. This replaces
                    // the 0x48 set earlier.
                    usb_class.s_hid_config.deviceType = (byte)('T');
                }
                else
                {
                    usb_class.s_hid_config.deviceType = (byte)('H');
                }

                //pdf_firstEnable 
                if (comboBox_pdfType.SelectedIndex == 0)
                {
                    // Index 0 stores 0. Any other index, including -1 when nothing is selected,
                    // stores 1. This replaces the checkbox value set earlier.
                    usb_class.s_hid_config.pdf_firstEnable = 0;
                }
                else
                {
                    usb_class.s_hid_config.pdf_firstEnable = 1;
                }

                //dataFormat 
                if (comboBox_dataFormat.SelectedIndex == 0)
                {
                    // Index 0 gives 'D' and index 1 gives 'M'. Any other index, including -1,
                    // gives 'Y'.
                    usb_class.s_hid_config.dataFormat = (byte)('D');
                }
                else if (comboBox_dataFormat.SelectedIndex == 1)
                {
                    usb_class.s_hid_config.dataFormat = (byte)('M');
                }
                else
                {
                    usb_class.s_hid_config.dataFormat = (byte)('Y');
                }

                //cycleEnable
                if (checkBox_loop.Checked == true)
                {
                    // cycleEnable is a 1/0 flag taken from the loop checkbox.
                    usb_class.s_hid_config.cycleEnable = 1;
                }
                else
                {
                    usb_class.s_hid_config.cycleEnable = 0;
                }

                if (comboBox_reportLan.Text == "Russian" || comboBox_reportLan.Text == "俄文")
                {
                    // Russian reports encode the message in Windows-1251. Other languages use the
                    // system's default ANSI code page. message_len is the byte count, not the
                    // character count, and it is cut to 16 bits.
                    cp1251_message = Encoding.GetEncoding("windows-1251");
                    text_bytes = cp1251_message.GetBytes(textBox_message.Text);
                    s_all.message_len = (UInt16)(text_bytes.Length);
                }
                else
                {
                    text_bytes = System.Text.Encoding.Default.GetBytes(textBox_message.Text);
                    s_all.message_len = (UInt16)(System.Text.Encoding.Default.GetBytes(textBox_message.Text).Length);
                }


                buf_index = 0;

                // Message_buf must hold at least message_len bytes. The copy always starts at
                // index 0, and msg_len in the record is set to the same count.
                for (i = 0; i < s_all.message_len; i++)
                {
                    Message_buf[buf_index++] = text_bytes[i];
                }
                usb_class.s_hid_config.msg_len = s_all.message_len;
                // CR and LF become spaces so the message stays on one line of the summary file.
                message_one_line = textBox_message.Text;
                message_one_line = message_one_line.Replace("\r", " ");
                message_one_line = message_one_line.Replace("\n", " ");

                s_all.str += ("," + message_one_line + ",");

                // A new 1024-byte Company_buf is created on each run. Four texts are packed into
                // it back to back with no separators: device type, name, URL and heading. The
                // length fields in the record show where each one starts. Lengths 5, 10, 20 and 8
                // give offsets 0, 5, 15 and 35 and 43 bytes in total.
                Company_buf = new byte[1024];
                buf_index = 0;
                if (comboBox_reportLan.Text == "Russian" || comboBox_reportLan.Text == "俄文")
                {
                    cp1251_company = Encoding.GetEncoding("windows-1251");
                    text_bytes = cp1251_company.GetBytes(textBox_companyDeviceType.Text);
                    // Each length is stored in one byte, and the copy loop uses that stored
                    // length. A 300-byte text therefore keeps 300 mod 256 = 44 bytes.
                    usb_class.s_hid_config.company_deviceTypeLen = (byte)(text_bytes.Length);

                }
                else
                {
                    usb_class.s_hid_config.company_deviceTypeLen = (byte)(System.Text.Encoding.Default.GetBytes(textBox_companyDeviceType.Text).Length);

                    text_bytes = System.Text.Encoding.Default.GetBytes(textBox_companyDeviceType.Text);
                }
                for (i = 0; i < usb_class.s_hid_config.company_deviceTypeLen; i++)
                {
                    Company_buf[buf_index++] = text_bytes[i];
                }

                if (comboBox_reportLan.Text == "Russian" || comboBox_reportLan.Text == "俄文")
                {
                    cp1251_company = Encoding.GetEncoding("windows-1251");
                    text_bytes = cp1251_company.GetBytes(textBox_companyName.Text);
                    // The company name uses the same encoding choice and is placed right after the
                    // device type bytes.
                    usb_class.s_hid_config.company_nameLen = (byte)(text_bytes.Length);

                }
                else
                {
                    usb_class.s_hid_config.company_nameLen = (byte)(System.Text.Encoding.Default.GetBytes(textBox_companyName.Text).Length);

                    text_bytes = System.Text.Encoding.Default.GetBytes(textBox_companyName.Text);
                }
                for (i = 0; i < usb_class.s_hid_config.company_nameLen; i++)
                {
                    Company_buf[buf_index++] = text_bytes[i];
                }

                if (comboBox_reportLan.Text == "Russian" || comboBox_reportLan.Text == "俄文")
                {
                    cp1251_company = Encoding.GetEncoding("windows-1251");
                    text_bytes = cp1251_company.GetBytes(textBox_companyUrl.Text);
                    // The URL follows the name, with the same byte-length limit and encoding.
                    usb_class.s_hid_config.company_urlLen = (byte)(text_bytes.Length);

                }
                else
                {
                    usb_class.s_hid_config.company_urlLen = (byte)(System.Text.Encoding.Default.GetBytes(textBox_companyUrl.Text).Length);

                    text_bytes = System.Text.Encoding.Default.GetBytes(textBox_companyUrl.Text);
                }
                for (i = 0; i < usb_class.s_hid_config.company_urlLen; i++)
                {
                    Company_buf[buf_index++] = text_bytes[i];
                }



                if (comboBox_reportLan.Text == "Russian" || comboBox_reportLan.Text == "俄文")
                {
                    cp1251_company = Encoding.GetEncoding("windows-1251");
                    text_bytes = cp1251_company.GetBytes(textBox_heading.Text);
                    // The heading comes last in Company_buf.
                    usb_class.s_hid_config.company_headLen = (byte)(text_bytes.Length);

                }
                else
                {
                    usb_class.s_hid_config.company_headLen = (byte)(System.Text.Encoding.Default.GetBytes(textBox_heading.Text).Length);

                    text_bytes = System.Text.Encoding.Default.GetBytes(textBox_heading.Text);
                }
                for (i = 0; i < usb_class.s_hid_config.company_headLen; i++)
                {
                    Company_buf[buf_index++] = text_bytes[i];
                }
                // company_len is the sum of the four byte lengths. The most it can be is 4 * 255 =
                // 1020, which fits in the 1024-byte buffer.
                s_all.company_len = 0;
                s_all.company_len += usb_class.s_hid_config.company_deviceTypeLen;
                s_all.company_len += usb_class.s_hid_config.company_nameLen;
                s_all.company_len += usb_class.s_hid_config.company_urlLen;
                s_all.company_len += usb_class.s_hid_config.company_headLen;

                // zs_bytes is reset here and is expected to be set by certificate_pdf when the
                // certificate is written. A return of 0 from that call counts as failure.
                usb_class.s_hid_config.zs_bytes = 0;
                if (checkBox_zhengShu_write.Checked == true)
                {
                    // A certificate is written only when its checkbox is checked. Otherwise
                    // zs_bytes stays 0.
                    kk = certificate_pdf();
                    if (kk == 0)
                    { 
                        MessageBox.Show("证书文件创建失败!!");
                        result = 0;
                        goto ERROR_RETURN;


                    }
                }
            }
            catch (Exception e)
            {
                // The top frame of the exception's stack trace is where it was thrown, which may
                // be inside a framework method such as a Convert parser. Its line number is 0 when
                // no symbol file is present.
                stack_trace = new StackTrace(e, true);

                msgbox_error_show(warning_message_wrong_str[worldwide_index] + "\r\nModule:" +
                    stack_trace.GetFrame(0).GetMethod().DeclaringType.Name + "\r\nLine:" +
                    stack_trace.GetFrame(0).GetFileLineNumber() + "\r\nReason:" +
                    e.Message, warning_str[worldwide_index], sure_str[worldwide_index]);

                result = 0;
                goto ERROR_RETURN;
            }

            try
            {
                // The relative path puts last.csv in the current working directory, and each
                // successful run replaces it. It is written only after every field has been built.
                File.WriteAllText("last.csv", s_all.str);
            }
            catch (Exception)
            {
                // Failing to write last.csv makes the whole run return 0, even though the record
                // and buffers are already filled.
                msgbox_error_show(warning_csv_last_error_str[worldwide_index], warning_str[worldwide_index], sure_str[worldwide_index]);

                result = 0;
                goto ERROR_RETURN;

            }
            // This is the only return of 1. Every jump to ERROR_RETURN sets result to 0 first.
            return (1);
        ERROR_RETURN:
            return (result);

        }
    }
}
