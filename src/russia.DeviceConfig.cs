/*
 * Reads a data logger's configuration and trip message over USB HID into the form's controls, and
 * writes the form's settings, custom content and configuration block back to the device.
 * get_device_config sends a request command, copies report-sized chunks into
 * usb_classNew.s_back_hid_config's byte buffer, and then reads that structure's fields to set each
 * control. device_config checks the device and gathers the controls into buffers, erases the
 * device, writes each selected content block, and then sends the s_hid_config block. mac_config
 * writes a MAC address the same way. Status text comes from per-language arrays indexed by
 * lan_index.
 */
namespace datalogger
{
    using System;
    using System.Drawing;
    using System.IO.Ports;
    using System.Text;
    using System.Windows.Forms;

    public partial class russia : Form
    {
        /// <summary>
        /// Fills the form from the device and returns 0 on success, e_error_usbCommunicate as soon
        /// as any USB write or read fails, or e_error_tryCatch after showing the exception text.
        /// The config block must be read first, because the trip message length used below comes
        /// from the bytes just copied into s_back_hid_config.
        /// </summary>
        public unsafe int get_device_config()
        {
            // The request commands are sent with this report-sized buffer still all zero; only the
            // command number and length say what is wanted.
            byte[] send_buff = new byte[USB.usb_report.report_len];
            byte[] report = new byte[USB.usb_report.report_len];
            // Receives the trip message; bytes past msg_len stay zero from allocation.
            var tripMsgBytes = new byte[200];
            bool b_r = false;
            uint ret = 0;

            // recv_num is the payload size of one report and fullBuff_len the total bytes
            // expected; the transfer is split into full reports plus one partial report.
            int recv_num = USB.usb_report.data_max;
            int fullBuff_len = USB.usb_report.config_len;
            try
            {
                string vText;
                // For example, 100 bytes with a 60-byte payload gives one full report
                // (recvData_count 1) and a 40-byte remainder (recvData_r 40).
                var recvData_count = fullBuff_len / recv_num;
                var recvData_r = fullBuff_len % recv_num;
                // Command 2 asks the device for fullBuff_len bytes of configuration, which then
                // arrive as a series of reports read below.
                b_r = usb_classNew.usb_write_cmd(2, 0, 0, (ushort)fullBuff_len,
                    send_buff, ref ret);
                if (!b_r)
                {
                    return e_error_usbCommunicate;
                }

                // Each report's payload starts at offset USB.usb_report.data inside the report and
                // is copied to i * recv_num in the destination, so the chunks land back to back.
                for (int i = 0; i < recvData_count; i++)
                {
                    b_r = usb_classNew.usb_read_data(report, USB.usb_report.report_len, ref ret, 2000);
                    if (!b_r)
                    {
                        return e_error_usbCommunicate;
                    }

                    // The buffer is pinned so it can be written through a pointer; the fields of
                    // s_back_hid_config read later overlay these same bytes.
                    fixed (byte* vp = &usb_classNew.s_back_hid_config.buf[0])
                    {
                        for (int j = 0; j < recv_num; j++)
                        {
                            vp[j + i * recv_num] = report[j + USB.usb_report.data];
                        }
                    }
                }

                // One more report is read only when the length is not a whole multiple of the
                // payload size, and only recvData_r bytes of it are used.
                if ((fullBuff_len % recv_num) != 0)
                {
                    b_r = usb_classNew.usb_read_data(report, USB.usb_report.report_len, ref ret, 2000);
                    if (!b_r)
                    {
                        return e_error_usbCommunicate;
                    }

                    fixed (byte* vp = &usb_classNew.s_back_hid_config.buf[0])
                    {
                        for (int j = 0; j < recvData_r; j++)
                        {
                            vp[j + recvData_count * recv_num] = report[j + USB.usb_report.data];
                        }
                    }
                }

                // 接收消息
                fullBuff_len = usb_classNew.s_back_hid_config.msg_len;
                // A zero msg_len skips the second transfer and clears the trip message box.
                if (fullBuff_len != 0)
                {
                    recvData_count = fullBuff_len / recv_num;
                    recvData_r = fullBuff_len % recv_num;
                    // Command 9 requests the trip message, using the same full-plus-remainder
                    // split as the config read.
                    b_r = usb_classNew.usb_write_cmd(9, 0, 0, (ushort)fullBuff_len,
                        send_buff, ref ret);
                    if (!b_r)
                    {
                        return e_error_usbCommunicate;
                    }

                    for (int i = 0; i < recvData_count; i++)
                    {
                        b_r = usb_classNew.usb_read_data(report, USB.usb_report.report_len, ref ret, 2000);
                        if (!b_r)
                        {
                            return e_error_usbCommunicate;
                        }

                        for (int j = 0; j < recv_num; j++)
                        {
                            tripMsgBytes[j + i * recv_num] = report[j + USB.usb_report.data];
                        }
                    }

                    // 余量
                    if ((fullBuff_len % recv_num) != 0)
                    {
                        b_r = usb_classNew.usb_read_data(report, USB.usb_report.report_len, ref ret, 2000);
                        if (!b_r)
                        {
                            return e_error_usbCommunicate;
                        }

                        for (int j = 0; j < recvData_r; j++)
                        {
                            tripMsgBytes[j + recvData_count * recv_num] = report[j + USB.usb_report.data];
                        }
                    }

                    // Zero bytes are dropped here only to build a probe string for picking a code
                    // page. The decoders below still decode the whole tripMsgBytes array, including
                    // its zero padding.
                    vText = "";
                    // The probe loop reads at most fullBuff_len bytes and casts each byte straight
                    // to a char, so each byte becomes one character code from 0 to 255.
                    for (int i = 0; i < fullBuff_len; i++)
                    {
                        if (tripMsgBytes[i] != 0)
                        {
                            vText += (char)tripMsgBytes[i];
                        }
                    }

                    // The checks run in this order and the first match wins, so text that passes
                    // the English test never reaches the French or Chinese tests.
                    if (normal_code_IsAllEnglish_string(vText))
                    {
                        // Only this branch shows the probe string itself, with its zero bytes
                        // already removed.
                        textBox_tripMsg.Text = vText;
                    }
                    else if (normal_code_IsFrench_string(vText))
                    {
                        // The French branch decodes the raw bytes as Windows-1252.
                        var encoding = Encoding.GetEncoding("windows-1252");
                        textBox_tripMsg.Text = encoding.GetString(tripMsgBytes);
                    }
                    else if (normal_code_HasChinese_string(vText))
                    {
                        // The Chinese branch decodes with the system default code page.
                        textBox_tripMsg.Text = Encoding.Default.GetString(tripMsgBytes);
                    }
                    else
                    {
                        // Any text that matches none of the tests is decoded as Windows-1251.
                        var encoding = Encoding.GetEncoding("windows-1251");
                        textBox_tripMsg.Text = encoding.GetString(tripMsgBytes);
                    }
                }
                else
                {
                    textBox_tripMsg.Text = "";
                }

                // The nine bytes of device_id are appended one char per byte to the existing text
                // of the PDF password box.
                fixed (byte* vp2 = &usb_classNew.s_back_hid_config.device_id[0])
                {
                    for (int i = 0; i < 9; i++)
                    {
                        textBox_getPdfPassword.Text += (char)vp2[i];
                    }
                }

                // Any temp_type other than 67 selects the other unit button.
                if (usb_classNew.s_back_hid_config.temp_type == 67)
                {
                    radioButton_c.Checked = true;
                }
                else
                {
                    radioButton_f.Checked = true;
                }

                textBox_deviceName.Text = "";
                // vNameBuf receives only the non-zero name bytes, each at its own index, so the
                // zero slots stay zero from allocation and the layout matches the device buffer.
                var vNameBuf = new byte[device_name_len_max];
                vText = "";
                fixed (byte* vp2 = &usb_classNew.s_back_hid_config.a_bleName[0])
                {
                    for (int i = 0; i < device_name_len_max; i++)
                    {
                        if (vp2[i] != 0)
                        {
                            vText = vText + ((char)vp2[i]).ToString();

                            vNameBuf[i] = vp2[i];
                        }
                    }

                    // The device name uses the same code-page choice, in the same order, as the
                    // trip message.
                    if (normal_code_IsAllEnglish_string(vText))
                    {
                        textBox_deviceName.Text = vText;
                    }
                    else if (normal_code_IsFrench_string(vText))
                    {
                        var vCoding = Encoding.GetEncoding("windows-1252");
                        textBox_deviceName.Text = vCoding.GetString(vNameBuf);
                    }
                    else if (normal_code_HasChinese_string(vText))
                    {
                        textBox_deviceName.Text = Encoding.Default.GetString(vNameBuf);
                    }
                    else
                    {
                        var vCoding = Encoding.GetEncoding("windows-1251");
                        textBox_deviceName.Text = vCoding.GetString(vNameBuf);
                    }
                }

                // The log interval is the wake-up interval times record_multi, shown in whole
                // minutes; 60 s times 5 gives 300 s, shown as "5".
                uint logInterval_sec = usb_classNew.s_back_hid_config.wakeup_interval_sec *
                                              usb_classNew.s_back_hid_config.record_multi;
                comboBox_logInterval.Text = (logInterval_sec / 60).ToString();

                // The start delay is built the same way from start_delay_multi. It is shown for
                // button start and is also reused for the temperature-start timeout.
                uint timeDelay = usb_classNew.s_back_hid_config.wakeup_interval_sec *
                                              usb_classNew.s_back_hid_config.start_delay_multi;
                // The three start_type checks run one after another, so each start radio button is
                // set on or off independently.
                if (usb_classNew.s_back_hid_config.start_type == 77)
                {
                    radioButton_startByButton.Checked = true;
                    comboBox_startDelay.Enabled = true;
                    comboBox_startDelay.Text = (timeDelay / 60).ToString();
                }
                else
                {
                    radioButton_startByButton.Checked = false;
                }

                if (usb_classNew.s_back_hid_config.start_type == 83)
                {
                    radioButton_startByTemp.Checked = true;

                    // start_tempType 62 shows ">" and any other value shows "<".
                    if (usb_classNew.s_back_hid_config.start_tempType == 62)
                    {
                        comboBox_tempStartType.Text = ">";
                    }
                    else
                    {
                        comboBox_tempStartType.Text = "<";
                    }

                    // start_temp is in tenths of a degree and has no 0x8000 sign offset here; 255
                    // shows as "25.5".
                    comboBox_tempStartTemp.Text = (usb_classNew.s_back_hid_config.start_temp / 10.0f).ToString("0.0");

                    if (usb_classNew.s_back_hid_config.tempStartTimeOut_enable == 1)
                    {
                        checkBox_tempStartTimeOut.Checked = true;
                        comboBox_tempStartTimeOut.Text = (timeDelay / 60).ToString();
                    }
                    else
                    {
                        checkBox_tempStartTimeOut.Checked = false;
                    }
                }
                else
                {
                    radioButton_startByTemp.Checked = false;
                }

                // The record cycle in seconds is split into days, hours and minutes with two
                // digits each, and the leftover seconds are dropped. 90061 s gives "01", "01",
                // "01".
                uint cyclePart = usb_classNew.s_back_hid_config.record_cycle_sec / 86400;
                comboBox_cycleDays.Text = (cyclePart).ToString("00");

                cyclePart = usb_classNew.s_back_hid_config.record_cycle_sec % 86400 / 3600;
                comboBox_cycleHrs.Text = (cyclePart).ToString("00");

                cyclePart = usb_classNew.s_back_hid_config.record_cycle_sec % 3600 / 60;
                comboBox_cycleMins.Text = (cyclePart).ToString("00");

                if (usb_classNew.s_back_hid_config.deviceType == 84)
                {
                    comboBox_deviceType0.SelectedIndex = 0;
                }
                else
                {
                    comboBox_deviceType0.SelectedIndex = 1;
                }

                // This flag is inverted: 1 clears the checkbox and any other value sets it.
                if (usb_classNew.s_back_hid_config.nullOrConfigLongAdv == 1)
                {
                    checkBox_nullOrConfigAdv.Checked = false;
                }
                else
                {
                    checkBox_nullOrConfigAdv.Checked = true;
                }

                // Also inverted: manual_stop_disable 1 clears the manual-stop checkbox.
                if (usb_classNew.s_back_hid_config.manual_stop_disable == 1)
                {
                    checkBox_manualStop.Checked = false;
                }
                else
                {
                    checkBox_manualStop.Checked = true;
                }

                if (usb_classNew.s_back_hid_config.restart_enable == 1)
                {
                    checkBox_restart.Checked = true;
                }
                else
                {
                    checkBox_restart.Checked = false;
                }

                if (usb_classNew.s_back_hid_config.ble_disable == 1)
                {
                    checkBox_bleCheck.Checked = true;
                }
                else
                {
                    checkBox_bleCheck.Checked = false;
                }

                // If either assignment to the LED frequency combo box throws, the catch below
                // writes fixed text instead, so the rest of the form still loads.
                try
                {
                    if (usb_classNew.s_back_hid_config.ledFre_sec == 0)
                    {
                        comboBox_ledFre.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox_ledFre.Text = usb_classNew.s_back_hid_config.ledFre_sec.ToString();
                    }
                }
                catch (Exception)
                {
                    // The fallback shows "OFF" for 0 and "60" for any other value, whatever the
                    // device reported.
                    if (usb_classNew.s_back_hid_config.ledFre_sec == 0)
                    {
                        comboBox_ledFre.Text = "OFF";
                    }
                    else
                    {
                        comboBox_ledFre.Text = "60";
                    }
                }

                // 65535 selects the first timeout item directly; any other value is turned into
                // minutes.
                if (usb_classNew.s_back_hid_config.adv_onMulti == 65535)
                {
                    comboBox_bleTimeout.SelectedIndex = 0;
                }
                else
                {
                    // The BLE timeout in minutes is adv_onMulti times adv_updateIntervalSecs
                    // divided by 60; 10 × 30 = 300 s gives 5, which timeout_toItems maps to the
                    // list.
                    var timeoutMin = (uint)(usb_classNew.s_back_hid_config.adv_onMulti *
                                                         usb_classNew.s_back_hid_config.adv_updateIntervalSecs) / 60;
                    timeout_toItems(timeoutMin);
                }

                // Only 255 checks the display-on box; every other value clears it.
                if (usb_classNew.s_back_hid_config.lcd_onMulti == 255)
                {
                    checkBox_displayOn.Checked = true;
                }
                else
                {
                    checkBox_displayOn.Checked = false;
                }

                // dataFormat 68 selects item 0, 77 selects item 1, and any other value selects
                // item 2.
                if (usb_classNew.s_back_hid_config.dataFormat == 68)
                {
                    comboBox_timeFormat.SelectedIndex = 0;
                }
                else if (usb_classNew.s_back_hid_config.dataFormat == 77)
                {
                    comboBox_timeFormat.SelectedIndex = 1;
                }
                else
                {
                    comboBox_timeFormat.SelectedIndex = 2;
                }

                // utcx counts quarter hours from UTC; the sign becomes "+" or "-" and the
                // magnitude is split into hours and a quarter remainder.
                int vUtcx = usb_classNew.s_back_hid_config.utcx;
                if (vUtcx == 0)
                {
                    vText = "UTC";
                }
                else
                {
                    if (vUtcx < 0)
                    {
                        vText = "UTC-";
                        vUtcx = -vUtcx;
                    }
                    else
                    {
                        vText = "UTC+";
                    }

                    // For example, -22 gives "UTC-5:30" (22 / 4 = 5, remainder 2), and 23 gives
                    // "UTC+5:45". A remainder of 1 adds nothing.
                    var vTemp = vUtcx / 4;
                    vText += vTemp.ToString();
                    vTemp = vUtcx % 4;
                    if (vTemp == 2)
                    {
                        vText += ":30";
                    }
                    else if (vTemp == 3)
                    {
                        vText += ":45";
                    }
                }

                comboBox_timeZone.Text = vText;
                if (usb_classNew.s_back_hid_config.start_type == 84)
                {
                    radioButton_startByTime.Checked = true;

                    // The start time is rebuilt as "20yy-MM-dd HH:mm:ss" text from two-digit
                    // fields and parsed with Convert.ToDateTime. A field that does not form a
                    // valid date throws into the outer catch, so the method returns
                    // e_error_tryCatch.
                    vText = "20" + usb_classNew.s_back_hid_config.s_time_start.year.ToString("00") + "-"
                                + usb_classNew.s_back_hid_config.s_time_start.month.ToString("00") + "-" +
                                usb_classNew.s_back_hid_config.s_time_start.day.ToString("00") + " "
                                + usb_classNew.s_back_hid_config.s_time_start.hour.ToString("00") + ":" + usb_classNew.s_back_hid_config.s_time_start.min.ToString("00") +
                                ":" + usb_classNew.s_back_hid_config.s_time_start.sec.ToString("00");
                    dateTimePicker_startTime.Value = Convert.ToDateTime(vText);
                }
                else
                {
                    radioButton_startByTime.Checked = false;
                }

                // An unknown lan value falls back to the same language as 69.
                if (usb_classNew.s_back_hid_config.lan == 69)
                {
                    comboBox_pdfLan.Text = lan_language_e;
                }
                else if (usb_classNew.s_back_hid_config.lan == 82)
                {
                    comboBox_pdfLan.Text = lan_language_r;
                }
                else if (usb_classNew.s_back_hid_config.lan == 67)
                {
                    comboBox_pdfLan.Text = lan_language_cn;
                }
                else if (usb_classNew.s_back_hid_config.lan == 70)
                {
                    comboBox_pdfLan.Text = lan_language_f;
                }
                else
                {
                    comboBox_pdfLan.Text = lan_language_e;
                }

                // pdf_firstEnable 0 selects PDF type item 0 and any other value selects item 1.
                if (usb_classNew.s_back_hid_config.pdf_firstEnable == 0)
                {
                    comboBox_pdfType.SelectedIndex = 0;
                }
                else
                {
                    comboBox_pdfType.SelectedIndex = 1;
                }

                // The PDF password boxes are cleared before the stored password is copied in, so
                // the text written above from device_id does not stay in this box.
                textBox_getPdfPassword.Text = "";
                textBox_pdfPassword.Text = "";
                if (usb_classNew.s_back_hid_config.password_len == 0)
                {
                    textBox_getPdfPassword.Text = "";
                }
                else
                {
                    fixed (byte* vp2 = &usb_classNew.s_back_hid_config.a_password[0])
                    {
                        // password_len bytes are appended one char per byte, with no code-page
                        // conversion.
                        for (int i = 0; i < usb_classNew.s_back_hid_config.password_len; i++)
                        {
                            textBox_getPdfPassword.Text += (char)vp2[i];
                        }
                    }
                }

                // The device password is shown the same way, using device_password_len.
                textBox_getDevicePassword.Text = "";
                textBox_devicePassword.Text = "";
                if (usb_classNew.s_back_hid_config.device_password_len == 0)
                {
                    textBox_getDevicePassword.Text = "";
                }
                else
                {
                    fixed (byte* vp2 = &usb_classNew.s_back_hid_config.a_devicePassword[0])
                    {
                        for (int i = 0; i < usb_classNew.s_back_hid_config.device_password_len; i++)
                        {
                            textBox_getDevicePassword.Text += (char)vp2[i];
                        }
                    }
                }

                // Only csv_symbol 44 selects item 0; any other value selects item 1.
                if (usb_classNew.s_back_hid_config.csv_symbol == 44)
                {
                    comboBox_csvType.SelectedIndex = 0;
                }
                else
                {
                    comboBox_csvType.SelectedIndex = 1;
                }

                if (usb_classNew.s_back_hid_config.cycleEnable == 1)
                {
                    checkBox_loopMode.Checked = true;
                }
                else
                {
                    checkBox_loopMode.Checked = false;
                }

                if (usb_classNew.s_back_hid_config.usb_stop_disable == 1)
                {
                    checkBox_usbNoStop.Checked = true;
                }
                else
                {
                    checkBox_usbNoStop.Checked = false;
                }

                // alarm1 drives the H2 controls and alarm2 the H1 controls, while alarm3 and
                // alarm4 drive L1 and L2. Types 83 and 67 pick alarm type index 0 or 1, and an
                // unlisted type leaves the checkbox as it was.
                switch (usb_classNew.s_back_hid_config.alarm1.alarm_type)
                {
                case 78:
                    checkBox_H2.Checked = false;
                    break;
                case 83:
                    checkBox_H2.Checked = true;
                    comboBox_H2AlarmType.SelectedIndex = 0;
                    break;
                case 67:
                    checkBox_H2.Checked = true;
                    comboBox_H2AlarmType.SelectedIndex = 1;
                    break;
                }

                // The delay and threshold are filled for every type except 78, including types the
                // switch did not match. A delay of 5400 s shows as "1" hour and "30" minutes.
                if (usb_classNew.s_back_hid_config.alarm1.alarm_type != 78)
                {
                    comboBox_H2DelayHrs.Text =
                        (usb_classNew.s_back_hid_config.alarm1.alarm_delay_sec / 3600).ToString();
                    comboBox_H2DelayMins.Text =
                        (usb_classNew.s_back_hid_config.alarm1.alarm_delay_sec % 3600 / 60).ToString();

                    double vTemp;
                    // Temperatures above 0x8000 hold a negative value offset by 0x8000. For
                    // example, 0x8000 + 55 shows as "-5.5" and plain 55
                    // shows as "5.5".
                    if (usb_classNew.s_back_hid_config.alarm1.alarm_temp > 0x8000)
                    {
                        vTemp = usb_classNew.s_back_hid_config.alarm1.alarm_temp - 0x8000;
                        vTemp = -vTemp;
                    }
                    else
                    {
                        vTemp = usb_classNew.s_back_hid_config.alarm1.alarm_temp;
                    }

                    // A raw value of exactly 0x8000 is not greater than 0x8000, so it takes the
                    // positive path and shows as "3276.8".
                    comboBox_H2Temp.Text = (vTemp / 10.0f).ToString("0.0");
                }

                // Same decoding as alarm1, written to the H1 controls.
                switch (usb_classNew.s_back_hid_config.alarm2.alarm_type)
                {
                case 78:
                    checkBox_H1.Checked = false;
                    break;
                case 83:
                    checkBox_H1.Checked = true;
                    comboBox_H1AlarmType.SelectedIndex = 0;
                    break;
                case 67:
                    checkBox_H1.Checked = true;
                    comboBox_H1AlarmType.SelectedIndex = 1;
                    break;
                }

                if (usb_classNew.s_back_hid_config.alarm2.alarm_type != 78)
                {
                    comboBox_H1DelayHrs.Text =
                        (usb_classNew.s_back_hid_config.alarm2.alarm_delay_sec / 3600).ToString();
                    comboBox_H1DelayMins.Text =
                        (usb_classNew.s_back_hid_config.alarm2.alarm_delay_sec % 3600 / 60).ToString();

                    double vTemp;
                    if (usb_classNew.s_back_hid_config.alarm2.alarm_temp > 0x8000)
                    {
                        vTemp = usb_classNew.s_back_hid_config.alarm2.alarm_temp - 0x8000;
                        vTemp = -vTemp;
                    }
                    else
                    {
                        vTemp = usb_classNew.s_back_hid_config.alarm2.alarm_temp;
                    }

                    comboBox_H1Temp.Text = (vTemp / 10.0f).ToString("0.0");
                }

                // Same decoding as alarm1, written to the L1 controls.
                switch (usb_classNew.s_back_hid_config.alarm3.alarm_type)
                {
                case 78:
                    checkBox_L1.Checked = false;
                    break;
                case 83:
                    checkBox_L1.Checked = true;
                    comboBox_L1AlarmType.SelectedIndex = 0;
                    break;
                case 67:
                    checkBox_L1.Checked = true;
                    comboBox_L1AlarmType.SelectedIndex = 1;
                    break;
                }

                if (usb_classNew.s_back_hid_config.alarm3.alarm_type != 78)
                {
                    comboBox_L1DelayHrs.Text =
                        (usb_classNew.s_back_hid_config.alarm3.alarm_delay_sec / 3600).ToString();
                    comboBox_L1DelayMins.Text =
                        (usb_classNew.s_back_hid_config.alarm3.alarm_delay_sec % 3600 / 60).ToString();

                    double vTemp;
                    if (usb_classNew.s_back_hid_config.alarm3.alarm_temp > 0x8000)
                    {
                        vTemp = usb_classNew.s_back_hid_config.alarm3.alarm_temp - 0x8000;
                        vTemp = -vTemp;
                    }
                    else
                    {
                        vTemp = usb_classNew.s_back_hid_config.alarm3.alarm_temp;
                    }

                    comboBox_L1Temp.Text = (vTemp / 10.0f).ToString("0.0");
                }

                // Same decoding as alarm1, written to the L2 controls.
                switch (usb_classNew.s_back_hid_config.alarm4.alarm_type)
                {
                case 78:
                    checkBox_L2.Checked = false;
                    break;
                case 83:
                    checkBox_L2.Checked = true;
                    comboBox_L2AlarmType.SelectedIndex = 0;
                    break;
                case 67:
                    checkBox_L2.Checked = true;
                    comboBox_L2AlarmType.SelectedIndex = 1;
                    break;
                }

                if (usb_classNew.s_back_hid_config.alarm4.alarm_type != 78)
                {
                    comboBox_L2DelayHrs.Text =
                        (usb_classNew.s_back_hid_config.alarm4.alarm_delay_sec / 3600).ToString();
                    comboBox_L2DelayMins.Text =
                        (usb_classNew.s_back_hid_config.alarm4.alarm_delay_sec % 3600 / 60).ToString();
                    double vTemp;
                    if (usb_classNew.s_back_hid_config.alarm4.alarm_temp > 0x8000)
                    {
                        vTemp = usb_classNew.s_back_hid_config.alarm4.alarm_temp - 0x8000;
                        vTemp = -vTemp;
                    }
                    else
                    {
                        vTemp = usb_classNew.s_back_hid_config.alarm4.alarm_temp;
                    }

                    comboBox_L2Temp.Text = (vTemp / 10.0f).ToString("0.0");
                }

                // For the humidity alarms, types 83 and 67 both just check the box; these alarms
                // have no alarm-type combo.
                switch (usb_classNew.s_back_hid_config.alarm5.alarm_type)
                {
                case 78:
                    checkBox_humH.Checked = false;
                    break;
                case 83:
                    checkBox_humH.Checked = true;
                    break;
                case 67:
                    checkBox_humH.Checked = true;
                    break;
                }

                if (usb_classNew.s_back_hid_config.alarm5.alarm_type != 78)
                {
                    // Humidity alarms have no negative encoding. The raw value is divided by 10 as a
                    // float, so the tenth is kept, and formatted with one decimal.
                    comboBox_humHRh.Text =
                        (usb_classNew.s_back_hid_config.alarm5.alarm_temp / 10.0f).ToString("0.0");
                }

                switch (usb_classNew.s_back_hid_config.alarm6.alarm_type)
                {
                case 78:
                    checkBox_humL.Checked = false;
                    break;
                case 83:
                    checkBox_humL.Checked = true;
                    break;
                case 67:
                    checkBox_humL.Checked = true;
                    break;
                }

                if (usb_classNew.s_back_hid_config.alarm6.alarm_type != 78)
                {
                    comboBox_humLRh.Text =
                        (usb_classNew.s_back_hid_config.alarm6.alarm_temp / 10.0f).ToString("0.0");
                }
            }
            catch (Exception ex)
            {
                // Any exception while filling the controls stops the load partway, so some
                // controls may already show device values and others may show older values.
                MessageBox.Show(ex.Message);
                return e_error_tryCatch;
            }

            // The success notice is shown only when the whole method runs without an early return
            // or exception.
            notice_device_set(Color.Green, a_lan_notice_getConfigSuccess[lan_index]);
            return 0;
        }

