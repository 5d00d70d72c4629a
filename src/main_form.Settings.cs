/*
 * Handlers for a data logger's settings panel, plus the routine that writes those settings to a
 * USB device. When the temperature unit changes, the alarm limit lists are rebuilt and typed
 * limits are converted or re-formatted. When the start mode or an alarm checkbox changes, the
 * matching controls are enabled, disabled, shown or hidden. Key-press filters limit what can be
 * typed into the value boxes, and Leave handlers round those values to one decimal. device_config
 * validates the settings, then connects, checks the hardware, erases the device, writes the
 * optional blocks and the configuration, and appends a line to record.csv.
 */
using System;
using System.Drawing;
using System.IO;
using System.Speech.Synthesis;
using System.Text;
using System.Windows.Forms;
using USB;

namespace datalogger
{

    public partial class main_form : Form
    {

        /// <summary>
        /// A limit box's text, converted and shown with one decimal. Text that is no number, such
        /// as an empty box or a lone "-", stays as typed, for timer_check to mark.
        /// </summary>
        private static string unit_text(string text, Func<double, double> convert)
        {
            // For example, "25" with the Fahrenheit converter becomes "77.0", and "25" with the
            // identity converter becomes "25.0".
            double value;
            return double.TryParse(text, out value) ? convert(value).ToString("0.0") : text;
        }

