/*
 * Reads the status of a USB data logger and shows it on the form. hardware_check sends a request
 * to the device up to three times. It then decodes the reply fields in usb_classNew.s_hid_read
 * into text boxes, battery pictures, status buttons, a tooltip string and s_configCsv, and returns
 * 0, a hardware error code or a communication error code. timer_hardware_Tick is a one-shot
 * handler: it resets the indicators, runs the check when a HID handle is open and may start
 * automatic configuration. The three button handlers reconnect and re-arm that timer, so the check
 * runs on its next tick.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Threading;

namespace datalogger
{
    public partial class russia : Form
    {
        /// <summary>
        /// With successNotice equal to 1, a fault-free result shows a green notice; any other value
        /// shows no notice on success. The result is 0 when all fault bits are clear and
        /// e_error_hardware when any is set. e_error_usbCommunicate is returned when no attempt is
        /// accepted, and e_error_tryCatch when an exception is thrown.
        /// </summary>
        unsafe public int hardware_check(int successNotice)
        {
            int errCodeNow = 0;
            byte data = 0;
            byte[] buf = new byte[USB.usb_report.report_len];
            bool deviceErr_f;
            bool fileErr_f;
            bool sensorErr_f;
            int i;
            ushort deviceValid = 0;
            // Reset here so that each call builds a new status string, which ends as the tooltip
            // and as s_configCsv.hardware.
            tips_button_hardwareStatus = "";
            try
            {
            // Makes up to three attempts and stops early once a reply carries a device ID.
            for (i = 0; i < 3; i++)
            {
                data = 0x13;
                // Here a non-zero return counts as a reply. The attempt is accepted only if the
                // first byte of the received device ID is also non-zero.
                errCodeNow = write_data_to_device(16, buf, 50, 0, data);
                if (errCodeNow != 0)
                {
                    unsafe
                    {
                        fixed (byte* pId = usb_classNew.s_hid_read.deviceID)
                        {
                            if (pId[0] != 0)
                            {
                                deviceValid = 1;
                                break;
                            }
                        }
                    }
                }
                // This line is reached only after an attempt that was not accepted, so three
                // failures block the calling thread for about three seconds.
                Thread.Sleep(1000);
            }
            // Both conditions are needed. A non-zero code alone, with an empty device ID, falls
            // through to the communication error return.
            if (errCodeNow != 0 && deviceValid != 0)
            {
                // Cleared so that the returned code from here on depends only on the hardware
                // fault bits.
                errCodeNow = 0;
                //按钮
                button_Config.Enabled = true;

                unsafe
                {
                    fixed (byte* pId = usb_classNew.s_hid_read.deviceID)
                    {
                        textBox_deviceId.Text = "";
                        // Exactly nine ID bytes are copied as characters, and zero bytes are
                        // copied too.
                        for (i = 0; i < 9; i++)
                        {
                            textBox_deviceId.Text += (char)pId[i];
                        }
                    }
                }
                if (textBox_deviceId.Text == "")
                {
                    return e_error_usbCommunicate;
                }
                int recordState;
                // The low three bits give a state from 0 to 7. Only states 3 and 4 change
                // behaviour later: they gate the record count, start and stop times, alarm text
                // and the Config button rule.
                recordState = usb_classNew.s_hid_read.sbits_device & 0x07;
                switch (recordState)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    case 4:
                        break;
                }

                // Each of the three fault bits adds a letter and a digit to the status string,
                // giving for example "C0F1S0" when only bit 0x20 is set.
                if ((usb_classNew.s_hid_read.sbits_device & 0x10) != 0)
                {
                    deviceErr_f = true;
                    tips_button_hardwareStatus += "C1";
                }
                else
                {
                    deviceErr_f = false;
                    tips_button_hardwareStatus += "C0";
                }
                if ((usb_classNew.s_hid_read.sbits_device & 0x20) != 0)
                {
                    fileErr_f = true;
                    tips_button_hardwareStatus += "F1";
                }
                else
                {
                    fileErr_f = false;
                    tips_button_hardwareStatus += "F0";
                }
                //传感器 0x80
                if ((usb_classNew.s_hid_read.sbits_device & 0x80) != 0)
                {
                    sensorErr_f = true;
                    tips_button_hardwareStatus += "S1";
                }
                else
                {
                    sensorErr_f = false;
                    tips_button_hardwareStatus += "S0";
                }

                // Any single fault bit is enough to mark the whole check as a hardware error and
                // turn the status button red.
                if (deviceErr_f|| fileErr_f|| sensorErr_f)
                {
                    errCodeNow = e_error_hardware;
                    button_hardwareStatus.BackColor = System.Drawing.Color.Red;
                    button_hardwareStatus.Text = "Err";
                    notice_device_set(System.Drawing.Color.Red, a_lan_notice_hardwareCheckError[lan_index]);
                }
                else
                {
                    button_hardwareStatus.BackColor = Color.Lime;
                    button_hardwareStatus.Text = "ok";
                    if(successNotice==1)
                    {
                        notice_device_set(System.Drawing.Color.Green, a_lan_notice_hardwareCheckOk[lan_index]);
                    }
                }   

 
 
                // When bit 0x10 of the second status byte is clear, the type is fixed: the combo
                // box is locked at index 0 and facDeviceType_isT is set. Otherwise the deviceType
                // byte picks the type and the combo box stays editable.
                if ((usb_classNew.s_hid_read.sbits_device1 & 0x10) == 0)
                {
                    textBox_deciceType.Text = a_lan_deviceType_T[lan_index];
                    deviceType_isT = true;
                    comboBox_deviceType0.SelectedIndex = 0;
                    comboBox_deviceType0.Enabled = false;
                    facDeviceType_isT = true;
                }
                else
                {
                    facDeviceType_isT = false;
                    // Only the exact value 0x54 selects the T type; any other byte shows the H
                    // type.
                    if (usb_classNew.s_hid_read.deviceType == 0x54)
                    {
                        
                        textBox_deciceType.Text = a_lan_deviceType_T[lan_index];
                        deviceType_isT = true;
                    }
                    else
                    {
                        textBox_deciceType.Text = a_lan_deviceType_H[lan_index];
                        deviceType_isT = false;
                    }
                    comboBox_deviceType0.Enabled = true;
                }
              
                // Bit 0x20 of the second status byte alone sets device_sensorIsExt.
                if ((usb_classNew.s_hid_read.sbits_device1 & 0x20) == 0)
                {
                    device_sensorIsExt = false;
                }
                else
                {
                    device_sensorIsExt = true;
                }

                // The device clock stores a two-digit year, so "20" is prefixed. Every field is
                // zero-padded to two digits.
                textBox_deviceTime.Text = "20" + usb_classNew.s_hid_read.s_dateNow.year.ToString("00") + "-" + usb_classNew.s_hid_read.s_dateNow.month.ToString("00") + "-" + usb_classNew.s_hid_read.s_dateNow.day.ToString("00") + " " + usb_classNew.s_hid_read.s_dateNow.hour.ToString("00") + ":" + usb_classNew.s_hid_read.s_dateNow.min.ToString("00") + ":" + usb_classNew.s_hid_read.s_dateNow.sec.ToString("00");
                textBox_timeZone.Text = "UTC";
                int utcx = usb_classNew.s_hid_read.utcx;
                // The device reports its UTC offset in quarter hours, and this scales it to
                // hundredths of an hour. For example, raw 22 gives 2200/4 = 550, which matches the
                // "+5:30" case, and raw -14 gives -350, which shows "-3:30".
                utcx = utcx * 100 / 4;
                // Offsets that are not whole hours have their own cases, so minutes are written as
                // :30 or :45 rather than as a decimal fraction.
                switch(utcx)
                {
                    case -950:textBox_timeZone.Text += "-9:30";
                            DateTime dateTimeNow0 = System.DateTime.UtcNow;
                            dateTimeNow0.AddSeconds(-9*3600-30*60);
                        break;
                    case -350: textBox_timeZone.Text += "-3:30"; 
                            DateTime dateTimeNow1 = System.DateTime.UtcNow;
                            dateTimeNow1.AddSeconds(-3 * 3600 - 30 * 60);
                        break;
                    case 350: textBox_timeZone.Text += "+3:30"; 
                            DateTime dateTimeNow2 = System.DateTime.UtcNow;
                            dateTimeNow2.AddSeconds(3 * 3600 + 30 * 60);
                        break;
                    case 450: textBox_timeZone.Text += "+4:30"; 
                            DateTime dateTimeNow3 = System.DateTime.UtcNow;
                            dateTimeNow3.AddSeconds(4 * 3600 + 30 * 60);
                        break;
                    case 550: textBox_timeZone.Text += "+5:30"; 
                            DateTime dateTimeNow4 = System.DateTime.UtcNow;
                            dateTimeNow4.AddSeconds(5 * 3600 + 30 * 60);
                        break;
                    case 575: textBox_timeZone.Text += "+5:45"; 
                            DateTime dateTimeNow5 = System.DateTime.UtcNow;
                            dateTimeNow5.AddSeconds(5 * 3600 + 45 * 60);
                        break;
                    case 650: textBox_timeZone.Text += "+6:30";
                            DateTime dateTimeNow6 = System.DateTime.UtcNow;
                            dateTimeNow6.AddSeconds(6 * 3600 + 30 * 60);
                        break;
                    case 875: textBox_timeZone.Text += "+8:45"; 
                            DateTime dateTimeNow7 = System.DateTime.UtcNow;
                            dateTimeNow7.AddSeconds(8 * 3600 + 45 * 60);
                        break;
                    case 950: textBox_timeZone.Text += "+9:30"; 
                            DateTime dateTimeNow8 = System.DateTime.UtcNow;
                            dateTimeNow8.AddSeconds(9 * 3600 + 30 * 60);
                        break;
                    case 1050: textBox_timeZone.Text += "+10:30"; 
                            DateTime dateTimeNow9 = System.DateTime.UtcNow;
                            dateTimeNow9.AddSeconds(10 * 3600 + 30 * 60);
                        break;
                    case 1275: textBox_timeZone.Text += "+12:45"; 
                            DateTime dateTimeNow10 = System.DateTime.UtcNow;
                            dateTimeNow10.AddSeconds(12 * 3600 + 45 * 60);
                        break;
                        default:
                        // Whole-hour offsets land here. Raw 32 gives 800 and shows "UTC+8". Raw
                        // -20 gives -500 and shows "UTC-5", because ToString already carries the
                        // minus sign. Raw 0 leaves plain "UTC". An unlisted fraction such as raw 2
                        // gives 50, and 50/100 is 0, so it shows "UTC+0".
                        if (utcx != 0)
                        {
                            if (utcx > 0)
                            {
                                textBox_timeZone.Text += "+";
                            } 
                            textBox_timeZone.Text +=(utcx / 100).ToString("0");

                        }
                        DateTime dateTimeNow11 = System.DateTime.UtcNow;
                        dateTimeNow11.AddSeconds(  utcx*3600/ 100);

                        break;
                }
                // utcx is reused for the battery voltage, which the device reports in hundredths
                // of a volt. For example, 365 is stored and shown as "3.65".
                utcx = usb_classNew.s_hid_read.volNow;
                s_configCsv.vol = ((float)utcx / 100).ToString("0.00");
                // The highest threshold is tested first, so exactly one of the four battery
                // pictures is made visible per call. The timer handler hides all four before each
                // check.
                if (utcx > vol_100)
                {
                    pictureBox_bat3.Visible = true;
                }
                else
                {
                    if (utcx > vol_70)
                    {
                        pictureBox_bat2.Visible = true;
                    }
                    else
                    {
                        if (utcx > vol_30)
                        {
                            pictureBox_bat1.Visible = true;
                        }
                        else
                        {
                            pictureBox_bat0.Visible = true;
                        }
                    }
                }

                label_vol.Text = "VOL:" + s_configCsv.vol;
               
                // The PC's local clock is formatted in the same layout as the device clock shown
                // above.
                textBox_systemTime.Text = System.DateTime.Now.Year.ToString("0000") + "-" + System.DateTime.Now.Month.ToString("00") +
                                         "-" + System.DateTime.Now.Day.ToString("00") + " " + System.DateTime.Now.Hour.ToString("00")
                  + ":" + System.DateTime.Now.Minute.ToString("00") + ":" + System.DateTime.Now.Second.ToString("00");


                // Outside states 3 and 4, the record count, start and stop times and alarm text
                // are cleared, so values from an earlier device do not stay on screen.
                if (recordState == 3 || recordState == 4)
                {
                    textBox_regData.Text = usb_classNew.s_hid_read.regNums.ToString();
                }
                else
                {
                    textBox_regData.Text = "";
                }
                 
                if(recordState==3 || recordState==4)
                {
                    textBox_startAt.Text = "20" + usb_classNew.s_hid_read.s_dateStart.year.ToString("00") +
                                    "-" + usb_classNew.s_hid_read.s_dateStart.month.ToString("00") + "-" + usb_classNew.s_hid_read.s_dateStart.day.ToString("00") +
                                    " " + usb_classNew.s_hid_read.s_dateStart.hour.ToString("00") + ":" + usb_classNew.s_hid_read.s_dateStart.min.ToString("00")
                                      + ":" + usb_classNew.s_hid_read.s_dateStart.sec.ToString("00");
                    textBox_stopAt.Text = "20" + usb_classNew.s_hid_read.s_dateStop.year.ToString("00") +
                                      "-" + usb_classNew.s_hid_read.s_dateStop.month.ToString("00") + "-" + usb_classNew.s_hid_read.s_dateStop.day.ToString("00") +
                                      " " + usb_classNew.s_hid_read.s_dateStop.hour.ToString("00") + ":" + usb_classNew.s_hid_read.s_dateStop.min.ToString("00")
                                        + ":" + usb_classNew.s_hid_read.s_dateStop.sec.ToString("00");
                }
                else
                {
                    textBox_startAt.Text = "";
                    textBox_stopAt.Text = "";
                }
              if(recordState==3 || recordState==4)
                {
                    // In states 3 and 4, bit 0x40 of the first status byte chooses between the
                    // alarm text and the OK text.
                    if ((usb_classNew.s_hid_read.sbits_device&0x40) != 0)
                    {
                        textBox_AlarmStatus.Text = a_lan_alarmX[lan_index];
                    }
                    else
                    {
                        textBox_AlarmStatus.Text = a_lan_alarmOK[lan_index];
                    }
                }
                else
                {
                    textBox_AlarmStatus.Text = "";
                }
 
                utcx = usb_classNew.s_hid_read.soft_version;
                // The firmware version is appended after the fault letters, giving for example
                // "C0F0S0VER:12".
                tips_button_hardwareStatus += "VER:" + utcx.ToString();
               //是否多通道单通道判断
                if ((usb_classNew.s_hid_read.sbits_device1&0x01)==0)
                {
                    device_isMulti = false;
                    // The rule below applies only to single-use loggers when factory mode is off.
                    // Multi-use loggers keep the Config button as set earlier.
                    if (!checkBox_fac.Checked)
                    {
                        // Outside factory mode, a single-use logger that has recorded (state 3 or 4)
                        // takes a new configuration only with at least one option ticked.
                        if (recordState == 3 || recordState == 4)
                        {
                            //可以配置
                            if (checkBox_setDeviceId.Checked ||
                                checkBox_setBrandName.Checked ||
                                checkBox_setWebsite.Checked ||
                                checkBox_setLogo.Checked ||
                                checkBox_setDeviceId.Checked ||
                                checkBox_isMultiUse.Checked ||
                                checkBox_uDisk.Checked||
                                checkBox_fac.Checked ||
                                checkBox_zhengShu_write.Checked||
                                checkBox_deviceType.Checked)
                            {
                                button_Config.Enabled = true;
                            }
                            else
                            {
                                button_Config.Enabled = false;
                            }
                        }
                    }
                    // "(S)" or "(M)" is appended to the type text chosen above.
                    textBox_deciceType.Text += "(S)";
                }
                else
                {
                    device_isMulti = true;
                    textBox_deciceType.Text += "(M)";
                }

                unsafe
                {
                    fixed (byte* pdfPasswordBuf = usb_classNew.s_hid_read.pdfSecret)
                    {
                        textBox_getPdfPassword.Text = "";
                        // The secret length byte packs two counts: the low nibble is the PDF
                        // password digit count and the high nibble is the device password digit
                        // count. Each count is capped at secret_len_max.
                        utcx = usb_classNew.s_hid_read.secretLen;
                        utcx = utcx & 0x0f;
                        if (utcx > secret_len_max) { utcx = secret_len_max; }
                        for (i = 0; i < utcx; i++)
                        {
                            // Each secret byte holds two digits, low nibble first. For example, a
                            // first byte of 0x21 gives "12". Positions from 6 upward produce a
                            // zero character. A nibble above 9 gives a character past '9', such as
                            // ':' for 10.
                            switch (i)
                            {
                                case 0:
                                    data = (byte)((pdfPasswordBuf[0] & 0x0f) + '0');
                                    break;
                                case 1:
                                    data = (byte)(((pdfPasswordBuf[0] & 0xf0) >> 4 & 0x0f) + '0');
                                    break;
                                case 2:
                                    data = (byte)((pdfPasswordBuf[1] & 0x0f) + '0');
                                    break;
                                case 3:
                                    data = (byte)(((pdfPasswordBuf[1] & 0xf0) >> 4 & 0x0f) + '0');
                                    break;
                                case 4:
                                    data = (byte)((pdfPasswordBuf[2] & 0x0f) + '0');
                                    break;
                                case 5:
                                    data = (byte)(((pdfPasswordBuf[2] & 0xf0) >> 4 & 0x0f) + '0');
                                    break;
                                default: data = 0;
                                    break;
                            }
                            textBox_getPdfPassword.Text += (char)data;
                        }
                    }
                    //设备密码
                    fixed(byte *devicePasswordBuf=usb_classNew.s_hid_read.deviceSecret)
                    {
                         textBox_getDevicePassword.Text = "";
                         device_secret_len = 0;
                        utcx = usb_classNew.s_hid_read.secretLen;
                        // For example, a length byte of 0x64 gives 6 device password digits here
                        // and 4 PDF password digits above.
                        utcx = (utcx & 0xf0) >>4;
                        if (utcx > secret_len_max) { utcx = secret_len_max; }
                         // device_secret_len stores the capped digit count of the device password.
                         device_secret_len = utcx;
                         
                        for (i = 0; i < utcx; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    data = (byte)((devicePasswordBuf[0] & 0x0f) + '0');
                                    break;
                                case 1:
                                    data = (byte)(((devicePasswordBuf[0] & 0xf0) >> 4 & 0x0f) + '0');
                                    break;
                                case 2:
                                    data = (byte)((devicePasswordBuf[1] & 0x0f) + '0');
                                    break;
                                case 3:
                                    data = (byte)(((devicePasswordBuf[1] & 0xf0) >> 4 & 0x0f) + '0');
                                    break;
                                case 4:
                                    data = (byte)((devicePasswordBuf[2] & 0x0f) + '0');
                                    break;
                                case 5:
                                    data = (byte)(((devicePasswordBuf[2] & 0xf0) >> 4 & 0x0f) + '0');
                                    break;
                                default:
                                    data = 0;
                                    break;
                            }
                            textBox_getDevicePassword.Text += (char)data;
                                // device_secret_now_str is updated after every digit, so it ends
                                // up holding the full device password. When the count is 0 the
                                // loop does not run and the string keeps its previous value.
                                device_secret_now_str = textBox_getDevicePassword.Text;
                            
                        }
                    }
                 
                }

                // This must come after the single-use rule above. When this box is ticked, it
                // re-enables the Config button even if that rule disabled it.
                if (checkBox_allow_config.Checked)
                {
                    button_Config.Enabled = true;
                }
 
                double temp_show;
//顯示  
                if((usb_classNew.s_hid_read.tempNow & 0x8000) != 0)
                { 
                    // Temperature uses sign-magnitude in tenths of a degree, with bit 15 as the
                    // sign. For example, 0x80FA gives -250 and shows "-25.0", while 0x00FA shows
                    // "25.0".
                    temp_show = -(usb_classNew.s_hid_read.tempNow & 0x7fff);
                }
                else
                {
                    temp_show = (usb_classNew.s_hid_read.tempNow);
                }
                label_temp.Text = "温度:" + (temp_show / 10.0f).ToString("0.0");

                s_configCsv.temp = (temp_show / 10.0f).ToString("0.0");




                // Humidity is also in tenths, so 456 shows "45.6". It has no sign bit.
                temp_show = (usb_classNew.s_hid_read.humNow);
                label_hum.Text = "湿度:" + (temp_show / 10.0f).ToString("0.0");
                s_configCsv.hum = (temp_show / 10.0f).ToString("0.0");




                // Light is shown as the raw value, with ".0" added by the format.
                temp_show = usb_classNew.s_hid_read.lightNow;
                label_light.Text = "光照:" + temp_show.ToString("0.0");
                s_configCsv.light = temp_show.ToString("0.0");

                // The finished status string, fault letters plus version, becomes the status
                // button tooltip and the hardware field of the CSV record.
                toolTip.SetToolTip(button_hardwareStatus, tips_button_hardwareStatus);
                s_configCsv.hardware = tips_button_hardwareStatus;
            }
            else
            {
                // No accepted reply was received, so the form fields are left as they were.
                return e_error_usbCommunicate;
            }
            }
            catch (Exception)
            {
                // Any exception ends the check at once. Fields already written before the throw
                // keep their new values.
                return e_error_tryCatch;
            }
            return errCodeNow;
        }
        /// <summary>
        /// Runs once per arming. The button handlers enable the timer, and this handler disables it
        /// before doing any work.
        /// </summary>
        private void timer_hardware_Tick(object sender, EventArgs e)
        {
            timer_hardware.Enabled = false;

            // Both indicators are reset to "no" first, so a failed check leaves them white instead
            // of showing a stale "ok".
            button_connectStatus.BackColor = System.Drawing.Color.White;
            button_connectStatus.Text = "no";

            button_hardwareStatus.BackColor = System.Drawing.Color.White;
            button_hardwareStatus.Text = "no";

            // All four battery pictures are hidden so that hardware_check can show only the one
            // that matches the new voltage.
            pictureBox_bat0.Visible = false;
            pictureBox_bat1.Visible = false;
            pictureBox_bat2.Visible = false;
            pictureBox_bat3.Visible = false;
            
            // A non-zero handle is taken to mean a device is open. Passing 1 to hardware_check
            // requests the green success notice.
            if (usb_classNew.HidHandle != 0)
            {
                button_connectStatus.BackColor = System.Drawing.Color.Lime;
                button_connectStatus.Text = "ok";

//提示按键
                notice_device_set(System.Drawing.Color.Green, a_lan_notice_connected[lan_index]);
//检查硬件
                int errCode = hardware_check(1);
                // Automatic configuration runs only for a check that follows a device arrival,
                // with the auto checkbox ticked, no error, and the Config button still enabled
                // after the check's rules.
                if (usb_arrivalFlag && checkBox_autoConfig.Checked && errCode == 0 && button_Config.Enabled )
                {
                    button_Config_Click(null,null);//配置
                }
                // The arrival flag is cleared whatever the outcome, so later re-checks of the same
                // device never trigger automatic configuration.
                usb_arrivalFlag = false;
                // error_notice is called after the possible automatic configuration and receives
                // the code from the check.
                error_notice(errCode);
            }
            else
            {
                // With no device open, the identity and clock fields are cleared and a red
                // no-device notice is shown.
                textBox_deviceId.Text = "";
                textBox_deciceType.Text = "";
                textBox_deviceTime.Text = "";
                textBox_timeZone.Text = "";
                textBox_systemTime.Text = "";
                notice_device_set(System.Drawing.Color.Red, a_lan_notice_noDevice[lan_index]);
                groupBox_hum.Enabled = true;

            }
        }

     
        private void button_hardwareStatus_Click(object sender, EventArgs e)
        {
            // Reconnects and arms the timer, so the status check runs on the next tick rather than
            // inside this click.
            usb_classNew.usb_connect();
            timer_hardware.Enabled = true;
        }

        private void button_connectStatus_Click(object sender, EventArgs e)
        {
            // Works the same way as the hardware status button: reconnect, then re-check on the
            // next timer tick.
            usb_classNew.usb_connect();
            timer_hardware.Enabled = true;
        }

        private void button_readDevice_Click(object sender, EventArgs e)
        {
            usb_classNew.usb_connect();
            // The configuration is read only when the connection produced a handle. The timer is
            // armed in both cases, so the status indicators are refreshed either way.
            if (usb_classNew.HidHandle != 0)
            {

                int errCode = get_device_config();

                // error_notice receives the code returned by get_device_config.
                error_notice(errCode);
            }
            timer_hardware.Enabled = true;
        }
    }
} 