        /// <summary>
        /// Parses the MAC text as hex pairs and sends it to the device behind a leading 'M' byte.
        /// Every failure is reported through error_notice and stops before anything is written.
        /// </summary>
        public void mac_config()
        {
            // Each check reports through error_notice and returns before anything is sent.
            int ret = 0;
            byte expand_id = 0;
            byte[] send_buff = new byte[USB.usb_report.report_len];
            // usb_connect returning 0 counts as no device. A zero HidHandle is checked separately
            // below, because a successful connect does not by itself prove a handle is open.
            ret = usb_classNew.usb_connect();
            if (ret == 0)
            {
                ret = e_error_usbNoDevice;
                error_notice(ret);
                return;
            }

            ret = 0;
            if (usb_classNew.HidHandle == 0)
            {
                ret = e_error_usbNoDevice;
                error_notice(ret);
                return;
            }

            // The text length must equal mac_len_must exactly; each pair of characters becomes one
            // byte.
            if (textBox_SetDeviceMac.TextLength != mac_len_must)
            {
                ret = e_error_macLen;
                error_notice(ret);
                return;
            }

            try
            {
                // The byte 'M' at index 0 marks the payload; the MAC bytes follow it in indexes 1
                // upward.
                send_buff[0] = (byte)'M';
                // 将MAC格式化
                for (int i = 0, j = 6; i < mac_len_must; i += 2)
                {
                    // Each character is parsed on its own as a hex digit; a character that is not
                    // hex throws FormatException and ends in the catch as e_error_macFormat.
                    var data_h = Convert.ToByte(textBox_SetDeviceMac.Text.Substring(i, 1), 16);
                    var data_l = Convert.ToByte(textBox_SetDeviceMac.Text.Substring(i + 1, 1), 16);
                    if ((data_h <= 0x0f) && (data_l <= 0x0f))
                    {
                        // The first pair is stored at index 6 and each later pair one index lower,
                        // so the MAC ends up reversed behind the marker. The text "A1B2..." puts
                        // 0xA1 at index 6 and 0xB2 at index 5.
                        send_buff[j] = (byte)((data_h << 4) | data_l);
                    }
                    else
                    {
                        ret = e_error_macFormat;
                        error_notice(ret);
                        return;
                    }

                    // This guard keeps j from going below zero.
                    if (j > 0)
                    {
                        j--;
                    }
                }
            }
            catch (Exception)
            {
                ret = e_error_macFormat;
                error_notice(ret);
                return;
            }

            expand_id = 1;

            // Command 10 sends 7 bytes, the marker plus six MAC bytes, with expand_id 1.
            ret = write_data_to_device(10, send_buff,
                7, 0, expand_id);
            if (ret == 0)
            {
                error_notice(ret);
                return;
            }

            ret = 0;
        }