        private void radioButton_f_CheckedChanged(object sender, EventArgs e)
        {
            // Every unit label takes the text of the Fahrenheit radio button. This handler runs
            // for both directions of the switch, because its CheckedChanged event fires when the
            // button is cleared as well as when it is checked.
            label_alarm_high_c_f.Text = radioButton_f.Text;
            label_alarm_temp_c_f1.Text = radioButton_f.Text;
            label_alarm_temp_c_f2.Text = radioButton_f.Text;
            label_alarm_temp_c_f3.Text = radioButton_f.Text;
            label_alarm_temp_c_f4.Text = radioButton_f.Text;



            // Conversion runs only while Fahrenheit is checked. For example, 25 becomes 25*9/5+32
            // = 77.0, and -10 becomes -18+32 = 14.0. The two start-mode boxes are converted here,
            // but their lists are not rebuilt below.
            if (radioButton_f.Checked)
            {
                comboBox_alarm_high.Text = unit_text(comboBox_alarm_high.Text, t => t * 9 / 5 + 32);
                comboBox_alarm_temp1.Text = unit_text(comboBox_alarm_temp1.Text, t => t * 9 / 5 + 32);
                comboBox_alarm_temp2.Text = unit_text(comboBox_alarm_temp2.Text, t => t * 9 / 5 + 32);
                comboBox_alarm_temp3.Text = unit_text(comboBox_alarm_temp3.Text, t => t * 9 / 5 + 32);
                comboBox_alarm_temp4.Text = unit_text(comboBox_alarm_temp4.Text, t => t * 9 / 5 + 32);

                comboBox_start_mode_temp_l.Text = unit_text(comboBox_start_mode_temp_l.Text, t => t * 9 / 5 + 32);
                comboBox_start_mode_temp_h.Text = unit_text(comboBox_start_mode_temp_h.Text, t => t * 9 / 5 + 32);
            }


            // The current texts are saved before the lists are cleared, then written back after
            // the rebuild, so a typed or selected limit survives the list change.
            string alarm1, alarm2, alarm3, alarm4, alarm_high;
            alarm1 = comboBox_alarm_temp1.Text;
            alarm2 = comboBox_alarm_temp2.Text;
            alarm3 = comboBox_alarm_temp3.Text;
            alarm4 = comboBox_alarm_temp4.Text;
            alarm_high = comboBox_alarm_high.Text;

            comboBox_alarm_temp1.Items.Clear();
            comboBox_alarm_temp2.Items.Clear();
            comboBox_alarm_temp3.Items.Clear();
            comboBox_alarm_temp4.Items.Clear();
            comboBox_alarm_high.Items.Clear();
            // The Celsius branch re-formats the saved texts without converting them. Only the
            // ranges, the adjust list and the unit symbol differ between the two branches.
            if (radioButton_c.Checked)
            {
                int low_level, high_level;
                int i;
                double level;
                int adjust_min_tenths, adjust_max_tenths;

                low_level = HW_min_temp_level_C;
                high_level = HW_max_temp_level_C;
                adjust_min_tenths = -150;
                adjust_max_tenths = 150;
                

                // Each list holds one entry per whole degree from the hardware minimum to the
                // hardware maximum, both ends included, each shown with one decimal, such as
                // "-20.0".
                for (i = low_level; i <= high_level; i++)
                {
                    comboBox_alarm_temp1.Items.Add(i.ToString("0.0"));
                    comboBox_alarm_temp2.Items.Add(i.ToString("0.0"));
                    comboBox_alarm_temp3.Items.Add(i.ToString("0.0"));
                    comboBox_alarm_temp4.Items.Add(i.ToString("0.0"));
                    comboBox_alarm_high.Items.Add(i.ToString("0.0"));
                }
                // The identity converter only re-formats the saved text: "12" becomes "12.0". Text
                // that is not a number, such as an empty box, stays as it was.
                comboBox_alarm_temp1.Text = unit_text(alarm1, t => t);
                comboBox_alarm_temp2.Text = unit_text(alarm2, t => t);
                comboBox_alarm_temp3.Text = unit_text(alarm3, t => t);
                comboBox_alarm_temp4.Text = unit_text(alarm4, t => t);
                comboBox_alarm_high.Text = unit_text(alarm_high, t => t);


                comboBox_temp_adjust.Items.Clear();
                // The adjust list covers -15.0 to 15.0 in steps of 0.1, which is 301 entries. The
                // loop counts in tenths as integers so the steps do not build up floating-point
                // drift.
                for (i = adjust_min_tenths; i <= adjust_max_tenths; i++)
                {
                    // The value is copied into a double so that dividing by 10 keeps the tenth.
                    // Integer division would turn -149 into -14 instead of -14.9.
                    level = i;

                    comboBox_temp_adjust.Items.Add((level / 10).ToString("0.0"));
                }
                // Any unit change resets the calibration adjustment to zero, because the old
                // offset was in the other unit.
                comboBox_temp_adjust.Text = "0.0";
                label_temp_adjust_type.Text = "℃";



            }
            else
            {
                int low_level, high_level;
                int i;
                double level;
                int adjust_min_tenths, adjust_max_tenths;

                low_level = HW_min_temp_level_F;
                high_level = HW_max_temp_level_F;
                // In Fahrenheit the adjust range is ±27.0, which matches ±15 °C scaled by 9/5.
                // That gives 541 entries in 0.1 steps.
                adjust_min_tenths = -270;
                adjust_max_tenths = 270;


                for (i = low_level; i <= high_level; i++)
                {
                    comboBox_alarm_temp1.Items.Add(i.ToString("0.0"));
                    comboBox_alarm_temp2.Items.Add(i.ToString("0.0"));
                    comboBox_alarm_temp3.Items.Add(i.ToString("0.0"));
                    comboBox_alarm_temp4.Items.Add(i.ToString("0.0"));
                    comboBox_alarm_high.Items.Add(i.ToString("0.0"));
                }
                comboBox_alarm_temp1.Text = unit_text(alarm1, t => t);
                comboBox_alarm_temp2.Text = unit_text(alarm2, t => t);
                comboBox_alarm_temp3.Text = unit_text(alarm3, t => t);
                comboBox_alarm_temp4.Text = unit_text(alarm4, t => t);
                comboBox_alarm_high.Text = unit_text(alarm_high, t => t);

                comboBox_temp_adjust.Items.Clear();
                for (i = adjust_min_tenths; i <= adjust_max_tenths; i++)
                {
                    level = i;

                    comboBox_temp_adjust.Items.Add((level / 10).ToString("0.0"));
                }
                comboBox_temp_adjust.Text = "0.0";
                label_temp_adjust_type.Text = "℉";
            }
        }
        #region DW下的控件
        ///////////////////////////////////////////////////////////////////DW下的控件
        private void comboBox_start_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each mode is recognised by either its English or its Chinese item text. Any other
            // text changes nothing. Manual mode uses only the start delay, so the start time
            // picker is disabled and the temperature-start controls are hidden.
            if (comboBox_start_mode.Text == "Manual" || comboBox_start_mode.Text == "手动")
            {
                checkBox_tempStartDelay.Visible = false;
                comboBox_temp_start.Visible = false;
                comboBox_start_mode_temp_l.Visible = false;

                dateTimePicker_t.Enabled = false;
                label_start_time.Enabled = false;
                label_utc.Enabled = false;

                label_start_delay.Enabled = true;
                comboBox_start_delay.Enabled = true;
                label_startdelay_unit.Enabled = true;

            }

            else if (comboBox_start_mode.Text == "Timing" || comboBox_start_mode.Text == "定时")
            {
                checkBox_tempStartDelay.Visible = false;
                comboBox_temp_start.Visible = false;
                comboBox_start_mode_temp_l.Visible = false;

                label_start_delay.Enabled = false;
                comboBox_start_delay.Enabled = false;
                label_startdelay_unit.Enabled = false;

                dateTimePicker_t.Enabled = true;
                label_start_time.Enabled = true;
                label_utc.Enabled = true;
            }
            else if (comboBox_start_mode.Text == "Temp." || comboBox_start_mode.Text == "温度")
            {
                // In temperature mode the start delay is usable only while its delay checkbox is
                // ticked. The temperature-start controls are made visible.
                label_start_delay.Enabled = checkBox_tempStartDelay.Checked;
                comboBox_start_delay.Enabled = checkBox_tempStartDelay.Checked;
                label_startdelay_unit.Enabled = checkBox_tempStartDelay.Checked;

                dateTimePicker_t.Enabled = false;
                label_start_time.Enabled = false;
                label_utc.Enabled = false;

                checkBox_tempStartDelay.Visible = true;
                comboBox_temp_start.Visible = true;
                comboBox_start_mode_temp_l.Visible = true;
            }

        }

