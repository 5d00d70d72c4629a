/*
 * Event handlers for a partial WinForms form that configures a data-logging device, covering
 * control enabling, keyboard filtering, barcode-scan writes, device commands and byte-table
 * export. The central piece is the no-change lock: its handler enables or disables nearly every
 * setting, then calls the per-alarm handlers, which return early while the lock is on so the
 * disabled state persists. Scanner input is split between a KeyPress handler that times keystrokes
 * through barcode_lastKeyTime and a TextChanged handler that validates nine-character codes and
 * starts a write. Text-length handlers trim company, heading and password fields to fixed limits.
 * Several combo boxes refuse typed input so they can only be changed by choosing an item.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using iTextSharp.text;
using iTextSharp.text.pdf;
using USB;


namespace datalogger
{
    public partial class main_form : Form
    {
        /// <summary>
        /// Locks or unlocks the settings controls. Unchecking needs textBox_sercty to hold either a
        /// date-derived code or a fixed string. If neither matches, setting Checked back to true
        /// raises CheckedChanged again, and that nested call runs the locked path and disables
        /// everything before this call returns.
        /// </summary>
        private void checkBox_no_change_CheckedChanged(object sender, EventArgs e)
        {
            bool _enabled_flag;
             
            if (checkBox_no_change.Checked == false)
            {
                // The suffix is always 255 minus (month + day), because the sum is below 256; for
                // example, on March 5, 3 + 5 = 8 and 8 ^ 0xff = 247, so the expected text is
                // open_sercty followed by "247".
                String date_str = open_sercty + ((UInt16)((DateTime.Now.Month + DateTime.Now.Day) ^ 0xff)).ToString();
                if ((textBox_sercty.Text != date_str))
                {
                    if ((textBox_sercty.Text != ("838489"+"A")))
                    {
                        checkBox_no_change.Checked = true;
                        return;
                    }
                    else
                    {
                        // Once unlocked, the serial-number label and barcode box follow
                        // checkBox_serial_number, not simply the lock.
                        label_sn.Enabled = checkBox_serial_number.Checked;
                        textBox_barcode.Enabled = checkBox_serial_number.Checked;
                    }
                }
                else
                {
                    label_sn.Enabled = checkBox_serial_number.Checked;
                    textBox_barcode.Enabled = checkBox_serial_number.Checked;
                }                
            }
            else
            {
                // While locked, the barcode box is off here, but scanner mode can turn it back on
                // at the end of this method.
                label_sn.Enabled = false;
                textBox_barcode.Enabled = false;
            }
            // From here on, every control assigned this way is enabled exactly when the lock is
            // off.
            label_temp_type.Enabled = !checkBox_no_change.Checked;
            radioButton_c.Enabled = !checkBox_no_change.Checked;
            radioButton_f.Enabled = !checkBox_no_change.Checked;
            label_start_type.Enabled = !checkBox_no_change.Checked;
            comboBox_start_mode.Enabled = !checkBox_no_change.Checked;
            label_start_mode.Enabled = !checkBox_no_change.Checked;
            comboBox_start_type.Enabled = !checkBox_no_change.Checked;
            label_start_delay.Enabled = !checkBox_no_change.Checked;
            comboBox_start_delay.Enabled = !checkBox_no_change.Checked;
            label_startdelay_unit.Enabled = !checkBox_no_change.Checked;
            comboBox_temp_start.Enabled = !checkBox_no_change.Checked;
            comboBox_start_mode_temp_l.Enabled = !checkBox_no_change.Checked;
            checkBox_tempStartDelay.Enabled = !checkBox_no_change.Checked;
            comboBox_start_mode_temp_h.Enabled = !checkBox_no_change.Checked;
            label_time_out.Enabled = !checkBox_no_change.Checked;
            checkBox_time_out.Enabled = !checkBox_no_change.Checked;
            label_start_time.Enabled = !checkBox_no_change.Checked;
            dateTimePicker_t.Enabled = !checkBox_no_change.Checked;
            label_time_zone.Enabled = !checkBox_no_change.Checked;
            comboBox_time_zone.Enabled = !checkBox_no_change.Checked;
            label_utcx.Enabled = !checkBox_no_change.Checked;
            label_log_interval.Enabled = !checkBox_no_change.Checked;
            comboBox_interval.Enabled = !checkBox_no_change.Checked;
            label_interval_unit.Enabled = !checkBox_no_change.Checked;
            label_log_cycle.Enabled = !checkBox_no_change.Checked;
            comboBox_cycle_day.Enabled = !checkBox_no_change.Checked;
            comboBox_cycle_hour.Enabled = !checkBox_no_change.Checked;
            comboBox_cycle_minu.Enabled = !checkBox_no_change.Checked;
            label_points1.Enabled = !checkBox_no_change.Checked;
            label_points.Enabled = !checkBox_no_change.Checked;
            textBox_message.Enabled = !checkBox_no_change.Checked;

            // Alarm 1's own enable box is usable only when unlocked; its checked state then
            // decides the whole alarm-1 group, and while locked the group is forced off whatever
            // the box says.
            if (checkBox_no_change.Checked == false)
            {
                checkBox_alarm_enable1.Enabled = true;
                _enabled_flag = checkBox_alarm_enable1.Checked;
            }
            else
            {
                checkBox_alarm_enable1.Enabled = false;
                _enabled_flag = false;
            }
            
            label_alarm_1.Enabled = _enabled_flag;
            
            comboBox_alarm_type1.Enabled = _enabled_flag;
            comboBox_alarm_delay1.Enabled = _enabled_flag;
            comboBox_alarm_delay_unit1.Enabled = _enabled_flag;
            label_alarm_temp_c_f1.Enabled = _enabled_flag;
            comboBox_alarm_temp1.Enabled = _enabled_flag;

            // Alarms 2 to 6 here follow alarm 1's enable box; once unlocked, their own handlers
            // below set them from their own boxes.
            label_alarm_2.Enabled = _enabled_flag;

            comboBox_alarm_type2.Enabled = _enabled_flag;
            comboBox_alarm_delay2.Enabled = _enabled_flag;
            comboBox_alarm_delay_unit2.Enabled = _enabled_flag;
            label_alarm_temp_c_f2.Enabled = _enabled_flag;
            comboBox_alarm_temp2.Enabled = _enabled_flag;

            label_alarm_3.Enabled = _enabled_flag;

            comboBox_alarm_type3.Enabled = _enabled_flag;
            comboBox_alarm_delay3.Enabled = _enabled_flag;
            comboBox_alarm_delay_unit3.Enabled = _enabled_flag;
            label_alarm_temp_c_f3.Enabled = _enabled_flag;
            comboBox_alarm_temp3.Enabled = _enabled_flag;

            label_alarm_4.Enabled = _enabled_flag;

            comboBox_alarm_type4.Enabled = _enabled_flag;
            comboBox_alarm_delay4.Enabled = _enabled_flag;
            comboBox_alarm_delay_unit4.Enabled = _enabled_flag;
            label_alarm_temp_c_f4.Enabled = _enabled_flag;
            comboBox_alarm_temp4.Enabled = _enabled_flag;

            label_alarm_5.Enabled = _enabled_flag;

            comboBox_alarm_type5.Enabled = _enabled_flag;
            comboBox_alarm_delay5.Enabled = _enabled_flag;
            comboBox_alarm_delay_unit5.Enabled = _enabled_flag;
            label_alarm_temp_c_f5.Enabled = _enabled_flag;
            comboBox_alarm_temp5.Enabled = _enabled_flag;

            label_alarm_6.Enabled = _enabled_flag;

            comboBox_alarm_type6.Enabled = _enabled_flag;
            comboBox_alarm_delay6.Enabled = _enabled_flag;
            comboBox_alarm_delay_unit6.Enabled = _enabled_flag;
            label_alarm_temp_c_f6.Enabled = _enabled_flag;
            comboBox_alarm_temp6.Enabled = _enabled_flag;

            // The shared alarm column labels and the high-alarm box also follow alarm 1's state.
            label_temp_alarm_delay.Enabled = _enabled_flag;
            label_temp_alarm_low.Enabled = _enabled_flag;
            label_temp_alarm_high.Enabled = _enabled_flag;
            label_alarm_high_c_f.Enabled = _enabled_flag;
            comboBox_alarm_high.Enabled = _enabled_flag;
            // These calls must come after the blanket assignments above. When unlocked, each
            // handler resets its alarm's controls from its own enable box; when locked, each
            // returns at once and the disabled state just set stays.
            checkBox_alarm_enable2_CheckedChanged(null, null);
            checkBox_alarm_enable3_CheckedChanged(null, null);
            checkBox_alarm_enable4_CheckedChanged(null, null);
            checkBox_alarm_enable5_CheckedChanged(null, null);
            checkBox_alarm_enable6_CheckedChanged(null, null);

            if ((checkBox_no_change.Checked == false))
            {
                try
                {
                    // The humidity alarm box is enabled only when the barcode starts with
                    // HW_Temp_Hum_Serial_Head. A barcode shorter than two characters makes
                    // Substring throw, the exception is swallowed, and the box's Enabled is left
                    // as it was.
                    if (textBox_barcode.Text.Substring(0, 2) == HW_Temp_Hum_Serial_Head)
                    {
                        checkBox_alarm_enable_hum.Enabled = true;
                    }
                }
                catch (Exception)
                {
                	
                }
                // A disabled humidity box counts as unchecked, as in its own handler.
                _enabled_flag = checkBox_alarm_enable_hum.Enabled && checkBox_alarm_enable_hum.Checked;
            }
            else
            {
                // While locked, the humidity group is forced off even if its box is checked.
                checkBox_alarm_enable_hum.Enabled = false;
                _enabled_flag = false;
            }

            comboBox_alarm_type_hum.Enabled = _enabled_flag;
            comboBox_alarm_delay_hum.Enabled = _enabled_flag;
            comboBox_alarm_delay_unit_hum.Enabled = _enabled_flag;
            
            comboBox_alarm_high_hum.Enabled = _enabled_flag;
            comboBox_alarm_low_hum.Enabled = _enabled_flag;
            
            label_hum_alarm_type.Enabled = _enabled_flag;
            label_hum_alarm_delay.Enabled = _enabled_flag;
            label_hum_alarm_low.Enabled = _enabled_flag;
            label_hum_alarm_high.Enabled = _enabled_flag;
            label_alarm_high_c_f_hum.Enabled = _enabled_flag;
            label_alarm_low_c_f_hum.Enabled = _enabled_flag;

            // When unlocked, the stop, restart and auto-config boxes are usable and each label
            // follows its box's checked state; the open-detect label follows checkBox_open_detect,
            // whose own Enabled is not touched here.
            if (checkBox_no_change.Checked == false)
            {
                checkBox_manual_stop_enable.Enabled = true; 
                checkBox_restart_enable.Enabled = true;
                checkBox_auto_config.Enabled = true;
                label_manual_stop.Enabled = checkBox_manual_stop_enable.Checked;
                label_restart.Enabled = checkBox_restart_enable.Checked;
                label_auto_config.Enabled =checkBox_auto_config.Checked;
                label_open_detect.Enabled = checkBox_open_detect.Checked;
            }
            else
            {
                checkBox_manual_stop_enable.Enabled = false;
                checkBox_restart_enable.Enabled = false;
                checkBox_auto_config.Enabled =false;           
                _enabled_flag = false;
                label_manual_stop.Enabled = _enabled_flag;
                label_restart.Enabled = _enabled_flag;
                label_auto_config.Enabled =_enabled_flag;
                label_open_detect.Enabled = _enabled_flag;
            }

            // The remaining device limits, options and the language, help and device menus are all
            // off while locked.
            label20.Enabled = !checkBox_no_change.Checked;
            checkBox_serial_number.Enabled = !checkBox_no_change.Checked;
            label3.Enabled = !checkBox_no_change.Checked;
            checkBox_serial_auto_add.Enabled = !checkBox_no_change.Checked;
            label9.Enabled = !checkBox_no_change.Checked;
            label11.Enabled = !checkBox_no_change.Checked;
            textBox_device_temp_low.Enabled = !checkBox_no_change.Checked;
            textBox_device_temp_high.Enabled = !checkBox_no_change.Checked;
            label10.Enabled = !checkBox_no_change.Checked;
            label12.Enabled = !checkBox_no_change.Checked;
            textBox_device_hum_low.Enabled = !checkBox_no_change.Checked;
            textBox_device_hum_high.Enabled = !checkBox_no_change.Checked;
            textBox_device_voltage_low.Enabled = !checkBox_no_change.Checked;
            textBox_device_voltage_high.Enabled = !checkBox_no_change.Checked;
            label18.Enabled = !checkBox_no_change.Checked;
            label17.Enabled = !checkBox_no_change.Checked;
            label15.Enabled = !checkBox_no_change.Checked;
            label14.Enabled = !checkBox_no_change.Checked;
            label13.Enabled = !checkBox_no_change.Checked;           
            checkBox_format.Enabled = !checkBox_no_change.Checked;
            checkBox_allow_config.Enabled = !checkBox_no_change.Checked;
            languagesToolStripMenuItem.Enabled = !checkBox_no_change.Checked;
            helpToolStripMenuItem.Enabled = !checkBox_no_change.Checked;
            deviceToolStripMenuItem.Enabled = !checkBox_no_change.Checked;
            label27.Enabled = !checkBox_no_change.Checked;
            label29.Enabled = !checkBox_no_change.Checked;

            checkBox_scan_code_gun.Enabled = !checkBox_no_change.Checked;
            // Scanner mode overrides the lock for the barcode box alone, so scans can still be
            // taken while the other settings are frozen.
            if (checkBox_serial_number.Checked && checkBox_scan_code_gun.Checked)
            {
                textBox_barcode.Enabled = true;
            }
        }

        /// <summary>
        /// Checking the box enables button_write; unchecking it leaves the button as it is.
        /// </summary>
        private void checkBox_allow_config_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_allow_config.Checked)
            {
                button_write.Enabled = true;
            }

        }

        /// <summary>
        /// The three shared msgbox_Error fields are set before ShowDialog, which blocks until the
        /// dialog closes, so they hold this call's text while the dialog is open.
        /// </summary>
        public void msgbox_error_show(String message_str, String title_string, String button_str)
        {
            ///! use the new msgboxerror form to show msg
            msgboxError error_box = new msgboxError();
            msgbox_Error_str = message_str;
            msgbox_Error_title_str = title_string;
            msgbox_Error_button_str = button_str;
            error_box.ShowDialog();
        }

        private void main_form_Shown(object sender, EventArgs e)
        {
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void comboBox_temp_start_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void howToUseToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void checkBox_scan_code_gun_CheckedChanged(object sender, EventArgs e)
        {
            // Focusing and clearing the box makes the next scan start from empty text; the clear
            // raises TextChanged with length 0, which does nothing there.
            if (checkBox_scan_code_gun.Checked == true)
            {
                textBox_barcode.Focus();
                textBox_barcode.Text = "";
            }
        }

        /// <summary>
        /// Tells scanner input from typing by timing. The first character is always accepted. After
        /// that, while the text is not yet 9 characters, a key arriving more than 50 ms after the
        /// previous one clears the box and is swallowed. For example, a key at 0 ms then one at 200
        /// ms empties the box, while a scanner sending keys 5 ms apart fills it.
        /// </summary>
        private void textBox_barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (checkBox_serial_number.Checked && checkBox_scan_code_gun.Checked)
            {
                DateTime date_now = DateTime.Now;
                if (textBox_barcode.TextLength != 0 && textBox_barcode.TextLength != 9)
                {
                    if ((date_now.Subtract(barcode_lastKeyTime)).TotalMilliseconds > 50)
                    {
                        textBox_barcode.Text = "";
                        e.Handled = true;
                    }
                }
                // The time is recorded on every key in scanner mode, including swallowed ones, so
                // the next gap is measured from this key.
                barcode_lastKeyTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Runs only in scanner mode. scanner_reentryFlag stops the nested TextChanged events,
        /// raised by the Text assignments below, from starting a second write or clear. The flag is
        /// reset on every exit path.
        /// </summary>
        private void textBox_barcode_TextChanged(object sender, EventArgs e)
        {
            if (checkBox_serial_number.Checked && checkBox_scan_code_gun.Checked)
                if (scanner_reentryFlag == false)
                {
                    scanner_reentryFlag = true;
                    // Only a full 9-character code is checked. Shorter text is left to accumulate,
                    // so a code with a wrong prefix is cleared only when it reaches 9 characters.
                    if (textBox_barcode.Text.Length == 9)
                    {
                        if (((textBox_barcode.Text.Substring(0, 2) == "VC") ||
							(textBox_barcode.Text.Substring(0, 2) == "EA") ||
							textBox_barcode.Text.Substring(0, 3) == "EAH" ||
							(textBox_barcode.Text.Substring(0, 2) == HW_Temp_Serial_Head) ||
							(textBox_barcode.Text.Substring(0, 2) == "SS") ||
							(textBox_barcode.Text.Substring(0, 2) == HW_Temp_Hum_Serial_Head) ||
							(textBox_barcode.Text.Substring(0, 2) == "GS") ||
							(textBox_barcode.Text.Substring(0, 2) == "ML")))
                        {
                            try
                            {
                                // The result is discarded; the conversion only checks that the
                                // rest is numeric. "EAH" is followed by 6 digits, other prefixes
                                // by 7, so the total is always 9. A non-numeric rest throws and
                                // returns, leaving the text in place and the flag reset for the
                                // next scan.
                                if (textBox_barcode.Text.Substring(0, 3) == "EAH")
                                    Convert.ToInt32(textBox_barcode.Text.Substring(3, 6));
                                else
                                    Convert.ToInt32(textBox_barcode.Text.Substring(2, 7));
                                // A valid code triggers the same path as the write button.
                                // msgbox_int_select is set to true first, and the 500 ms sleep
                                // holds the UI thread before the box is cleared for the next scan.
                                textBox_barcode.BackColor = Color.White; ;
                                msgbox_int_select = true;
                                button_write_Click(null, null);
                                System.Threading.Thread.Sleep(500);
                                textBox_barcode.Focus();
                                textBox_barcode.Text = "";
                            }
                            catch
                            {
                                scanner_reentryFlag = false;
                                return;
                            }
                        }
                        else
                        {
                            // A 9-character code with an unknown prefix is cleared at once.
                            textBox_barcode.Text = "";
                        }
                    }
                }

            // This also runs when the scanner-mode test fails, so the flag is false after every
            // call.
            scanner_reentryFlag = false;
        }

        /// <summary>
        /// Every key is swallowed unless checkBox_n2_adjust is checked. When it is checked, only
        /// digits, backspace (8), '-' and a single '.' pass. The '.' is allowed only when none is
        /// present yet and the cursor is not at the start. When the box is unchecked, any key press
        /// resets the text to "0".
        /// </summary>
        private void textBox_n2_adjust_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true; 
            if (checkBox_n2_adjust.Checked == true)
            {
                if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
                {
                    if (e.KeyChar == '.')
                    {
                        if ((textBox_n2_adjust.Text.IndexOf(".") == (-1))
                            && (textBox_n2_adjust.SelectionStart > 0))
                            e.Handled = false;
                    }
                    else
                        e.Handled = false;

                }
            }
            else
            {
                textBox_n2_adjust.Text = "0";
            }
        }

        /// <summary>
        /// Reformats the value to one decimal place on leaving; for example, "12.34" becomes "12.3"
        /// and "5" becomes "5.0". Text that does not parse is left unchanged.
        /// </summary>
        private void textBox_n2_adjust_Leave(object sender, EventArgs e)
        {
            try
            {
                textBox_n2_adjust.Text = Convert.ToDouble(textBox_n2_adjust.Text).ToString("0.0");
            }
            catch (Exception)
            {

            }
        }

        private void comboBox_alarm_low_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void DataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // detail_data_form is one shared instance shown modally, so the same form object is
            // reused for each open.
            detail_data_form.ShowDialog();
        }

        private void comboBox_interval_unit_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void languagesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends command 0x20 with expand_id 0. The reset button sends 0x10 with
        /// expand_id 1.
        /// </summary>
        private void button_toDfu_Click(object sender, EventArgs e)
        {
            byte[] data_buf = new byte[usb_report.report_len];  byte expand_id = 0;
            write_data_to_device(0x20, data_buf, 50, 0, expand_id);
        }

        private void button_reset_Click(object sender, EventArgs e)
        {
            byte[] data_buf = new byte[usb_report.report_len];  byte expand_id = 1;
            write_data_to_device(0x10, data_buf, 50, 0, expand_id);
        }

        private void button_getDeviceConfigMsg_Click(object sender, EventArgs e)
        {
            // get_device_config returning 0 means the read failed and 2 means the device holds no
            // configuration; any other value counts as success. worldwide_index picks the message
            // in the current UI language.
            int read_result = get_device_config();
            if (read_result == 0)
            {
                notice_device_set(Color.Red, warning_device_error_read_config_data_str[worldwide_index]);
                return;
            }
            else if (read_result == 2)
            {
                notice_device_set(Color.Red, warning_device_error_read_config_no_config_str[worldwide_index]);
                return;
            }
            else
            {
                notice_device_set(Color.Lime, ok_device_get_device_msg_str[worldwide_index]);
            }
        }

        private void textBox_password_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires before the new character is added, so this sees the text as it was
            // before the key; the TextChanged handler below applies the same 8-character cut after
            // each change.
            if (textBox_password.Text.Length > 8)
            {
                textBox_password.Text = textBox_password.Text.Substring(0, 8);
            }
        }

        private void textBox_password_TextChanged(object sender, EventArgs e)
        {
            if (textBox_password.Text.Length > 8)
            {
                textBox_password.Text = textBox_password.Text.Substring(0, 8);
            }
        }

        private void checkBox_alarm_enable4_CheckedChanged(object sender, EventArgs e)
        {
            // While the lock is on, alarm 4's controls stay as the lock handler left them; this
            // also applies when the lock handler calls here with null arguments.
            if (checkBox_no_change.Checked == true)
            {
                return;
            }
            label_alarm_4.Enabled = checkBox_alarm_enable4.Checked;
            comboBox_alarm_type4.Enabled = checkBox_alarm_enable4.Checked;
            comboBox_alarm_delay4.Enabled = checkBox_alarm_enable4.Checked;
            comboBox_alarm_delay_unit4.Enabled = checkBox_alarm_enable4.Checked;
            comboBox_low_high4.Enabled = checkBox_alarm_enable4.Checked;
            comboBox_alarm_temp4.Enabled = checkBox_alarm_enable4.Checked;

            label_temp_alarm_type4.Enabled = checkBox_alarm_enable4.Checked;
            label_temp_alarm_delay4.Enabled = checkBox_alarm_enable4.Checked;
            label_alarm_temp_c_f4.Enabled = checkBox_alarm_enable4.Checked;
        }

        private void textBox_companyDeviceType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The limit is counted in bytes of Encoding.Default, not in characters. At 20 or more
            // bytes, every key except backspace (8) is refused and the text is cut back to its
            // first 20 bytes, decoded again.
            if (System.Text.Encoding.Default.GetBytes(textBox_companyDeviceType.Text.ToCharArray()).Length >= 20)
            {                
                e.Handled = true;
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }              
                textBox_companyDeviceType.Text = System.Text.Encoding.Default.GetString(System.Text.Encoding.Default.GetBytes(textBox_companyDeviceType.Text), 0, 20);
            }
        }

        private void textBox_companyDeviceType_TextChanged(object sender, EventArgs e)
        {
            // This check counts characters rather than bytes, so text of under 20 characters is
            // not trimmed here even if it encodes to more than 20 bytes; the KeyPress handler
            // catches that case on the next key.
            if (textBox_companyDeviceType.Text.Length >= 20)
            {
                textBox_companyDeviceType.Text = System.Text.Encoding.Default.GetString(System.Text.Encoding.Default.GetBytes(textBox_companyDeviceType.Text), 0, 20);  
            }
        }

        private void textBox_companyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same byte-count rule as the device-type box, with a 100-byte limit: only backspace
            // passes at the limit, and the text is cut to 100 bytes.
            if (System.Text.Encoding.Default.GetBytes(textBox_companyName.Text.ToCharArray()).Length >= 100)
            {
               
                e.Handled = true;
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                
                textBox_companyName.Text = System.Text.Encoding.Default.GetString(System.Text.Encoding.Default.GetBytes(textBox_companyName.Text), 0, 100);
            }
        }

        private void textBox_companyName_TextChanged(object sender, EventArgs e)
        {
            // Character-count check, as in the other TextChanged trims, with a 100-character
            // threshold.
            if (textBox_companyName.Text.Length >= 100)
            {
                textBox_companyName.Text = System.Text.Encoding.Default.GetString(System.Text.Encoding.Default.GetBytes(textBox_companyName.Text), 0, 100);  
            }
        }

        private void textBox_companyUrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same 100-byte limit and backspace exception as the company name field.
            if (System.Text.Encoding.Default.GetBytes(textBox_companyUrl.Text.ToCharArray()).Length >= 100)
            {
                e.Handled = true;
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                
                textBox_companyUrl.Text = System.Text.Encoding.Default.GetString(System.Text.Encoding.Default.GetBytes(textBox_companyUrl.Text), 0, 100);
            }
        }

        private void textBox_companyUrl_TextChanged(object sender, EventArgs e)
        {
            if (textBox_companyUrl.Text.Length >= 100)
            {
                textBox_companyUrl.Text = System.Text.Encoding.Default.GetString(System.Text.Encoding.Default.GetBytes(textBox_companyUrl.Text), 0, 100); 
            }
        }        
        private void textBox_heading_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The heading is limited to 30 bytes under Encoding.Default, with backspace still
            // allowed at the limit.
            if (System.Text.Encoding.Default.GetBytes(textBox_heading.Text.ToCharArray()).Length >= 30)
            {
                e.Handled = true;
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                textBox_heading.Text = System.Text.Encoding.Default.GetString(System.Text.Encoding.Default.GetBytes(textBox_heading.Text), 0, 30);
            }
        }

        private void textBox_heading_TextChanged(object sender, EventArgs e)
        {
            if (textBox_heading.Text.Length >= 30)
            {
                textBox_heading.Text = System.Text.Encoding.Default.GetString(System.Text.Encoding.Default.GetBytes(textBox_heading.Text), 0, 30);
            }
        }

        /// <summary>
        /// Encodes textBox_russian as windows-1251 and builds a C-style initializer ending in a
        /// '\0' entry, followed by "=" and the byte count plus one for that terminator. For
        /// example, "ab" gives ",{0x61,0x62,'\0'}=3".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            String hex_str = "";
            Encoding russian_encoding = Encoding.GetEncoding("windows-1251");
            byte[] russian_bytes = russian_encoding.GetBytes(textBox_russian.Text);
            hex_str += ",{";
            for (int i = 0; i < russian_bytes.Length; i++)
            {
                hex_str += "0x" + russian_bytes[i].ToString("x2") + ",";
            }
            hex_str += "'\\0'}";
            hex_str += "=" + (russian_bytes.Length + 1).ToString();
            textBox_russian_0x.Text = hex_str;
        }


        /// <summary>
        /// Rebuilds russion.txt from scratch, writing one line per russian_lan entry: the
        /// english_lan entry at the same index, three spaces, then the same initializer format as
        /// button1_Click.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            String hex_str = "";
            Encoding russian_encoding = Encoding.GetEncoding("windows-1251");
            if (File.Exists("russion.txt"))
            {
                File.Delete("russion.txt");
            }
            if (!File.Exists("russion.txt"))
            {
                StreamWriter writer = File.AppendText("russion.txt");
                for (int index = 0; index < russian_lan.Length; index++)
                {
                    byte[] russian_bytes = russian_encoding.GetBytes(russian_lan[index]);
                    hex_str += ",{";
                    for (int i = 0; i < russian_bytes.Length; i++)
                    {
                        hex_str += "0x" + russian_bytes[i].ToString("x2") + ",";
                    }
                    hex_str += "'\\0'}";
                    hex_str += "=" + (russian_bytes.Length + 1).ToString();
                    // Each line is indexed into english_lan and russian_lan together, so the two
                    // arrays must be at least as long as russian_lan.
                    writer.WriteLine(english_lan[index] + "   " + hex_str);
                    // hex_str is cleared after each line so every line holds only its own entry's
                    // bytes.
                    hex_str = "";
                }
                writer.Close();
            }
        }

        private void comboBox_reportLan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallowing every key means the report language can only be changed by choosing an
            // item.
            e.Handled = true;
        }

        private void comboBox_logo_SelectedIndexChanged(object sender, EventArgs e)
        {
            logo_text();
        }
        /// <summary>
        /// Enables the input method editor for Chinese report text and disables it for English or
        /// Russian. Both the English and the Chinese label of each choice are matched; any other
        /// text leaves ImeMode unchanged.
        /// </summary>
        public void set_message_ime_by_report_lan()
        {
            if ((comboBox_reportLan.Text == "English") || (comboBox_reportLan.Text == "英文"))
            {
                textBox_message.ImeMode = ImeMode.Disable;
                return;
            }
            if ((comboBox_reportLan.Text == "China") || (comboBox_reportLan.Text == "中文"))
            {
                textBox_message.ImeMode = ImeMode.On;
                return;
            }
            if ((comboBox_reportLan.Text == "Russian") || (comboBox_reportLan.Text == "俄文"))
            {
                textBox_message.ImeMode = ImeMode.Disable;
                return;
            }
        }
        private void comboBox_reportLan_SelectedIndexChanged(object sender, EventArgs e)
        {
            set_message_ime_by_report_lan();
        }

        private void comboBox_csv_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_csv_TextChanged(object sender, EventArgs e)
        {

        }

        private void checkBox_disable_on_CheckedChanged(object sender, EventArgs e)
        {
            label_disable_on.Enabled = checkBox_disable_on.Checked;
        }

        private void pictureBox10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Calibration controls follow the enable box, and the keep box is set to the opposite of
        /// it. Because the keep box is then enabled only when checked, enabling calibration leaves
        /// keep unchecked and greyed out, while disabling calibration leaves keep checked and
        /// usable.
        /// </summary>
        private void checkBox_adjust_enable_CheckedChanged(object sender, EventArgs e)
        {
            label_temp_adjust.Enabled = checkBox_adjust_enable.Checked;
            comboBox_temp_adjust.Enabled = checkBox_adjust_enable.Checked;
            label_hum_adjust.Enabled = checkBox_adjust_enable.Checked;
            comboBox_hum_adjust.Enabled = checkBox_adjust_enable.Checked;
            if (checkBox_adjust_enable.Checked == false)
            {
                // Setting Checked raises checkBox_adjust_keep_CheckedChanged, which updates
                // label_adjustKeep before the assignments below set it again.
                checkBox_adjust_keep.Checked = true;
            }
            else
            {
                checkBox_adjust_keep.Checked = false;
            }
            checkBox_adjust_keep.Enabled = checkBox_adjust_keep.Checked;
            label_adjustKeep.Enabled = checkBox_adjust_keep.Checked;            
        }

        private void checkBox_adjust_keep_CheckedChanged(object sender, EventArgs e)
        {
            label_adjustKeep.Enabled = checkBox_adjust_keep.Checked;
        }

        private void checkBox_alarm_enable5_CheckedChanged(object sender, EventArgs e)
        {
            // Returns early under the lock for the same reason as the alarm 4 handler.
            if (checkBox_no_change.Checked == true)
            {
                return;
            }
            label_alarm_5.Enabled = checkBox_alarm_enable5.Checked;
            comboBox_alarm_type5.Enabled = checkBox_alarm_enable5.Checked;
            comboBox_alarm_delay5.Enabled = checkBox_alarm_enable5.Checked;
            comboBox_alarm_delay_unit5.Enabled = checkBox_alarm_enable5.Checked;
            comboBox_low_high5.Enabled = checkBox_alarm_enable5.Checked;
            comboBox_alarm_temp5.Enabled = checkBox_alarm_enable5.Checked;
            label_alarm_temp_c_f5.Enabled = checkBox_alarm_enable5.Checked;
        }

        private void checkBox_alarm_enable6_CheckedChanged(object sender, EventArgs e)
        {
            // Returns early under the lock, as the other alarm handlers do.
            if (checkBox_no_change.Checked == true)
            {
                return;
            }
            label_alarm_6.Enabled = checkBox_alarm_enable6.Checked;
            comboBox_alarm_type6.Enabled = checkBox_alarm_enable6.Checked;
            comboBox_alarm_delay6.Enabled = checkBox_alarm_enable6.Checked;
            comboBox_alarm_delay_unit6.Enabled = checkBox_alarm_enable6.Checked;
            comboBox_low_high6.Enabled = checkBox_alarm_enable6.Checked;
            comboBox_alarm_temp6.Enabled = checkBox_alarm_enable6.Checked;
            label_alarm_temp_c_f6.Enabled = checkBox_alarm_enable6.Checked;
        }

        /// <summary>
        /// Only digits and backspace are accepted. A digit is refused once the text already holds
        /// five or more characters, so typing stops at five; backspace always passes.
        /// </summary>
        private void comboBox_adv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8)
            {
                if (e.KeyChar != 8)
                {
                    if (comboBox_adv.Text.Length > 4)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void comboBox_adv_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_deviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For type "T", alarms 5 and 6 are unchecked and greyed out. Unchecking them raises
            // their CheckedChanged handlers, which disable their controls unless the lock is on.
            // Any other type only re-enables the two boxes and leaves their checked state alone.
            if (comboBox_deviceType.Text == "T")
            {
                checkBox_alarm_enable5.Checked = false;
                checkBox_alarm_enable6.Checked = false;
                checkBox_alarm_enable5.Enabled = false;
                checkBox_alarm_enable6.Enabled = false;
            }
            else
            {
                checkBox_alarm_enable5.Enabled = true;
                checkBox_alarm_enable6.Enabled = true;
            }
        }

        private void comboBox_deviceType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Refusing all keys keeps these combo boxes selection-only.
            e.Handled = true;
        }

        private void comboBox_pdfType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_cycle_minu_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_cycle_hour_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_cycle_minu_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void comboBox_cycle_hour_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void comboBox_cycle_day_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void timer_hardcheck_Tick(object sender, EventArgs e)
        {
            // Each tick runs the same hardware status check as its round button, passing null
            // arguments.
            roundButtonhardware_check_status_Click(null, null);
        }

        private void textBox_devicePassword_TextChanged(object sender, EventArgs e)
        {
            if (textBox_devicePassword.Text.Length > 8)
            {
                textBox_devicePassword.Text = textBox_devicePassword.Text.Substring(0, 8);
            }
        }

        private void textBox_devicePassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // As with textBox_password, KeyPress sees the text before the new character, so
            // TextChanged does the effective 8-character cut.
            if (textBox_devicePassword.Text.Length > 8)
            {
                textBox_devicePassword.Text = textBox_devicePassword.Text.Substring(0, 8);
            }
        }

        private void comboBox_alarm_temp4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A comma is turned into a period before filtering, so either decimal key works. The
            // same rules as the N2 adjust box then apply: digits, backspace and '-' pass, and '.'
            // passes only once and not at the start.
            e.Handled = true;

            if (e.KeyChar == ',')
            {
                e.KeyChar = '.';
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((comboBox_alarm_temp4.Text.IndexOf(".") == (-1))
                        && (comboBox_alarm_temp4.SelectionStart > 0))
                        e.Handled = false;
                }
                else
                    e.Handled = false;
            }
        }

        private void comboBox_alarm_temp4_Leave(object sender, EventArgs e)
        {
            try
            {
                // Reformats to one decimal place on leaving, for example "-3" to "-3.0"; text that
                // does not parse stays as typed.
                comboBox_alarm_temp4.Text = Convert.ToDouble(comboBox_alarm_temp4.Text).ToString("0.0");
            }
            catch(Exception) { }
        }

        private void comboBox_alarm_temp5_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as alarm 4: a comma becomes a period, and only one '.' is allowed,
            // not at the start.
            e.Handled = true;

            if (e.KeyChar == ',')
            {
                e.KeyChar = '.';
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((comboBox_alarm_temp5.Text.IndexOf(".") == (-1))
                        && (comboBox_alarm_temp5.SelectionStart > 0))
                        e.Handled = false;
                }
                else
                    e.Handled = false;
            }
        }

        private void comboBox_alarm_temp5_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_alarm_temp5.Text = Convert.ToDouble(comboBox_alarm_temp5.Text).ToString("0.0");
            }
            catch(Exception) { }
        }

        private void comboBox_alarm_temp6_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as alarms 4 and 5.
            e.Handled = true;

            if (e.KeyChar == ',')
            {
                e.KeyChar = '.';
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((comboBox_alarm_temp6.Text.IndexOf(".") == (-1))
                        && (comboBox_alarm_temp6.SelectionStart > 0))
                        e.Handled = false;
                }
                else
                    e.Handled = false;
            }
        }

        private void comboBox_alarm_temp6_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_alarm_temp6.Text = Convert.ToDouble(comboBox_alarm_temp6.Text).ToString("0.0");
            }
            catch (Exception) { }
        }

        private void comboBox_alarm_delay4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The alarm delay boxes refuse typing, so only their list items can be chosen.
            e.Handled = true;
        }

        private void comboBox_alarm_delay5_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_alarm_delay6_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void checkBox_tempStartDelay_CheckedChanged(object sender, EventArgs e)
        {
            // Applies only when start mode is temperature, shown under either its English or
            // Chinese label; in other modes the checkbox leaves the delay controls unchanged.
            if ((comboBox_start_mode.Text == "Temp.") || (comboBox_start_mode.Text == "温度"))
            {
                comboBox_start_delay.Enabled = checkBox_tempStartDelay.Checked;
                label_startdelay_unit.Enabled = checkBox_tempStartDelay.Checked;
                label_time_out.Enabled = checkBox_tempStartDelay.Checked;
                label_start_delay.Enabled = checkBox_tempStartDelay.Checked;
            }
        }

        private void comboBox_start_mode_temp_l_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When looping is on, the cycle boxes are greyed out and filled with the span that
        /// HW_max_points samples cover. Turning looping off just re-enables them and keeps the last
        /// values.
        /// </summary>
        private void checkBox_loop_CheckedChanged(object sender, EventArgs e)
        {
            label_loop.Enabled = checkBox_loop.Checked;

            if (checkBox_loop.Checked == true)
            {
                comboBox_cycle_day.Enabled = false;
                comboBox_cycle_hour.Enabled = false;
                comboBox_cycle_minu.Enabled = false;
                // The interval is treated as minutes and converted to seconds. For example, 1000
                // points at 10 minutes give 1000 × 10 × 60 = 600000 s.
                UInt32 log_time = ((UInt32)(HW_max_points)) * ((UInt32)(Convert.ToUInt16(comboBox_interval.Text))) * 60;
                UInt32 value_tmp = 0;
                // Splits the seconds into days, then the hours left within a day, then the minutes
                // left within an hour. 600000 s gives 6 days (518400 s), 22 hours (79200 s) and 40
                // minutes (2400 s).
                value_tmp = log_time / ((UInt32)24 * 60 * 60);
                comboBox_cycle_day.Text = value_tmp.ToString();
                value_tmp = (log_time % ((UInt32)24 * 60 * 60)) / (60 * 60);
                comboBox_cycle_hour.Text = value_tmp.ToString();
                value_tmp = (log_time % ((UInt32)60 * 60)) / (60);
                comboBox_cycle_minu.Text = value_tmp.ToString();
                return;
            }
            comboBox_cycle_day.Enabled = true;
            comboBox_cycle_hour.Enabled = true;
            comboBox_cycle_minu.Enabled = true;

        }


    }
}