        /// <summary>
        /// Sends command 32 only while the DFU checkbox is ticked; the buffer is all zero, 50 bytes
        /// are sent, and the result is ignored.
        /// </summary>
        private void button_toDfu_Click(object sender, EventArgs e)
        {
            var vhid_buff = new byte[USB.usb_report.report_len];

            if (checkBox_dfu.Checked == false)
            {
                return;
            }

            byte expand_id = 0;
            write_data_to_device(32, vhid_buff, 50, 0, expand_id);
        }

        /// <summary>
        /// Starts a configuration write from the button. Any parameter control that was painted red
        /// blocks the write.
        /// </summary>
        private void button_Config_Click(object sender, EventArgs e)
        {
            // Red background is the shared signal for a failed input check, so these controls are
            // tested by color rather than by re-checking their values.
            if ((comboBox_H2Temp.BackColor == Color.Red)
                || (comboBox_H1Temp.BackColor == Color.Red)
                || (comboBox_L1Temp.BackColor == Color.Red)
                || (comboBox_L2Temp.BackColor == Color.Red)
                || (comboBox_humHRh.BackColor == Color.Red)
                || (comboBox_humLRh.BackColor == Color.Red)
                || (comboBox_logInterval.BackColor == Color.Red)
                || (comboBox_cycleDays.BackColor == Color.Red)
                || (textBox_setDeviceID.BackColor == Color.Red)
                || (textBox_tripMsg.BackColor == Color.Red)
                || (textBox_deviceName.BackColor == Color.Red)
                || (textBox_setBrandName.BackColor == Color.Red)
                || (textBox_setWebsite.BackColor == Color.Red)
                || (textBox_setLogo.BackColor == Color.Red)
                || (textBox_uDisk.BackColor == Color.Red)
                || (textBox_devicePassword.BackColor == Color.Red))
            {
                notice_device_set(Color.Red, a_lan_notice_paramError[lan_index]);
                return;
            }

            // With auto-config on, a confirmation dialog is shown unless b_AutoConfigNoRemind is
            // set.
            if (checkBox_autoConfig.Checked == true)
            {
                if (b_AutoConfigNoRemind == false)
                {
                    var vMsgbox = new msgbox();

                    // The dialog's texts and result travel through the form fields
                    // msgbox_noticeStrH, msgbox_noticeStrL and msgbox_ret. msgbox_ret is reset to
                    // false first, so a dialog that never sets it cancels the write.
                    msgbox_noticeStrH = a_lan_msgbox_noticeStrForAutoConfigH[lan_index];
                    msgbox_noticeStrL = a_lan_msgbox_noticeStrForAutoConfigL[lan_index];
                    msgbox_ret = false;
                    vMsgbox.ShowDialog();

                    if (msgbox_ret == false)
                    {
                        return;
                    }
                }
            }
            else
            {
                // Turning auto-config off clears the no-remind flag, so the prompt appears again
                // the next time auto-config is used.
                b_AutoConfigNoRemind = false;
            }

            // The button is disabled while device_config runs, because that method pumps messages
            // with Application.DoEvents and a second click could otherwise start a nested write.
            button_Config.Enabled = false;
            device_config();
            button_Config.Enabled = true;
            button_Config.Focus();
        }