        private void comboBox_start_type_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_time_out_CheckedChanged(object sender, EventArgs e)
        {

            // The timeout checkbox affects the delay controls only while the start type reads
            // Temperature, in either language. Under any other start type, toggling it does
            // nothing here.
            if (comboBox_start_type.Text == "Temperature" || comboBox_start_type.Text == "温度")
            {
                comboBox_start_delay.Enabled = checkBox_time_out.Checked;
                label_startdelay_unit.Enabled = checkBox_time_out.Checked;
                label_time_out.Enabled = checkBox_time_out.Checked;
                label_start_delay.Enabled = checkBox_time_out.Checked;
            }
        }

        private void comboBox_start_mode_temp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key is rejected first and let through only if it passes the checks below. A
            // comma is first replaced by a dot, so either decimal key types a dot.
            e.Handled = true;
            if (e.KeyChar == ',')
            {
                e.KeyChar = '.';
            }
            // Digits, backspace (8), the dot (46) and the minus sign are the only keys that can
            // pass. Char.IsNumber also accepts numeric characters outside 0-9.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 46 || e.KeyChar == '-')
            {
                if (e.KeyChar == 46)
                {
                    // A dot is let through only if the text has no dot yet and the caret is not at
                    // position 0. This stops a second decimal point and a leading dot.
                    if (comboBox_start_mode_temp_l.Text.IndexOf(".") != -1)
                    {
                    }
                    else
                    {
                        if (comboBox_start_mode_temp_l.SelectionStart > 0)
                        {
                            e.Handled = false;
                        }
                    }


                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_start_mode_temp_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_start_mode_temp_l.Text = Convert.ToDouble(comboBox_start_mode_temp_l.Text).ToString("0.0");
            }
            catch (Exception t)
            {
            }
        }

