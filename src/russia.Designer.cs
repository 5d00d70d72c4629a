using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Resources;

namespace datalogger
{
    partial class russia
    {
        public int alarm_temp_change(string str)
        {
            double h2,h1,l1,l2,max,min;
            int is_alarm = 0;

            try
            {
                h2 = Convert.ToDouble(this.comboBox_H2Temp.Text);
                h1 = Convert.ToDouble(this.comboBox_H1Temp.Text);
                l1 = Convert.ToDouble(this.comboBox_L1Temp.Text);
                l2 = Convert.ToDouble(this.comboBox_L2Temp.Text);

                if (this.radioButton_c.Checked == true)
                {
                    max = deviceClass.maxTempC;
                    min = deviceClass.minTempC;
                }
                else
                {
                    max = deviceClass.maxTempF;
                    min = deviceClass.minTempF;
                }

                is_alarm = 0;
                if (this.checkBox_H2.Checked == true)
                {
                    if ((h2 > max) || (h2 < min))
                    {
                        is_alarm = 1;
                    }
                    else if ((this.checkBox_H1.Checked == true) && (h2 <= h1))
                    {
                        is_alarm = 1;
                    }
                    else if ((this.checkBox_L1.Checked == true) && (h2 <= l1))
                    {
                        is_alarm = 1;
                    }
                    else if ((this.checkBox_L2.Checked == true) && (h2 <= l2))
                    {
                        is_alarm = 1;
                    }

                    if (is_alarm == 1)
                    {
                        this.comboBox_H2Temp.BackColor = Color.Red;
                    }
                    else
                    {
                        this.comboBox_H2Temp.BackColor = Color.White;
                    }
                }
                else
                {
                    this.comboBox_H2Temp.BackColor = Color.White;
                }

                //=======
                is_alarm = 0;
                if (this.checkBox_H1.Checked == true)
                {
                    if ((h1 > max) || (h1 < min))
                    {
                        is_alarm = 1;
                    }
                    else if ((this.checkBox_H2.Checked == true) && (h2 <= h1))
                    {
                        is_alarm = 1;
                    }
                    else if ((this.checkBox_L1.Checked == true) && (h1 <= l1))
                    {
                        is_alarm = 1;
                    }
                    else if ((this.checkBox_L2.Checked == true) && (h1 <= l2))
                    {
                        is_alarm = 1;
                    }

                    if (is_alarm == 1)
                    {
                        this.comboBox_H1Temp.BackColor = Color.Red;
                    }
                    else
                    {
                        this.comboBox_H1Temp.BackColor = Color.White;
                    }
                }
                else
                {
                    this.comboBox_H1Temp.BackColor = Color.White;
                }
                
                //========
                is_alarm = 0;
                if (this.checkBox_L1.Checked == true)
                {
                    if ((l1 > max) || (l1 < min))
                    {
                        is_alarm = 1;
                    }
                    else if ((this.checkBox_H2.Checked == true) && (h2 <= l1))
                    {
                        is_alarm = 1;
                    }
                    else if ((this.checkBox_H1.Checked == true) && (h1 <= l1))
                    {
                        is_alarm = 1;
                    }
                    else if ((this.checkBox_L2.Checked == true) && (l1 <= l2))
                    {
                        is_alarm = 1;
                    }

                    if (is_alarm == 1)
                    {
                        this.comboBox_L1Temp.BackColor = Color.Red;
                    }
                    else
                    {
                        this.comboBox_L1Temp.BackColor = Color.White;
                    }
                }
                else
                {
                    this.comboBox_L1Temp.BackColor = Color.White;
                }
                
                
                //=========
                is_alarm = 0;
                if (this.checkBox_L2.Checked == true)
                {
                    if ((l2 > max) || (l2 < min))
                    {
                        is_alarm = 1;
                    }
                    else if ((this.checkBox_H2.Checked == true) && (h2 <= l2))
                    {
                        is_alarm = 1;
                    }
                    else if ((this.checkBox_H1.Checked == true) && (h1 <= l2))
                    {
                        is_alarm = 1;
                    }
                    else if ((this.checkBox_L1.Checked == true) && (l1 <= l2))
                    {
                        is_alarm = 1;
                    }

                    if (is_alarm == 1)
                    {
                        this.comboBox_L2Temp.BackColor = Color.Red;
                    }
                    else
                    {
                        this.comboBox_L2Temp.BackColor = Color.White;
                    }
                }
                else
                {
                    this.comboBox_L2Temp.BackColor = Color.White;
                }

                return 0;
            }

            catch (System.Exception )
            {
                return 3;
            }
        }
        void comboBox_H2Temp_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((this.comboBox_H2Temp.Text.IndexOf(".") == -1) && (this.comboBox_H2Temp.SelectionStart > 0))
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        void comboBox_H2Temp_TextChanged(System.Object sender, System.EventArgs e)
        {
            this.alarm_temp_change("H2");
        }


