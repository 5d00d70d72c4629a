/*
 * Two WinForms timers drive this part of main_form: one checks the configuration fields again and
 * again, the other refreshes the connected-device state. timer_check_Tick reads the barcode, start
 * delay, time zone, record interval and cycle, alarm, humidity, message and voltage controls. It
 * paints each field red or white and routes warnings through notice_set. timer_hardware_Tick reads
 * usb_class.HidHandle and the HW_* fields, runs hardware_check, and may start an automatic write
 * through button_write_Click after a confirmation dialog. Both notice helpers write to the same
 * label_new_notice, so whichever message is written last in a pass is the one left on screen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace datalogger
{
	public partial class main_form : Form
	{
		/// <summary>
		/// Validates and normalises the configuration inputs on each tick. Each failed check paints
		/// its control red and overwrites the shared notice, so the last failing check wins the
		/// notice text.
		/// </summary>
		private void timer_check_Tick(object sender, EventArgs e)
		{
			int alarm1_temp_empty = 0;
			uint points = 0u;
			uint alarm2_temp_empty = 0u;
			// Captured once so every comparison in this tick uses the same limit, even if
			// HW_max_points changes while the checks run.
			uint max_points = HW_max_points;
			// Stopping the timer first keeps ticks from stacking while the modal MessageBox in the
			// catch is open. The restart at the end sits after the catch, so it runs on both
			// success and failure.
			timer_check.Stop();
			try
			{
				label_utc.Visible = dateTimePicker_t.Enabled;
				label_utc.Text = comboBox_time_zone.Text;
				// The barcode must be exactly 9 characters. A longer entry is flagged red on this
				// tick before it is cut to 9 below.
				if (textBox_barcode.Text.Length != 9)
				{
					textBox_barcode.BackColor = Color.Red;
					notice_set(Color.Red, warning_barcode_len_str[worldwide_index]);
				}
				else
				{
					textBox_barcode.BackColor = Color.White;
				}
				if (textBox_barcode.Text.Length > 9)
				{
					textBox_barcode.Text = textBox_barcode.Text.Substring(0, 9);
					// Moves the caret to the end after truncation, so typing continues after the
					// kept text.
					textBox_barcode.Select(textBox_barcode.Text.Length, 0);
				}
				if (comboBox_start_delay.Text == "")
				{
					comboBox_start_delay.BackColor = Color.Red;
					notice_set(Color.Red, warning_start_delay_null_str[worldwide_index]);
				}
				else
				{
					comboBox_start_delay.BackColor = Color.White;
				}
				if (comboBox_start_delay.Text.Length > 3)
				{
					comboBox_start_delay.Text = comboBox_start_delay.Text.Substring(0, 3);
					comboBox_start_delay.Select(comboBox_start_delay.Text.Length, 0);
				}
				if (dateTimePicker_t.Enabled)
				{
					// Replaces only the seconds of the picked time with the current clock seconds.
					// Example: value 10:15:42 at a clock second of 07 adds -42 + 7 = -35 s, giving
					// 10:15:07.
					dateTimePicker_t.Value = dateTimePicker_t.Value.AddSeconds(-dateTimePicker_t.Value.Second + DateTime.Now.Second);
				}
				// Offsets that are not whole hours need explicit cases because the default branch
				// can only parse a whole-hour number. For example, "UTC+5:30" adds 330 minutes.
				switch (comboBox_time_zone.Text)
				{
				case "UTC":
					label_utcx.Text = DateTime.UtcNow.ToString(zone_clock_dateFormat);
					break;
				case "UTC-9:30":
					label_utcx.Text = DateTime.UtcNow.AddMinutes(-570.0).ToString(zone_clock_dateFormat);
					break;
				case "UTC-3:30":
					label_utcx.Text = DateTime.UtcNow.AddMinutes(-210.0).ToString(zone_clock_dateFormat);
					break;
				case "UTC+3:30":
					label_utcx.Text = DateTime.UtcNow.AddMinutes(210.0).ToString(zone_clock_dateFormat);
					break;
				case "UTC+4:30":
					label_utcx.Text = DateTime.UtcNow.AddMinutes(270.0).ToString(zone_clock_dateFormat);
					break;
				case "UTC+5:30":
					label_utcx.Text = DateTime.UtcNow.AddMinutes(330.0).ToString(zone_clock_dateFormat);
					break;
				case "UTC+5:45":
					label_utcx.Text = DateTime.UtcNow.AddMinutes(345.0).ToString(zone_clock_dateFormat);
					break;
				case "UTC+6:30":
					label_utcx.Text = DateTime.UtcNow.AddMinutes(390.0).ToString(zone_clock_dateFormat);
					break;
				case "UTC+8:45":
					label_utcx.Text = DateTime.UtcNow.AddMinutes(525.0).ToString(zone_clock_dateFormat);
					break;
				case "UTC+9:30":
					label_utcx.Text = DateTime.UtcNow.AddMinutes(570.0).ToString(zone_clock_dateFormat);
					break;
				case "UTC+10:30":
					label_utcx.Text = DateTime.UtcNow.AddMinutes(630.0).ToString(zone_clock_dateFormat);
					break;
				case "UTC+12:45":
					label_utcx.Text = DateTime.UtcNow.AddMinutes(765.0).ToString(zone_clock_dateFormat);
					break;
				default:
				{
					// Takes the text after the first three characters as a signed hour count.
					// "UTC+8" gives "+8", which is 8 hours, and "UTC-5" gives -5. Text that does
					// not parse throws, and the catch handles it.
					int zone_hours = Convert.ToInt16(comboBox_time_zone.Text.Substring(3, comboBox_time_zone.Text.Length - 3));
					label_utcx.Text = DateTime.UtcNow.AddHours(zone_hours).ToString(zone_clock_dateFormat);
					break;
				}
				}
				// These empty checks only colour and warn. The Convert calls below still run, so
				// an empty box throws, lands in the catch, and skips the remaining checks for this
				// tick.
				if (comboBox_interval.Text == "")
				{
					comboBox_interval.BackColor = Color.Red;
					notice_set(Color.Red, warning_record_interval_null_str[worldwide_index]);
				}
				if (comboBox_cycle_day.Text == "")
				{
					comboBox_cycle_day.BackColor = Color.Red;
					notice_set(Color.Red, warning_record_cycle_null_str[worldwide_index]);
				}
				if (comboBox_cycle_hour.Text == "")
				{
					comboBox_cycle_hour.BackColor = Color.Red;
					notice_set(Color.Red, warning_record_cycle_null_str[worldwide_index]);
				}
				if (comboBox_cycle_minu.Text == "")
				{
					comboBox_cycle_minu.BackColor = Color.Red;
					notice_set(Color.Red, warning_record_cycle_null_str[worldwide_index]);
				}
				if (comboBox_interval.Text.Length > 3)
				{
					comboBox_interval.Text = comboBox_interval.Text.Substring(0, 3);
					comboBox_interval.Select(comboBox_interval.Text.Length, 0);
				}
				_ = Convert.ToUInt32(comboBox_interval.Text);
				// The interval box is in minutes and the cycle is days, hours and minutes, all
				// converted to seconds. Example: interval 5 gives 300 s and a 1-day cycle gives
				// 86400 s, so 288 points.
				uint interval_sec = Convert.ToUInt32(comboBox_interval.Text) * 60;
				uint cycle_sec = Convert.ToUInt32(comboBox_cycle_day.Text) * 3600 * 24 + Convert.ToUInt32(comboBox_cycle_hour.Text) * 3600 + Convert.ToUInt32(comboBox_cycle_minu.Text) * 60;
				// A zero interval or a zero cycle shows "--" instead of a point count. Testing it
				// first also keeps the divisions below from dividing by zero.
				if (interval_sec == 0 || cycle_sec == 0)
				{
					if (interval_sec == 0)
					{
						comboBox_interval.BackColor = Color.Red;
						notice_set(Color.Red, warning_record_interval_zero_str[worldwide_index]);
						label_points.ForeColor = Color.Red;
						label_points.Text = "--";
					}
					if (cycle_sec == 0)
					{
						comboBox_cycle_day.BackColor = Color.Red;
						comboBox_cycle_hour.BackColor = Color.Red;
						comboBox_cycle_minu.BackColor = Color.Red;
						notice_set(Color.Red, warning_record_cycle_zero_str[worldwide_index]);
						label_points.ForeColor = Color.Red;
						label_points.Text = "--";
					}
				}
				else if (cycle_sec < interval_sec)
				{
					comboBox_interval.BackColor = Color.Red;
					comboBox_cycle_day.BackColor = Color.Red;
					comboBox_cycle_hour.BackColor = Color.Red;
					comboBox_cycle_minu.BackColor = Color.Red;
					points = cycle_sec / interval_sec;
					label_points.ForeColor = Color.Red;
					label_points.Text = points.ToString();
					notice_set(Color.Red, warning_interval_more_than_cycle_str[worldwide_index]);
				}
				else if (cycle_sec / interval_sec > max_points)
				{
					comboBox_interval.BackColor = Color.Red;
					comboBox_cycle_day.BackColor = Color.Red;
					comboBox_cycle_hour.BackColor = Color.Red;
					comboBox_cycle_minu.BackColor = Color.Red;
					points = cycle_sec / interval_sec;
					label_points.Text = points.ToString();
					label_points.ForeColor = Color.Red;
					if (usb_class.HidHandle == 0)
					{
						notice_set(Color.Red, warning_more_than_max_points_str[worldwide_index] + warning_more_than_max_points_str2[worldwide_index]);
					}
					else
					{
						notice_set(Color.Red, warning_more_than_max_points_str1[worldwide_index] + max_points + warning_more_than_max_points_str2[worldwide_index]);
					}
				}
				else
				{
					comboBox_interval.BackColor = Color.White;
					comboBox_cycle_day.BackColor = Color.White;
					comboBox_cycle_hour.BackColor = Color.White;
					comboBox_cycle_minu.BackColor = Color.White;
					points = cycle_sec / interval_sec;
					label_points.ForeColor = Color.Black;
					label_points.Text = points.ToString();
				}
				// The four temperature alarms share the same steps: the delay must be non-empty,
				// the delay is cut to at most 4 characters, and the temperature must be non-empty.
				// These checks run only while that alarm's checkbox is ticked.
				if (checkBox_alarm_enable1.Checked)
				{
					if (comboBox_alarm_delay1.Text == "")
					{
						comboBox_alarm_delay1.BackColor = Color.Red;
						notice_set(Color.Red, warning_alarm_delay_null_str[worldwide_index]);
					}
					else
					{
						comboBox_alarm_delay1.BackColor = Color.White;
					}
					if (comboBox_alarm_delay1.Text.Length > 4)
					{
						comboBox_alarm_delay1.Text = comboBox_alarm_delay1.Text.Substring(0, 4);
						comboBox_alarm_delay1.Select(comboBox_alarm_delay1.Text.Length, 0);
					}
					// The flag is reset on every tick, so a previous empty state does not keep the
					// box red once text is entered.
					alarm1_temp_empty = 0;
					if (comboBox_alarm_temp1.Text == "")
					{
						comboBox_alarm_temp1.BackColor = Color.Red;
						notice_set(Color.Red, warning_alarm_null_str[worldwide_index]);
						alarm1_temp_empty = 1;
					}
					if (alarm1_temp_empty == 0)
					{
						comboBox_alarm_temp1.BackColor = Color.White;
					}
				}
				if (checkBox_alarm_enable2.Checked)
				{
					if (comboBox_alarm_delay2.Text == "")
					{
						comboBox_alarm_delay2.BackColor = Color.Red;
						notice_set(Color.Red, warning_alarm_delay_null_str[worldwide_index]);
					}
					else
					{
						comboBox_alarm_delay2.BackColor = Color.White;
					}
					if (comboBox_alarm_delay2.Text.Length > 4)
					{
						comboBox_alarm_delay2.Text = comboBox_alarm_delay2.Text.Substring(0, 4);
						comboBox_alarm_delay2.Select(comboBox_alarm_delay2.Text.Length, 0);
					}
					alarm2_temp_empty = 0u;
					if (comboBox_alarm_temp2.Text == "")
					{
						comboBox_alarm_temp2.BackColor = Color.Red;
						notice_set(Color.Red, warning_alarm_null_str[worldwide_index]);
						alarm2_temp_empty = 1u;
					}
					if (alarm2_temp_empty == 0)
					{
						comboBox_alarm_temp2.BackColor = Color.White;
					}
				}
				if (checkBox_alarm_enable3.Checked)
				{
					if (comboBox_alarm_delay3.Text == "")
					{
						comboBox_alarm_delay3.BackColor = Color.Red;
						notice_set(Color.Red, warning_alarm_delay_null_str[worldwide_index]);
					}
					else
					{
						comboBox_alarm_delay3.BackColor = Color.White;
					}
					if (comboBox_alarm_delay3.Text.Length > 4)
					{
						comboBox_alarm_delay3.Text = comboBox_alarm_delay3.Text.Substring(0, 4);
						comboBox_alarm_delay3.Select(comboBox_alarm_delay3.Text.Length, 0);
					}
					int alarm3_temp_empty = 0;
					if (comboBox_alarm_temp3.Text == "")
					{
						comboBox_alarm_temp3.BackColor = Color.Red;
						notice_set(Color.Red, warning_alarm_null_str[worldwide_index]);
						alarm3_temp_empty = 1;
					}
					if (alarm3_temp_empty == 0)
					{
						comboBox_alarm_temp3.BackColor = Color.White;
					}
				}
				if (checkBox_alarm_enable4.Checked)
				{
					if (comboBox_alarm_delay4.Text == "")
					{
						comboBox_alarm_delay4.BackColor = Color.Red;
						notice_set(Color.Red, warning_alarm_delay_null_str[worldwide_index]);
					}
					else
					{
						comboBox_alarm_delay4.BackColor = Color.White;
					}
					if (comboBox_alarm_delay4.Text.Length > 4)
					{
						comboBox_alarm_delay4.Text = comboBox_alarm_delay4.Text.Substring(0, 4);
						comboBox_alarm_delay4.Select(comboBox_alarm_delay4.Text.Length, 0);
					}
					int alarm4_temp_empty = 0;
					if (comboBox_alarm_temp4.Text == "")
					{
						comboBox_alarm_temp4.BackColor = Color.Red;
						notice_set(Color.Red, warning_alarm_null_str[worldwide_index]);
						alarm4_temp_empty = 1;
					}
					if (alarm4_temp_empty == 0)
					{
						comboBox_alarm_temp4.BackColor = Color.White;
					}
				}
				// Both enable handlers are called with null sender and args on every tick, so the
				// dependent controls follow the changes made in this pass.
				checkBox_alarm_enable_CheckedChanged(null, null);
				// Without humidity hardware, the humidity alarm checkbox is disabled, but only
				// while checkBox_serial_number is unticked. With humidity hardware, both humidity
				// limits are validated.
				if (!HW_device_hum_enable)
				{
					if (!checkBox_serial_number.Checked)
					{
						checkBox_alarm_enable_hum.Enabled = false;
						checkBox_alarm_enable_hum_CheckedChanged(null, null);
					}
				}
				else
				{
					if (comboBox_alarm_high_hum.Text == "")
					{
						comboBox_alarm_high_hum.BackColor = Color.Red;
						notice_set(Color.Red, warning_hum_alarm_high_null_str[worldwide_index]);
					}
					else
					{
						comboBox_alarm_high_hum.BackColor = Color.White;
					}
					if (comboBox_alarm_low_hum.Text == "")
					{
						comboBox_alarm_low_hum.BackColor = Color.Red;
						notice_set(Color.Red, warning_hum_alarm_low_null_str[worldwide_index]);
					}
					else
					{
						comboBox_alarm_low_hum.BackColor = Color.White;
					}
					// Both limits are parsed before clamping. Out-of-range text is rewritten to 0
					// or 100, but the low/high comparison below uses the parsed values.
					double hum_high = Convert.ToDouble(comboBox_alarm_high_hum.Text);
					double hum_low = Convert.ToDouble(comboBox_alarm_low_hum.Text);
					if (hum_high < 0.0)
					{
						comboBox_alarm_high_hum.Text = "0";
						comboBox_alarm_high_hum.Select(comboBox_alarm_high_hum.Text.Length, 0);
					}
					else if (hum_high > 100.0)
					{
						comboBox_alarm_high_hum.Text = "100";
						comboBox_alarm_high_hum.Select(comboBox_alarm_high_hum.Text.Length, 0);
					}
					if (hum_low < 0.0)
					{
						comboBox_alarm_low_hum.Text = "0";
						comboBox_alarm_low_hum.Select(comboBox_alarm_low_hum.Text.Length, 0);
					}
					else if (hum_low > 100.0)
					{
						comboBox_alarm_low_hum.Text = "100";
						comboBox_alarm_low_hum.Select(comboBox_alarm_low_hum.Text.Length, 0);
					}
					// The low humidity limit must be strictly below the high one. Equal values are
					// flagged red as well.
					if (hum_low >= hum_high)
					{
						comboBox_alarm_high_hum.BackColor = Color.Red;
						comboBox_alarm_low_hum.BackColor = Color.Red;
						notice_set(Color.Red, warning_hum_alarm_low_more_than_high_str[worldwide_index]);
					}
					else
					{
						comboBox_alarm_high_hum.BackColor = Color.White;
						comboBox_alarm_low_hum.BackColor = Color.White;
					}
				}
				checkBox_alarm_enable_hum_CheckedChanged(null, null);
				// The line index of the position after the last character, plus one, is the number
				// of lines, so an empty box counts as 1 line.
				int message_lines = textBox_message.GetLineFromCharIndex(textBox_message.Text.Length) + 1;
				bool message_bad = false;
				if (message_lines > 4)
				{
					textBox_message.BackColor = Color.Red;
					notice_set(Color.Red, warning_message_line_more_than_4_str[worldwide_index]);
					// message_bad carries over into the language check below, so a message that is
					// too long stays red there as well.
					message_bad = true;
				}
				else
				{
					textBox_message.BackColor = Color.White;
				}
				if (textBox_message.Text.Length != 0)
				{
					// Index 0 accepts only characters below U+0080. Index 1 rejects text that
					// contains a character in the HasChineseChar range or that is entirely below
					// U+0080. Index 2 rejects text that is neither. Any other index adds no
					// language check.
					switch (comboBox_reportLan.SelectedIndex)
					{
					case 0:
						if (!IsAllEnglishChar(textBox_message.Text))
						{
							message_bad = true;
						}
						break;
					case 1:
						if (HasChineseChar(textBox_message.Text) || IsAllEnglishChar(textBox_message.Text))
						{
							message_bad = true;
						}
						break;
					case 2:
						if (!HasChineseChar(textBox_message.Text) && !IsAllEnglishChar(textBox_message.Text))
						{
							message_bad = true;
						}
						break;
					}
					if (message_bad)
					{
						textBox_message.BackColor = Color.Red;
						notice_set(Color.Red, warning_chinese_is_not_allow_str[worldwide_index]);
					}
					else
					{
						textBox_message.BackColor = Color.White;
					}
				}
				else
				{
					textBox_message.BackColor = Color.White;
				}
				// While checkBox_serial_number is ticked, paired limits are compared. Alarm 4 must
				// be below alarm 1, alarm 3 below alarm 2, and alarm 6 below alarm 5. These pairs
				// only change colours and set no notice text.
				if (checkBox_serial_number.Checked)
				{
					if (checkBox_alarm_enable1.Checked && checkBox_alarm_enable4.Checked)
					{
						// Values are compared in tenths after truncation toward zero. For example,
						// 25.37 becomes 253, so 25.31 and 25.37 count as equal and are flagged.
						int alarm4_tenths = (int)(Convert.ToDouble(comboBox_alarm_temp4.Text) * 10.0);
						int alarm1_tenths = (int)(Convert.ToDouble(comboBox_alarm_temp1.Text) * 10.0);
						if (alarm4_tenths >= alarm1_tenths)
						{
							comboBox_alarm_temp1.BackColor = Color.Red;
							comboBox_alarm_temp4.BackColor = Color.Red;
						}
						else
						{
							comboBox_alarm_temp1.BackColor = Color.White;
							comboBox_alarm_temp4.BackColor = Color.White;
						}
					}
					else
					{
						comboBox_alarm_temp1.BackColor = Color.White;
						comboBox_alarm_temp4.BackColor = Color.White;
					}
					if (checkBox_alarm_enable2.Checked && checkBox_alarm_enable3.Checked)
					{
						int alarm3_tenths = (int)(Convert.ToDouble(comboBox_alarm_temp3.Text) * 10.0);
						int alarm2_tenths = (int)(Convert.ToDouble(comboBox_alarm_temp2.Text) * 10.0);
						if (alarm3_tenths >= alarm2_tenths)
						{
							comboBox_alarm_temp3.BackColor = Color.Red;
							comboBox_alarm_temp2.BackColor = Color.Red;
						}
						else
						{
							comboBox_alarm_temp3.BackColor = Color.White;
							comboBox_alarm_temp2.BackColor = Color.White;
						}
					}
					else
					{
						comboBox_alarm_temp3.BackColor = Color.White;
						comboBox_alarm_temp2.BackColor = Color.White;
					}
					if (checkBox_alarm_enable5.Checked && checkBox_alarm_enable6.Checked)
					{
						int alarm6_tenths = (int)(Convert.ToDouble(comboBox_alarm_temp6.Text) * 10.0);
						int alarm5_tenths = (int)(Convert.ToDouble(comboBox_alarm_temp5.Text) * 10.0);
						if (alarm6_tenths >= alarm5_tenths)
						{
							comboBox_alarm_temp5.BackColor = Color.Red;
							comboBox_alarm_temp6.BackColor = Color.Red;
						}
						else
						{
							comboBox_alarm_temp5.BackColor = Color.White;
							comboBox_alarm_temp6.BackColor = Color.White;
						}
					}
					else
					{
						comboBox_alarm_temp5.BackColor = Color.White;
						comboBox_alarm_temp6.BackColor = Color.White;
					}
					// Voltages are compared in hundredths, truncated. The low voltage must come
					// out strictly below the high voltage.
					int vol_low = (int)(Convert.ToDouble(textBox_device_voltage_low.Text) * 100.0);
					int vol_high = (int)(Convert.ToDouble(textBox_device_voltage_high.Text) * 100.0);
					if (vol_low >= vol_high)
					{
						textBox_device_voltage_low.BackColor = Color.Red;
						textBox_device_voltage_high.BackColor = Color.Red;
					}
					else
					{
						textBox_device_voltage_low.BackColor = Color.White;
						textBox_device_voltage_high.BackColor = Color.White;
					}
				}
			}
			catch (Exception ex)
			{
				// Shows the full exception text, including the stack trace. Execution then falls
				// through to the timer restart.
				MessageBox.Show(ex.ToString());
			}
			timer_check.Start();
		}

		/// <summary>
		/// Returns true when every character is below U+0080, and also for an empty string. The
		/// scan stops at the first character at or above U+0080.
		/// </summary>
		public bool IsAllEnglishChar(string strValue)
		{
			char[] chars = strValue.ToCharArray();
			for (int i = 0; i < chars.Length; i++)
			{
				char c = chars[i];
				if (c >= '\u0080')
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// True when at least one character falls in U+4E00 to U+9FA5, the main CJK Unified
		/// Ideographs range. An empty string gives false.
		/// </summary>
		public bool HasChineseChar(string strValue)
		{
			return System.Text.RegularExpressions.Regex.IsMatch(strValue, "[\\u4e00-\\u9fa5]");
		}

		/// <summary>
		/// Refreshes the device panel from the USB HID state. The timer disables itself on entry,
		/// and this method never re-enables it. Any exception is swallowed without a message.
		/// </summary>
		private void timer_hardware_Tick(object sender, EventArgs e)
		{
			try
			{
				timer_hardware.Enabled = false;
				// A nonzero HidHandle is treated as a connected device. The zero case falls
				// through to the reset of the panel after this block.
				if (usb_class.HidHandle != 0)
				{
					if (HW_device_type == "LS")
					{
						label_open_detect.Visible = true;
						checkBox_open_detect.Visible = true;
					}
					else
					{
						label_open_detect.Visible = false;
						checkBox_open_detect.Visible = false;
						// On device types other than "LS", the open-detect option is unticked as
						// well as hidden, so a hidden option cannot stay active.
						checkBox_open_detect.Checked = false;
					}
					button_device_connect_status.BackColor = Color.FromArgb(0, 178, 45);
					roundButton_device_connect_status.BackColor = Color.FromArgb(0, 178, 45);
					notice_device_set(Color.Lime, warning_device_connect_str[worldwide_index]);
					// The wake-up seconds label is chosen by comparing HW_logo_en_str with a fixed
					// string: "10" on a match, "60" otherwise.
					if (HW_logo_en_str == "Evreno")
					{
						label_wakeup_sec.Text = "10";
					}
					else
					{
						label_wakeup_sec.Text = "60";
					}
					// The humidity alarm is available only when HW_device_type equals
					// HW_Temp_Hum_Serial_Head. Otherwise it is disabled and unticked.
					if (HW_device_type == HW_Temp_Hum_Serial_Head)
					{
						checkBox_alarm_enable_hum.Enabled = true;
					}
					else
					{
						checkBox_alarm_enable_hum.Enabled = false;
						checkBox_alarm_enable_hum.Checked = false;
					}
					// A result of 0 returns with a read-failure notice. A result of 1 shows a
					// check-failure notice. In both the result-1 case and the low-battery case,
					// the method returns unless checkBox_allow_config is ticked. Any other result
					// with a good battery shows the OK notice.
					int check_result = hardware_check();
					if (check_result == 0)
					{
						notice_device_set(Color.Red, warning_device_get_device_msg_str[worldwide_index]);
						return;
					}
					if (check_result == 1)
					{
						notice_device_set(Color.Red, warning_device_check_str[worldwide_index]);
						if (!checkBox_allow_config.Checked)
						{
							return;
						}
					}
					else if (battery_low)
					{
						if (!checkBox_allow_config.Checked)
						{
							notice_device_set(Color.Red, warning_device_check_battery_low_str[worldwide_index]);
							return;
						}
					}
					else
					{
						notice_device_set(Color.Lime, ok_device_state_str[worldwide_index]);
					}
					// The automatic write runs only when auto config is ticked and the write
					// button is enabled. With msgbox_auto_config_select false, a confirmation
					// dialog is shown first. Otherwise button_write_Click runs directly.
					if (checkBox_auto_config.Checked && button_write.Enabled)
					{
						if (!msgbox_auto_config_select)
						{
							// auto_config_flag is true only while the dialog is open. The dialog's
							// text comes from msgbox_str and msgbox_str_select, which are set
							// before ShowDialog.
							auto_config_flag = true;
							msgbox confirm_box = new msgbox();
							msgbox_str = Notice_device_auto_config_format_flash_str[worldwide_index];
							msgbox_str_select = Notice_device_format_flash_select_str[worldwide_index];
							// Reset before the modal dialog and read after it closes. Only a true
							// value triggers the write, so closing the dialog any other way writes
							// nothing.
							msgbox_int_back = false;
							confirm_box.ShowDialog();
							auto_config_flag = false;
							if (msgbox_int_back)
							{
								button_write_Click(null, null);
							}
						}
						else
						{
							button_write_Click(null, null);
						}
					}
					label_device_type.Text = HW_device_type_str;
					// The window title appends a usage-length suffix when
					// HW_device_fac_date_enable is set. worldwide_index 1 uses
					// HW_device_type_en_str, and other indexes use HW_device_type_str.
					if (HW_device_fac_date_enable)
					{
						if (worldwide_index == 1)
						{
							Text = version_str + " " + HW_device_type_en_str + "-( " + HW_can_used_time_len + HW_single_can_use_days[worldwide_index] + " )";
						}
						else
						{
							Text = version_str + " " + HW_device_type_str + "-( " + HW_can_used_time_len + HW_single_can_use_days[worldwide_index] + " )";
						}
					}
					else if (worldwide_index == 1)
					{
						Text = version_str + " " + HW_device_type_en_str;
					}
					else
					{
						Text = version_str + " " + HW_device_type_str;
					}
					Application.DoEvents();
					return;
				}
				// With no device handle, the panel returns to its idle look: the title resets to
				// title_str, status buttons go white or grey, only the no-power picture is
				// visible, and the status text and tooltip are cleared.
				label_device_type.Text = "无设备";
				Text = title_str;
				button_device_connect_status.BackColor = Color.White;
				button_hardware_check_status.BackColor = Color.White;
				roundButtonhardware_check_status.BackColor = Color.Gainsboro;
				roundButton_device_connect_status.BackColor = Color.Gainsboro;
				button_device_status.BackColor = Color.Gainsboro;
				pictureBox_full_power.Visible = false;
				pictureBox_middle_power.Visible = false;
				pictureBox_no_power.Visible = true;
				label_hardware_status.Text = "";
				notice_device_set(Color.Red, warning_device_no_connect_str[worldwide_index]);
				toolTip.SetToolTip(roundButtonhardware_check_status, "");
				Application.DoEvents();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Pure Color.Red is swapped for the custom red (255, 3, 32) used throughout these notices.
		/// The label text is replaced, not appended to. DoEvents repaints the label immediately,
		/// even mid-tick.
		/// </summary>
		private void notice_set(Color color_fp, string str_fp)
		{
			if (color_fp == Color.Red)
			{
				color_fp = Color.FromArgb(255, 3, 32);
			}
			label_new_notice.ForeColor = color_fp;
			label_new_notice.Text = str_fp;
			Application.DoEvents();
		}

		/// <summary>
		/// Same label as notice_set, but Lime also maps to the green used for the connect buttons.
		/// The final colour and text are saved in notice_device_color and notice_device_msg.
		/// </summary>
		private void notice_device_set(Color color_fp, string str_fp)
		{
			if (color_fp == Color.Red)
			{
				color_fp = Color.FromArgb(255, 3, 32);
			}
			else if (color_fp == Color.Lime)
			{
				color_fp = Color.FromArgb(0, 178, 45);
			}
			label_new_notice.ForeColor = color_fp;
			label_new_notice.Text = str_fp;
			notice_device_color = color_fp;
			notice_device_msg = str_fp;
			Application.DoEvents();
		}

		/// <summary>
		/// Empty handlers, so clicking these buttons does nothing.
		/// </summary>
		private void button_get_config_Click(object sender, EventArgs e)
		{
		}

		private void button_save_config_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Re-runs hardware_check and ignores its result. With no open handle, the click does
		/// nothing.
		/// </summary>
		private void radioButton_temp_Click(object sender, EventArgs e)
		{
			if (usb_class.HidHandle != 0)
			{
				hardware_check();
			}
		}

		private void radioButton_hum_Click(object sender, EventArgs e)
		{
			if (usb_class.HidHandle != 0)
			{
				hardware_check();
			}
		}

		/// <summary>
		/// Like the radio buttons, a read click only calls hardware_check while a HID handle is
		/// open.
		/// </summary>
		private void button_read_Click(object sender, EventArgs e)
		{
			if (usb_class.HidHandle != 0)
			{
				hardware_check();
			}
		}

		/// <summary>
		/// These handlers only dim or enable the companion label to match the checkbox.
		/// </summary>
		private void checkBox_manual_stop_enable_CheckedChanged(object sender, EventArgs e)
		{
			label_manual_stop.Enabled = checkBox_manual_stop_enable.Checked;
		}

		private void checkBox_restart_enable_CheckedChanged(object sender, EventArgs e)
		{
			label_restart.Enabled = checkBox_restart_enable.Checked;
		}

		private void checkBox_auto_config_CheckedChanged(object sender, EventArgs e)
		{
			label_auto_config.Enabled = checkBox_auto_config.Checked;
			// Unticking clears msgbox_auto_config_select, so the next automatic write shows the
			// confirmation dialog again.
			if (!checkBox_auto_config.Checked)
			{
				msgbox_auto_config_select = false;
			}
		}

		private void checkBox_open_detect_CheckedChanged(object sender, EventArgs e)
		{
			label_open_detect.Enabled = checkBox_open_detect.Checked;
		}
	}
}
