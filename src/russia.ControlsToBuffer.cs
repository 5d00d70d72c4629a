/*
 * Fills the shared device configuration (usb_classNew.s_hid_config) and the custom-message store
 * (s_cusMsg) from the current state of the form's controls, and returns 0 or an error code. It
 * first clears the first config_len bytes of the config buffer, then sets fields in a fixed
 * sequence: timing and start mode, point count, device type and formats, passwords, flags, name
 * and trip text, the company strings, logo, device ID, certificate, font and alarms. Validation
 * failures return early, so fields set before the failing check keep their new values. Any
 * exception thrown along the way, including parse errors from combo box text, is turned into
 * e_error_tryCatch.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace datalogger
{
    public partial class russia : Form
    {
        /// <summary>
        /// Returns 0 when every field was built, or one of the e_error_* codes; the result of
        /// certificate_pdf is passed through. It is unsafe because several fixed-size byte arrays
        /// inside s_hid_config are written through fixed pointers.
        /// </summary>
        private unsafe int get_controlToBuff()
        {
            // This first array is replaced by each later GetBytes call, which returns a new array
            // sized to the encoded text, so its length of 255 limits nothing.
            byte[] textBytes = new byte[255];
            // Scratch space for the French trip message, which can hold a windows-1252 copy
            // followed by a UTF-8 copy of the same text.
            byte[] frenchTripBuf = new byte[765];
            // Write offset, used first into Trip_buf and later into company_buf.
            ushort bufOffset = 0;
            try
            {
                // Pins the config byte buffer and zeroes its first config_len bytes before any
                // field is written.
                fixed (byte* buf = usb_classNew.s_hid_config.buf)
                {
                    for (int i = 0; i < USB.usb_report.config_len; i++)
                    {
                        buf[i] = 0;
                    }
                }
                // "NULL" is the combo text for no selected wakeup interval; in that case 60 is
                // used.
                if (this.comboBox_wakeupSec.Text != "NULL")
                {
                    usb_classNew.s_hid_config.wakeup_interval_sec = Convert.ToUInt16(this.comboBox_wakeupSec.Text);
                }
                else
                {
                    usb_classNew.s_hid_config.wakeup_interval_sec = 60;
                }
                // "OFF" stores 0; any other text is parsed and cast to a byte, so values above 255
                // wrap.
                if (this.comboBox_ledFre.Text == "OFF")
                {
                    usb_classNew.s_hid_config.ledFre_sec = 0;
                }
                else
                {
                    usb_classNew.s_hid_config.ledFre_sec = (byte)Convert.ToUInt16(this.comboBox_ledFre.Text);
                }
                // The wakeup combo is tested again to pick the formula. With a selected wakeup of
                // 10 and a log interval of "300" this gives 300 / 10 = 30; with "25" integer
                // division gives 2.
                if (this.comboBox_wakeupSec.Text != "NULL")
                {
                    usb_classNew.s_hid_config.record_multi = (ushort)(Convert.ToUInt16(this.comboBox_logInterval.Text) / usb_classNew.s_hid_config.wakeup_interval_sec);
                }
                else
                {
                    // In this branch wakeup_interval_sec is 60, so a log interval of "5" gives 5 *
                    // 60 / 60 = 5.
                    usb_classNew.s_hid_config.record_multi = (ushort)(Convert.ToUInt16(this.comboBox_logInterval.Text) * 60 / usb_classNew.s_hid_config.wakeup_interval_sec);
                }
                // The start delay combo is multiplied by 60 and divided by the wakeup interval,
                // then cut to 16 bits; a delay of "2" with a 10-second wakeup gives 12. The
                // temperature start branch below can overwrite this value.
                usb_classNew.s_hid_config.start_delay_multi = (ushort)(Convert.ToUInt32(this.comboBox_startDelay.Text) * 60u / usb_classNew.s_hid_config.wakeup_interval_sec);
                // Cleared first so that only a time-based start leaves a start time string behind.
                this.config_startByTime_str = "";
                // Default start code, kept when no start radio button is checked; the button
                // branch sets the same value.
                usb_classNew.s_hid_config.start_type = 77;
                if (this.radioButton_startByButton.Checked)
                {
                    usb_classNew.s_hid_config.start_type = 77;
                }
                else if (this.radioButton_startByTime.Checked)
                {
                    usb_classNew.s_hid_config.start_type = 84;
                    this.config_startByTime_str = this.dateTimePicker_startTime.Text;
                    // Only the offset from 2000 is stored, in a byte, so years outside 2000 to
                    // 2255 wrap.
                    usb_classNew.s_hid_config.s_time_start.year = (byte)(this.dateTimePicker_startTime.Value.Year - 2000);
                    usb_classNew.s_hid_config.s_time_start.month = (byte)this.dateTimePicker_startTime.Value.Month;
                    usb_classNew.s_hid_config.s_time_start.day = (byte)this.dateTimePicker_startTime.Value.Day;
                    usb_classNew.s_hid_config.s_time_start.hour = (byte)this.dateTimePicker_startTime.Value.Hour;
                    usb_classNew.s_hid_config.s_time_start.min = (byte)this.dateTimePicker_startTime.Value.Minute;
                    usb_classNew.s_hid_config.s_time_start.sec = (byte)this.dateTimePicker_startTime.Value.Second;
                    // The start moment from timingStartUtcTicks is compared with the current UTC
                    // ticks. A start in the past returns e_error_TimingStartBeforeError at once,
                    // and the remaining fields are not built.
                    long startTicks = this.timingStartUtcTicks();
                    if (startTicks < DateTime.UtcNow.Ticks)
                    {
                        return e_error_TimingStartBeforeError;
                    }
                    // timerStartParam is only set here and only to 1; when the box is unchecked
                    // this method does not change it.
                    if (this.checkBox_newTimeStart.Checked)
                    {
                        usb_classNew.s_hid_config.timerStartParam = 1;
                    }
                }
                else if (this.radioButton_startByTemp.Checked)
                {
                    usb_classNew.s_hid_config.start_type = 83;
                    // The text ">" selects one comparison code; any other text selects the other.
                    if (this.comboBox_tempStartType.Text == ">")
                    {
                        usb_classNew.s_hid_config.start_tempType = 62;
                    }
                    else
                    {
                        usb_classNew.s_hid_config.start_tempType = 60;
                    }
                    // The start temperature is kept in tenths as a signed short, truncated toward
                    // zero: "-12.5" gives -125 and "3.47" gives 34.
                    usb_classNew.s_hid_config.start_temp = (short)(Convert.ToDouble(this.comboBox_tempStartTemp.Text) * 10.0);
                    if (this.checkBox_tempStartTimeOut.Checked)
                    {
                        usb_classNew.s_hid_config.tempStartTimeOut_enable = 1;
                        // With a timeout, the start delay multiplier is recomputed from the
                        // timeout combo and replaces the value from the start delay combo; without
                        // one, the earlier value stays.
                        usb_classNew.s_hid_config.start_delay_multi = (ushort)(Convert.ToUInt32(this.comboBox_tempStartTimeOut.Text) * 60u / usb_classNew.s_hid_config.wakeup_interval_sec);
                    }
                    else
                    {
                        usb_classNew.s_hid_config.tempStartTimeOut_enable = 0;
                    }
                }
                // Days, hours and minutes are summed into seconds; 0 days, 12 hours and 0 minutes
                // gives 43200.
                usb_classNew.s_hid_config.record_cycle_sec = Convert.ToUInt32(this.comboBox_cycleDays.Text) * 3600u * 24u + Convert.ToUInt32(this.comboBox_cycleHrs.Text) * 3600u + Convert.ToUInt32(this.comboBox_cycleMins.Text) * 60u;
                // The number of points is the duration divided by seconds per point. For example,
                // 95400 / (5 * 60) = 318. A record_multi of 0 divides by zero here and ends in
                // error 3.
                uint points = usb_classNew.s_hid_config.record_cycle_sec / (usb_classNew.s_hid_config.record_multi * usb_classNew.s_hid_config.wakeup_interval_sec);
                // The point count is capped at the device's capacity before it is cut to 16 bits.
                if (points > this.device_maxPoints)
                {
                    points = this.device_maxPoints;
                }
                // The cap above keeps the point count within device_maxPoints before this cast to
                // 16 bits.
                usb_classNew.s_hid_config.record_points = (ushort)points;
                // deviceType starts from deviceType_isT, but every path of the checkbox block
                // below assigns deviceType again; deviceTypeFac keeps the factory value unless
                // that checkbox is checked.
                if (this.deviceType_isT)
                {
                    usb_classNew.s_hid_config.deviceType = 84;
                }
                else
                {
                    usb_classNew.s_hid_config.deviceType = 72;
                }
                if (this.facDeviceType_isT)
                {
                    usb_classNew.s_hid_config.deviceTypeFac = 84;
                }
                else
                {
                    usb_classNew.s_hid_config.deviceTypeFac = 72;
                }
                // With the device type override checked, combo 1 decides the type and both type
                // fields. It also changes combo 0 on the form: index 0 selects and locks combo 0
                // at index 0, and any other index selects index 1 and unlocks it.
                if (this.checkBox_deviceType.Checked)
                {
                    if (this.comboBox_deviceType1.SelectedIndex == 0)
                    {
                        usb_classNew.s_hid_config.deviceType = 84;
                        this.comboBox_deviceType0.SelectedIndex = 0;
                        this.comboBox_deviceType0.Enabled = false;
                    }
                    else
                    {
                        usb_classNew.s_hid_config.deviceType = 72;
                        this.comboBox_deviceType0.SelectedIndex = 1;
                        this.comboBox_deviceType0.Enabled = true;
                    }
                    usb_classNew.s_hid_config.deviceTypeFac = usb_classNew.s_hid_config.deviceType;
                }
                else if (this.comboBox_deviceType0.SelectedIndex == 0)
                {
                    usb_classNew.s_hid_config.deviceType = 84;
                }
                else
                {
                    usb_classNew.s_hid_config.deviceType = 72;
                }
                // Index 0 and index 1 of the time format combo have their own codes, and every
                // other index, including -1, gets the third code.
                if (this.comboBox_timeFormat.SelectedIndex == 0)
                {
                    usb_classNew.s_hid_config.dataFormat = 68;
                }
                else if (this.comboBox_timeFormat.SelectedIndex == 1)
                {
                    usb_classNew.s_hid_config.dataFormat = 77;
                }
                else
                {
                    usb_classNew.s_hid_config.dataFormat = 89;
                }
                this.setUtcxDate();
                // The language is found by comparing the combo text with the localized language
                // names. Text that matches none of them gets the same code as the English branch.
                if (this.comboBox_pdfLan.Text == this.lan_language_e)
                {
                    usb_classNew.s_hid_config.lan = 69;
                }
                else if (this.comboBox_pdfLan.Text == this.lan_language_r)
                {
                    usb_classNew.s_hid_config.lan = 82;
                }
                else if (this.comboBox_pdfLan.Text == this.lan_language_cn)
                {
                    usb_classNew.s_hid_config.lan = 67;
                }
                else if (this.comboBox_pdfLan.Text == this.lan_language_f)
                {
                    usb_classNew.s_hid_config.lan = 70;
                }
                else
                {
                    usb_classNew.s_hid_config.lan = 69;
                }
                // Index 0 stores 0, and every other index stores 1.
                if (this.comboBox_pdfType.SelectedIndex == 0)
                {
                    usb_classNew.s_hid_config.pdf_firstEnable = 0;
                }
                else
                {
                    usb_classNew.s_hid_config.pdf_firstEnable = 1;
                }
                // A password is stored only when its length is 1 to secret_len_max characters;
                // otherwise its length is 0 and the byte array is not written. Each character is
                // cast to a byte, which keeps only the low 8 bits of its UTF-16 code unit.
                int length = this.textBox_pdfPassword.Text.Length;
                if (length > 0 && length <= secret_len_max)
                {
                    usb_classNew.s_hid_config.password_len = (byte)length;
                    fixed (byte* a_password = usb_classNew.s_hid_config.a_password)
                    {
                        for (int j = 0; j < length; j++)
                        {
                            a_password[j] = (byte)(this.textBox_pdfPassword.Text.Substring(j, 1).ToArray<char>())[0];
                        }
                    }
                }
                else
                {
                    usb_classNew.s_hid_config.password_len = 0;
                }
                string devicePassword = "";
                // When device_secret_checked is 2, the password read back from the device is
                // reused instead of the newly typed one.
                if (device_secret_checked == 2)
                {
                    devicePassword = this.textBox_getDevicePassword.Text;
                }
                else
                {
                    devicePassword = this.textBox_devicePassword.Text;
                }
                // The chosen device password follows the same length limit and byte cast as the
                // PDF password above.
                length = devicePassword.Length;
                if (length > 0 && length <= secret_len_max)
                {
                    usb_classNew.s_hid_config.device_password_len = (byte)length;
                    fixed (byte* a_devicePassword = usb_classNew.s_hid_config.a_devicePassword)
                    {
                        for (int j = 0; j < length; j++)
                        {
                            a_devicePassword[j] = (byte)(devicePassword.Substring(j, 1).ToArray<char>())[0];
                        }
                    }
                }
                else
                {
                    usb_classNew.s_hid_config.device_password_len = 0;
                }
                // Index 0 gives one separator code, and any other index gives the other.
                if (this.comboBox_csvType.SelectedIndex == 0)
                {
                    usb_classNew.s_hid_config.csv_symbol = 44;
                }
                else
                {
                    usb_classNew.s_hid_config.csv_symbol = 59;
                }
                if (this.radioButton_c.Checked)
                {
                    usb_classNew.s_hid_config.temp_type = 67;
                }
                else
                {
                    usb_classNew.s_hid_config.temp_type = 70;
                }
                if (this.checkBox_loopMode.Checked)
                {
                    usb_classNew.s_hid_config.cycleEnable = 1;
                }
                else
                {
                    usb_classNew.s_hid_config.cycleEnable = 0;
                }
                if (this.checkBox_usbNoStop.Checked)
                {
                    usb_classNew.s_hid_config.usb_stop_disable = 1;
                }
                else
                {
                    usb_classNew.s_hid_config.usb_stop_disable = 0;
                }
                // This and the light and advertising flags below are inverted: a checked box
                // stores 0 and an unchecked one stores 1.
                if (this.checkBox_manualStop.Checked)
                {
                    usb_classNew.s_hid_config.manual_stop_disable = 0;
                }
                else
                {
                    usb_classNew.s_hid_config.manual_stop_disable = 1;
                }
                if (this.checkBox_restart.Checked)
                {
                    usb_classNew.s_hid_config.restart_enable = 1;
                }
                else
                {
                    usb_classNew.s_hid_config.restart_enable = 0;
                }
                usb_classNew.s_hid_config.adv_updateIntervalSecs = 60;
                // a_lan_ON[lan_index] is the localized "ON" text; that choice stores 65535, the
                // largest ushort value.
                if (this.comboBox_bleTimeout.Text == this.a_lan_ON[lan_index])
                {
                    usb_classNew.s_hid_config.adv_onMulti = 65535;
                }
                else
                {
                    // The timeout value from timeoutItems_toData is divided by the 60-second
                    // update interval, so a result of 1800 gives 30.
                    usb_classNew.s_hid_config.adv_onMulti = (ushort)(this.timeoutItems_toData(this.comboBox_bleTimeout.Text) / (int)usb_classNew.s_hid_config.adv_updateIntervalSecs);
                }
                usb_classNew.s_hid_config.fast_advSecs = 60;
                if (this.checkBox_displayOn.Checked)
                {
                    // Display always-on uses a 10-second update period, with the on-multiplier at
                    // its maximum.
                    usb_classNew.s_hid_config.lcd_updateSecs = 10;
                    usb_classNew.s_hid_config.lcd_onMulti = byte.MaxValue;
                }
                else
                {
                    usb_classNew.s_hid_config.lcd_updateSecs = 5;
                    usb_classNew.s_hid_config.lcd_onMulti = 6;
                }
                // The battery value is copied from the last read report, so it reflects whatever
                // s_hid_read held when this method runs.
                usb_classNew.s_hid_config.vol = usb_classNew.s_hid_read.volNow;
                int nameLen = 0;
                // The name encoding is chosen in order: plain ASCII, then French text as
                // windows-1252, then windows-1251 when the PDF language is Russian, and otherwise
                // Encoding.Default.
                if (this.normal_code_IsAllEnglish_string(this.textBox_deviceName.Text))
                {
                    textBytes = Encoding.ASCII.GetBytes(this.textBox_deviceName.Text);
                }
                else if (this.normal_code_IsFrench_string(this.textBox_deviceName.Text))
                {
                    textBytes = Encoding.GetEncoding("windows-1252").GetBytes(this.textBox_deviceName.Text);
                }
                else if (this.comboBox_pdfLan.Text == this.lan_language_r)
                {
                    textBytes = (Encoding.GetEncoding("windows-1251").GetBytes(this.textBox_deviceName.Text));
                }
                else
                {
                    textBytes = (Encoding.Default.GetBytes(this.textBox_deviceName.Text));
                }
                // The length is counted in encoded bytes, not characters, so a non-ASCII name
                // reaches device_name_len_max with fewer characters.
                nameLen = textBytes.Length;
                // device_name_len_max is the maximum name length in bytes. Longer
                // names are cut off, and shorter ones are zero-padded to that size.
                if (nameLen > device_name_len_max)
                {
                    nameLen = device_name_len_max;
                }
                // Copies the name bytes and clears the rest of the field, so a shorter name leaves
                // no bytes behind from an earlier one.
                fixed (byte* a_bleName = usb_classNew.s_hid_config.a_bleName)
                {
                    for (int k = 0; k < nameLen; k++)
                    {
                        a_bleName[k] = textBytes[k];
                    }
                    for (int l = nameLen; l < device_name_len_max; l++)
                    {
                        a_bleName[l] = 0;
                    }
                }
                // Reset here so that only the French branch with non-ASCII text sets a nonzero
                // value.
                usb_classNew.s_hid_config.msg_csvLen = 0;
                int hasNonAscii = 0;
                ushort tripLen = 0;
                // Each language branch writes the encoded trip message into s_cusMsg.Trip_buf and
                // sets msg_len from it.
                if (this.textBox_tripMsg.TextLength != 0)
                {
                    if (this.comboBox_pdfLan.Text == this.lan_language_r)
                    {
                        Encoding encoding = Encoding.GetEncoding("windows-1251");
                        textBytes = encoding.GetBytes(this.textBox_tripMsg.Text);
                        // Trip_Len is cut to 16 bits before the copy loop uses it as the byte
                        // count.
                        s_cusMsg.Trip_Len = (ushort)textBytes.Length;
                        tripLen = 0;
                        for (int i = 0; i < s_cusMsg.Trip_Len; i++)
                        {
                            // bufOffset starts at 0 from its declaration, so the message fills Trip_buf
                            // from index 0.
                            s_cusMsg.Trip_buf[bufOffset++] = textBytes[i];
                        }
                        usb_classNew.s_hid_config.msg_len = s_cusMsg.Trip_Len;
                    }
                    else if (this.comboBox_pdfLan.Text == this.lan_language_f)
                    {
                        Encoding encoding = Encoding.GetEncoding("windows-1252");
                        textBytes = encoding.GetBytes(this.textBox_tripMsg.Text);
                        tripLen = 0;
                        for (int i = 0; i < textBytes.Length; i++)
                        {
                            // The French message is first written as windows-1252. If any byte is
                            // above 127 (not ASCII), a UTF-8 copy follows it in the same buffer, and
                            // msg_csvLen records that copy's length. frenchTripBuf holds 765 bytes, so
                            // the two copies together must fit in that.
                            if (textBytes[i] > 127)
                            {
                                hasNonAscii = 1;
                            }
                            frenchTripBuf[tripLen++] = textBytes[i];
                        }
                        // For "Café" the windows-1252 bytes are 4, and é is above 127, so 5 UTF-8
                        // bytes follow. That gives msg_len 4, msg_csvLen 5 and Trip_Len 9.
                        usb_classNew.s_hid_config.msg_len = tripLen;
                        if (hasNonAscii == 1)
                        {
                            encoding = Encoding.UTF8;
                            textBytes = encoding.GetBytes(this.textBox_tripMsg.Text);
                            for (int i = 0; i < textBytes.Length; i++)
                            {
                                frenchTripBuf[tripLen++] = textBytes[i];
                            }
                            usb_classNew.s_hid_config.msg_csvLen = (ushort)textBytes.Length;
                        }
                        // Trip_Len covers both copies, so the copy into Trip_buf below takes the
                        // windows-1252 bytes and then any UTF-8 bytes.
                        s_cusMsg.Trip_Len = (ushort)(usb_classNew.s_hid_config.msg_len + usb_classNew.s_hid_config.msg_csvLen);
                        bufOffset = 0;
                        for (int i = 0; i < s_cusMsg.Trip_Len; i++)
                        {
                            s_cusMsg.Trip_buf[bufOffset++] = frenchTripBuf[i];
                        }
                    }
                    else
                    {
                        // Encoding.Default is used for every other language; the text is encoded a
                        // second time on the next line to get the length.
                        textBytes = Encoding.Default.GetBytes(this.textBox_tripMsg.Text);
                        s_cusMsg.Trip_Len = (ushort)Encoding.Default.GetBytes(this.textBox_tripMsg.Text).Length;
                        tripLen = 0;
                        for (int i = 0; i < s_cusMsg.Trip_Len; i++)
                        {
                            s_cusMsg.Trip_buf[bufOffset++] = textBytes[i];
                        }
                        usb_classNew.s_hid_config.msg_len = s_cusMsg.Trip_Len;
                    }
                }
                else
                {
                    // An empty message does not clear s_cusMsg, so msg_len takes whatever Trip_Len
                    // it already holds.
                    usb_classNew.s_hid_config.msg_len = s_cusMsg.Trip_Len;
                }
                // company_buf holds the uDisk, brand and website strings back to back. bufOffset is the
                // running write offset, so their order here must match the lengths stored in the
                // config.
                bufOffset = 0;
                // The uDisk text limit udisk_len_max is checked in characters, not in encoded
                // bytes.
                if (this.checkBox_uDisk.Checked && this.textBox_uDisk.TextLength != 0 && this.textBox_uDisk.TextLength <= udisk_len_max)
                {
                    if (this.comboBox_pdfLan.Text == this.lan_language_r)
                    {
                        Encoding encoding = Encoding.GetEncoding("windows-1251");
                        textBytes = encoding.GetBytes(this.textBox_uDisk.Text);
                        // uDisk_len is a byte, so the copy loop below uses the encoded length cast
                        // to a byte.
                        s_cusMsg.uDisk_len = (byte)textBytes.Length;
                    }
                    else
                    {
                        s_cusMsg.uDisk_len = (byte)Encoding.Default.GetBytes(this.textBox_uDisk.Text).Length;
                        textBytes = Encoding.Default.GetBytes(this.textBox_uDisk.Text);
                    }
                    for (int m = 0; m < s_cusMsg.uDisk_len; m++)
                    {
                        s_cusMsg.company_buf[bufOffset++] = textBytes[m];
                    }
                }
                else
                {
                    s_cusMsg.uDisk_len = 0;
                }
                // The config copy of each length must equal the byte count written into
                // company_buf, because the three strings are stored with no separator.
                usb_classNew.s_hid_config.company_uDiskLen = s_cusMsg.uDisk_len;
                // The brand name is written right after the uDisk bytes, starting at the current
                // bufOffset.
                if (this.checkBox_setBrandName.Checked && this.textBox_setBrandName.TextLength != 0)
                {
                    if (this.comboBox_pdfLan.Text == this.lan_language_r)
                    {
                        Encoding encoding = Encoding.GetEncoding("windows-1251");
                        textBytes = encoding.GetBytes(this.textBox_setBrandName.Text);
                        s_cusMsg.brand_len = (byte)textBytes.Length;
                    }
                    else
                    {
                        s_cusMsg.brand_len = (byte)Encoding.Default.GetBytes(this.textBox_setBrandName.Text).Length;
                        textBytes = Encoding.Default.GetBytes(this.textBox_setBrandName.Text);
                    }
                    for (int m = 0; m < s_cusMsg.brand_len; m++)
                    {
                        s_cusMsg.company_buf[bufOffset++] = textBytes[m];
                    }
                }
                else
                {
                    s_cusMsg.brand_len = 0;
                }
                usb_classNew.s_hid_config.brand_nameLen = s_cusMsg.brand_len;
                // The website is written last, after the brand bytes.
                if (this.checkBox_setWebsite.Checked && this.textBox_setWebsite.TextLength != 0)
                {
                    if (this.comboBox_pdfLan.Text == this.lan_language_r)
                    {
                        Encoding encoding = Encoding.GetEncoding("windows-1251");
                        textBytes = encoding.GetBytes(this.textBox_setWebsite.Text);
                        s_cusMsg.website_len = (byte)textBytes.Length;
                    }
                    else
                    {
                        s_cusMsg.website_len = (byte)Encoding.Default.GetBytes(this.textBox_setWebsite.Text).Length;
                        textBytes = Encoding.Default.GetBytes(this.textBox_setWebsite.Text);
                    }
                    for (int m = 0; m < s_cusMsg.website_len; m++)
                    {
                        s_cusMsg.company_buf[bufOffset++] = textBytes[m];
                    }
                }
                else
                {
                    s_cusMsg.website_len = 0;
                }
                usb_classNew.s_hid_config.website_urlLen = s_cusMsg.website_len;
                // The logo file is read whole into s_cusMsg.logo_byte, and its size and pixel
                // dimensions are recorded.
                if (this.checkBox_setLogo.Checked && this.textBox_setLogo.TextLength != 0)
                {
                    // A missing file colours the text box red and returns e_error_logoPathError.
                    string logoPath = this.textBox_setLogo.Text;
                    if (File.Exists(logoPath))
                    {
                        // If the file cannot be opened, the exception goes to the outer catch and
                        // becomes e_error_tryCatch.
                        FileStream fileStream = new FileStream(logoPath, FileMode.Open);
                        s_cusMsg.logo_byte = new byte[fileStream.Length];
                        fileStream.Read(s_cusMsg.logo_byte, 0, s_cusMsg.logo_byte.Length);
                        fileStream.Close();
                        // The whole file has already been read, so the image is decoded from
                        // those bytes.
                        System.Drawing.Image image = System.Drawing.Image.FromStream(new MemoryStream(s_cusMsg.logo_byte), true);
                        s_cusMsg.logo_len = (uint)s_cusMsg.logo_byte.Length;
                        s_cusMsg.logo_width = (uint)image.Width;
                        s_cusMsg.logo_height = (uint)image.Height;
                        image.Dispose();
                        // The size is checked only after the image is decoded. A file of 70000
                        // bytes is rejected here, because image_len below is 16 bits; the larger
                        // logo_byte array stays in s_cusMsg.
                        if (s_cusMsg.logo_byte.Length > 65535)
                        {
                            this.textBox_setLogo.BackColor = Color.Red;
                            return e_error_logoMoreThanMax;
                        }
                    }
                    else
                    {
                        this.textBox_setLogo.BackColor = Color.Red;
                        return e_error_logoPathError;
                    }
                }
                else
                {
                    s_cusMsg.logo_len = 0;
                    s_cusMsg.logo_width = 0;
                    s_cusMsg.logo_height = 0;
                }
                // Without a logo all three config values are 0; otherwise the 32-bit sizes are
                // cast to 16 bits.
                usb_classNew.s_hid_config.image_len = (ushort)s_cusMsg.logo_len;
                usb_classNew.s_hid_config.image_width = (ushort)s_cusMsg.logo_width;
                usb_classNew.s_hid_config.image_height = (ushort)s_cusMsg.logo_height;
                // An ID typed in the override box is used when its checkbox is checked and the box
                // is not empty. Otherwise the regular device ID box is checked the same way, so a
                // blank regular box returns e_error_deviceIDlen.
                if (this.checkBox_setDeviceId.Checked && this.textBox_setDeviceID.TextLength != 0)
                {
                    // The ID must be exactly 9 characters, which also makes the two-character
                    // prefix check below valid.
                    if (this.textBox_setDeviceID.TextLength != 9)
                    {
                        return e_error_deviceIDlen;
                    }
                    // Only the three listed two-letter prefixes are accepted, and case must match.
                    if (this.textBox_setDeviceID.Text.Substring(0, 2) != "SS" && this.textBox_setDeviceID.Text.Substring(0, 2) != "VC" && this.textBox_setDeviceID.Text.Substring(0, 2) != "TB")
                    {
                        return e_error_deviceIDFormat;
                    }
                    fixed (byte* device_id = usb_classNew.s_hid_config.device_id)
                    {
                        // All 9 characters are stored one byte each, keeping the low 8 bits of
                        // each code unit.
                        for (int j = 0; j < 9; j++)
                        {
                            device_id[j] = (byte)(this.textBox_setDeviceID.Text.Substring(j, 1).ToArray<char>())[0];
                        }
                    }
                }
                else
                {
                    if (this.textBox_deviceId.TextLength != 9)
                    {
                        return e_error_deviceIDlen;
                    }
                    if (this.textBox_deviceId.Text.Substring(0, 2) != "SS" && this.textBox_deviceId.Text.Substring(0, 2) != "VC" && this.textBox_deviceId.Text.Substring(0, 2) != "TB")
                    {
                        return e_error_deviceIDFormat;
                    }
                    fixed (byte* device_id = usb_classNew.s_hid_config.device_id)
                    {
                        for (int j = 0; j < 9; j++)
                        {
                            device_id[j] = (byte)(this.textBox_deviceId.Text.Substring(j, 1).ToArray<char>())[0];
                        }
                    }
                }
                // zs_bytes is reset before the certificate step.
                usb_classNew.s_hid_config.zs_bytes = 0;
                if (this.checkBox_zhengShu_write.Checked)
                {
                    // Any nonzero result from certificate_pdf is passed through as this method's
                    // error code.
                    int cocResult = this.certificate_pdf();
                    if (cocResult != 0)
                    {
                        return cocResult;
                    }
                }
                // Any of these customisation or factory options selects the extended header code;
                // with none of them checked, the plain code is used.
                if (this.checkBox_setDeviceId.Checked || this.checkBox_setBrandName.Checked || this.checkBox_setWebsite.Checked || this.checkBox_setLogo.Checked || this.checkBox_setDeviceId.Checked || this.checkBox_isMultiUse.Checked || this.checkBox_uDisk.Checked || this.checkBox_fac.Checked || this.checkBox_zhengShu_write.Checked || this.checkBox_deviceType.Checked)
                {
                    usb_classNew.s_hid_config.head = 70;
                }
                else
                {
                    usb_classNew.s_hid_config.head = 67;
                }
                // fontLen stays 0 unless the extended header is chosen and the font resource
                // loads.
                usb_classNew.s_hid_config.fontLen = 0;
                if (usb_classNew.s_hid_config.head == 70)
                {
                    System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                    string assemblyName = executingAssembly.GetName().Name.ToString();
                    // The font is an embedded resource whose name is the assembly name followed by
                    // ".Resources.ru_en_font.ttf".
                    string fontResourceName = assemblyName + ".Resources.ru_en_font.ttf";
                    Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(fontResourceName);
                    try
                    {
                        if (manifestResourceStream != null)
                        {
                            this.checkBox_font.BackColor = Color.Transparent;
                            s_cusMsg.font_byte = new byte[manifestResourceStream.Length];
                            s_cusMsg.font_len = (uint)s_cusMsg.font_byte.Length;
                            // 98304 is 96 * 1024. A larger font colours the font checkbox red,
                            // shows a message and ends the method with 0, so the alarm and flag
                            // fields below are not set.
                            if (s_cusMsg.font_len > 98304)
                            {
                                s_cusMsg.font_len = 0;
                                this.checkBox_font.BackColor = Color.Red;
                                MessageBox.Show("font文件超过了96K!");
                                return 0;
                            }
                            // The byte array is sized to the full stream length and filled with
                            // one Read call.
                            manifestResourceStream.Read(s_cusMsg.font_byte, 0, s_cusMsg.font_byte.Length);
                            usb_classNew.s_hid_config.fontLen = (uint)s_cusMsg.font_byte.Length;
                        }
                        else
                        {
                            // A missing resource also shows a message and returns 0 before the
                            // alarms are set.
                            this.checkBox_font.BackColor = Color.Red;
                            MessageBox.Show("font文件不存在!");
                            return 0;
                        }
                    }
                    finally
                    {
                        // The finally block disposes the stream on every path, including the early
                        // returns above.
                        if (manifestResourceStream != null)
                        {
                            manifestResourceStream.Dispose();
                        }
                    }
                }
                // max_alarms is increased once for each enabled alarm, counting up from the value
                // it holds on entry, since this method never assigns it. The H2 box fills alarm1,
                // H1 fills alarm2, L1 fills alarm3 and L2 fills alarm4.
                if (this.checkBox_H2.Checked)
                {
                    usb_classNew.s_hid_config.max_alarms += 1;
                    if (this.comboBox_H2AlarmType.SelectedIndex == 0)
                    {
                        usb_classNew.s_hid_config.alarm1.alarm_type = 83;
                    }
                    else
                    {
                        usb_classNew.s_hid_config.alarm1.alarm_type = 67;
                    }
                    // Hours and minutes become seconds: "1" and "30" give 5400.
                    usb_classNew.s_hid_config.alarm1.alarm_delay_sec = Convert.ToUInt32(this.comboBox_H2DelayHrs.Text) * 3600u + Convert.ToUInt32(this.comboBox_H2DelayMins.Text) * 60u;
                    usb_classNew.s_hid_config.alarm1.alarm_mode = 72;
                    // Temperatures are stored in tenths as sign and magnitude. 8.0 gives 80. -5.5
                    // gives tenths -55; the double cast and negation give 55, and setting bit 15
                    // makes 32823.
                    int tenths = (int)(10.0 * Convert.ToDouble(this.comboBox_H2Temp.Text));
                    if (tenths < 0)
                    {
                        usb_classNew.s_hid_config.alarm1.alarm_temp = (ushort)(-(ushort)tenths);
                        usb_classNew.s_hid_config.alarm1.alarm_temp |= 32768;
                    }
                    else
                    {
                        usb_classNew.s_hid_config.alarm1.alarm_temp = (ushort)tenths;
                    }
                }
                else
                {
                    // A disabled alarm changes only its type code; its other fields are not
                    // written.
                    usb_classNew.s_hid_config.alarm1.alarm_type = 78;
                }
                if (this.checkBox_H1.Checked)
                {
                    usb_classNew.s_hid_config.max_alarms += 1;
                    if (this.comboBox_H1AlarmType.SelectedIndex == 0)
                    {
                        usb_classNew.s_hid_config.alarm2.alarm_type = 83;
                    }
                    else
                    {
                        usb_classNew.s_hid_config.alarm2.alarm_type = 67;
                    }
                    usb_classNew.s_hid_config.alarm2.alarm_delay_sec = Convert.ToUInt32(this.comboBox_H1DelayHrs.Text) * 3600u + Convert.ToUInt32(this.comboBox_H1DelayMins.Text) * 60u;
                    usb_classNew.s_hid_config.alarm2.alarm_mode = 72;
                    int tenths = (int)(10.0 * Convert.ToDouble(this.comboBox_H1Temp.Text));
                    if (tenths < 0)
                    {
                        usb_classNew.s_hid_config.alarm2.alarm_temp = (ushort)(-(ushort)tenths);
                        usb_classNew.s_hid_config.alarm2.alarm_temp |= 32768;
                    }
                    else
                    {
                        usb_classNew.s_hid_config.alarm2.alarm_temp = (ushort)tenths;
                    }
                }
                else
                {
                    usb_classNew.s_hid_config.alarm2.alarm_type = 78;
                }
                if (this.checkBox_L1.Checked)
                {
                    usb_classNew.s_hid_config.max_alarms += 1;
                    if (this.comboBox_L1AlarmType.SelectedIndex == 0)
                    {
                        usb_classNew.s_hid_config.alarm3.alarm_type = 83;
                    }
                    else
                    {
                        usb_classNew.s_hid_config.alarm3.alarm_type = 67;
                    }
                    usb_classNew.s_hid_config.alarm3.alarm_delay_sec = Convert.ToUInt32(this.comboBox_L1DelayHrs.Text) * 3600u + Convert.ToUInt32(this.comboBox_L1DelayMins.Text) * 60u;
                    // The L alarms use the other mode code, compared with the H alarms above.
                    usb_classNew.s_hid_config.alarm3.alarm_mode = 76;
                    int tenths = (int)(10.0 * Convert.ToDouble(this.comboBox_L1Temp.Text));
                    if (tenths < 0)
                    {
                        usb_classNew.s_hid_config.alarm3.alarm_temp = (ushort)(-(ushort)tenths);
                        usb_classNew.s_hid_config.alarm3.alarm_temp |= 32768;
                    }
                    else
                    {
                        usb_classNew.s_hid_config.alarm3.alarm_temp = (ushort)tenths;
                    }
                }
                else
                {
                    usb_classNew.s_hid_config.alarm3.alarm_type = 78;
                }
                if (this.checkBox_L2.Checked)
                {
                    usb_classNew.s_hid_config.max_alarms += 1;
                    if (this.comboBox_L2AlarmType.SelectedIndex == 0)
                    {
                        usb_classNew.s_hid_config.alarm4.alarm_type = 83;
                    }
                    else
                    {
                        usb_classNew.s_hid_config.alarm4.alarm_type = 67;
                    }
                    usb_classNew.s_hid_config.alarm4.alarm_delay_sec = Convert.ToUInt32(this.comboBox_L2DelayHrs.Text) * 3600u + Convert.ToUInt32(this.comboBox_L2DelayMins.Text) * 60u;
                    usb_classNew.s_hid_config.alarm4.alarm_mode = 76;
                    int tenths = (int)(10.0 * Convert.ToDouble(this.comboBox_L2Temp.Text));
                    if (tenths < 0)
                    {
                        usb_classNew.s_hid_config.alarm4.alarm_temp = (ushort)(-(ushort)tenths);
                        usb_classNew.s_hid_config.alarm4.alarm_temp |= 32768;
                    }
                    else
                    {
                        usb_classNew.s_hid_config.alarm4.alarm_temp = (ushort)tenths;
                    }
                }
                else
                {
                    usb_classNew.s_hid_config.alarm4.alarm_type = 78;
                }
                // The type index comes from whichever device type combo is active, matching the
                // choice made for deviceType above.
                int typeIndex = 0;
                if (this.checkBox_deviceType.Checked)
                {
                    typeIndex = this.comboBox_deviceType1.SelectedIndex;
                }
                else
                {
                    typeIndex = this.comboBox_deviceType0.SelectedIndex;
                }
                // The two humidity alarms are used only for type index 1; for any other index both
                // get the disabled code.
                if (typeIndex == 1)
                {
                    if (this.checkBox_humH.Checked)
                    {
                        usb_classNew.s_hid_config.max_alarms += 1;
                        usb_classNew.s_hid_config.alarm5.alarm_type = 83;
                        // Humidity alarms have no delay and no sign handling, so "85.5" is stored
                        // as 855.
                        usb_classNew.s_hid_config.alarm5.alarm_delay_sec = 0;
                        usb_classNew.s_hid_config.alarm5.alarm_mode = 72;
                        int tenths = (int)(10.0 * Convert.ToDouble(this.comboBox_humHRh.Text));
                        usb_classNew.s_hid_config.alarm5.alarm_temp = (ushort)tenths;
                    }
                    else
                    {
                        usb_classNew.s_hid_config.alarm5.alarm_type = 78;
                    }
                    if (this.checkBox_humL.Checked)
                    {
                        usb_classNew.s_hid_config.max_alarms += 1;
                        usb_classNew.s_hid_config.alarm6.alarm_type = 83;
                        usb_classNew.s_hid_config.alarm6.alarm_delay_sec = 0;
                        usb_classNew.s_hid_config.alarm6.alarm_mode = 76;
                        int tenths = (int)(10.0 * Convert.ToDouble(this.comboBox_humLRh.Text));
                        usb_classNew.s_hid_config.alarm6.alarm_temp = (ushort)tenths;
                    }
                    else
                    {
                        usb_classNew.s_hid_config.alarm6.alarm_type = 78;
                    }
                }
                else
                {
                    usb_classNew.s_hid_config.alarm5.alarm_type = 78;
                    usb_classNew.s_hid_config.alarm6.alarm_type = 78;
                }
                // multi_use starts from device_isMulti, and a checked override replaces it: combo
                // index 0 gives 1, and any other index gives 0.
                if (!this.device_isMulti)
                {
                    usb_classNew.s_hid_config.multi_use = 0;
                }
                else
                {
                    usb_classNew.s_hid_config.multi_use = 1;
                }
                if (this.checkBox_isMultiUse.Checked)
                {
                    if (this.comboBox_multiSingle.SelectedIndex == 0)
                    {
                        usb_classNew.s_hid_config.multi_use = 1;
                    }
                    else
                    {
                        usb_classNew.s_hid_config.multi_use = 0;
                    }
                }
                // A checked box stores 1 here, so this flag turns Bluetooth off when set.
                if (this.checkBox_bleCheck.Checked)
                {
                    usb_classNew.s_hid_config.ble_disable = 1;
                }
                else
                {
                    usb_classNew.s_hid_config.ble_disable = 0;
                }
                if (this.checkBox_light_disable.Checked)
                {
                    usb_classNew.s_hid_config.light_enable = 0;
                }
                else
                {
                    usb_classNew.s_hid_config.light_enable = 1;
                }
                if (this.checkBox_nullOrConfigAdv.Checked)
                {
                    usb_classNew.s_hid_config.nullOrConfigLongAdv = 0;
                }
                else
                {
                    usb_classNew.s_hid_config.nullOrConfigLongAdv = 1;
                }
                // Text that is not a number, or is outside -128 to 127, makes Convert.ToSByte
                // throw. That stores 0 instead of failing the whole method.
                try
                {
                    usb_classNew.s_hid_config.txPower = Convert.ToSByte(this.comboBox_txPower.Text);
                }
                catch (Exception)
                {
                    usb_classNew.s_hid_config.txPower = 0;
                }
                usb_classNew.s_hid_config.adc_lowSpeedInterval = 1200;
            }
            catch (Exception)
            {
                return e_error_tryCatch;
            }
            // 0 means every step completed.
            return 0;
        }
    }
}