        void comboBox_H2Temp_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.comboBox_H2Temp.Text = Convert.ToDouble(this.comboBox_H2Temp.Text).ToString("0.0");
            }

            catch (System.Exception)
            {
                this.comboBox_H2Temp.BackColor = Color.Red;
            }
        }



        void comboBox_H1Temp_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((this.comboBox_H1Temp.Text.IndexOf(".") == -1) && (this.comboBox_H1Temp.SelectionStart > 0))
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        void comboBox_H1Temp_TextChanged(System.Object sender, System.EventArgs e)
        {
            this.alarm_temp_change("H1");
        }


        void comboBox_H1Temp_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.comboBox_H1Temp.Text = Convert.ToDouble(this.comboBox_H1Temp.Text).ToString("0.0");
            }

            catch (System.Exception)
            {
                this.comboBox_H1Temp.BackColor = Color.Red;
            }
        }



        void comboBox_L1Temp_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((this.comboBox_L1Temp.Text.IndexOf(".") == -1) && (this.comboBox_L1Temp.SelectionStart > 0))
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        void comboBox_L1Temp_TextChanged(System.Object sender, System.EventArgs e)
        {
            this.alarm_temp_change("L1");
        }

        void comboBox_L1Temp_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.comboBox_L1Temp.Text = Convert.ToDouble(this.comboBox_L1Temp.Text).ToString("0.0");
            }

            catch (System.Exception)
            {
                this.comboBox_L1Temp.BackColor = Color.Red;
            }
        }



        void comboBox_L2Temp_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((this.comboBox_L2Temp.Text.IndexOf(".") == -1) && (this.comboBox_L2Temp.SelectionStart > 0))
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        void comboBox_L2Temp_TextChanged(System.Object sender, System.EventArgs e)
        {
            this.alarm_temp_change("L2");
        }

        void comboBox_L2Temp_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.comboBox_L2Temp.Text = Convert.ToDouble(this.comboBox_L2Temp.Text).ToString("0.0");
            }

            catch (System.Exception)
            {
                this.comboBox_L2Temp.BackColor = Color.Red;
            }
        }
        //"humidity" alarm
        public int alarm_hum_change(string str)
        {
            double h, l;

            try
            {
                h = Convert.ToDouble(this.comboBox_humHRh.Text);
                l = Convert.ToDouble(this.comboBox_humLRh.Text);

                if (h > l)
                {
                    this.comboBox_humHRh.BackColor = Color.White;
                    this.comboBox_humLRh.BackColor = Color.White;
                }
                else
                {
                    this.comboBox_humHRh.BackColor = Color.Red;
                    this.comboBox_humLRh.BackColor = Color.Red;
                }

                return 0;
            }

            catch (System.Exception )
            {
                return 3;
            }
        }

        void comboBox_humHRh_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((this.comboBox_humHRh.Text.IndexOf(".") == -1) && (this.comboBox_humHRh.SelectionStart > 0))
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        void comboBox_humHRh_TextChanged(System.Object sender, System.EventArgs e)
        {
            this.alarm_hum_change("H");
        }


        void comboBox_humHRh_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.comboBox_humHRh.Text = Convert.ToDouble(this.comboBox_humHRh.Text).ToString("0.0");
            }

            catch (System.Exception)
            {
                this.comboBox_humHRh.BackColor = Color.Red;
            }
        }



        void comboBox_humLRh_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((this.comboBox_humLRh.Text.IndexOf(".") == -1) && (this.comboBox_humLRh.SelectionStart > 0))
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        void comboBox_humLRh_TextChanged(System.Object sender, System.EventArgs e)
        {
            this.alarm_hum_change("L");
        }

        void comboBox_humLRh_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.comboBox_humLRh.Text = Convert.ToDouble(this.comboBox_humLRh.Text).ToString("0.0");
            }

            catch (System.Exception)
            {
                this.comboBox_humLRh.BackColor = Color.Red;
            }
        }

        // start_mode_change
        public int start_mode_change(string str)
        {
            switch (str)
            {
                case "M":
                    this.dateTimePicker_startTime.Enabled = false;
                    this.checkBox_tempStartTimeOut.Checked = false;
                    this.comboBox_tempStartType.Enabled = false;
                    this.comboBox_tempStartTemp.Enabled = false;
                    this.checkBox_tempStartTimeOut.Enabled = false;
                    this.comboBox_tempStartTimeOut.Enabled = false;
                    this.comboBox_startDelay.Enabled = true;
                    break;

                case "T":
                    this.dateTimePicker_startTime.Enabled = true;
                    this.checkBox_tempStartTimeOut.Checked = false;
                    this.comboBox_tempStartType.Enabled = false;
                    this.comboBox_tempStartTemp.Enabled = false;
                    this.checkBox_tempStartTimeOut.Enabled = false;
                    this.comboBox_tempStartTimeOut.Enabled = false;
                    this.comboBox_startDelay.Enabled = false;
                    break;

                case "S":
                    this.dateTimePicker_startTime.Enabled = false;
                    this.comboBox_tempStartType.Enabled = true;
                    this.comboBox_tempStartTemp.Enabled = true;
                    this.checkBox_tempStartTimeOut.Enabled = true;
                    this.comboBox_tempStartTimeOut.Enabled = this.checkBox_tempStartTimeOut.Checked;
                    this.comboBox_startDelay.Enabled = false;
                    break;
                default:
                    break;
            }


            return 0;
        }


        void radioButton_startByButton_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (this.radioButton_startByButton.Checked == true)
            {
                this.start_mode_change("M");
            }
        }

        void radioButton_startByTime_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (this.radioButton_startByTime.Checked == true)
            {
                this.start_mode_change("T");
            }
            else
            {
                this.dateTimePicker_startTime.Enabled = false;
            }
        }
        void radioButton_startByTemp_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (this.radioButton_startByTemp.Checked == true)
            {
                this.start_mode_change("S");
            }
            else
            {
                this.checkBox_tempStartTimeOut.Checked = false;
                this.comboBox_tempStartType.Enabled = false;
                this.comboBox_tempStartTemp.Enabled = false;
                this.checkBox_tempStartTimeOut.Enabled = false;
                this.comboBox_tempStartTimeOut.Enabled = false;
            }

           
        }


        void checkBox_tempStartTimeOut_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            this.comboBox_tempStartTimeOut.Enabled = this.checkBox_tempStartTimeOut.Checked;
        }

        void comboBox_tempStartTemp_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((this.comboBox_tempStartTemp.Text.IndexOf(".") == -1) && (this.comboBox_tempStartTemp.SelectionStart > 0))
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        void comboBox_tempStartTemp_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.comboBox_tempStartTemp.Text = Convert.ToDouble(this.comboBox_tempStartTemp.Text).ToString("0.0");
            }

            catch (System.Exception)
            {
                this.comboBox_tempStartTemp.BackColor = Color.Red;
            }
        }


        //cycle
        public void interval_to_cycle()
        {
            UInt32 interval = Convert.ToUInt32(this.comboBox_logInterval.Text);
            UInt32 cycle_min;

            if (this.comboBox_wakeupSec.Text == "NULL")
            {
                cycle_min = interval * main_form.HW_max_points;
            }
            else
            {
                cycle_min = (interval * main_form.HW_max_points) / 60;
            }

            UInt32 days, hour, min;
            days = cycle_min / (1440);
            if (days >= 180)
            {
                days = 180;
                hour = 0;
                min = 0;
                this.notice_device_set(Color.White, "");
                this.comboBox_cycleDays.BackColor = Color.White;
                this.comboBox_cycleHrs.BackColor = Color.White;
                this.comboBox_cycleMins.BackColor = Color.White;
            }
            else
            {
                hour = (cycle_min % 1440) / 60;
                min = cycle_min % 60;
            }

            this.comboBox_cycleDays.Text = days.ToString();
            this.comboBox_cycleHrs.Text = hour.ToString("00");
            this.comboBox_cycleMins.Text = min.ToString("00");
        }


        public int record_intervalCycle_change(bool is_interval)
        {
            try
            {
                UInt32 interval, cycle,num;

                this.notice_device_set(Color.White, "");
                this.comboBox_logInterval.BackColor = Color.White;
                this.comboBox_cycleDays.BackColor = Color.White;
                this.comboBox_cycleHrs.BackColor = Color.White;
                this.comboBox_cycleMins.BackColor = Color.White;

                interval = Convert.ToUInt32(this.comboBox_logInterval.Text) * 60;

                cycle = Convert.ToUInt32(this.comboBox_cycleDays.Text) * 3600 * 24 + Convert.ToUInt32(this.comboBox_cycleHrs.Text) * 3600 +
                    Convert.ToUInt32(this.comboBox_cycleMins.Text) * 60;

                num = cycle / interval;
                if ((cycle < interval) || (num > this.device_maxPoints) || (cycle == 0) || (interval == 0))
                {
                    if (is_interval == true)
                    {
                        this.comboBox_logInterval.BackColor = Color.Red;
                        if (num > this.device_maxPoints)
                        {
                            this.error_fuc(e_error_pointsMoreThanMax);
                        }
                        else
                        {
                            this.error_fuc(e_error_recordIntervalCycleError);
                        }
                    }
                    else
                    {
                        this.comboBox_cycleDays.BackColor = Color.Red;
                        this.comboBox_cycleHrs.BackColor = Color.Red;
                        this.comboBox_cycleMins.BackColor = Color.Red;
                        if (num > this.device_maxPoints)
                        {
                            this.error_fuc(e_error_pointsMoreThanMax);
                        }
                        else
                        {
                            this.error_fuc(e_error_recordIntervalCycleError);
                        }
                    }
                }
                
                return 0;
            }

            catch (System.Exception)
            {
                return 3;
            }
        }

        void comboBox_logInterval_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            this.interval_to_cycle();
        }


        void comboBox_cycleDays_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            this.s_changeFlag.cycle_day = true;
        }

        void comboBox_cycleHrs_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            this.s_changeFlag.cycle_hour = true;
        }

        void comboBox_cycleMins_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            this.s_changeFlag.cycle_min = true;
        }



        /************************************************************************************/
        //string judge Is English code 
        public bool normal_code_IsAllEnglish_string(string strValue)
        {
            char[] cTemp = strValue.ToCharArray();
            for (int i = 0; i < cTemp.Length; i++)
            {

                if (normal_code_isEnglish_char(cTemp[i]) == false)
                {
                    return false;
                }
            }
            return true;
        }

        //string judge Is French code 
        public bool normal_code_IsFrench_string(string strValue)
        {
            char cTemp;
            string tempStrng = strValue;

            for (int i = 0; i < tempStrng.Length; i++)
            {
                cTemp = tempStrng[i];
                if ((cTemp < ' ' || cTemp > '~')) // not ascii printable character
                {
                    if (FrenchChars.Contains(cTemp) == false)
                        return false;
                }
            }
            return true;
        }

        public bool normal_code_IsFrench_char(char strValue)
        {
            if ((strValue < ' ' || strValue > '~')) // not ascii printable character
            {
                if (FrenchChars.Contains(strValue) == false)
                    return false;
            }
            return true;
        }

        ////judge char Is English code 
        public bool normal_code_isEnglish_char(char e)
        {
            if (e > 127 || e < ' ') // >= 0x80  || e < 0x20
            {
                return false;
            }
            return true;
        }

        //string judge Is Chinese code 
        public bool normal_code_IsAllChina_string(string strValue)
        {
            bool isMatch = Regex.IsMatch(strValue, @"[\u4e00-\u9fa5]");
            return isMatch;

        }

        private void textBox_pdfPassword_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;



            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8)
            {
                if (this.textBox_pdfPassword.Text.Length < 6)
                {
                    e.Handled = false; // false: while process event; true: not  while process event;
                    return;
                }
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
            }
        }

        private void textBox_pdfPassword_Leave(System.Object sender, System.EventArgs e)
        {
            if (this.textBox_pdfPassword.Text.Length > 6)
            {
                this.textBox_pdfPassword.Text = this.textBox_pdfPassword.Text.Substring(0, 6);
            }

        }

        void textBox_devicePassword_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8)
            {
                if (this.textBox_devicePassword.Text.Length < 6)
                {
                    e.Handled = false; // false: while process event; true: not  while process event;

                    
                    if (this.textBox_devicePassword.Text.Length == 5)
                    {
                        this.textBox_devicePassword.BackColor = Color.White;
                    }
                    return;
                }
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
            }
        }

        void textBox_devicePassword_Leave(System.Object sender, System.EventArgs e)
        {
            if (this.textBox_devicePassword.Text.Length == 6)
            {
                this.textBox_devicePassword.BackColor = Color.White;
                return;
            }

            if (this.textBox_devicePassword.Text.Length > 6)
            {
                this.textBox_devicePassword.BackColor = Color.White;
                this.textBox_devicePassword.Text = this.textBox_devicePassword.Text.Substring(0, 6);
                return;
            }

            if ((this.textBox_devicePassword.Text.Length < 6) && (this.textBox_devicePassword.Text.Length != 0))
            {
                this.textBox_devicePassword.BackColor = Color.Red;
            }
        }


        void textBox_deviceName_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }
          
            if (this.textBox_deviceName.Text.Length >= e_error_configFail)
            {
                e.Handled = true;
                return;
            }
            
            if ((this.comboBox_pdfLan.Text == lan_language_e) || (this.comboBox_pdfLan.Text == lan_language_r) || (this.comboBox_pdfLan.Text == lan_language_f))
            {
                if (System.Text.Encoding.Default.GetBytes(e.KeyChar.ToString()).Length > 1)
                {
                    e.Handled = true;
                    return;
                }
            }

            if (this.comboBox_pdfLan.Text == lan_language_e)
            {
                if (this.normal_code_isEnglish_char(e.KeyChar) == false)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (this.comboBox_pdfLan.Text == lan_language_r)
            {
                if (this.normal_code_isEnglish_char(e.KeyChar) == false)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (this.comboBox_pdfLan.Text == lan_language_f)
            {
                if (this.normal_code_IsFrench_char(e.KeyChar) == false)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if ((this.normal_code_IsAllChina_string(e.KeyChar.ToString()) == false) && (this.normal_code_isEnglish_char(e.KeyChar) == false))
            {
                e.Handled = true;
                return;
            }
           

        }

        public static string TruncateToByteLength(string input, int maxByteLength)
        {
            if (string.IsNullOrEmpty(input) || maxByteLength <= 0)
                return string.Empty;

            byte[] inputBytes = Encoding.GetEncoding("GB2312").GetBytes(input);
            if (inputBytes.Length <= maxByteLength)
                return input;

            // Find the valid truncation position
            int truncateIndex = FindSafeTruncationIndex(inputBytes, maxByteLength);

            // Reconstruct the truncated string with the determined index
            return Encoding.GetEncoding("GB2312").GetString(inputBytes, 0, truncateIndex);
        }

        private static int FindSafeTruncationIndex(byte[] bytes, int maxLength)
        {
            for (int pos = maxLength; pos > 0; pos--)
            {
                // Character boundary - ASCII (single byte) or valid end of multi-byte sequence
                if (bytes[pos - 1] <= 0x7F) // Single-byte character (ASCII)
                    return pos;

                // Check if current position is the end of a double-byte sequence
                // Count the number of consecutive high bytes (0x80-0xFF) ending at this position
                int highByteCount = 1;
                for (int i = pos - 1; i > 0 && bytes[i - 1] > 0x7F; i--)
                {
                    highByteCount++;
                }

                // A complete double-byte character is indicated by an even number of high bytes
                if (highByteCount % 2 == 0)
                    return pos;

                // Continue searching backward one position
            }

            return 0;
        }

        void textBox_deviceName_Leave(System.Object sender, System.EventArgs e)
        {


            if (this.textBox_deviceName.Text == "")
            {
                this.textBox_deviceName.BackColor = Color.White;
                return;
            }
            if (normal_code_IsAllChina_string(this.textBox_deviceName.Text) == true)
            {
                this.textBox_deviceName.Text = TruncateToByteLength(this.textBox_deviceName.Text, e_error_configFail);
            }
            else
            {
                if (this.textBox_deviceName.Text.Length > e_error_configFail)
                {
                    this.textBox_deviceName.Text = this.textBox_deviceName.Text.Substring(0, e_error_configFail);
                }
            }

            if (this.comboBox_pdfLan.Text == lan_language_e)
            {
                if (normal_code_IsAllEnglish_string(this.textBox_deviceName.Text) == false)
                {
                    this.textBox_deviceName.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_deviceName.BackColor = Color.White;
                }
                return;
            }
            else if (this.comboBox_pdfLan.Text == lan_language_f)
            {
                if (normal_code_IsFrench_string(this.textBox_deviceName.Text) == false)
                {
                    this.textBox_deviceName.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_deviceName.BackColor = Color.White;
                }
                return;
            }
            else if (this.comboBox_pdfLan.Text == lan_language_cn)
            {
                if ((normal_code_IsAllChina_string(this.textBox_deviceName.Text) == false) && (normal_code_IsAllEnglish_string(this.textBox_deviceName.Text) == false))
                {
                    this.textBox_deviceName.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_deviceName.BackColor = Color.White;
                }
                return;
            }
            else if (this.comboBox_pdfLan.Text == lan_language_r)
            {
                if (normal_code_IsAllChina_string(this.textBox_deviceName.Text) == true)
                {
                    this.textBox_deviceName.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_deviceName.BackColor = Color.White;
                }

                return;
            }
            else
            {
                this.textBox_deviceName.BackColor = Color.White;
                return;
            }
        }

        void textBox_tripMsg_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }
            if (System.Text.Encoding.Default.GetBytes(this.textBox_tripMsg.Text.ToCharArray()).Length >= e_error_other)
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == '(' || e.KeyChar == ')' || e.KeyChar == '（' || e.KeyChar == '）')
            {
                e.Handled = true;
                return;
            }
            if ((this.comboBox_pdfLan.Text == lan_language_e) || (this.comboBox_pdfLan.Text == lan_language_r) || (this.comboBox_pdfLan.Text == lan_language_f))
            {
                if (System.Text.Encoding.Default.GetBytes(e.KeyChar.ToString()).Length > 1)
                {
                    e.Handled = true;
                    return;
                }
            }

            if (this.comboBox_pdfLan.Text == lan_language_e)
            {
                if (this.normal_code_isEnglish_char(e.KeyChar) == false)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (this.comboBox_pdfLan.Text == lan_language_r)
            {
                return;
            }
            else if (this.comboBox_pdfLan.Text == lan_language_f)
            {
                if (this.normal_code_IsFrench_char(e.KeyChar) == false)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if ((this.normal_code_IsAllChina_string(e.KeyChar.ToString()) == false) && (this.normal_code_isEnglish_char(e.KeyChar) == false))
            {
                e.Handled = true;
                return;
            }
        }

        void textBox_tripMsg_TextChanged(System.Object sender, System.EventArgs e)
        {
            int len = this.textBox_tripMsg.Text.Length;
            if (len > e_error_configFail)
            {
                this.textBox_deviceName.Text = this.textBox_tripMsg.Text.Substring(0, e_error_configFail);
            }
            else
            {
                this.textBox_deviceName.Text = this.textBox_tripMsg.Text;
            }
        }

        void textBox_tripMsg_Leave(System.Object sender, System.EventArgs e)
        {
            bool isC = true;

            if (this.textBox_tripMsg.Text == "")
            {
                this.textBox_tripMsg.BackColor = Color.White;
                return;
            }
            if (normal_code_IsAllChina_string(this.textBox_tripMsg.Text) == true)
            {
                this.textBox_tripMsg.Text = TruncateToByteLength(this.textBox_tripMsg.Text, e_error_other);
            }
            else
            {
                if (this.textBox_tripMsg.Text.Length > e_error_other)
                {
                    this.textBox_tripMsg.Text = this.textBox_tripMsg.Text.Substring(0, e_error_other);
                }
            }

            do
            {
                isC = true;
                if (this.textBox_tripMsg.Text.Contains(")") == true)
                {
                    this.textBox_tripMsg.Text = this.textBox_tripMsg.Text.Replace(")", " ");
                    isC = false;
                }

                if (this.textBox_tripMsg.Text.Contains("(") == true)
                {
                    this.textBox_tripMsg.Text = this.textBox_tripMsg.Text.Replace("(", " ");
                    isC = false;
                }

                if (this.textBox_tripMsg.Text.Contains("）") == true)
                {
                    this.textBox_tripMsg.Text = this.textBox_tripMsg.Text.Replace("）", " ");
                    isC = false;
                }

                if (this.textBox_tripMsg.Text.Contains("（") == true)
                {
                    this.textBox_tripMsg.Text = this.textBox_tripMsg.Text.Replace("（", " ");
                    isC = false;
                }
            } while (isC == false);

            if (this.comboBox_pdfLan.Text == lan_language_e)
            {  
                 if (normal_code_IsAllEnglish_string(this.textBox_tripMsg.Text) == false)
                {
                    this.textBox_tripMsg.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_tripMsg.BackColor = Color.White;
                }
            }
            else if (this.comboBox_pdfLan.Text == lan_language_f)
            {
                if (normal_code_IsFrench_string(this.textBox_tripMsg.Text) == false)
                {
                    this.textBox_tripMsg.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_tripMsg.BackColor = Color.White;
                }
            }
            else if (this.comboBox_pdfLan.Text == lan_language_cn)
            {
                if ((normal_code_IsAllChina_string(this.textBox_tripMsg.Text) == false) && (normal_code_IsAllEnglish_string(this.textBox_tripMsg.Text) == false))
                {
                    this.textBox_tripMsg.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_tripMsg.BackColor = Color.White;
                }
            }
            else if (this.comboBox_pdfLan.Text == lan_language_r)
            {
                if (normal_code_IsAllChina_string(this.textBox_tripMsg.Text) == true)
                {
                    this.textBox_tripMsg.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_tripMsg.BackColor = Color.White;
                }
            }
            else
            {
                this.textBox_tripMsg.BackColor = Color.White;
            }

            int len = this.textBox_tripMsg.Text.Length;
            if (len > e_error_configFail)
            {
                this.textBox_deviceName.Text = this.textBox_tripMsg.Text.Substring(0, e_error_configFail);
            }
            else
            {
                this.textBox_deviceName.Text = this.textBox_tripMsg.Text;
            }
        }

        private void textBox_uDisk_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (checkBox_uDisk.Checked == false)
            {
                return;
            }

            if (((e.KeyChar >= 'a') && (e.KeyChar <= 'z')) || ((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) || ((e.KeyChar >= '0') && (e.KeyChar <= '9')) ||
                (e.KeyChar == 8) || (e.KeyChar == ' ') || (e.KeyChar == '.') || (e.KeyChar == ' ') || (e.KeyChar == ':') || (e.KeyChar == ',')
                 || (e.KeyChar == '"') || (e.KeyChar == '"') || (e.KeyChar == '&') || (e.KeyChar == '@') || (e.KeyChar == '<') || (e.KeyChar == '>')
                    || (e.KeyChar == '-') || (e.KeyChar == '*') || (e.KeyChar == '(') || (e.KeyChar == ')') || (e.KeyChar == '%') || (e.KeyChar == '!')
                    || (e.KeyChar == '[') || (e.KeyChar == ']') || (e.KeyChar == '{') || (e.KeyChar == '}')
                     || (e.KeyChar == '+') || (e.KeyChar == '=') || (e.KeyChar == '#') || (e.KeyChar == ';') )
            {
                e.Handled = false;
                return;
            }

        }
        void textBox_uDisk_Leave(System.Object sender, System.EventArgs e)
        {
        }

        private void textBox_setDeviceID_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (this.checkBox_setDeviceId.Checked == true && this.checkBox_scan_code_gun.Checked == true)
            {
                //the bar code gun character interval is extremely short(The entered text is automatically cleared if a new character is not received within 50 milliseconds) 
                DateTime now = System.DateTime.Now;
                if (textBox_setDeviceID.TextLength != 0 && textBox_setDeviceID.TextLength != 9)
                {
                    var dif2 = now.Subtract(this.textBox_barcode_time).TotalMilliseconds;
                    if (dif2 > 50)
                    {
                        this.textBox_setDeviceID.Text = "";
                        e.Handled = true;
                    }
                }

                this.textBox_barcode_time = System.DateTime.Now;
                return;
            }

            e.Handled = true;//只有用手动设置时，才可以自己输入内容
            if ((e.KeyChar == 'S') || (e.KeyChar == 'S') || (e.KeyChar == 'V') || (e.KeyChar == 'C') || (e.KeyChar == 'T') || (e.KeyChar == 'B')
                || ((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == 8))
            {
                e.Handled = false;
                return;
            }

        }

        private void checkBox_scan_code_gun_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (this.checkBox_scan_code_gun.Checked == true)
            {
                this.checkBox_setDeviceId.Checked = true;
                this.textBox_setDeviceID.Focus();
                this.textBox_setDeviceID.Text = "";
            }


        }
    }
}
