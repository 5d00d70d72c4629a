/*
 * Sets up the russia form when it loads, then writes a CSV record of each device configuration.
 * The Load handler fills every combo box with its choices and defaults, sets fixed texts and
 * colours, starts the USB connection and the hardware timer, and picks a time zone label from the
 * local UTC offset through FormatUtcOffset. create_record_title reads the same controls when
 * called, along with s_configCsv, s_cusMsg and main_form. It writes a header row to record.csv
 * only when the file is missing, then appends one data row. The header and data columns must stay
 * in the same order, because the header is written once and every later row is appended under it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.IO.Ports;
using System.IO;
using NPOI.HSSF.Record;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.Util;
using NPOI.SS.Util;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI;
using iTextSharp.text.pdf;


namespace datalogger
{
    public partial class russia : Form
    {
        /// <summary>
        /// Runs once as the form loads, so every combo box below has its items and default text
        /// before the user or any other handler reads them.
        /// </summary>
        private void russia_Load(object sender, EventArgs e)
        {
            int numIndex;

            // When checkBox_timecontrol is checked, this compares the current month and year with
            // fixed limits; when both are past them, it shows a message and calls
            // Application.Exit.
            if (checkBox_timecontrol.Checked)
            {
                DateTime dt = DateTime.Now;
                if (dt.Month > 6 && dt.Year >= 2026)
                {
                    MessageBox.Show("error-2026-6");
                    Application.Exit();
                }
            }

            // set cus msg
            s_cusMsg.Trip_buf= new byte[256];
            // Both buffers are 256 bytes each, allocated fresh on every load.
            s_cusMsg.company_buf = new byte[256];

            textBox_setDeviceID.Text = "";

            textBox_uDisk.Text = "Data Logger";

            // Log interval choices run from 1 to 120, so there is no zero entry; start delay
            // choices run from 0 to 600 and default to 0.
            for (numIndex = 1; numIndex <= 120; numIndex++)
            {
                comboBox_logInterval.Items.Add(numIndex.ToString());
            }
            comboBox_logInterval.Text = "1";

            for (numIndex = 0; numIndex <= 600; numIndex++)
            {
                comboBox_startDelay.Items.Add(numIndex.ToString());
            }
            comboBox_startDelay.Text = "0";


            dateTimePicker_startTime.Value = DateTime.Now;

            comboBox_tempStartType.SelectedIndex = 0;

            // temp
            for (numIndex = deviceClass.minTempC; numIndex <= deviceClass.maxTempC; numIndex++)
            {
                // Each whole number in deviceClass's minTempC..maxTempC range is shown with one
                // decimal, so 5 becomes "5.0" and only whole-degree steps can be picked.
                comboBox_tempStartTemp.Items.Add(numIndex.ToString("0.0"));
            }
            comboBox_tempStartTemp.Text = "0.0";

            for (numIndex = 0; numIndex <= 180; numIndex++)
            {
                // Timeout choices run from 0 to 180 in order, so each item's index equals its
                // value; create_record_title relies on this when it writes SelectedIndex.
                comboBox_tempStartTimeOut.Items.Add(numIndex.ToString());
            }
            comboBox_tempStartTimeOut.Text = "10";

            // D
            for (numIndex = 0; numIndex <= 180; numIndex++)
            {
                comboBox_cycleDays.Items.Add(numIndex.ToString());
            }
            comboBox_cycleDays.Text = "30";

            // H
            for (numIndex = 0; numIndex <= 23; numIndex++)
            {
                // The "00" format pads to two digits, so 7 becomes "07"; the default "00" matches
                // the first item.
                comboBox_cycleHrs.Items.Add(numIndex.ToString("00"));
            }
            comboBox_cycleHrs.Text = "00";

            // M
            for (numIndex = 0; numIndex <= 59; numIndex++)
            {
                comboBox_cycleMins.Items.Add(numIndex.ToString("00"));
            }
            comboBox_cycleMins.Text = "00";

            // Runs only after the interval and cycle lists and their default texts are in place.
            interval_to_cycle();

            // lan_index picks the language entry from each array; the T entry is index 0 and H is
            // index 1, so SelectedIndex 1 defaults both device type boxes to the H entry.
            comboBox_deviceType0.Items.Add(a_lan_deviceType_T[lan_index]);
            comboBox_deviceType0.Items.Add(a_lan_deviceType_H[lan_index]);
            comboBox_deviceType0.SelectedIndex = 1;

            comboBox_deviceType1.Items.Add(a_lan_deviceType_T[lan_index]);
            comboBox_deviceType1.Items.Add(a_lan_deviceType_H[lan_index]);
            comboBox_deviceType1.SelectedIndex = 1;

            // Index 0 is the Multi entry, so multi-use is the default.
            comboBox_multiSingle.Items.Add(a_lan_deviceType_Multi[lan_index]);
            comboBox_multiSingle.Items.Add(a_lan_deviceType_Single[lan_index]);
            comboBox_multiSingle.SelectedIndex = 0;

            // Fourteen fixed options in order, with index 0 ("ON") as the default.
            comboBox_bleTimeout.Items.Add("ON");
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
            comboBox_bleTimeout.SelectedIndex = 0;


            comboBox_timeFormat.SelectedIndex = 0;

            comboBox_timeZone.Text = "UTC";
            label_utcx.Text = comboBox_timeZone.Text;

            comboBox_pdfType.SelectedIndex=0;


            comboBox_csvType.SelectedIndex = 0;


            // The four alarm thresholds use the same whole-degree list as the start temperature,
            // formatted with one decimal.
            for (numIndex = deviceClass.minTempC; numIndex <= deviceClass.maxTempC; numIndex++)
            {
                comboBox_H2Temp.Items.Add(numIndex.ToString("0.0"));
                comboBox_H1Temp.Items.Add(numIndex.ToString("0.0"));
                comboBox_L1Temp.Items.Add(numIndex.ToString("0.0"));
                comboBox_L2Temp.Items.Add(numIndex.ToString("0.0"));
            }
            // The defaults are ordered H2 > H1 > L1 > L2, from the upper to the lower thresholds.
            comboBox_H2Temp.Text = "25.0";
            comboBox_H1Temp.Text = "8.0";
            comboBox_L1Temp.Text = "2.0";
            comboBox_L2Temp.Text = "0.0";

            // Alarm delays allow 0 to 24 hours and 0 to 59 minutes, with all four alarms
            // defaulting to zero delay.
            for (numIndex = 0; numIndex <= 24; numIndex++)
            {
                comboBox_H2DelayHrs.Items.Add(numIndex.ToString());
                comboBox_H1DelayHrs.Items.Add(numIndex.ToString());
                comboBox_L1DelayHrs.Items.Add(numIndex.ToString());
                comboBox_L2DelayHrs.Items.Add(numIndex.ToString());
            }
            comboBox_H2DelayHrs.Text = "0";
            comboBox_H1DelayHrs.Text = "0";
            comboBox_L1DelayHrs.Text = "0";
            comboBox_L2DelayHrs.Text = "0";

            for (numIndex = 0; numIndex <= 59; numIndex++)
            {
                comboBox_H2DelayMins.Items.Add(numIndex.ToString());
                comboBox_H1DelayMins.Items.Add(numIndex.ToString());
                comboBox_L1DelayMins.Items.Add(numIndex.ToString());
                comboBox_L2DelayMins.Items.Add(numIndex.ToString());
            }
            comboBox_H2DelayMins.Text = "0";
            comboBox_H1DelayMins.Text = "0";
            comboBox_L1DelayMins.Text = "0";
            comboBox_L2DelayMins.Text = "0";

            comboBox_H2AlarmType.Items.Add(a_lan_alarmTypeSingle[lan_index]);
            comboBox_H1AlarmType.Items.Add(a_lan_alarmTypeSingle[lan_index]);
            comboBox_L1AlarmType.Items.Add(a_lan_alarmTypeSingle[lan_index]);
            comboBox_L2AlarmType.Items.Add(a_lan_alarmTypeSingle[lan_index]);

            // Each alarm type box gets the single entry at index 0 and the cumulation entry at
            // index 1, so all four default to single.
            comboBox_H2AlarmType.Items.Add(a_lan_alarmTypeCumulation[lan_index]);
            comboBox_H1AlarmType.Items.Add(a_lan_alarmTypeCumulation[lan_index]);
            comboBox_L1AlarmType.Items.Add(a_lan_alarmTypeCumulation[lan_index]);
            comboBox_L2AlarmType.Items.Add(a_lan_alarmTypeCumulation[lan_index]);

            comboBox_H2AlarmType.SelectedIndex = 0;
            comboBox_H1AlarmType.SelectedIndex = 0;
            comboBox_L1AlarmType.SelectedIndex = 0;
            comboBox_L2AlarmType.SelectedIndex = 0;


            // The humidity range is 1 to 99, shown as "1.0" through "99.0"; 0 and 100 are not
            // offered.
            for (numIndex = 1; numIndex < 100; numIndex++)
            {
                comboBox_humHRh.Items.Add(numIndex.ToString("0.0"));
                comboBox_humLRh.Items.Add(numIndex.ToString("0.0"));
            }
            comboBox_humHRh.Text = "70.0";
            comboBox_humLRh.Text = "30.0";


            // Both texts are a two-digit day, a two-digit month and a four-digit year separated by
            // slashes; the second has the same day and month with the year plus two.
            textBox_jiaozhun_date.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000");
            textBox_youxiao_date.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + (DateTime.Now.Year + 2).ToString("0000");

            textBox_jiaozhun_temp.Text = "24.8";
            textBox_jiaozhun_hum.Text = "46.6";

            label_new_notice.Text = "";

            toolTip.SetToolTip(button_hardwareStatus, tips_button_hardwareStatus);

            // default 0 dbm
            comboBox_txPower.Text = "0";

            // The USB connection is started before timer_hardware is enabled.
            usb_classNew.usb_connect();
            timer_hardware.Enabled = true;


            comboBox_ledFre.Text = "60";

            // Fixed default brand and website texts; create_record_title records them only when
            // their checkboxes are checked.
            textBox_setBrandName.Text = "Calnoto";
            textBox_setWebsite.Text = "www.calnoto.com";

            // This overwrites the text set earlier in this method, so it is the value the box
            // shows after load.
            textBox_uDisk.Text = "CALNOTO";

            // language
            comboBox_lan.Items.Clear();
            // The UI and PDF language lists get the same two entries, and both default to the
            // first.
            comboBox_lan.Items.Add(lan_language_e);
            comboBox_lan.Items.Add(lan_language_f);
            comboBox_lan.SelectedIndex = 0;

            comboBox_pdfLan.Items.Clear();
            comboBox_pdfLan.Items.Add(lan_language_e);
            comboBox_pdfLan.Items.Add(lan_language_f);
            comboBox_pdfLan.SelectedIndex = 0;



            // bgcolor
            panel1.BackgroundImage = null;
            // BackgroundImage is painted over BackColor, so each image is cleared to let the solid
            // colour set below show.
            groupBox_deviceSetting.BackgroundImage = null;
            groupBox6.BackgroundImage=null;
            groupBox9.BackgroundImage = null;
            groupBox_alarmSetting.BackgroundImage = null;
            groupBox_startType.BackgroundImage = null;
            groupBox_temp.BackgroundImage = null;
            groupBox_hum.BackgroundImage = null;
            groupBox10.BackgroundImage = null;
            groupBox8.BackgroundImage = null;
            groupBox7.BackgroundImage = null;

            // All panels, group boxes and the two read-only text boxes share one blue; the read
            // and config buttons get a separate red.
            Color panelColor=System.Drawing.Color.FromArgb(79,148,197);

            panel1.BackColor = panelColor;
            groupBox_deviceSetting.BackColor = panelColor;
            groupBox6.BackColor = panelColor;
            groupBox9.BackColor = panelColor;
            groupBox_alarmSetting.BackColor = panelColor;
            groupBox_startType.BackColor=panelColor;
            groupBox_temp.BackColor= panelColor;
            groupBox_hum.BackColor= panelColor;
            groupBox10.BackColor= panelColor;
            groupBox8.BackColor= panelColor;
            groupBox7.BackColor = panelColor;

            textBox_deviceId.BackColor= panelColor;
            textBox_deciceType.BackColor= panelColor;

            button_readDevice.BackColor = System.Drawing.Color.FromArgb(224, 7, 26);
            button_Config.BackColor = System.Drawing.Color.FromArgb(224, 7, 26);


            // The device name label and box are disabled and hidden; create_record_title still
            // writes textBox_deviceName.Text into its column.
            label_deviceName.Enabled=false;
            textBox_deviceName.Enabled=false;
            textBox_deviceName.BackColor=panelColor;

            label_deviceName.Visible = false;
            textBox_deviceName.Visible = false;


            this.Text = "Logiciel de Programmation CALNOTO";

            // The first PDF language entry is selected again; when checkBox_pdfLanOnlyEnglish is
            // checked, the box and its label are disabled so that selection stays fixed.
            comboBox_pdfLan.SelectedIndex = 0;
            if (checkBox_pdfLanOnlyEnglish.Checked == true)
            {
                comboBox_pdfLan.Enabled = false;
                label_pdfLan.Enabled = false;
            }


            // timezone
            TimeSpan offset = TimeZoneInfo.Local.BaseUtcOffset;

            // BaseUtcOffset is the zone's standard offset without daylight saving, so an offset of
            // one hour gives "UTC+1" all year; if formatting throws, "UTC+2" is used instead.
            try
            {
                comboBox_timeZone.Text = FormatUtcOffset(offset);

            }
            catch(Exception)
            {
                comboBox_timeZone.Text = "UTC+2";
            }
        }


        /// <summary>
        /// Appends the current configuration to record.csv and returns 0, or shows the exception
        /// message and returns e_error_tryCatch if any step throws; startByTime is the caller's
        /// text for the start-by-time setting.
        /// </summary>
        public int create_record_title(string startByTime)
        {
            string headerLine;
            string dotTemp;
            string emmtyTemp;

            try
            {
                // Returns 0 without touching the file when CSV recording is off.
                if (checkBox_recordCsv.Checked == false) { return 0; }

                // add title                
                headerLine = "";
                dotTemp = ",";
                emmtyTemp = "";

                // The header is written only when record.csv is missing, always from index 0 of
                // each label array whatever lan_index is; a column added here must also be added
                // at the same place in the data row.
                if (File.Exists("record.csv") == false)
                {
                    // AppendText creates the file; the writer is closed after the header and
                    // reopened below for the data row.
                    recordWriter = File.AppendText("record.csv"); // create record.csv   

                    headerLine += a_lan_label_serialNumber[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_configTime[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_c[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_deviceName[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_tripInfo[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_logInterval[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_startDelay[0] + dotTemp + emmtyTemp;

                    headerLine += a_lan_label_startByButton[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_startByTime[0] + dotTemp + emmtyTemp;

                    headerLine += a_lan_label_startByTemp[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_stopAfter[0] + dotTemp + emmtyTemp;

                    headerLine += a_lan_label_deviceType0[0] + dotTemp + emmtyTemp;

                    headerLine += a_lan_label_manualStop[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_ledFre[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_advWhenConfigorNull[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_manualRestart[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_bleDisable[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_lightDisable[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_bleTimeout[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_disableAlwaysOn[0] + dotTemp + emmtyTemp;

                    headerLine += a_lan_label_timeFormat[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_timeZone1[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_pdfLan[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_pdfType[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_pdfPassword[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_devicePassword[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_csv[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_labelLoopMode[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_labelUsbNoStop[0] + dotTemp + emmtyTemp;

                    headerLine += a_lan_label_tempAlarmH2[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_tempAlarmH1[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_tempAlarmL1[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_tempAlarmL2[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_humAlarmAbove[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_humAlarmBelow[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_sensorIsExt[0]+dotTemp+emmtyTemp;

                    // device system info
                    headerLine += a_lan_label_vol[0]+dotTemp+emmtyTemp;
                    headerLine += a_lan_label_temp[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_hum[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_light[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_hardware[0] + dotTemp + emmtyTemp;

                    headerLine += a_lan_label_facCus[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_facBrand[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_facWebsite[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_facLogoPath[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_facUDisk[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_facMac[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_facMultiOrSingle[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_facDeviceType[0] + dotTemp + emmtyTemp;

                    headerLine += a_lan_label_facCoc[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_facCocDate[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_facCocValidDate[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_facCocTemp[0] + dotTemp + emmtyTemp;
                    headerLine += a_lan_label_facCocHum[0] + dotTemp + emmtyTemp;


                    recordWriter.WriteLine(headerLine);
                    recordWriter.Close();
                }



                // add config
                fac_csvStr = "";
                // In the data row, "," ends a column and "+" joins the parts of one setting, so a
                // multi-part setting stays within a single column.
                dotTemp = "+";
                emmtyTemp = ",";
                recordWriter = File.AppendText("record.csv"); // revcord config                   


                // cus data
                if (checkBox_setDeviceId.Checked == true)
                {
                    // The serial column holds the typed ID when checkBox_setDeviceId is checked,
                    // otherwise the ID shown in textBox_deviceId.
                    fac_csvStr += textBox_setDeviceID.Text + emmtyTemp;
                }
                else
                {
                    fac_csvStr += textBox_deviceId.Text + emmtyTemp;
                }
                // The timestamp is year/month/day hour:minute:second with zero padding, prefixed
                // with an apostrophe.
                fac_csvStr += "'" + DateTime.Now.Year.ToString("0000") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00") + " " + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + emmtyTemp;
                fac_csvStr += radioButton_c.Checked.ToString() + emmtyTemp;

                fac_csvStr += textBox_deviceName.Text + emmtyTemp;
                fac_csvStr += textBox_tripMsg.Text + emmtyTemp;
                fac_csvStr += comboBox_logInterval.Text + emmtyTemp;
                fac_csvStr += comboBox_startDelay.Text + emmtyTemp;

                fac_csvStr += radioButton_startByButton.Checked.ToString() + emmtyTemp;
                // The start-by-time column is the radio state joined with the caller's text, e.g.
                // "True+" followed by startByTime.
                fac_csvStr += radioButton_startByTime.Checked.ToString() + dotTemp + startByTime + emmtyTemp;
                // Five parts: radio state, start type text, temperature text, timeout checkbox and
                // timeout SelectedIndex; since that list starts at 0, index 10 stands for the
                // default "10".
                fac_csvStr += radioButton_startByTemp.Checked.ToString() + dotTemp + comboBox_tempStartType.Text + dotTemp + comboBox_tempStartTemp.Text + dotTemp + checkBox_tempStartTimeOut.Checked.ToString() + dotTemp + comboBox_tempStartTimeOut.SelectedIndex.ToString() + emmtyTemp;

                // With the load defaults, the cycle column reads "30D+00H+00M".
                fac_csvStr += comboBox_cycleDays.Text + "D" + dotTemp + comboBox_cycleHrs.Text + "H" + dotTemp + comboBox_cycleMins.Text + "M" + emmtyTemp;

                // Holds comboBox_deviceType1 when the device type override is checked, else
                // comboBox_deviceType0.
                if (checkBox_deviceType.Checked == true)
                {
                    fac_csvStr += comboBox_deviceType1.Text + emmtyTemp;
                }
                else
                {
                    fac_csvStr += comboBox_deviceType0.Text + emmtyTemp;
                }
                
                fac_csvStr += checkBox_manualStop.Checked.ToString() + emmtyTemp;
                // The LED value is followed by a "+" inside its column, e.g. "60+".
                fac_csvStr += comboBox_ledFre.Text + dotTemp + emmtyTemp;
                fac_csvStr += checkBox_nullOrConfigAdv.Checked.ToString() + emmtyTemp;
                fac_csvStr += checkBox_restart.Checked.ToString() + emmtyTemp;
                fac_csvStr += checkBox_bleCheck.Checked.ToString() + emmtyTemp;
                fac_csvStr += checkBox_light_disable.Checked.ToString() + emmtyTemp;
                fac_csvStr += comboBox_bleTimeout.Text + emmtyTemp;
                fac_csvStr += checkBox_displayOn.Checked.ToString() + emmtyTemp;

                fac_csvStr += comboBox_timeFormat.Text + emmtyTemp;
                fac_csvStr += comboBox_timeZone.Text + emmtyTemp;
                fac_csvStr += comboBox_pdfLan.Text + emmtyTemp;

                fac_csvStr += comboBox_pdfType.Text + emmtyTemp;
                fac_csvStr += textBox_pdfPassword.Text + emmtyTemp;
                fac_csvStr += textBox_devicePassword.Text + emmtyTemp;

                // csv type
                if (comboBox_csvType.Text == ",")
                {
                    // "," and ";" are written as fixed codes, because writing the separator
                    // character itself would split this column in two; other values are written as
                    // they are.
                    fac_csvStr += "Dou" + emmtyTemp;
                }
                else if (comboBox_csvType.Text == ";")
                {
                    fac_csvStr += "Fen" + emmtyTemp;
                }
                else
                {
                    fac_csvStr += comboBox_csvType.Text + emmtyTemp;
                }

                fac_csvStr += checkBox_loopMode.Checked.ToString() + emmtyTemp;
                fac_csvStr += checkBox_usbNoStop.Checked.ToString() + emmtyTemp;

                // Each alarm column is enabled+temperature+delay hours+delay minutes+type; with
                // the defaults and H2 checked, it reads "True+25.0+0+0+" followed by the
                // single-type text.
                fac_csvStr += checkBox_H2.Checked.ToString() + dotTemp + comboBox_H2Temp.Text + dotTemp + comboBox_H2DelayHrs.Text + dotTemp + comboBox_H2DelayMins.Text + dotTemp + comboBox_H2AlarmType.Text + emmtyTemp;
                fac_csvStr += checkBox_H1.Checked.ToString() + dotTemp + comboBox_H1Temp.Text + dotTemp + comboBox_H1DelayHrs.Text + dotTemp + comboBox_H1DelayMins.Text + dotTemp + comboBox_H1AlarmType.Text + emmtyTemp;
                fac_csvStr += checkBox_L1.Checked.ToString() + dotTemp + comboBox_L1Temp.Text + dotTemp + comboBox_L1DelayHrs.Text + dotTemp + comboBox_L1DelayMins.Text + dotTemp + comboBox_L1AlarmType.Text + emmtyTemp;
                fac_csvStr += checkBox_L2.Checked.ToString() + dotTemp + comboBox_L2Temp.Text + dotTemp + comboBox_L2DelayHrs.Text + dotTemp + comboBox_L2DelayMins.Text + dotTemp + comboBox_L2AlarmType.Text + emmtyTemp;
                fac_csvStr += checkBox_humH.Checked.ToString() + dotTemp + comboBox_humHRh.Text + emmtyTemp;
                fac_csvStr += checkBox_humL.Checked.ToString() + dotTemp + comboBox_humLRh.Text + emmtyTemp;

                // The sensor column holds the index-0 label text and device_sensorIsExt joined by
                // "+".
                fac_csvStr += a_lan_label_sensorIsExt[0] + dotTemp + device_sensorIsExt.ToString() + emmtyTemp;


                // fac info
                fac_csvStr += s_configCsv.vol + emmtyTemp;  // vol
                // These five columns are written from s_configCsv as it stands at this call; this
                // method does not set them.
                fac_csvStr += s_configCsv.temp + emmtyTemp;// calibration temp
                fac_csvStr += s_configCsv.hum + emmtyTemp;// calibration hum
                fac_csvStr += s_configCsv.light + emmtyTemp; // light calibration
                fac_csvStr += s_configCsv.hardware + emmtyTemp; // hardware

                // Every factory field is cleared first, so a field whose checkbox is off is
                // written empty instead of keeping a value from an earlier call.
                s_configCsv.facCus = "";
                s_configCsv.facBrand = "";
                s_configCsv.facWebsite = "";
                s_configCsv.facLogoPath = "";
                s_configCsv.facUDisk = "";
                s_configCsv.facMac = "";
                s_configCsv.facMultiOrSingle = "";
                s_configCsv.facDeviceType = "";
                s_configCsv.facCoc = "";
                s_configCsv.facCocDate = "";
                s_configCsv.facCocValidDate = "";
                s_configCsv.facCocTemp = "";
                s_configCsv.facCocHum = "";

                // facCus is always filled from main_form.HW_device_type_en_str; the fields below
                // depend on their checkboxes.
                s_configCsv.facCus = main_form.HW_device_type_en_str;
                if (checkBox_setBrandName.Checked == true)
                {
                    s_configCsv.facBrand = textBox_setBrandName.Text;
                }
                if (checkBox_setWebsite.Checked == true)
                {
                    s_configCsv.facWebsite = textBox_setWebsite.Text;
                }
                if (checkBox_setLogo.Checked == true)
                {
                    s_configCsv.facLogoPath = textBox_setLogo.Text;
                }
                if (checkBox_uDisk.Checked == true)
                {
                    s_configCsv.facUDisk = textBox_uDisk.Text;
                }
                s_configCsv.facMac = textBox_SetDeviceMac.Text;
                if (checkBox_isMultiUse.Checked == true)
                {
                    s_configCsv.facMultiOrSingle = comboBox_multiSingle.Text;
                }
                if (checkBox_deviceType.Checked == true)
                {
                    s_configCsv.facDeviceType = comboBox_deviceType1.Text;
                }
                // When checkBox_zhengShu_write is checked, the COC column is "YES" and the date,
                // valid date, temperature and humidity texts follow; otherwise it is "NO" and
                // those four stay empty.
                if (checkBox_zhengShu_write.Checked == true)
                {
                    s_configCsv.facCoc = "YES";
                    s_configCsv.facCocDate = textBox_jiaozhun_date.Text;
                    s_configCsv.facCocValidDate = textBox_youxiao_date.Text;
                    s_configCsv.facCocTemp = textBox_jiaozhun_temp.Text;
                    s_configCsv.facCocHum = textBox_jiaozhun_hum.Text;
                }
                else
                {
                    s_configCsv.facCoc = "NO";
                }


                // The thirteen factory columns are written in the same order as their header
                // labels.
                fac_csvStr += s_configCsv.facCus + emmtyTemp;
                fac_csvStr += s_configCsv.facBrand + emmtyTemp;
                fac_csvStr += s_configCsv.facWebsite + emmtyTemp;
                fac_csvStr += s_configCsv.facLogoPath + emmtyTemp;
                fac_csvStr += s_configCsv.facUDisk + emmtyTemp;
                fac_csvStr += s_configCsv.facMac + emmtyTemp;
                fac_csvStr += s_configCsv.facMultiOrSingle + emmtyTemp;
                fac_csvStr += s_configCsv.facDeviceType + emmtyTemp;
                fac_csvStr += s_configCsv.facCoc + emmtyTemp;
                fac_csvStr += s_configCsv.facCocDate + emmtyTemp;
                fac_csvStr += s_configCsv.facCocValidDate + emmtyTemp;
                fac_csvStr += s_configCsv.facCocTemp + emmtyTemp;
                fac_csvStr += s_configCsv.facCocHum + emmtyTemp;


                // Writes the s_cusMsg.font_len value only when both checkBox_fac and checkBox_font
                // are checked; otherwise it writes "Font:No".
                if (checkBox_fac.Checked == true && checkBox_font.Checked == true)
                {
                    fac_csvStr += "Font:" + s_cusMsg.font_len.ToString() + emmtyTemp;
                }
                else
                {
                    fac_csvStr += "Font:No" + emmtyTemp; 
                }

                // Each call writes exactly one data line, then closes the writer.
                recordWriter.WriteLine(fac_csvStr);
                recordWriter.Close();

            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message);
                return e_error_tryCatch;
            }

            return 0;
        }

        /// <summary>
        /// Turns a UTC offset into a short label: "UTC" for zero, otherwise "UTC" plus a sign,
        /// whole hours without a leading zero and two-digit minutes only when there are any.
        /// </summary>
        public string FormatUtcOffset(TimeSpan offset)
        {
            // The sign is taken before Duration() drops it, so a negative offset keeps its "-"
            // while hours and minutes are read from the positive magnitude.
            string sign = offset >= TimeSpan.Zero ? "+" : "-";
            TimeSpan absOffset = offset.Duration();

            // Only the Hours and Minutes components are used; seconds and any days part are
            // ignored.
            int hours = absOffset.Hours;
            int minutes = absOffset.Minutes;

            // A zero offset returns plain "UTC" with no sign.
            if (hours == 0 && minutes == 0)
            {
                return "UTC";
            }

            if(minutes==0)
            {
                // With whole hours, minus five hours gives "UTC-5".
                return $"UTC{sign}{hours}";
            }
            else
            {
                string minutesText;
                // Minutes are padded to two digits, so five hours thirty gives "UTC+5:30" and five
                // minutes past an hour is written as ":05".
                if(minutes<10)
                {
                    minutesText = "0"+minutes;
                }
                else
                {
                    minutesText = "" + minutes;

                }
                return $"UTC{sign}{hours}:{minutesText}";
            }
        }
    }
}
