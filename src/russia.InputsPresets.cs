/*
 * Checks the device setup fields of the russia form and saves and restores its presets as text.
 * Key and leave handlers filter typed characters and turn boxes red when a value fails its length
 * or size rule, and button_setMac_Click reads that red color back before calling mac_config. A
 * scanned nine-character device ID starts button_Config_Click automatically, guarded by the shared
 * scanner_reentryFlag. get_presetText builds one comma-separated line per setting, keyed by the
 * a_lan_label_* arrays at index 0, and load_presetFile parses the same format back, so a field
 * added to one must be added to the other with the same field order. Results are reported through
 * notice_device_set or error_notice.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using System.IO;
using System.Threading;

namespace datalogger {
    public partial class russia : Form {
        /// <summary>
        /// Runs on every text change, so a scanner typing the ID character by character reaches
        /// this method once per character. The ID is checked and the configuration started only
        /// when the box holds exactly nine characters and both the set-ID and scan-gun checkboxes
        /// are ticked.
        /// </summary>
        private void textBox_setDeviceID_TextChanged(object sender, EventArgs e) {
            if(checkBox_setDeviceId.Checked ==true && checkBox_scan_code_gun.Checked == true) {
                // While the flag is true, nested TextChanged calls raised by this method's own
                // writes to Text, such as clearing the box below, skip the whole check.
                if (scanner_reentryFlag == false) {
                    scanner_reentryFlag = true;
                    if (textBox_setDeviceID.Text.Length == 9) {
                        // A length of nine keeps both substrings in range. Example: "SS0012345"
                        // has prefix "SS" and digits "0012345", which parse to 12345, so
                        // configuration runs. "AB1234567" fails the prefix test and the box is
                        // cleared at once.
                        if (textBox_setDeviceID.Text.Substring(0, 2) == "SS" || textBox_setDeviceID.Text.Substring(0, 2) == "VC" || textBox_setDeviceID.Text.Substring(0, 2) == "TB") {
                            try {
                                // The result is discarded; the call only tests that the seven
                                // characters after the prefix form an int. A tail that is not a
                                // number, such as "SS12A4567", throws. The empty catch below
                                // swallows it, and the text stays in the box with no
                                // configuration.
                                Convert.ToInt32(textBox_setDeviceID.Text.Substring(2, 7));
                                textBox_setDeviceID.BackColor = Color.White;
                                // Set before calling the config button handler, which is given
                                // null sender and args as an automatic call: no confirmation.
                                b_AutoConfigNoRemind = true;
                                button_Config_Click(null, null);
                                // Blocks the UI thread for half a second after the configuration
                                // call returns, before the box is emptied for the next scan.
                                System.Threading.Thread.Sleep(500);
                                textBox_setDeviceID.Focus();
                                // Clearing the box fires TextChanged again at once; because the
                                // flag is still true, that nested call skips the check.
                                textBox_setDeviceID.Text = "";
                            }
                            catch {
                            }
                        } else {
                            // A nine-character code with an unknown prefix is dropped, so the next
                            // scan starts from an empty box.
                            textBox_setDeviceID.Text = "";
                        }
                    }
                }
            }
            // Always reset on the way out, including after the catch, so the next character is
            // handled again.
            scanner_reentryFlag = false;
        }
        private void textBox_setDeviceID_Leave(object sender, EventArgs e) {
        }

        private void textBox_setLogo_KeyPress(object sender, KeyPressEventArgs e) {
        }

        /// <summary>
        /// Turns the path box red when the logo option is on and the file is missing, larger than
        /// 65535 bytes or cannot be opened. For example, a 70000-byte file gives red and a
        /// 40000-byte file stays white. The box is reset to white first, so an earlier red clears
        /// once a valid path is entered. When the option is off or the box is empty, nothing is
        /// checked.
        /// </summary>
        private void textBox_setLogo_Leave(object sender, EventArgs e) {
            try {
                textBox_setLogo.BackColor = Color.White;
                if (checkBox_setLogo.Checked == true && textBox_setLogo.TextLength != 0) {
                    string strPath = textBox_setLogo.Text;
                    if (File.Exists(strPath)) {//文件存在
                        // The file is opened only to read its length, which is read before Close.
                        FileStream fs = new FileStream(strPath, FileMode.Open);
                        long fsLength = fs.Length;
                        fs.Close();
                        if (fsLength > 65535) {
                            textBox_setLogo.BackColor = Color.Red;
                        }
                    } else {
                        textBox_setLogo.BackColor = Color.Red;
                    }
                }
            } catch (System.Exception) {
                // Any failure of File.Exists or of opening the stream, such as a file locked by
                // another process or denied access, is shown the same way as a missing file.
                textBox_setLogo.BackColor = Color.Red;
            }

        }

        /// <summary>
        /// Marks every key handled, then releases it unless it is an ASCII or full-width
        /// parenthesis. Those four characters cannot be typed into the website box; every other
        /// key, including control keys, passes through.
        /// </summary>
        private void textBox_setWebsite_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;
            if (e.KeyChar != '(' && e.KeyChar != ')' && e.KeyChar != '（' && e.KeyChar != '）')
                e.Handled = false;
        }

        /// <summary>
        /// Uses the same filter as the website box: ASCII and full-width parentheses are swallowed
        /// and everything else is typed normally.
        /// </summary>
        private void textBox_setBrandName_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;
            if (e.KeyChar != '(' && e.KeyChar != ')' && e.KeyChar != '（' && e.KeyChar != '）')
                e.Handled = false;
        }

        /// <summary>
        /// Accepts only uppercase hex letters A to F, the digits 0 to 9 and backspace (char 8).
        /// Lowercase letters and every other key are swallowed.
        /// </summary>
        private void textBox_SetDeviceMac_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'F') || (e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8) {
                // The length is checked before the new character is added, so typing stops at
                // exactly mac_len_must characters; once the box is full, only backspace gets
                // through. Typing an accepted key also clears an earlier red mark.
                if (textBox_SetDeviceMac.Text.Length < mac_len_must) {
                    e.Handled = false;
                    textBox_SetDeviceMac.BackColor = Color.White;
                }
                else {
                    if (e.KeyChar == (char)8) {
                        e.Handled = false;
                    }
                }

            }
        }

        /// <summary>
        /// Only a partial MAC is flagged: an empty box, or one with exactly mac_len_must
        /// characters, stays white. Text that reaches the box without a key press, such as a paste,
        /// is checked only here.
        /// </summary>
        private void textBox_SetDeviceMac_Leave(object sender, EventArgs e) {
            textBox_SetDeviceMac.BackColor = Color.White;
            if (textBox_SetDeviceMac.TextLength != mac_len_must && textBox_SetDeviceMac.TextLength != 0) {
                textBox_SetDeviceMac.BackColor = Color.Red;
            }
        }

        private void button_setMac_Click(object sender, EventArgs e) {
            // Both tests are needed. The red color catches a failed Leave check, and the length
            // test also rejects an empty box, which Leave leaves white. On failure the localized
            // MAC error is shown and mac_config is not called.
            if (textBox_SetDeviceMac.BackColor == Color.Red || textBox_SetDeviceMac.TextLength != mac_len_must) {
                notice_device_set(Color.Red, a_lan_notice_macError[lan_index]);
                return;
            }
            mac_config();
        }

        private void checkBox_uDisk_CheckedChanged(object sender, EventArgs e) {
            textBox_uDisk.Enabled = checkBox_uDisk.Checked;

        }

        private void checkBox_setDeviceId_CheckedChanged(object sender, EventArgs e) {
            textBox_setDeviceID.Enabled = checkBox_setDeviceId.Checked;
        }

        /// <summary>
        /// The logo and brand-name options exclude each other: ticking one unticks the other. The
        /// other box's handler acts only when its own box becomes checked, so the pair does not
        /// toggle back and forth.
        /// </summary>
        private void checkBox_setLogo_CheckedChanged(object sender, EventArgs e) {
            textBox_setLogo.Enabled = checkBox_setLogo.Checked;
            button_logoSelect.Enabled = checkBox_setLogo.Checked;
            if (checkBox_setLogo.Checked == false) {
                textBox_setLogo.BackColor = Color.White;
            }
            else {
                checkBox_setBrandName.Checked = false;
                // An empty path is flagged as soon as the option is ticked, before the user leaves
                // the box.
                if (textBox_setLogo.Text.Length == 0)
                    textBox_setLogo.BackColor = Color.Red;
            }
        }

        private void checkBox_setWebsite_CheckedChanged(object sender, EventArgs e) {
            textBox_setWebsite.Enabled = checkBox_setWebsite.Checked;
        }

        /// <summary>
        /// Unticking the logo box here runs checkBox_setLogo_CheckedChanged, which disables the
        /// logo path box and its select button and resets its color to white.
        /// </summary>
        private void checkBox_setBrandName_CheckedChanged(object sender, EventArgs e) {
            textBox_setBrandName.Enabled = checkBox_setBrandName.Checked;
            if (checkBox_setBrandName.Checked == true) {
                checkBox_setLogo.Checked = false;
            }

        }
        /// <summary>
        /// Application.DoEvents processes pending window messages, so the new notice is painted
        /// even if the caller keeps the UI thread busy right after.
        /// </summary>
        private void notice_device_set(Color color_fp, string str_fp) {
            label_new_notice.ForeColor = color_fp;
            label_new_notice.Text = str_fp;
            Application.DoEvents();
        }

        /// <summary>
        /// Builds the preset text into the config_str field and also hands it back through str; it
        /// returns 0 in every case. Each line is a key from a_lan_label_*[0], a comma, then one or
        /// more values. Keys always come from index 0, so the file is the same whatever lan_index
        /// is selected, and load_presetFile can match it under any language.
        /// </summary>
        public int get_presetText(ref string str) {
            string separator = ",";
            string newLine = "\r\n";
            config_str = "";
            config_str = config_str + "PRESETS START" + newLine;
            // Booleans are written with their default ToString, "True" or "False"; load_presetFile
            // treats only the exact text "True" as true.
            config_str = config_str + a_lan_label_c[0] +separator+ radioButton_c.Checked.ToString() + newLine;
            // Free text is written without escaping. load_presetFile reads the device name and
            // trip message back as everything after the first comma, so commas inside them survive
            // the round trip.
            config_str = config_str + a_lan_label_deviceName[0] + separator + textBox_deviceName.Text + newLine;
            config_str = config_str + a_lan_label_tripInfo[0] + separator + textBox_tripMsg.Text + newLine;
            // List choices are stored by position, not by text, so a file matches only while each
            // combo box keeps the same item order. An empty selection is written as -1, which on
            // load sets SelectedIndex to -1 and clears the box.
            config_str = config_str + a_lan_label_logInterval[0] + separator + comboBox_logInterval.SelectedIndex + newLine;
            config_str = config_str + a_lan_label_startDelay[0] + separator + comboBox_startDelay.SelectedIndex + newLine;
            config_str = config_str + a_lan_label_startByButton[0] + separator + radioButton_startByButton.Checked + newLine;
            // The start time is stored as DateTime.Ticks, which new DateTime(long) in
            // load_presetFile turns back into the same moment; the DateTime Kind is not stored.
            config_str = config_str + a_lan_label_startByTime[0] + separator + radioButton_startByTime.Checked+ separator + dateTimePicker_startTime.Value.Ticks  + newLine;
            // Field order here (checked, type index, temperature text, timeout checked, timeout
            // index) has to match the split indices 1 to 5 in load_presetFile.
            config_str = config_str + a_lan_label_startByTemp[0] + separator + radioButton_startByTemp.Checked + separator + comboBox_tempStartType.SelectedIndex + separator + comboBox_tempStartTemp.Text + separator
                                        +checkBox_tempStartTimeOut.Checked + separator + comboBox_tempStartTimeOut.SelectedIndex + newLine;
            // The days, hours and minutes of the stop cycle are three separate indices, read back
            // as split[1] to split[3].
            config_str = config_str + a_lan_label_stopAfter[0] + separator + comboBox_cycleDays.SelectedIndex + separator + comboBox_cycleHrs.SelectedIndex + separator + comboBox_cycleMins.SelectedIndex + newLine;
            config_str = config_str + a_lan_label_deviceType0[0] + separator + comboBox_deviceType0.SelectedIndex + newLine;
            config_str = config_str + a_lan_label_manualStop[0] + separator + checkBox_manualStop.Checked + newLine;
            // The LED frequency is saved as the combo box text rather than an index, as are the
            // temperature and humidity thresholds, so typed values that are not list items are
            // kept.
            config_str = config_str + a_lan_label_ledFre[0] + separator + comboBox_ledFre.Text +newLine;
            config_str = config_str + a_lan_label_advWhenConfigorNull[0] + separator + checkBox_nullOrConfigAdv.Checked + newLine;
            config_str = config_str + a_lan_label_manualRestart[0] + separator + checkBox_restart.Checked + newLine;
            config_str = config_str + a_lan_label_bleDisable[0] + separator + checkBox_bleCheck.Checked + newLine;
            config_str = config_str + a_lan_label_lightDisable[0] + separator + checkBox_light_disable.Checked + newLine;
            config_str = config_str + a_lan_label_bleTimeout[0] + separator + comboBox_bleTimeout.SelectedIndex + newLine;
            config_str = config_str + a_lan_label_disableAlwaysOn[0] + separator + checkBox_displayOn.Checked + newLine;


            config_str = config_str + a_lan_label_timeFormat[0] + separator + comboBox_timeFormat.SelectedIndex + newLine;
            config_str = config_str + a_lan_label_timeZone1[0] + separator + comboBox_timeZone.SelectedIndex + newLine;

            config_str = config_str + a_lan_label_pdfLan[0] + separator + comboBox_pdfLan.SelectedIndex + newLine;
            config_str = config_str + a_lan_label_pdfType[0] + separator + comboBox_pdfType.SelectedIndex + newLine;
            config_str = config_str + a_lan_label_pdfPassword[0] + separator + textBox_pdfPassword.Text + newLine;
            config_str = config_str + a_lan_label_devicePassword[0] + separator + textBox_devicePassword.Text + newLine;
            config_str = config_str + a_lan_label_csv[0] + separator + comboBox_csvType.SelectedIndex + newLine;
            config_str = config_str + a_lan_labelLoopMode[0] + separator + checkBox_loopMode.Checked + newLine;
            config_str = config_str + a_lan_labelUsbNoStop[0] + separator + checkBox_usbNoStop.Checked + newLine;
            // Each temperature alarm line holds the enabled flag, threshold text, delay-hours
            // index, delay-minutes index and alarm-type index, matching split[1] to split[5] in
            // load_presetFile. H2, H1, L1 and L2 share this layout.
            config_str = config_str + a_lan_label_tempAlarmH2[0] + separator + checkBox_H2.Checked + separator + comboBox_H2Temp.Text + separator + comboBox_H2DelayHrs.SelectedIndex +
                                    separator + comboBox_H2DelayMins.SelectedIndex + separator + comboBox_H2AlarmType.SelectedIndex + newLine;
            config_str = config_str + a_lan_label_tempAlarmH1[0] + separator + checkBox_H1.Checked + separator + comboBox_H1Temp.Text + separator + comboBox_H1DelayHrs.SelectedIndex +
                                                separator + comboBox_H1DelayMins.SelectedIndex + separator + comboBox_H1AlarmType.SelectedIndex + newLine;
            config_str = config_str + a_lan_label_tempAlarmL1[0] + separator + checkBox_L1.Checked + separator + comboBox_L1Temp.Text + separator + comboBox_L1DelayHrs.SelectedIndex +
                                                separator + comboBox_L1DelayMins.SelectedIndex + separator + comboBox_L1AlarmType.SelectedIndex + newLine;
            config_str = config_str + a_lan_label_tempAlarmL2[0] + separator + checkBox_L2.Checked + separator + comboBox_L2Temp.Text + separator + comboBox_L2DelayHrs.SelectedIndex +
                                                                separator + comboBox_L2DelayMins.SelectedIndex + separator + comboBox_L2AlarmType.SelectedIndex + newLine;

            // Humidity lines carry only the enabled flag and the threshold text.
            config_str = config_str + a_lan_label_humAlarmAbove[0] + separator + checkBox_humH.Checked + separator + comboBox_humHRh.Text + newLine;
            config_str = config_str + a_lan_label_humAlarmBelow[0] + separator + checkBox_humL.Checked + separator + comboBox_humLRh.Text + newLine;
            // load_presetFile checks only the start marker on the first line; this end line
            // matches no key and is skipped on load.
            config_str = config_str + "PRESETS END" + newLine;
            str = config_str;

            return 0;
        }
        /// <summary>
        /// Reads a preset file written by get_presetText and pushes each value back into the
        /// form. Each line is matched on its first comma field against the same a_lan_label_*[0]
        /// keys, so line order does not matter and unknown lines are skipped. A missing file is not
        /// an error: nothing is loaded and the success notice is still shown.
        /// </summary>
        public int load_presetFile(string path) {
            // Any exception inside is caught below: the message is shown and e_error_presetGetFail
            // is reported and returned. Causes include text that is not a number, a SelectedIndex
            // outside its list, or a line with fewer fields than its key needs. Lines applied
            // before the failing one stay applied.
            try {
                if (File.Exists(path)) {
                    string[] lines = File.ReadAllLines(path);
                    // An empty file fails here with an index error, which the catch below handles.
                    // The header line itself also goes through the loop but matches no key.
                    if (lines[0] == "PRESETS START") {
                        for (int i = 0; i < lines.Count(); i++) {
                            // Splitting on every comma means keys must not contain a comma. A
                            // blank line gives a single empty field, which matches no key.
                            string[] split = lines[i].Split(',');
                            if(split[0] == a_lan_label_c[0]) {
                                // Any value other than "True" checks radioButton_f rather than
                                // simply unchecking radioButton_c.
                                if(split[1] == "True") {
                                    radioButton_c.Checked = true;
                                } else {
                                    radioButton_f.Checked = true;
                                }
                            } else if (split[0] == a_lan_label_deviceName[0]) {
                                // Takes the rest of the line after the key and its comma instead
                                // of split[1]. For example, "key,Box 1, shelf A" restores "Box 1,
                                // shelf A".
                                textBox_deviceName.Text = lines[i].Substring(split[0].Length + 1);
                            } else if (split[0] == a_lan_label_tripInfo[0]) {
                                textBox_tripMsg.Text = lines[i].Substring(split[0].Length + 1);
                            } else if (split[0] == a_lan_label_logInterval[0]) {
                                comboBox_logInterval.SelectedIndex = Convert.ToInt32(split[1]);
                            } else if (split[0] == a_lan_label_startDelay[0]) {
                                comboBox_startDelay.SelectedIndex = Convert.ToInt32(split[1]);
                            } else if (split[0] == a_lan_label_startByButton[0]) {
                                if (split[1] == "True") {
                                    radioButton_startByButton.Checked = true;
                                } else {
                                    radioButton_startByButton.Checked = false;
                                }
                            } else if (split[0] == a_lan_label_startByTime[0]) {
                                if (split[1] == "True") {
                                    radioButton_startByTime.Checked = true;
                                } else {
                                    radioButton_startByTime.Checked = false;
                                }
                                // A tick count outside the picker's MinDate to MaxDate range makes
                                // this assignment throw, and the catch turns that into the preset
                                // error. For example, 0 ticks is year 1, below the picker's
                                // default minimum.
                                dateTimePicker_startTime.Value = new DateTime(Convert.ToInt64(split[2]));
                            } else if (split[0] == a_lan_label_startByTemp[0]) {
                                if (split[1] == "True") {
                                    radioButton_startByTemp.Checked = true;
                                } else {
                                    radioButton_startByTemp.Checked = false;
                                }
                                comboBox_tempStartType.SelectedIndex = Convert.ToInt32(split[2]);
                                // The start temperature is restored as text, so it need not be one
                                // of the list items.
                                comboBox_tempStartTemp.Text = split[3];
                                if (split[4] == "True") {
                                    checkBox_tempStartTimeOut.Checked = true;
                                } else {
                                    checkBox_tempStartTimeOut.Checked = false;
                                }
                                comboBox_tempStartTimeOut.SelectedIndex = Convert.ToInt32(split[5]);
                            } else if (split[0] == a_lan_label_stopAfter[0]) {
                                comboBox_cycleDays.SelectedIndex = Convert.ToInt32(split[1]);
                                comboBox_cycleHrs.SelectedIndex = Convert.ToInt32(split[2]);
                                comboBox_cycleMins.SelectedIndex = Convert.ToInt32(split[3]);
                            } else if (split[0] == a_lan_label_deviceType0[0]) {
                                comboBox_deviceType0.SelectedIndex = Convert.ToInt32(split[1]);
                            } else if (split[0] == a_lan_label_manualStop[0]) {
                                if (split[1] == "True") {
                                    checkBox_manualStop.Checked = true;
                                } else {
                                    checkBox_manualStop.Checked = false;
                                }
                            } else if (split[0] == a_lan_label_ledFre[0]) {
                                comboBox_ledFre.Text = split[1];
                            } else if (split[0] == a_lan_label_advWhenConfigorNull[0]) {
                                if (split[1] == "True") {
                                    checkBox_nullOrConfigAdv.Checked = true;
                                } else {
                                    checkBox_nullOrConfigAdv.Checked = false;
                                }
                            } else if (split[0] == a_lan_label_manualRestart[0]) {
                                if (split[1] == "True") {
                                    checkBox_restart.Checked = true;
                                } else {
                                    checkBox_restart.Checked = false;
                                }
                            } else if (split[0] == a_lan_label_bleDisable[0]) {
                                if (split[1] == "True") {
                                    checkBox_bleCheck.Checked = true;
                                } else {
                                    checkBox_bleCheck.Checked = false;
                                }
                            } else if (split[0] == a_lan_label_lightDisable[0]) {
                                if (split[1] == "True") {
                                    checkBox_light_disable.Checked = true;
                                } else {
                                    checkBox_light_disable.Checked = false;
                                }
                            } else if (split[0] == a_lan_label_bleTimeout[0]) {
                                comboBox_bleTimeout.SelectedIndex = Convert.ToInt32(split[1]);
                            } else if (split[0] == a_lan_label_disableAlwaysOn[0]) {
                                if (split[1] == "True") {
                                    checkBox_displayOn.Checked = true;
                                } else {
                                    checkBox_displayOn.Checked = false;
                                }
                            }   else if (split[0] == a_lan_label_timeFormat[0]) {
                                comboBox_timeFormat.SelectedIndex = Convert.ToInt32(split[1]);
                            } else if (split[0] == a_lan_label_timeZone1[0]) {
                                comboBox_timeZone.SelectedIndex = Convert.ToInt32(split[1]);
                            } else if (split[0] == a_lan_label_pdfLan[0]) {
                                comboBox_pdfLan.SelectedIndex = Convert.ToInt32(split[1]);
                            } else if (split[0] == a_lan_label_pdfType[0]) {
                                comboBox_pdfType.SelectedIndex = Convert.ToInt32(split[1]);
                            } else if (split[0] == a_lan_label_pdfPassword[0]) {
                                // Both passwords are taken as split[1], the text between the first
                                // and second comma of the line.
                                textBox_pdfPassword.Text = split[1];
                            } else if (split[0] == a_lan_label_devicePassword[0]) {
                                textBox_devicePassword.Text = split[1];
                            } else if (split[0] == a_lan_label_csv[0]) {
                                comboBox_csvType.SelectedIndex = Convert.ToInt32(split[1]);
                            } else if (split[0] == a_lan_labelLoopMode[0]) {
                                if (split[1] == "True") {
                                    checkBox_loopMode.Checked = true;
                                } else {
                                    checkBox_loopMode.Checked = false;
                                }
                            } else if (split[0] == a_lan_labelUsbNoStop[0]) {
                                if (split[1] == "True") {
                                    checkBox_usbNoStop.Checked = true;
                                } else {
                                    checkBox_usbNoStop.Checked = false;
                                }
                            } else if (split[0] == a_lan_label_tempAlarmH2[0]) {
                                if (split[1] == "True") {
                                    checkBox_H2.Checked = true;
                                } else {
                                    checkBox_H2.Checked = false;
                                }
                                comboBox_H2Temp.Text = split[2];
                                comboBox_H2DelayHrs.SelectedIndex = Convert.ToInt32(split[3]);
                                comboBox_H2DelayMins.SelectedIndex = Convert.ToInt32(split[4]);
                                comboBox_H2AlarmType.SelectedIndex = Convert.ToInt32(split[5]);
                            } else if (split[0] == a_lan_label_tempAlarmH1[0]) {
                                if (split[1] == "True") {
                                    checkBox_H1.Checked = true;
                                } else {
                                    checkBox_H1.Checked = false;
                                }
                                comboBox_H1Temp.Text = split[2];
                                comboBox_H1DelayHrs.SelectedIndex = Convert.ToInt32(split[3]);
                                comboBox_H1DelayMins.SelectedIndex = Convert.ToInt32(split[4]);
                                comboBox_H1AlarmType.SelectedIndex = Convert.ToInt32(split[5]);
                            } else if (split[0] == a_lan_label_tempAlarmL1[0]) {
                                if (split[1] == "True") {
                                    checkBox_L1.Checked = true;
                                } else {
                                    checkBox_L1.Checked = false;
                                }
                                comboBox_L1Temp.Text = split[2];
                                comboBox_L1DelayHrs.SelectedIndex = Convert.ToInt32(split[3]);
                                comboBox_L1DelayMins.SelectedIndex = Convert.ToInt32(split[4]);
                                comboBox_L1AlarmType.SelectedIndex = Convert.ToInt32(split[5]);
                            } else if (split[0] == a_lan_label_tempAlarmL2[0]) {
                                if (split[1] == "True") {
                                    checkBox_L2.Checked = true;
                                } else {
                                    checkBox_L2.Checked = false;
                                }
                                comboBox_L2Temp.Text = split[2];
                                comboBox_L2DelayHrs.SelectedIndex = Convert.ToInt32(split[3]);
                                comboBox_L2DelayMins.SelectedIndex = Convert.ToInt32(split[4]);
                                comboBox_L2AlarmType.SelectedIndex = Convert.ToInt32(split[5]);
                            } else if (split[0] == a_lan_label_humAlarmAbove[0]) {
                                if (split[1] == "True") {
                                    checkBox_humH.Checked = true;
                                } else {
                                    checkBox_humH.Checked = false;
                                }
                                comboBox_humHRh.Text = split[2];
                            } else if (split[0] == a_lan_label_humAlarmBelow[0]) {
                                if (split[1] == "True") {
                                    checkBox_humL.Checked = true;
                                } else {
                                    checkBox_humL.Checked = false;
                                }
                                comboBox_humLRh.Text = split[2];
                            }
                        }
                    } else {
                        // A file that exists but does not begin with the header is rejected before
                        // any control is changed.
                        error_notice(e_error_presetGetFail);
                        return e_error_presetGetFail;
                    }
                }

            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                error_notice(e_error_presetGetFail);
                return e_error_presetGetFail;
            }
            // Reached both after a full load and when the file does not exist, so a missing file
            // also shows the success notice and returns 0.
            notice_device_set(Color.Green, a_lan_notice_presetLoadSuccess[lan_index]);
            return 0;
        }
    }
}