        /// <summary>
        /// The steps run in a fixed order: connect, hardware check, gather controls into buffers,
        /// erase, optional content blocks, then the config block and a final hardware check. The
        /// erase comes before every write, and any failed write stops the sequence.
        /// </summary>
        public unsafe void device_config()
        {
            int i;
            int ret = 0;
            byte expand_id = 0;
            int fullBuff_config_len = 0;
            var hid_buff_temp = new byte[USB.usb_report.report_len];

            ret = usb_classNew.usb_connect();
            if (ret == 0)
            {
                ret = e_error_usbNoDevice;
                error_notice(ret);
                return;
            }

            ret = 0;
            if (usb_classNew.HidHandle == 0)
            {
                ret = e_error_usbNoDevice;
                error_notice(ret);
                return;
            }

            // A failed hardware check is reported, but the write continues when
            // checkBox_allow_config is ticked.
            ret = hardware_check(1);
            if (ret != 0)
            {
                error_notice(ret);
                if (checkBox_allow_config.Checked != true)
                {
                    return;
                }
            }

            // get_controlToBuff must succeed before the erase, so a bad setting stops the run
            // before the device is erased.
            ret = get_controlToBuff();
            if (ret != 0)
            {
                error_notice(ret);
                return;
            }

            notice_device_set(Color.Green, a_lan_notice_waitForConfig[lan_index]);

            expand_id = 0;
            notice_device_set(Color.Green, a_lan_notice_eraseFlash[lan_index]);
            // DoEvents lets the erase notice repaint before the blocking erase command.
            Application.DoEvents();
            // Command 16 with an all-zero buffer and expand_id 0 performs the erase.
            ret = write_data_to_device(16, hid_buff_temp,
                50, 0, expand_id);
            if (ret == 0)
            {
                ret = e_error_usbCommunicate;
                error_notice(ret);
                return;
            }

            ret = 0;

            // 仅格式化
            if (checkBox_onlyFormat.Checked == true)
            {
                // In format-only mode the run ends after the erase, and nothing else is written.
                notice_device_set(Color.Green, a_lan_notice_EraseOK[lan_index]);
                return;
            }

            expand_id = 1;
            // The logo, company, COC and font blocks are each written only when their checkbox is
            // ticked and their length is non-zero.
            if ((checkBox_setLogo.Checked == true) && (s_cusMsg.logo_len != 0))
            {
                notice_device_set(Color.Green, a_lan_notice_logoWriting[lan_index]);
                ret = write_data_to_device(18, s_cusMsg.logo_byte,
                    s_cusMsg.logo_len, 0, expand_id);
                if (ret == 0)
                {
                    error_notice(ret);
                    return;
                }

                ret = 0;
            }

            // 设备厂商
            expand_id = 1;
            if ((checkBox_setBrandName.Checked == true) || (checkBox_setWebsite.Checked == true) ||
                (checkBox_uDisk.Checked == true))
            {
                // The length sent is the sum of the brand, uDisk and website lengths, whichever of
                // the three boxes are ticked, and all of it comes from company_buf.
                fullBuff_config_len = (s_cusMsg.brand_len + s_cusMsg.uDisk_len + s_cusMsg.website_len);
                if (fullBuff_config_len != 0)
                {
                    notice_device_set(Color.Green, a_lan_notice_customerMsgWriting[lan_index]);
                    ret = write_data_to_device(7, s_cusMsg.company_buf,
                        (ushort)fullBuff_config_len, 0, expand_id);
                    if (ret == 0)
                    {
                        error_notice(ret);
                        return;
                    }

                    ret = 0;
                }
            }

            // coc
            expand_id = 1;
            // Command 17 writes the COC buffer.
            if ((checkBox_zhengShu_write.Checked == true) && (s_cusMsg.coc_len != 0))
            {
                notice_device_set(Color.Green, a_lan_notice_cocWriting[lan_index]);
                ret = write_data_to_device(17, s_cusMsg.coc_buf, s_cusMsg.coc_len,
                    0, expand_id);
                if (ret == 0)
                {
                    error_notice(ret);
                    return;
                }

                ret = 0;
            }

            // 字体文件
            expand_id = 1;
            // The font (command 21) needs both the font and the fac checkboxes ticked.
            if ((checkBox_font.Checked == true) && (checkBox_fac.Checked == true) && (s_cusMsg.font_len != 0))
            {
                ret = write_data_to_device(21, s_cusMsg.font_byte,
                    s_cusMsg.font_len, 0, expand_id);
                if (ret == 0)
                {
                    error_notice(ret);
                    return;
                }
            }

            // 行程消息
            expand_id = 1;
            // The trip message (command 6) is written whenever its length is non-zero, with no
            // checkbox gate.
            if (s_cusMsg.Trip_Len != 0)
            {
                notice_device_set(Color.Green, a_lan_notice_tripMsgWriting[lan_index]);
                ret = write_data_to_device(6,
                    s_cusMsg.Trip_buf, s_cusMsg.Trip_Len, 0, expand_id);
                if (ret == 0)
                {
                    error_notice(ret);
                    return;
                }

                ret = 0;
            }

            // setUtcxDate runs before the copy, so anything it writes into s_hid_config is
            // included in the block sent.
            setUtcxDate();
            // config_len bytes are copied out of the pinned s_hid_config buffer into a managed
            // array, which write_data_to_device then takes.
            var currentHidConfig = new byte[USB.usb_report.config_len];
            fixed (byte* configPtr = &usb_classNew.s_hid_config.buf[0])
            {
                for (i = 0; i < currentHidConfig.Length; i++)
                {
                    currentHidConfig[i] = configPtr[i];
                }
            }

            // The config block is sent with expand_id 0, like the erase and unlike the content
            // writes, which use 1.
            expand_id = 0;
            notice_device_set(Color.Green, a_lan_notice_configWriting[lan_index]);
            // A failed config write shows the failure notice, reports e_error_configFail and
            // returns.
            ret = write_data_to_device((byte)usbCmd.CMD_DOWNLOAD_DATA, currentHidConfig,
                (ushort)currentHidConfig.Length, 0, expand_id);
            if (ret == 0)
            {
                ret = e_error_configFail;
                notice_device_set(Color.Green, a_lan_notice_configFail[lan_index]);
                error_notice(ret);
                return;
            }

            notice_device_set(Color.Green, a_lan_notice_configSuccess[lan_index]);
            ret = 0;

            // create_record_title runs only after the config write succeeds; it is followed by a
            // second hardware check with argument 0.
            create_record_title(config_startByTime_str);
            ret = hardware_check(0);
            if (ret != 0)
            {
                error_notice(ret);
                if (checkBox_allow_config.Checked != true)
                {
                    return;
                }
            }

            // DoEvents lets the pending notices repaint before control returns to the click
            // handler, which then re-enables the button.
            Application.DoEvents();
        }

        private int set_buffToControl()
        {
            return 0;
        }
    }
}
