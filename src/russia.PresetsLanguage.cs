/*
 * Backs the russia form's preset file dialogs, its interface language switch, timed checks of
 * free-text settings, and conversions for the BLE timeout combo. save_preset fills a string
 * through get_presetText and writes it to a chosen CSV file, while get_preset hands a chosen path
 * to load_presetFile. change_lan works out the language from comboBox_lan's text and stores it in
 * lan_index before relabelling the controls from per-language arrays. Handlers that run later,
 * such as the wakeup combo handler and save_preset's notice, index the same arrays with lan_index.
 * timer_paramCheck_Tick polls change flags and text boxes, cutting over-long text and colouring
 * invalid fields red. timeout_toItems and timeoutItems_toData convert between minute counts and
 * combo text such as "5M", "1H" and "1D".
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using datalogger.Properties;


namespace datalogger
{
    public partial class russia : Form
    {

        /// <summary>
        /// Returns 0 both on success and when the dialog is cancelled, so a caller can't tell these
        /// apart by the return value. Returns e_error_presetSaveFail if building or writing the
        /// text throws, after showing the exception message and then calling error_notice.
        /// </summary>
        public int save_preset()
        {
            // Starts empty and is filled by get_presetText through ref.
            string savedata = "";
            try
            {
                SaveFileDialog savedlg = new SaveFileDialog();
                savedlg.Filter = "CSV file(*.csv) | *.csv";
                if (savedlg.ShowDialog() == DialogResult.OK)
                {
                    String file = savedlg.FileName;
                    // The preset text is built only after a file was chosen, so a cancelled dialog
                    // does no work.
                    get_presetText(ref savedata);
                    // WriteAllText creates the file or replaces any existing content.
                    System.IO.File.WriteAllText(file, savedata);
                } else
                {
                    // A cancel returns before the success notice below.
                    return 0;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                error_notice(e_error_presetSaveFail);
                return e_error_presetSaveFail;
            }
            // Reached only when the write finished without throwing; the notice text follows the
            // current lan_index.
            notice_device_set(Color.Green, a_lan_notice_presetSaveSuccess[lan_index]);
            return 0;
        }

        /// <summary>
        /// Loads a preset CSV through load_presetFile and passes on its result. Returns 0 when
        /// the dialog is cancelled.
        /// </summary>
        public int get_preset()
        {
            OpenFileDialog opendlg = new OpenFileDialog();
            opendlg.Filter = "CSV file(*.csv) | *.csv";
            if (opendlg.ShowDialog() == DialogResult.OK)
            {
                return load_presetFile(opendlg.FileName);
            }
            return 0;
        }

        private void button_savePresets_Click(object sender, EventArgs e)
        {
            // The returned code is discarded; on failure save_preset has already shown its own
            // message and notice.
            save_preset();
        }

        private void button_loadPresets_Click(object sender, EventArgs e)
        {
            // The returned code is discarded here as well.
            get_preset();
        }

        private void checkBox_autoConfig_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking resets b_AutoConfigNoRemind to false; ticking leaves it as it was.
            if (checkBox_autoConfig.Checked == false)
            {
                b_AutoConfigNoRemind = false;
            }
        }

        private void checkBox_loopMode_CheckedChanged(object sender, EventArgs e)
        {
            // Loop mode hides the stop-after label and its day, hour and minute combos, and
            // unticking shows them again. Only visibility changes, so the combo values stay as
            // they were.
            if (checkBox_loopMode.Checked)
            {
                label_stopAfter.Visible = false;
                label_days.Visible = false;
                label_hrs.Visible = false;
                label_mins.Visible = false;
                comboBox_cycleDays.Visible = false;
                comboBox_cycleHrs.Visible = false;
                comboBox_cycleMins.Visible = false;
            } else
            {
                label_stopAfter.Visible = true;
                label_days.Visible = true;
                label_hrs.Visible = true;
                label_mins.Visible = true;
                comboBox_cycleDays.Visible = true;
                comboBox_cycleHrs.Visible = true;
                comboBox_cycleMins.Visible = true;
            }
        }

        private void russia_SizeChanged(object sender, EventArgs e)
        {
            
        }

        private void russia_Layout(object sender, LayoutEventArgs e)
        {
            
        }

        private void comboBox_timeZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // label_utcx simply mirrors the chosen time zone text.
            label_utcx.Text = comboBox_timeZone.Text;
        }

        private void comboBox_pdfLan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-runs the Leave handlers of the device name and trip message boxes with null
            // arguments, so those handlers must not use sender or e.
            textBox_deviceName_Leave(null, null);
            textBox_tripMsg_Leave(null, null);
        }

        private void button_logoSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog opendlg = new OpenFileDialog();
            // Only .jpg files are offered.
            opendlg.Filter = "Logo file(*.jpg) | *.jpg";
            if (opendlg.ShowDialog() == DialogResult.OK)
            {
                textBox_setLogo.Text = opendlg.FileName;
                // A white background clears any red marking left on the logo box.
                textBox_setLogo.BackColor = Color.White;
            }
        }

        private void timer_paramCheck_Tick(object sender, EventArgs e)
        {

            // Any set cycle flag triggers one record_intervalCycle_change(false) call, however
            // many are set. The flags are cleared afterwards so the next tick doesn't repeat the
            // call unless a flag is set again.
            if (s_changeFlag.cycle_day || s_changeFlag.cycle_hour | s_changeFlag.cycle_min)
            {
                record_intervalCycle_change(false);
                if (s_changeFlag.cycle_day)
                {
                    s_changeFlag.cycle_day = false;
                }
                if (s_changeFlag.cycle_hour)
                {
                    s_changeFlag.cycle_hour = false;
                }
                if (s_changeFlag.cycle_min)
                {
                    s_changeFlag.cycle_min = false;
                }
            }

            // When the USB disk option is on, empty text is red, while text longer than
            // udisk_len_max is cut to its first udisk_len_max characters. The non-English check
            // that follows can still turn the box red after either white branch.
            if (checkBox_uDisk.Checked == true)
            {
                if (textBox_uDisk.TextLength == 0)
                {
                    textBox_uDisk.BackColor = Color.Red;
                }
                else if (textBox_uDisk.TextLength > udisk_len_max)
                {
                    textBox_uDisk.Text = textBox_uDisk.Text.Substring(0, udisk_len_max);
                    // Assigning Text moves the caret to the start, so it is put back at the end to
                    // let typing continue after the cut.
                    textBox_uDisk.Select(textBox_uDisk.TextLength, 0);
                    textBox_uDisk.BackColor = Color.White;
                }
                else
                {
                    textBox_uDisk.BackColor = Color.White;
                }

                if (normal_code_IsAllEnglish_string(textBox_uDisk.Text) == false)
                {
                    textBox_uDisk.BackColor = Color.Red;
                }
            }
            else if (textBox_uDisk.BackColor != Color.White)
            {
                textBox_uDisk.BackColor = Color.White;
            }

            // Brand name has no empty check, so empty text is accepted. Non-English text shows
            // white only when the PDF language combo shows lan_language_r, and red for any other
            // PDF language.
            if (checkBox_setBrandName.Checked == true)
            {
                if(textBox_setBrandName.TextLength > brand_len_max)
                {
                    // Cut to the first brand_len_max characters; the language check below still
                    // decides the final colour.
                    textBox_setBrandName.Text = textBox_setBrandName.Text.Substring(0, brand_len_max);
                    textBox_setBrandName.Select(textBox_setBrandName.TextLength, 0);
                    textBox_setBrandName.BackColor = Color.White;
                }
                if (normal_code_IsAllEnglish_string(textBox_setBrandName.Text) == false)
                {
                    if (comboBox_pdfLan.Text == lan_language_r)
                    {
                        textBox_setBrandName.BackColor = Color.White;
                    }
                    else
                    {
                        textBox_setBrandName.BackColor = Color.Red;
                    }
                }
                else
                {
                    textBox_setBrandName.BackColor = Color.White;
                }
            }
            else if (textBox_setBrandName.BackColor != Color.White)
            {
                textBox_setBrandName.BackColor = Color.White;
            }

            // Same rules as the brand name, with website_len_max as the limit.
            if (checkBox_setWebsite.Checked == true)
            {
                if(textBox_setWebsite.TextLength > website_len_max)
                {
                    textBox_setWebsite.Text = textBox_setWebsite.Text.Substring(0, website_len_max);
                    textBox_setWebsite.Select(textBox_setWebsite.TextLength, 0);
                    textBox_setWebsite.BackColor = Color.White;
                }
                if (normal_code_IsAllEnglish_string(textBox_setWebsite.Text) == false)
                {
                    if (comboBox_pdfLan.Text == lan_language_r)
                    {
                        textBox_setWebsite.BackColor = Color.White;
                    }
                    else
                    {
                        textBox_setWebsite.BackColor = Color.Red;
                    }
                }
                else
                {
                    textBox_setWebsite.BackColor = Color.White;
                }
            }
            else if (textBox_setWebsite.BackColor != Color.White)
            {
                textBox_setWebsite.BackColor = Color.White;
            }

            // A device ID is valid only at exactly 9 characters: a prefix of SS, VC or TB, then
            // seven characters that Convert.ToInt32 accepts. For example "SS0001234" turns white
            // and "XX0001234" turns red, while "SS00A1234" passes the prefix test but throws in
            // the parse and ends red.
            if (checkBox_setDeviceId.Checked == true)
            {
                try
                {
                    // Longer input is cut to its first 9 characters and then checked like any
                    // other 9-character text.
                    if (textBox_setDeviceID.Text.Length > 9)
                    {
                        textBox_setDeviceID.Text = textBox_setDeviceID.Text.Substring(0, 9);
                        textBox_setDeviceID.Select(textBox_setDeviceID.TextLength, 0);
                    }
                    if (textBox_setDeviceID.Text.Length == 9)
                    {
                        if (textBox_setDeviceID.Text.Substring(0, 2) != "SS" && textBox_setDeviceID.Text.Substring(0, 2) != "VC" && textBox_setDeviceID.Text.Substring(0, 2) != "TB")
                        {
                            textBox_setDeviceID.BackColor = Color.Red;
                        }
                        else
                        {
                            // This white can still be overridden to red if the parse below throws.
                            textBox_setDeviceID.BackColor = Color.White;
                        }
                        // The parsed value is discarded; only whether the call throws matters, and
                        // a throw lands in the catch below.
                        Convert.ToInt32(textBox_setDeviceID.Text.Substring(2, 7));
                    }
                    else
                    {
                        // Fewer than 9 characters, empty text included, is red.
                        textBox_setDeviceID.BackColor = Color.Red;
                    }
                }
                catch (System.Exception)
                {
                    textBox_setDeviceID.BackColor = Color.Red;
                }
            }
            else if (textBox_setDeviceID.BackColor != Color.White)
            {
                textBox_setDeviceID.BackColor = Color.White;
            }
        }

        private void textBox_getPdfPassword_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void textBox_setBrandName_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void textBox_deviceId_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void comboBox_lan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is passed, but change_lan replaces it with one derived from the
            // combo's text. Any new-version notice text is cleared as well.
            change_lan(comboBox_lan.SelectedIndex);
            label_new_notice.Text = "";
        }

        /// <summary>
        /// The index argument is always overwritten: the language comes from comboBox_lan.Text, and
        /// unknown text falls back to English. Every a_lan_ array read here must have an entry at
        /// each index this can produce.
        /// </summary>
        public void change_lan(int index)
        {

            if (comboBox_lan.Text == lan_language_e)//english
            {
                index = e_lan_english;
            }
            else if (comboBox_lan.Text == lan_language_r)//russia
            {
                index = e_lan_russia;
            }
            else if (comboBox_lan.Text == lan_language_cn)//中文
            {
                index = e_lan_chinese;
            }
            else if (comboBox_lan.Text == lan_language_f)//法语
            {
                // French uses the literal 3, while the other languages use the e_lan_ constants.
                index = 3;
            }
            else
            {
                index = e_lan_english;
            }

            // Stored before relabelling so later handlers and the lan_index lookups below use the
            // new language.
            lan_index = index;

            groupBox_deviceSetting.Text = a_lan_label_deviceSettings[index];
            label_deviceId.Text = a_lan_label_serialNumber[index];
            label_tempType.Text = a_lan_label_tempType[index];
            label_startDelay.Text = a_lan_label_startDelay[index];
            label_startDelayMin.Text = a_lan_label_min0[index];
            

            groupBox_startType.Text = a_lan_label_groupBox_startType[index];
            label_startByButton.Text = a_lan_label_startByButton[index];
            label_startByTime.Text = a_lan_label_startByTime[index];
            label_startByTemp.Text = a_lan_label_startByTemp[index];
            label_startTempAnyway.Text = a_lan_label_startTempAnyway[index];
            label_startTempAfter.Text = a_lan_label_startTempAfter[index];
            label_startTempMin.Text = a_lan_label_min0[index];

            label_logInterval.Text = a_lan_label_logInterval[index];
            // The log interval unit reads minutes when the wakeup combo shows "NULL" and seconds
            // otherwise, the same rule as comboBox_wakeupSec_SelectedIndexChanged.
            label_logIntervalMin.Text = comboBox_wakeupSec.Text == "NULL" ? a_lan_label_min0[index] : a_lan_label_sec0[index];

            label_stopAfter.Text = a_lan_label_stopAfter[index];
            label_days.Text = a_lan_label_days[index];
            label_hrs.Text = a_lan_label_hrs[index];
            label_mins.Text = a_lan_label_mins[index];

            label_timeFormat.Text = a_lan_label_timeFormat[index];
            label_timeZone1.Text = a_lan_label_timeZone1[index];
            label_pdfType.Text = a_lan_label_pdfType[index];
            label_csv.Text = a_lan_label_csv[index];
            label_bleTimeout.Text = a_lan_label_bleTimeout[index];


            label_pdfLan.Text = a_lan_label_pdfLan[index];
            label_advWhenConfigorNull.Text = a_lan_label_advWhenConfigorNull[index];
            label_manualStop.Text = a_lan_label_manualStop[index];
            label_ledFre.Text = a_lan_label_ledFre[index];
         
            label_manualRestart.Text = a_lan_label_manualRestart[index];
            label_bleDisable.Text = a_lan_label_bleDisable[index];
            label_lightDisable.Text = a_lan_label_lightDisable[index];

            label_deviceConnect.Text = a_lan_label_deviceConnect[index];
            label_hardware.Text = a_lan_label_hardware[index];
            label_batteryLevel.Text = a_lan_label_batteryLevel[index];

            groupBox_alarmSetting.Text = a_lan_label_alarmSetting[index];
            groupBox_temp.Text = a_lan_label_alarmTemperature[index];
            label_tempAlarmThreshold.Text = a_lan_label_tempAlarmThreshold[index];
            label_tempAlarmDelay.Text = a_lan_label_tempAlarmDelay[index];
            label_tempAlarmType.Text = a_lan_label_tempAlarmType[index];
            label_H2TempAlarmHrs.Text = a_lan_label_hrs0[index];
            label_H2TempAlarmMin.Text = a_lan_label_min0[index];
            label_H1TempAlarmHrs.Text = a_lan_label_hrs0[index];
            label_H1TempAlarmMin.Text = a_lan_label_min0[index];
            label_L1TempAlarmHrs.Text = a_lan_label_hrs0[index];
            label_L1TempAlarmMin.Text = a_lan_label_min0[index];
            label_L2TempAlarmHrs.Text = a_lan_label_hrs0[index];
            label_L2TempAlarmMin.Text = a_lan_label_min0[index];

            groupBox_hum.Text = a_lan_label_alarmHumidity[index];
            label_alarmHumidityThreshold.Text = a_lan_label_alarmHumidityThreshold[index];
            label_humAlarmAbove.Text = a_lan_label_humAlarmAbove[index];
            label_humAlarmBelow.Text = a_lan_label_humAlarmBelow[index];
            label_pdfPassword.Text = a_lan_label_pdfPassword[index];
            label_devicePassword.Text = a_lan_label_devicePassword[index];
            label_deviceName.Text = a_lan_label_deviceName[index];
            label_tripInfo.Text = a_lan_label_tripInfo[index];
            labelLoopMode.Text = a_lan_labelLoopMode[index];
            label_usbNoStop.Text = a_lan_labelUsbNoStop[index];
            label_tempAlarmL1.Text = a_lan_label_tempAlarmL1[index];
            label_tempAlarmL2.Text = a_lan_label_tempAlarmL2[index];
            label_disableAlwaysOn.Text = a_lan_label_disableAlwaysOn[index];
            button_readDevice.Text = a_lan_label_button_readDevice[index];
            checkBox_autoConfig.Text = a_lan_checkBox_autoConfig[index];
            button_Config.Text = a_lan_button_Config[index];

            label_brandName.Text = a_lan_label_brandName[index];
            label_website.Text = a_lan_label_website[index];
            button_logoSelect.Text = a_lan_label_button_logoSelect[index];

            label_setDeviceId.Text = a_lan_label_setDeviceId[index];
            label_udisk.Text = a_lan_label_udisk[index];
            label_pdfPwr1.Text = a_lan_label_pdfPwr1[index];
            label_devicePwr1.Text = a_lan_label_devicePwr1[index];
            label_setMac.Text = a_lan_label_setMac[index];
            label_use.Text = a_lan_label_use[index];
            label_deviceType0.Text = a_lan_label_deviceType0[index];

            // Each translated combo is rebuilt the same way: keep SelectedIndex, clear the items,
            // add the translations in a fixed order, then restore the index. The order must stay
            // the same in every language so a restored index keeps its meaning; an index of -1,
            // with nothing selected, is restored as -1.
            int selectedIndex = comboBox_timeFormat.SelectedIndex;
            comboBox_timeFormat.Items.Clear();
            comboBox_timeFormat.Items.Add(a_lan_DDMMYY[index]);
            comboBox_timeFormat.Items.Add(a_lan_MMDDYY[index]);
            comboBox_timeFormat.Items.Add(a_lan_YYMMDD[index]);
            comboBox_timeFormat.SelectedIndex = selectedIndex;

            selectedIndex = comboBox_pdfType.SelectedIndex;
            comboBox_pdfType.Items.Clear();
            comboBox_pdfType.Items.Add(a_lan_pdfType_complex[index]);
            comboBox_pdfType.Items.Add(a_lan_pdfType_simple[index]);
            comboBox_pdfType.SelectedIndex = selectedIndex;

            selectedIndex = comboBox_deviceType0.SelectedIndex;
            comboBox_deviceType0.Items.Clear();
            // Reads lan_index rather than index, but both hold the same value at this point.
            comboBox_deviceType0.Items.Add(a_lan_deviceType_T[lan_index]);
            comboBox_deviceType0.Items.Add(a_lan_deviceType_H[lan_index]);
            comboBox_deviceType0.SelectedIndex = selectedIndex;

            selectedIndex = comboBox_H2AlarmType.SelectedIndex;
            comboBox_H2AlarmType.Items.Clear();
            comboBox_H2AlarmType.Items.Add(a_lan_alarmType_sin[index]);
            comboBox_H2AlarmType.Items.Add(a_lan_alarmType_cum[index]);
            comboBox_H2AlarmType.SelectedIndex = selectedIndex;

            selectedIndex = comboBox_H1AlarmType.SelectedIndex;
            comboBox_H1AlarmType.Items.Clear();
            comboBox_H1AlarmType.Items.Add(a_lan_alarmType_sin[index]);
            comboBox_H1AlarmType.Items.Add(a_lan_alarmType_cum[index]);
            comboBox_H1AlarmType.SelectedIndex = selectedIndex;

            selectedIndex = comboBox_L1AlarmType.SelectedIndex;
            comboBox_L1AlarmType.Items.Clear();
            comboBox_L1AlarmType.Items.Add(a_lan_alarmType_sin[index]);
            comboBox_L1AlarmType.Items.Add(a_lan_alarmType_cum[index]);
            comboBox_L1AlarmType.SelectedIndex = selectedIndex;

            selectedIndex = comboBox_L2AlarmType.SelectedIndex;
            comboBox_L2AlarmType.Items.Clear();
            comboBox_L2AlarmType.Items.Add(a_lan_alarmType_sin[index]);
            comboBox_L2AlarmType.Items.Add(a_lan_alarmType_cum[index]);
            comboBox_L2AlarmType.SelectedIndex = selectedIndex;


            selectedIndex = comboBox_bleTimeout.SelectedIndex;
            comboBox_bleTimeout.Items.Clear();
            // Only the first entry is translated. The remaining entries use the number-plus-unit
            // form that timeoutItems_toData parses, and the list order has to match between
            // languages for the restored index.
            comboBox_bleTimeout.Items.Add(a_lan_ON[index]);
            comboBox_bleTimeout.Items.Add("5M");
            comboBox_bleTimeout.Items.Add("10M");
            comboBox_bleTimeout.Items.Add("30M");
            comboBox_bleTimeout.Items.Add("1H");
            comboBox_bleTimeout.Items.Add("3H");
            comboBox_bleTimeout.Items.Add("6H");
            comboBox_bleTimeout.Items.Add("12H");
            comboBox_bleTimeout.Items.Add("18H");
            comboBox_bleTimeout.Items.Add("1D");
            comboBox_bleTimeout.Items.Add("3D");
            comboBox_bleTimeout.Items.Add("7D");
            comboBox_bleTimeout.Items.Add("14D");
            comboBox_bleTimeout.Items.Add("21D");

            comboBox_bleTimeout.SelectedIndex = selectedIndex;

            selectedIndex = comboBox_multiSingle.SelectedIndex;
            comboBox_multiSingle.Items.Clear();
            comboBox_multiSingle.Items.Add(a_lan_deviceType_Multi[index]);
            comboBox_multiSingle.Items.Add(a_lan_deviceType_Single[index]);
            comboBox_multiSingle.SelectedIndex = selectedIndex;

            selectedIndex = comboBox_deviceType1.SelectedIndex;
            comboBox_deviceType1.Items.Clear();
            comboBox_deviceType1.Items.Add(a_lan_deviceType_T[index]);
            comboBox_deviceType1.Items.Add(a_lan_deviceType_H[index]);
            comboBox_deviceType1.SelectedIndex = selectedIndex;


            // The device type text box is refreshed in the new language from deviceType_isT.
            if (deviceType_isT)
            {
                textBox_deciceType.Text = a_lan_deviceType_T[lan_index];
            }
            else
            {
                textBox_deciceType.Text = a_lan_deviceType_H[lan_index];
            }

        }

        private void comboBox_bleTimeout_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows a minute count using the largest whole unit and drops any remainder. For example,
        /// 4320 gives 4320/1440 = 3 and "3D", while 90 gives 0 days and then 90/60 = 1, so "1H". A
        /// value of 0 shows "0M". The text is set directly, so it need not match a list entry;
        /// 2880, for example, shows "2D".
        /// </summary>
        public void timeout_toItems(uint timeoutMin)
        {
            uint count = timeoutMin / (60 * 24);
            if (count != 0)
            {
                comboBox_bleTimeout.Text = count.ToString() + "D";
                return;
            }
            count = timeoutMin / 60;
            if (count != 0)
            {
                comboBox_bleTimeout.Text = count.ToString() + "H";
                return;
            }
            count = timeoutMin;
            comboBox_bleTimeout.Text = count.ToString() + "M";
        }

        /// <summary>
        /// Turns combo text into seconds, not minutes: the number is everything before the last
        /// character, and that character picks the unit. For example, "3H" gives 3 × 3600 = 10800
        /// and "1D" gives 86400. An unknown unit letter is treated as minutes, so "7X" gives 420.
        /// </summary>
        public uint timeoutItems_toData(string str)
        {
            // The default of 300 seconds is returned when the text has at most one character or
            // when the number part fails to parse.
            uint res = 5 * 60;
            try
            {
                if (str.Length > 1)
                {
                    string numberText;
                    char unit;
                    unit = str[str.Length - 1];
                    numberText = str.Substring(0, str.Length - 1);
                    res = Convert.ToUInt32(numberText);
                    if (unit == 'M')
                    {
                        res *= 60;
                    }
                    else if (unit == 'H')
                    {
                        res *= 60 * 60;
                    }
                    else if (unit == 'D')
                    {
                        res *= 60 * 60 * 24;
                    }
                    else
                    {
                        res *= 60;
                    }
                }
            }
            catch (System.Exception)
            {

            }

            return res;
        }

        private void button_eraseAllFlash_Click(object sender, EventArgs e)
        {
            // The buffer has the USB report length and stays all zeros; it is sent only when the
            // DFU box is ticked.
            byte[] dataBuffer = new byte[USB.usb_report.report_len];
            if (checkBox_dfu.Checked == true)
            {
                byte SubCmd = 0x04;

                // Sends command 0x10 with sub-command 0x04, passing 50 and 0 as the remaining
                // arguments.
                write_data_to_device(0x10, dataBuffer, 50, 0, SubCmd);
            }
        }
        private void label_deviceType1_Click(object sender, EventArgs e)
        {

        }

        private void radioButton_startByTemp_CheckedChanged_1(object sender, EventArgs e)
        {
            if (radioButton_startByTemp.Checked)
            {
                // Selecting temperature start hands control to start_mode_change with mode "S".
                start_mode_change("S");
            }
            else
            {
                // Unchecking also fires checkBox_tempStartTimeOut_CheckedChanged, which disables
                // the timeout combo as well.
                checkBox_tempStartTimeOut.Checked = false;
                comboBox_tempStartType.Enabled = false;
                comboBox_tempStartTemp.Enabled = false;
                checkBox_tempStartTimeOut.Enabled = false;
                comboBox_tempStartTimeOut.Enabled = false;
            }
        }

        private void radioButton_startByTime_CheckedChanged_1(object sender, EventArgs e)
        {
            if (radioButton_startByTime.Checked)
            {
                // Selecting time start hands control to start_mode_change with mode "T";
                // deselecting disables the start time picker.
                start_mode_change("T");
            }
            else
            {
                dateTimePicker_startTime.Enabled = false;
            }
        }

        private void checkBox_tempStartTimeOut_CheckedChanged_1(object sender, EventArgs e)
        {
            // The timeout combo is usable only while its checkbox is ticked.
            comboBox_tempStartTimeOut.Enabled = checkBox_tempStartTimeOut.Checked;
        }

        private void label_batteryLevel_Click(object sender, EventArgs e)
        {

        }

        private void textBox_deviceName_TextChanged(object sender, EventArgs e)
        {

        }

        private void labelLoopMode_Click(object sender, EventArgs e)
        {

        }

        private void comboBox_wakeupSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same minutes-or-seconds rule as in change_lan, using the current lan_index.
            if(comboBox_wakeupSec.Text == "NULL"){
                label_logIntervalMin.Text = a_lan_label_min0[lan_index];
            }else{
                label_logIntervalMin.Text = a_lan_label_sec0[lan_index];
            }
        }

        /// <summary>
        /// Frees the form's components container only on an explicit dispose, then lets the base
        /// Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