        private void comboBox_start_mode_temp_h_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This filter matches the one for the low start temperature, except that a comma is
            // not turned into a dot, so a comma is simply rejected.
            e.Handled = true;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 46 || e.KeyChar == '-')
            {
                if (e.KeyChar == 46)
                {
                    if (comboBox_start_mode_temp_h.Text.IndexOf(".") != -1)
                    {
                    }
                    else
                    {
                        if (comboBox_start_mode_temp_h.SelectionStart > 0)
                        {
                            e.Handled = false;
                        }
                    }


                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_start_mode_temp_h_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_start_mode_temp_h.Text = Convert.ToDouble(comboBox_start_mode_temp_h.Text).ToString("0.0");
            }
            catch (Exception t)
            {
            }
        }

        private void comboBox_start_delay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed key is rejected, so this value can change only by choosing from the
            // list. The same rule holds for the interval, cycle and alarm delay boxes below.
            e.Handled = true;
        }

        private void comboBox_interval_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_cycle_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /////////////////////////////////////////////////////////////////////报警选项
        private void comboBox_alarm_delay1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_alarm_delay2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_alarm_delay3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_alarm_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The high alarm box accepts the same keys as the start-temperature boxes. As with the
            // high start temperature, a comma is rejected rather than turned into a dot.
            e.Handled = true;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 46 || e.KeyChar == '-')
            {
                if (e.KeyChar == 46)
                {
                    if (comboBox_alarm_high.Text.IndexOf(".") != -1)
                    {
                    }
                    else
                    {
                        if (comboBox_alarm_high.SelectionStart > 0)
                        {
                            e.Handled = false;
                        }
                    }


                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_alarm_high_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_alarm_high.Text = Convert.ToDouble(comboBox_alarm_high.Text).ToString("0.0");
            }
            catch (Exception t)
            {
            }
        }

        private void comboBox_alarm_temp1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The three numbered temperature alarm boxes turn a comma into a dot before filtering,
            // so both decimal keys work in them.
            e.Handled = true;

            if (e.KeyChar == ',')
            {
                e.KeyChar = '.';
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 46 || e.KeyChar == '-')
            {
                if (e.KeyChar == 46)
                {
                    if (comboBox_alarm_temp1.Text.IndexOf(".") != -1)
                    {
                    }
                    else
                    {
                        if (comboBox_alarm_temp1.SelectionStart > 0)
                        {
                            e.Handled = false;
                        }
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_alarm_temp1_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_alarm_temp1.Text = Convert.ToDouble(comboBox_alarm_temp1.Text).ToString("0.0");
            }
            catch (Exception t)
            {
            }
        }

        private void comboBox_alarm_temp2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',')
            {
                e.KeyChar = '.';
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 46 || e.KeyChar == '-')
            {
                if (e.KeyChar == 46)
                {
                    if (comboBox_alarm_temp2.Text.IndexOf(".") != -1)
                    {
                    }
                    else
                    {
                        if (comboBox_alarm_temp2.SelectionStart > 0)
                        {
                            e.Handled = false;
                        }
                    }


                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_alarm_temp2_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_alarm_temp2.Text = Convert.ToDouble(comboBox_alarm_temp2.Text).ToString("0.0");
            }
            catch (Exception t)
            {
            }
        }

        private void comboBox_alarm_temp3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',')
            {
                e.KeyChar = '.';
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 46 || e.KeyChar == '-')
            {
                if (e.KeyChar == 46)
                {
                    if (comboBox_alarm_temp3.Text.IndexOf(".") != -1)
                    {
                    }
                    else
                    {
                        if (comboBox_alarm_temp3.SelectionStart > 0)
                        {
                            e.Handled = false;
                        }
                    }


                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_alarm_temp3_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_alarm_temp3.Text = Convert.ToDouble(comboBox_alarm_temp3.Text).ToString("0.0");
            }
            catch (Exception t)
            {
            }
        }




        private void comboBox_alarm_delay_hum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This filter works the other way round from the others. Keys are let through unless
            // they are neither a digit nor backspace, so neither a dot nor a minus can be typed.
            if (!Char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8) e.Handled = true;
            }
        }

        private void comboBox_alarm_high_hum_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            // The humidity limits leave out the minus sign, so only non-negative values with at
            // most one dot can be typed.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 46 )
            {
                if (e.KeyChar == 46)
                {
                    if (comboBox_alarm_high_hum.Text.IndexOf(".") != -1)
                    {
                    }
                    else
                    {
                        if (comboBox_alarm_high_hum.SelectionStart > 0)
                        {
                            e.Handled = false;
                        }
                    }


                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_alarm_high_hum_Leave(object sender, EventArgs e)
        {
            try
            {
                // On leaving the box, the humidity limit gets the same rounding to one decimal as
                // the temperature limits. Unparseable text stays as typed.
                comboBox_alarm_high_hum.Text = Convert.ToDouble(comboBox_alarm_high_hum.Text).ToString("0.0");
            }
            catch (Exception t)
            {
            }
        }

        private void comboBox_alarm_low_hum_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 46 )
            {
                if (e.KeyChar == 46)
                {
                    if (comboBox_alarm_low_hum.Text.IndexOf(".") != -1)
                    {
                    }
                    else
                    {
                        if (comboBox_alarm_low_hum.SelectionStart > 0)
                        {
                            e.Handled = false;
                        }
                    }


                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        private void comboBox_alarm_low_hum_Leave(object sender, EventArgs e)
        {
            try
            {
                comboBox_alarm_low_hum.Text = Convert.ToDouble(comboBox_alarm_low_hum.Text).ToString("0.0");
            }
            catch (Exception t)
            {
            }
        }
        ///////////////////////////////////////////////
        private void checkBox_alarm_enable_CheckedChanged(object sender, EventArgs e)
        {
            // While the no-change checkbox is ticked, toggling an alarm leaves the enabled state
            // of its row controls as they are.
            if (checkBox_no_change.Checked == true)
            {
                return;
            }
            // Every control in the first alarm row follows its enable checkbox. The second and
            // third rows below also include their type and delay labels.
            label_alarm_1.Enabled = checkBox_alarm_enable1.Checked;
            comboBox_alarm_type1.Enabled = checkBox_alarm_enable1.Checked;
            comboBox_alarm_delay1.Enabled = checkBox_alarm_enable1.Checked;
            comboBox_alarm_delay_unit1.Enabled = checkBox_alarm_enable1.Checked;
            comboBox_low_high1.Enabled = checkBox_alarm_enable1.Checked;
            comboBox_alarm_temp1.Enabled = checkBox_alarm_enable1.Checked;
            label_alarm_temp_c_f1.Enabled = checkBox_alarm_enable1.Checked;
        }

        private void checkBox_alarm_enable2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_no_change.Checked == true)
            {
                return;
            }
            label_alarm_2.Enabled = checkBox_alarm_enable2.Checked;
            comboBox_alarm_type2.Enabled = checkBox_alarm_enable2.Checked;
            comboBox_alarm_delay2.Enabled = checkBox_alarm_enable2.Checked;
            comboBox_alarm_delay_unit2.Enabled = checkBox_alarm_enable2.Checked;
            comboBox_low_high2.Enabled = checkBox_alarm_enable2.Checked;
            comboBox_alarm_temp2.Enabled = checkBox_alarm_enable2.Checked;
            label_temp_alarm_type2.Enabled = checkBox_alarm_enable2.Checked;
            label_temp_alarm_delay2.Enabled = checkBox_alarm_enable2.Checked;
            label_alarm_temp_c_f2.Enabled = checkBox_alarm_enable2.Checked;
        }

        private void checkBox_alarm_enable3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_no_change.Checked == true)
            {
                return;
            }
            label_alarm_3.Enabled = checkBox_alarm_enable3.Checked;
            comboBox_alarm_type3.Enabled = checkBox_alarm_enable3.Checked;
            comboBox_alarm_delay3.Enabled = checkBox_alarm_enable3.Checked;
            comboBox_alarm_delay_unit3.Enabled = checkBox_alarm_enable3.Checked;
            comboBox_low_high3.Enabled = checkBox_alarm_enable3.Checked;
            comboBox_alarm_temp3.Enabled = checkBox_alarm_enable3.Checked;
            label_temp_alarm_type3.Enabled = checkBox_alarm_enable3.Checked;
            label_temp_alarm_delay3.Enabled = checkBox_alarm_enable3.Checked;
            label_alarm_temp_c_f3.Enabled = checkBox_alarm_enable3.Checked;
        }

        private void checkBox_alarm_enable_hum_CheckedChanged(object sender, EventArgs e)
        {
            Boolean hum_alarm_enabled;

            // A disabled humidity checkbox counts as off even if it is ticked. device_config
            // disables and clears this checkbox when the device is not a temperature-humidity
            // type, which turns the whole humidity row off.
            if (checkBox_alarm_enable_hum.Enabled)
            {
                hum_alarm_enabled = checkBox_alarm_enable_hum.Checked;
            }
            else
            {
                hum_alarm_enabled = false;
            }

            comboBox_alarm_type_hum.Enabled = hum_alarm_enabled;
            comboBox_alarm_delay_hum.Enabled = hum_alarm_enabled;
            comboBox_alarm_delay_unit_hum.Enabled = hum_alarm_enabled;
            comboBox_alarm_high_hum.Enabled = hum_alarm_enabled;
            comboBox_alarm_low_hum.Enabled = hum_alarm_enabled;
            label_hum_alarm_type.Enabled = hum_alarm_enabled;
            label_hum_alarm_delay.Enabled = hum_alarm_enabled;
            label_hum_alarm_low.Enabled = hum_alarm_enabled;
            label_hum_alarm_high.Enabled = hum_alarm_enabled;
            label_alarm_high_c_f_hum.Enabled = hum_alarm_enabled;
            label_alarm_low_c_f_hum.Enabled = hum_alarm_enabled;
        }



        #endregion

        #region 配置和接收数据

        private void textBox_message_TextChanged(object sender, EventArgs e)
        {
            // The limit counts bytes in Encoding.Default, not characters. Text that reaches 100
            // bytes is cut back to its first 100 bytes and decoded again.
            if (Encoding.Default.GetBytes(textBox_message.Text).Length >= 100)
            {
                textBox_message.Text = Encoding.Default.GetString(Encoding.Default.GetBytes(textBox_message.Text), 0, 100);
            }

            // The remaining count is 100 minus the current byte length. For example, 60 bytes
            // leaves "40". The prefix follows the worldwide language setting.
            label_message_len.Text = (100 - Encoding.Default.GetBytes(textBox_message.Text).Length).ToString();//数据显示

            string remaining_prefix;
            if (worldwide == "en")
                remaining_prefix = "100 characters maximum, currently characters remaining: ";
            else
                remaining_prefix = "最大100个英文字符,当前剩余字符数为: ";
            label_trip_max_char_nums.Text = remaining_prefix + label_message_len.Text;
        }
        private void textBox_message_KeyPress(object sender, KeyPressEventArgs e)
        {        
            // Once the text is at 100 bytes, only backspace is let through, and the text is
            // trimmed back to 100 bytes.
            if (Encoding.Default.GetBytes(textBox_message.Text.ToCharArray()).Length >= 100)
            {
                e.Handled = true;
                if (e.KeyChar == (char)8) e.Handled = false; //退格键
                textBox_message.Text = Encoding.Default.GetString(Encoding.Default.GetBytes(textBox_message.Text), 0, 100);
            }

            int line = 0;
            // This is the 1-based line number of the end of the text, as the text box counts
            // lines. It limits the message to four lines.
            line = textBox_message.GetLineFromCharIndex(textBox_message.Text.Length) + 1;

            // On the fourth line, Enter keys are rejected so no fifth line can be started. If the
            // text already runs past four lines, the box turns red instead.
            if (line == 4)
            {
                if (e.KeyChar == '\n' || e.KeyChar == '\r')
                {                    
                    e.Handled = true;
                    return;
                }
            }
            else if (line > 4)
            {
                textBox_message.BackColor = Color.Red;
            }
        }

        #endregion

        #region 配置设备函数
        /// ////////////////////////配置设备函数-----------------------下载
        private void button_write_Click(object sender, EventArgs e)
        {
            int back = 0;
            // The button stays disabled while device_config runs on the UI thread.
            // Application.DoEvents inside that routine pumps messages, so without this a second
            // click could start a second configuration.
            button_write.Enabled = false;
            device_config();
            back = 1;
            button_write.Enabled = true;
            button_write.Focus();

            if (back == 0)
            {
                MessageBox.Show("无法配置!");
            }

        }

        public void sound(string str)
        {
            // Speech runs only when the sound option is on. A new synthesizer is made and
            // released per call, and Speak is synchronous, so the UI waits until the phrase ends.
            if (checkBox_sound.Checked)
            {
                using (SpeechSynthesizer speaker = new SpeechSynthesizer())
                {
                    speaker.SetOutputToDefaultAudioDevice();
                    speaker.Speak(str);
                }
            }
        }




        public unsafe void device_config()
        {
            int back, i;
            byte expand_id = 0;




            // This is a zero-filled buffer the size of one report. The erase command below sends
            // 50 of its bytes.
            byte[] erase_buf = new byte[usb_report.report_len];

            try
            {
                // Appending an empty string opens record.csv for writing, creating it if it is
                // missing, and writes nothing. If another program holds the file, this fails and
                // nothing is sent to the device.
                File.AppendAllText("record.csv", "", Encoding.Default);
            }
            catch
            {
                msgbox_error_show(warning_csv_error_str[worldwide_index], warning_str[worldwide_index], sure_str[worldwide_index]);
                sound("注意:CSV文件被打开了!");
                return;
            }
            label_new_notice.Text = "";

            /////////////////主机配置设置
            back = main_config_message();
            if (back == 0)
            {
                sound("注意:配置信息错误!");
                return;
            }

            back = usb_class.usb_connect();
            if (back == 0)
            {
                label_device_type.Text = "无设备";
                msgbox_error_show(warning_device_null_str[worldwide_index], warning_str[worldwide_index], sure_str[worldwide_index]);
                sound("注意:未检测到设备!");
                return;
            }

            // A connect that reports success but leaves a zero HID handle is handled separately,
            // with its own message.
            if (usb_class.HidHandle == 0)
            {
                label_device_type.Text = "无设备";
                msgbox_error_show(warning_single_use_str[worldwide_index], notice_str[worldwide_index], sure_str[worldwide_index]);
                sound("注意:未检测到设备!");
                return;
            }

            roundButton_device_connect_status.BackColor = Color.FromArgb(0, 178, 45);
            label_device_type.Text = HW_device_type_str;




            // The humidity alarm is available only on a temperature-humidity device. For other
            // devices it is disabled and cleared, which runs its CheckedChanged handler.
            if (HW_device_type == HW_Temp_Hum_Serial_Head)
            {
                checkBox_alarm_enable_hum.Enabled = true;
            }
            else
            {
                checkBox_alarm_enable_hum.Enabled = false;
                checkBox_alarm_enable_hum.Checked = false;
            }
            // The barcode prefix is replaced by the device type while the digits are kept. An
            // "EAH" code has 3 letters and 6 digits, and other types have 2 letters and 7 digits.
            // For example, "AB1234567" on type "CD" becomes "CD1234567". Both forms need at least
            // 9 characters, or Substring throws.
            if (HW_device_type == "EAH")
            {
                textBox_barcode.Text = HW_device_type + textBox_barcode.Text.Substring(3, 6);
            }
            else
            {
                textBox_barcode.Text = HW_device_type + textBox_barcode.Text.Substring(2, 7);
            }

            // The confirmation dialog is skipped when either of its "don't show again" flags is
            // set. msgbox_int_back is cleared first, so if it is still false after the dialog
            // closes, the write is abandoned.
            if (msgbox_int_select == false && msgbox_auto_config_select == false)
            {
                msgbox mb = new msgbox();
                auto_config_flag = false;

                if (checkBox_format.Checked == true)
                {
                    msgbox_str = "点击确认之后，设备之前的数据将全部丢失!是否继续?";
                    msgbox_str_select = "不再显示.";
                }
                else
                {
                    msgbox_str = Notice_device_format_flash_str[worldwide_index];
                    msgbox_str_select = Notice_device_format_flash_select_str[worldwide_index];
                }
                msgbox_int_back = false;
                mb.ShowDialog();
                if (msgbox_int_back == false)
                {
                    return;
                }
            }
            /////////////////硬件校验获取

            back = hardware_check();
            // If the hardware check did not succeed, the routine stops before looking at the
            // returned code.
            if (HW_device_check_ok == 0)
            {
                msgbox_error_show(warning_device_check_str[worldwide_index], notice_str[worldwide_index], sure_str[worldwide_index]);
                sound("警告:硬件校验获取失败!");
                return;
            }
            // The single-use and usable-time limits apply only when neither serial-number mode nor
            // allow-config is ticked. A single-use device is refused if its PDF flag is set or no
            // usable time is left.
            if (checkBox_serial_number.Checked == false && checkBox_allow_config.Checked == false)
            {
                if (HW_single_use == 1)
                {
                    if (usb_class.s_hid_read.pdf_is_ok == 1 || HW_can_used_time_len == 0)
                    {
                        notice_device_set(Color.Red, warning_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_not_use_str[worldwide_index] + HW_single_str[worldwide_index]);
                        return;
                    }
                }
                if (HW_device_fac_date_enable == true && HW_can_used_time_len == 0)
                {
                    notice_device_set(Color.Red, warning_device_connect_str[worldwide_index] + HW_suggest_use_time_len_single_can_not_use_str[worldwide_index] + HW_single_str[worldwide_index]);
                    return;
                }
            }




            // Return codes 0 and 1 from hardware_check both stop the configuration. A low battery
            // stops it too, unless allow-config is ticked, in which case the routine goes on
            // without a status notice.
            if (back == 0)
            {
                notice_device_set(Color.Red, warning_device_get_device_msg_str[worldwide_index]);

                return;
            }
            else if (back == 1)
            {
                notice_device_set(Color.Red, warning_device_check_str[worldwide_index]);
                sound("错误:硬件校验失败");
                return;
            }
            else if (battery_low == true)
            {
                if (checkBox_allow_config.Checked == false)
                {
                    notice_device_set(Color.Red, warning_device_check_battery_low_str[worldwide_index]);
                    sound("警告:电量低!");
                    return;
                }
            }
            else
            {
                notice_device_set(Color.Lime, ok_device_state_str[worldwide_index]);
            }

            expand_id = 0;
            notice_device_set(Color.Black, notice_device_flash_erasing_str[worldwide_index]);
            // The erasing notice is painted before the blocking erase call. Once the erase
            // succeeds, format-only mode ends here without writing any configuration.
            Application.DoEvents();
            back = write_data_to_device(16, erase_buf, 50, 0, expand_id);
            if (back == 0)
            {
                sound("注意:格式化失败!");
                return;
            }
            notice_device_set(Color.Black, notice_device_flash_erase_ok_str[worldwide_index]);
            if (checkBox_format.Checked == true) return;

            notice_device_set(Color.Black, notice_device_config_str[worldwide_index]);

            string logo_csv = "";
            ushort image_len = 0;
            ushort image_width = 0;
            ushort image_height = 0;
            // The logo is an optional JPEG at a path relative to the working directory. Its bytes
            // are read first, then the stream is rewound so the same stream can be decoded to get
            // the pixel size.
            if (checkBox_pdf_logo.Checked && File.Exists("logo/LOGO-10K.jpg"))
            {
                FileStream fs = new FileStream("logo/LOGO-10K.jpg", FileMode.Open);
                Byte[] logo_bytes = new Byte[fs.Length];
                fs.Read(logo_bytes, 0, logo_bytes.Length);
                fs.Position = 0;
                Image image = Image.FromStream(fs, true);
                int image_width_tmp, image_height_tmp;
                image_width_tmp = image.Width;
                image_height_tmp = image.Height;
                image.Dispose();

                fs.Close();
                // The length must fit the ushort length field. Anything over 65535 bytes stops the
                // whole configuration after the erase.
                if (logo_bytes.Length > 65535)
                {
                    logo_csv += ",Fail logo0" + logo_bytes.Length + ",";
                    sound("注意:Logo超出限制大小!");
                    return;
                }
                image_len = (ushort)logo_bytes.Length;
                image_width = (ushort)image_width_tmp;
                image_height = (ushort)image_height_tmp;

                back = write_data_to_device(18, logo_bytes, image_len, 0, expand_id);
                if (back == 0)
                {
                    logo_csv += ",Fail logo1" + logo_bytes.Length + ",";
                    sound("注意:logo信息写入失败!");
                    return;
                }
                logo_csv += ",logo" + image_len + ",width" + image_width + ",height" + image_height + ",";
            }

            string certificate_csv = "";
            // The size of the certificate as it is written here. The second main_config_message
            // below builds the certificate again, and that copy can differ in length.
            uint certificate_bytes = usb_class.s_hid_config.zs_bytes;
            // The certificate is written only when its checkbox is ticked and the current config
            // reports a nonzero certificate size. The CSV then records its size and fields.
            if (checkBox_zhengShu_write.Checked == true && usb_class.s_hid_config.zs_bytes != 0)
            {

                back = write_data_to_device(17, certificate_buf, usb_class.s_hid_config.zs_bytes, 0, expand_id);
                if (back == 0)
                {
                    certificate_csv +=",Fail ZS" + usb_class.s_hid_config.zs_bytes  + ",";
                    sound("注意:证书信息写入失败!");
                    return;
                }
                certificate_csv += ",ZS" + usb_class.s_hid_config.zs_bytes + ",";

                certificate_csv += "certNO:" + certNO + ",certDate:" + certDate + ",certValiDate:" + certValidDate + "," + product + "," + serialNo + "," + quantity + "," + temp + "," + humidity + ",";
            }

            if (textBox_message.Text.Length != 0)
            {

                // The user message and the company blocks are sent with expand_id 1. The erase,
                // the logo, the certificate and the final configuration use 0.
                expand_id = 1;
                // The message is checked through s_all.message_len, as set by main_config_message,
                // and anything over 255 bytes is refused.
                if(s_all.message_len >255)
                {
                    msgbox_error_show(warning_device_msg_too_long_str[worldwide_index], warning_str[worldwide_index], sure_str[worldwide_index]);
                    sound("注意:用户信息过长!");
                    return;
                }
                back = write_data_to_device(6, Message_buf, s_all.message_len, 0, expand_id);
                if (back == 0)
                {
                    sound("注意:用户信息写入失败!");
                    return;
                }

            }

            // The company block is written only when main_config_message left a nonzero length. A
            // failed write stops the routine before the configuration is sent.
            if (s_all.company_len != 0)
            {
                expand_id = 1;

                back = write_data_to_device(7, Company_buf, s_all.company_len, 0, expand_id);
                if (back == 0)
                {

                    sound("注意:公司信息写入失败!");
                    return;
                }

            }


            /////////////////主机配置设置


            back = main_config_message();
            if (back == 0)
            {

                sound("注意:配置信息错误!");
                return;
            }

            // The image fields and the certificate size are set after main_config_message, so they
            // are the values placed in the config buffer before it is copied.
            usb_class.s_hid_config.zs_bytes = certificate_bytes;
            usb_class.s_hid_config.image_len = image_len;
            usb_class.s_hid_config.image_width = image_width;
            usb_class.s_hid_config.image_height = image_height;





            // The CSV line continues with the device type, the hardware status, the barcode and
            // the pending voltage/temperature text. The `back` written here is the nonzero result
            // of the second main_config_message.
            s_all.str += HW_device_type_en_str + "," + label_hardware_status.Text + ",";
            s_all.str += textBox_barcode.Text + "," + vol_temp_csv + back.ToString() + ",";
            // The voltage/temperature text is cleared after it is used, so it goes into one CSV
            // line only.
            vol_temp_csv = "";
            s_all.str += textBox_mcu_software.Text + ",";
            s_all.str += logo_csv + certificate_csv;






            // The config block is copied byte by byte from the fixed buffer of s_hid_config
            // through a pinned pointer, covering exactly usb_report.config_len bytes.
            byte[] config_block = new byte[usb_report.config_len];
            fixed (byte* config_ptr = usb_class.s_hid_config.buf)
                for (i = 0; i < usb_report.config_len; i++)
                {
                    config_block[i] = *(config_ptr + i);
                }
            expand_id = 0;
            // The configuration is the last write. If it fails, no CSV line is recorded, even
            // though the earlier blocks were already written.
            back = write_data_to_device((byte)usbCmd.CMD_DOWNLOAD_DATA, config_block, (ushort)config_block.Length, 0, expand_id);
            if (back == 0)
            {

                sound("警告:配置失败!");
                return;
            }

            // The CSV line is appended only after the configuration succeeded. If the append
            // fails, a message is shown and the device keeps its new settings.
            try
            {
                File.AppendAllText("record.csv", s_all.str + "\r\n", Encoding.Default);
            }
            catch 
            {
                msgbox_error_show(warning_csv_error_str[worldwide_index], warning_str[worldwide_index], sure_str[worldwide_index]);
            }

            if (checkBox_serial_number.Checked && checkBox_scan_code_gun.Checked == true)
            {
                notice_device_set(Color.Lime, ok_device_config_str[worldwide_index] + " --- " + textBox_barcode.Text);
            }
            else
            {
                notice_device_set(Color.Lime, ok_device_config_str[worldwide_index]);
            }

            // The numeric part of the barcode goes up by one and keeps its zero padding:
            // "AB0000041" becomes "AB0000042". Past 9999999, the 7-digit form prints eight digits.
            // Convert.ToInt32 throws if the digits are not numeric.
            if (checkBox_serial_auto_add.Checked == true)                               // 自动增加串号
            {
                string barcode_str;
                barcode_str = textBox_barcode.Text;
                int next_number;
                if(HW_device_type == "EAH")
                {
                    next_number = Convert.ToInt32(barcode_str.Substring(3, 6)) + 1;
                    textBox_barcode.Text = textBox_barcode.Text.Substring(0, 3) + next_number.ToString("000000");
                }
                else
                {
                    next_number = Convert.ToInt32(barcode_str.Substring(2, 7)) + 1;
                    textBox_barcode.Text = textBox_barcode.Text.Substring(0, 2) + next_number.ToString("0000000");
                }
            }



            // The closing phrase is spoken only when the sound option is on. DoEvents then lets
            // pending UI updates finish before the click handler re-enables the button.
            sound("通过");
            Application.DoEvents();

        }
        #endregion
    }
}
