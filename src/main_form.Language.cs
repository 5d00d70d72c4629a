/*
 * Switches the main form's visible text between English and Chinese and handles several input and
 * device-connection events. set_worldwide stores the chosen language in worldwide and
 * worldwide_index; the About menu handler and the format checkbox read worldwide_index later to
 * pick their own wording. When it rebuilds each alarm combo box, set_worldwide reads the current
 * selection, maps it to the other language, clears and refills the list, and then writes the
 * mapped text back, so the user's choice survives a switch. The menu handlers save the choice to
 * lang.bin before applying it. The numeric text boxes pair a KeyPress filter with a Leave handler
 * that reformats the value to fixed decimals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Resources;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.HPSF;
using Point = System.Drawing.Point;
using Image = System.Drawing.Image;
using Bitmap = System.Drawing.Bitmap;
using System.Reflection.Emit;
using System.Linq.Expressions;
using Font = System.Drawing.Font;
using Size = System.Drawing.Size;
using System.Runtime.InteropServices;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Runtime.InteropServices.ComTypes;
using System.Speech.Synthesis;
using System.Timers;

namespace datalogger
{
    public partial class main_form : Form
    {
        //设置软件语言
        public void set_worldwide(string language)
        {
            // Any language value other than "en" takes the Chinese branch, so the "cn" written by
            // the menu handler and any unexpected string both give Chinese text. temp_string
            // carries a combo box's translated selection across that box's Items.Clear and refill,
            // because the old text has to be read before the list is emptied.
            string temp_string = "";
            // Stored before any control is touched, so the language code is recorded even though
            // every later step only sets text.
            worldwide = language;
            if (language == "en")
            {
                // 1 marks English; the About dialog handler and checkBox_format_CheckedChanged
                // compare against this value, and the Chinese branch sets 0.
                worldwide_index = 1;
                // The title joins version_str with the English device-type string; the Chinese
                // branch uses HW_device_type_str instead.
                this.Text = version_str + " " + HW_device_type_en_str;

                //设备信息
                label_device_info.Text = "DEVICE INFORMATION";
                label_sn.Text = "S/N:";
                label_temp_type.Text = "Temp. Type:";
                label_start_type.Text = "Start Type:";

                // Unlike the alarm boxes, the start mode is not carried over: it is reset to
                // "Manual" on every call, whatever was selected before.
                temp_string = "Manual";
                comboBox_start_mode.Items.Clear();
                comboBox_start_mode.Items.Add("Manual");
                comboBox_start_mode.Items.Add("Timing");
                comboBox_start_mode.Items.Add("Temp.");
                comboBox_start_mode.Text = temp_string;

                label_start_mode.Text = "Start Mode:";

                // The start type list holds a single entry, so after the refill its only choice is
                // "Delay".
                temp_string = "Delay";
                comboBox_start_type.Items.Clear();
                comboBox_start_type.Items.Add("Delay");
                comboBox_start_type.Text = temp_string;
                
                label_start_delay.Text = "Start Delay:";
                label_startdelay_unit.Text = "Min";
                label_start_time.Text = "Timing:";

                label_time_out.Text = "Time Out:";
                checkBox_time_out.Text = "";
                // The comparison symbols are the same in both languages, but the list is still
                // cleared and refilled on each call.
                comboBox_temp_start.Items.Clear();
                comboBox_temp_start.Items.Add("<");
                comboBox_temp_start.Items.Add(">");
                comboBox_temp_start.Text = temp_string;
                // SelectedIndex = 0 runs after the Text assignment, so "<" is what the box shows
                // after every language switch.
                comboBox_temp_start.SelectedIndex = 0;

                label_time_zone.Text = "Time Zone:";
                label_log_interval.Text = "Log Interval:";
                label_interval_unit.Text = "Min";
                label_log_cycle.Text = "Log Cycle:";
                label_points1.Text = "Points:";
                label_trip_info.Text = "TRIP INFORMATION";
                // The remaining-character count is copied from label_message_len at the moment of
                // the switch. For example, if that label reads "42", the text ends with
                // "...remaining: 42".
                label_trip_max_char_nums.Text = "100 characters maximum, currently characters remaining: " + label_message_len.Text;
                label_temp_alarm1.Text = "ALARM SET";
                checkBox_alarm_enable1.Text = "";
                label_temp_alarm_type.Text = "TYPE";
                label_temp_alarm_value.Text = "Parameter";
                label_temp_alarm_delay.Text = "DELAY";
                // Both languages' words for the continuous type map to "Single"; anything else,
                // including "Cumulation", "累积型" or an empty box, maps to "Cumulation". Because
                // "Single" is also matched, calling this method twice in English keeps the
                // selection.
                if (comboBox_alarm_type1.Text == "连续型" || comboBox_alarm_type1.Text == "Single")
                    temp_string = "Single";
                else
                    temp_string = "Cumulation";
                comboBox_alarm_type1.Items.Clear();
                comboBox_alarm_type1.Items.Add("Single");
                comboBox_alarm_type1.Items.Add("Cumulation");
                comboBox_alarm_type1.Text = temp_string;
                
                // Only the Chinese unit words are mapped here: 分 becomes Min, 时 becomes Hour and 天
                // becomes Day. Any other text, including an empty box, falls back to "Min".
                if (comboBox_alarm_delay_unit1.Text == "分")
                    temp_string = "Min";
                else if (comboBox_alarm_delay_unit1.Text == "时")
                    temp_string = "Hour";
                else if (comboBox_alarm_delay_unit1.Text == "天")
                    temp_string = "Day";
                else
                    temp_string = "Min";
                // The list order Min, Hour, Day matches the Chinese list 分, 时, 天, so the item
                // positions line up in both languages.
                comboBox_alarm_delay_unit1.Items.Clear();
                comboBox_alarm_delay_unit1.Items.Add("Min");
                comboBox_alarm_delay_unit1.Items.Add("Hour");
                comboBox_alarm_delay_unit1.Items.Add("Day");
                comboBox_alarm_delay_unit1.Text = temp_string;
                
                // The same type mapping is repeated for alarm channel 2. Each of the six
                // temperature channels and the humidity alarm keeps its own selection through the
                // switch.
                if (comboBox_alarm_type2.Text == "连续型" || comboBox_alarm_type2.Text == "Single")
                    temp_string = "Single";
                else
                    temp_string = "Cumulation";
                comboBox_alarm_type2.Items.Clear();
                comboBox_alarm_type2.Items.Add("Single");
                comboBox_alarm_type2.Items.Add("Cumulation");
                comboBox_alarm_type2.Text = temp_string;
                
                // The same unit mapping is repeated for channel 2's delay unit; channels 3 to 6
                // follow the same pattern below.
                if (comboBox_alarm_delay_unit2.Text == "分")
                    temp_string = "Min";
                else if (comboBox_alarm_delay_unit2.Text == "时")
                    temp_string = "Hour";
                else if (comboBox_alarm_delay_unit2.Text == "天")
                    temp_string = "Day";
                else
                    temp_string = "Min";
                comboBox_alarm_delay_unit2.Items.Clear();
                comboBox_alarm_delay_unit2.Items.Add("Min");
                comboBox_alarm_delay_unit2.Items.Add("Hour");
                comboBox_alarm_delay_unit2.Items.Add("Day");
                comboBox_alarm_delay_unit2.Text = temp_string;

                if (comboBox_alarm_type3.Text == "连续型" || comboBox_alarm_type3.Text == "Single")
                    temp_string = "Single";
                else
                    temp_string = "Cumulation";
                comboBox_alarm_type3.Items.Clear();
                comboBox_alarm_type3.Items.Add("Single");
                comboBox_alarm_type3.Items.Add("Cumulation");
                comboBox_alarm_type3.Text = temp_string;
                
                if (comboBox_alarm_delay_unit3.Text == "分")
                    temp_string = "Min";
                else if (comboBox_alarm_delay_unit3.Text == "时")
                    temp_string = "Hour";
                else if (comboBox_alarm_delay_unit3.Text == "天")
                    temp_string = "Day";
                else
                    temp_string = "Min";
                comboBox_alarm_delay_unit3.Items.Clear();
                comboBox_alarm_delay_unit3.Items.Add("Min");
                comboBox_alarm_delay_unit3.Items.Add("Hour");
                comboBox_alarm_delay_unit3.Items.Add("Day");
                comboBox_alarm_delay_unit3.Text = temp_string;
                
                if (comboBox_alarm_type4.Text == "连续型" || comboBox_alarm_type4.Text == "Single")
                    temp_string = "Single";
                else
                    temp_string = "Cumulation";
                comboBox_alarm_type4.Items.Clear();
                comboBox_alarm_type4.Items.Add("Single");
                comboBox_alarm_type4.Items.Add("Cumulation");
                comboBox_alarm_type4.Text = temp_string;
                
                if (comboBox_alarm_delay_unit4.Text == "分")
                    temp_string = "Min";
                else if (comboBox_alarm_delay_unit4.Text == "时")
                    temp_string = "Hour";
                else if (comboBox_alarm_delay_unit4.Text == "天")
                    temp_string = "Day";
                else
                    temp_string = "Min";
                comboBox_alarm_delay_unit4.Items.Clear();
                comboBox_alarm_delay_unit4.Items.Add("Min");
                comboBox_alarm_delay_unit4.Items.Add("Hour");
                comboBox_alarm_delay_unit4.Items.Add("Day");
                comboBox_alarm_delay_unit4.Text = temp_string;                

                if (comboBox_alarm_type5.Text == "连续型" || comboBox_alarm_type5.Text == "Single")
                    temp_string = "Single";
                else
                    temp_string = "Cumulation";
                comboBox_alarm_type5.Items.Clear();
                comboBox_alarm_type5.Items.Add("Single");
                comboBox_alarm_type5.Items.Add("Cumulation");
                comboBox_alarm_type5.Text = temp_string;
                
                if (comboBox_alarm_delay_unit5.Text == "分")
                    temp_string = "Min";
                else if (comboBox_alarm_delay_unit5.Text == "时")
                    temp_string = "Hour";
                else if (comboBox_alarm_delay_unit5.Text == "天")
                    temp_string = "Day";
                else
                    temp_string = "Min";
                comboBox_alarm_delay_unit5.Items.Clear();
                comboBox_alarm_delay_unit5.Items.Add("Min");
                comboBox_alarm_delay_unit5.Items.Add("Hour");
                comboBox_alarm_delay_unit5.Items.Add("Day");
                comboBox_alarm_delay_unit5.Text = temp_string;
                
                if (comboBox_alarm_type6.Text == "连续型" || comboBox_alarm_type6.Text == "Single")
                    temp_string = "Single";
                else
                    temp_string = "Cumulation";
                comboBox_alarm_type6.Items.Clear();
                comboBox_alarm_type6.Items.Add("Single");
                comboBox_alarm_type6.Items.Add("Cumulation");
                comboBox_alarm_type6.Text = temp_string;
                
                if (comboBox_alarm_delay_unit6.Text == "分")
                    temp_string = "Min";
                else if (comboBox_alarm_delay_unit6.Text == "时")
                    temp_string = "Hour";
                else if (comboBox_alarm_delay_unit6.Text == "天")
                    temp_string = "Day";
                else
                    temp_string = "Min";
                comboBox_alarm_delay_unit6.Items.Clear();
                comboBox_alarm_delay_unit6.Items.Add("Min");
                comboBox_alarm_delay_unit6.Items.Add("Hour");
                comboBox_alarm_delay_unit6.Items.Add("Day");
                comboBox_alarm_delay_unit6.Text = temp_string;

                // The humidity alarm uses the same type and unit translations as the six
                // temperature channels, but with its own labels.
                label_humidity_alarm.Text = "HUMIDITY ALARM";
                checkBox_alarm_enable_hum.Text = "";
                label_hum_alarm_type.Text = "Alarm type:";
                // Humidity alarm type: "Single" or "连续型" maps to "Single"; every other value maps
                // to "Cumulation".
                if (comboBox_alarm_type_hum.Text == "连续型" || comboBox_alarm_type_hum.Text == "Single")
                    temp_string = "Single";
                else
                    temp_string = "Cumulation";
                comboBox_alarm_type_hum.Items.Clear();
                comboBox_alarm_type_hum.Items.Add("Single");
                comboBox_alarm_type_hum.Items.Add("Cumulation");
                comboBox_alarm_type_hum.Text = temp_string;

                label_hum_alarm_delay.Text = "Alarm Delay:";
                // Humidity delay unit: the Chinese units are translated and any other text falls
                // back to "Min".
                if (comboBox_alarm_delay_unit_hum.Text == "分")
                    temp_string = "Min";
                else if (comboBox_alarm_delay_unit_hum.Text == "时")
                    temp_string = "Hour";
                else if (comboBox_alarm_delay_unit_hum.Text == "天")
                    temp_string = "Day";
                else
                    temp_string = "Min";
                comboBox_alarm_delay_unit_hum.Items.Clear();
                comboBox_alarm_delay_unit_hum.Items.Add("Min");
                comboBox_alarm_delay_unit_hum.Items.Add("Hour");
                comboBox_alarm_delay_unit_hum.Items.Add("Day");
                comboBox_alarm_delay_unit_hum.Text = temp_string;

                label_hum_alarm_low.Text = "Alarm Low:";
                label_hum_alarm_high.Text = "Alarm High:";

                label_device_status.Text = "DEVICE STATUS";
                label_hard_check.Text = "Hardware Check:";
                label_device_connect.Text = "Device Connect:";

                label_features.Text = "OTHER FUNCTIONS";
                label_manual_stop.Text = "Forbid Manual Stop:";
                // The checkboxes in this section show no text of their own; the labels beside them
                // carry the wording.
                checkBox_manual_stop_enable.Text = "";
                label_restart.Text = "Restart:";
                label_disable_on.Text = "Display always on:";
                checkBox_restart_enable.Text = "";
                label_auto_config.Text = "Auto Config:";
                checkBox_auto_config.Text = "";
                label_open_detect.Text = "Open Detect:";
                
                label_operate.Text = "OPERATE";
                // The button wording depends on checkBox_format, with the same rule as
                // checkBox_format_CheckedChanged, so the button matches the checkbox right after a
                // language switch.
                button_write.Text = checkBox_format.Checked ? "Format" : "Submit";

                // The report language is not carried over. It is reset to "English" here, while
                // the Chinese branch resets it to 中文, so switching the UI language also resets the
                // report language.
                comboBox_reportLan.Items.Clear();
                comboBox_reportLan.Items.Add("English");
                comboBox_reportLan.Items.Add("Russian");
                comboBox_reportLan.Items.Add("China");
                comboBox_reportLan.Text = "English";

                label_password.Text = "Password:";
                label_reportLan.Text = "Report Lan:";

                label_userConfig.Text = "User Configuration";
                label_deviceType.Text = "Device Type:";
                label_companyName.Text = "Company Name:";
                label_url.Text = "URL:";
                label_heading.Text = "Heading:";
                label_adjustKeep.Text = "Adjust keep:";
                label_disable_on.Text = "Display always on:";

                // The help icons show these texts on hover; they are set again on each call so the
                // tooltip language follows the UI language.
                toolTip.SetToolTip(pictureBox_temp_start_shuoming, "Once enable \"Time Out\", user could set start delay time also;" + Environment.NewLine + "Even temperature not meet requirements the device will still start after start delay time arrived.");
                toolTip.SetToolTip(pictureBox_device_info_shuoming, "");
                toolTip.SetToolTip(pictureBox_device_status_shuoming, "");
                toolTip.SetToolTip(pictureBox_features_shuoming, "1.Once enable \"Forbid Manual Stop\" function, device cannot be stopped by pressing the button." + Environment.NewLine + "2.Once enable \"Auto Config\", the device will finish configuration automatically once connect to PC." + Environment.NewLine + "3.Once enable \"Restart\", device can be started without reconfiguration." + Environment.NewLine + "4.Once enable \"Display always on\",device screen will no longer turn off.");
                // This second SetToolTip call on pictureBox_device_status_shuoming replaces the
                // empty text set two lines above, so the hint about the connect button is what
                // appears.
                toolTip.SetToolTip(pictureBox_device_status_shuoming, "Click \"Device Connect\" button to connect logger manually.");

                languagesToolStripMenuItem.Text = "Languages";
                helpToolStripMenuItem.Text = "Help";
                deviceToolStripMenuItem.Text = "Device";
                DataToolStripMenuItem.Text = "Data";
                aboutZallaVanToolStripMenuItem.Text = "About Zallavan";
                // The notice label and notice_device_msg are emptied on every switch in both
                // branches, so no notice text in the old language remains on screen or in that
                // field.
                label_new_notice.Text = "";
                notice_device_msg = "";
            }
            else
            {
                // 0 marks Chinese for the handlers that check worldwide_index; this branch mirrors
                // the English one control by control.
                worldwide_index = 0;
                // The Chinese title uses HW_device_type_str where the English branch uses
                // HW_device_type_en_str.
                this.Text = version_str + " " + HW_device_type_str;

                //设备信息
                label_device_info.Text = "设备信息";
                label_sn.Text = "序列号:";
                label_temp_type.Text = "温度类型:";
                label_start_type.Text = "启动类型:";

                // The start mode is reset to 手动 on every call, just as the English branch resets
                // it to "Manual".
                temp_string = "手动";
                comboBox_start_mode.Items.Clear();
                comboBox_start_mode.Items.Add("手动");
                comboBox_start_mode.Items.Add("定时");
                comboBox_start_mode.Items.Add("温度");
                comboBox_start_mode.Text = temp_string;

                label_start_mode.Text = "启动模式:";

                temp_string = "延时";
                comboBox_start_type.Items.Clear();
                comboBox_start_type.Items.Add("延时");
                comboBox_start_type.Text = temp_string;

                label_start_delay.Text = "启动延时:";
                label_startdelay_unit.Text = "分";
                label_start_time.Text = "定时时间:";

                label_time_out.Text = "超时:";
                checkBox_time_out.Text = "";
                comboBox_temp_start.Items.Clear();
                comboBox_temp_start.Items.Add("<");
                comboBox_temp_start.Items.Add(">");
                comboBox_temp_start.Text = temp_string;
                // As in the English branch, index 0 leaves "<" selected after the refill.
                comboBox_temp_start.SelectedIndex = 0;

                label_time_zone.Text = "时区:";
                label_log_interval.Text = "记录间隔:";
                label_interval_unit.Text = "分";
                label_log_cycle.Text = "记录周期:";
                label_points1.Text = "点数:";
                label_trip_info.Text = "追溯信息";
                // The remaining-count text is copied from label_message_len at the time of the
                // switch, the same as in English.
                label_trip_max_char_nums.Text = "最大100个英文字符,当前剩余字符数为: " + label_message_len.Text;
                label_temp_alarm1.Text = "报警设置";
                checkBox_alarm_enable1.Text = "";
                label_temp_alarm_type.Text = "报警类型";
                label_temp_alarm_value.Text = "参数";
                label_temp_alarm_delay.Text = "报警延时";
                // This is the reverse mapping: "Single" or "连续型" becomes 连续型, and any other value,
                // including "Cumulation" or an empty box, becomes 累积型.
                if (comboBox_alarm_type1.Text == "Single" || comboBox_alarm_type1.Text == "连续型")
                    temp_string = "连续型";
                else
                    temp_string = "累积型";
                comboBox_alarm_type1.Items.Clear();
                comboBox_alarm_type1.Items.Add("连续型");
                comboBox_alarm_type1.Items.Add("累积型");
                comboBox_alarm_type1.Text = temp_string;

                // Only the English unit words are mapped here: Min becomes 分, Hour becomes 时 and
                // Day becomes 天. Any other text falls back to 分.
                if (comboBox_alarm_delay_unit1.Text == "Min")
                    temp_string = "分";
                else if (comboBox_alarm_delay_unit1.Text == "Hour")
                    temp_string = "时";
                else if (comboBox_alarm_delay_unit1.Text == "Day")
                    temp_string = "天";
                else
                    temp_string = "分";
                comboBox_alarm_delay_unit1.Items.Clear();
                comboBox_alarm_delay_unit1.Items.Add("分");
                comboBox_alarm_delay_unit1.Items.Add("时");
                comboBox_alarm_delay_unit1.Items.Add("天");
                comboBox_alarm_delay_unit1.Text = temp_string;

                // The same reverse type mapping is repeated for channel 2; channels 3 to 6 and the
                // humidity alarm follow the same pattern below.
                if (comboBox_alarm_type2.Text == "Single" || comboBox_alarm_type2.Text == "连续型")
                    temp_string = "连续型";
                else
                    temp_string = "累积型";
                comboBox_alarm_type2.Items.Clear();
                comboBox_alarm_type2.Items.Add("连续型");
                comboBox_alarm_type2.Items.Add("累积型");
                comboBox_alarm_type2.Text = temp_string;

                // The same reverse unit mapping is repeated for channel 2's delay unit.
                if (comboBox_alarm_delay_unit2.Text == "Min")
                    temp_string = "分";
                else if (comboBox_alarm_delay_unit2.Text == "Hour")
                    temp_string = "时";
                else if (comboBox_alarm_delay_unit2.Text == "Day")
                    temp_string = "天";
                else
                    temp_string = "分";
                comboBox_alarm_delay_unit2.Items.Clear();
                comboBox_alarm_delay_unit2.Items.Add("分");
                comboBox_alarm_delay_unit2.Items.Add("时");
                comboBox_alarm_delay_unit2.Items.Add("天");
                comboBox_alarm_delay_unit2.Text = temp_string;

                if (comboBox_alarm_type3.Text == "Single" || comboBox_alarm_type3.Text == "连续型")
                    temp_string = "连续型";
                else
                    temp_string = "累积型";
                comboBox_alarm_type3.Items.Clear();
                comboBox_alarm_type3.Items.Add("连续型");
                comboBox_alarm_type3.Items.Add("累积型");
                comboBox_alarm_type3.Text = temp_string;

                if (comboBox_alarm_delay_unit3.Text == "Min")
                    temp_string = "分";
                else if (comboBox_alarm_delay_unit3.Text == "Hour")
                    temp_string = "时";
                else if (comboBox_alarm_delay_unit3.Text == "Day")
                    temp_string = "天";
                else
                    temp_string = "分";
                comboBox_alarm_delay_unit3.Items.Clear();
                comboBox_alarm_delay_unit3.Items.Add("分");
                comboBox_alarm_delay_unit3.Items.Add("时");
                comboBox_alarm_delay_unit3.Items.Add("天");
                comboBox_alarm_delay_unit3.Text = temp_string;

                if (comboBox_alarm_type4.Text == "Single" || comboBox_alarm_type4.Text == "连续型")
                    temp_string = "连续型";
                else
                    temp_string = "累积型";
                comboBox_alarm_type4.Items.Clear();
                comboBox_alarm_type4.Items.Add("连续型");
                comboBox_alarm_type4.Items.Add("累积型");
                comboBox_alarm_type4.Text = temp_string;

                if (comboBox_alarm_delay_unit4.Text == "Min")
                    temp_string = "分";
                else if (comboBox_alarm_delay_unit4.Text == "Hour")
                    temp_string = "时";
                else if (comboBox_alarm_delay_unit4.Text == "Day")
                    temp_string = "天";
                else
                    temp_string = "分";
                comboBox_alarm_delay_unit4.Items.Clear();
                comboBox_alarm_delay_unit4.Items.Add("分");
                comboBox_alarm_delay_unit4.Items.Add("时");
                comboBox_alarm_delay_unit4.Items.Add("天");
                comboBox_alarm_delay_unit4.Text = temp_string;

                if (comboBox_alarm_type5.Text == "Single" || comboBox_alarm_type5.Text == "连续型")
                    temp_string = "连续型";
                else
                    temp_string = "累积型";
                comboBox_alarm_type5.Items.Clear();
                comboBox_alarm_type5.Items.Add("连续型");
                comboBox_alarm_type5.Items.Add("累积型");
                comboBox_alarm_type5.Text = temp_string;

                if (comboBox_alarm_delay_unit5.Text == "Min")
                    temp_string = "分";
                else if (comboBox_alarm_delay_unit5.Text == "Hour")
                    temp_string = "时";
                else if (comboBox_alarm_delay_unit5.Text == "Day")
                    temp_string = "天";
                else
                    temp_string = "分";
                comboBox_alarm_delay_unit5.Items.Clear();
                comboBox_alarm_delay_unit5.Items.Add("分");
                comboBox_alarm_delay_unit5.Items.Add("时");
                comboBox_alarm_delay_unit5.Items.Add("天");
                comboBox_alarm_delay_unit5.Text = temp_string;

                if (comboBox_alarm_type6.Text == "Single" || comboBox_alarm_type6.Text == "连续型")
                    temp_string = "连续型";
                else
                    temp_string = "累积型";
                comboBox_alarm_type6.Items.Clear();
                comboBox_alarm_type6.Items.Add("连续型");
                comboBox_alarm_type6.Items.Add("累积型");
                comboBox_alarm_type6.Text = temp_string;

                if (comboBox_alarm_delay_unit6.Text == "Min")
                    temp_string = "分";
                else if (comboBox_alarm_delay_unit6.Text == "Hour")
                    temp_string = "时";
                else if (comboBox_alarm_delay_unit6.Text == "Day")
                    temp_string = "天";
                else
                    temp_string = "分";
                comboBox_alarm_delay_unit6.Items.Clear();
                comboBox_alarm_delay_unit6.Items.Add("分");
                comboBox_alarm_delay_unit6.Items.Add("时");
                comboBox_alarm_delay_unit6.Items.Add("天");
                comboBox_alarm_delay_unit6.Text = temp_string;

                label_humidity_alarm.Text = "湿度报警";
                checkBox_alarm_enable_hum.Text = "";
                label_hum_alarm_type.Text = "报警类型:";
                // Humidity alarm type in Chinese: "Single" or "连续型" maps to 连续型; every other value
                // maps to 累积型.
                if (comboBox_alarm_type_hum.Text == "Single" || comboBox_alarm_type_hum.Text == "连续型")
                    temp_string = "连续型";
                else
                    temp_string = "累积型";
                comboBox_alarm_type_hum.Items.Clear();
                comboBox_alarm_type_hum.Items.Add("连续型");
                comboBox_alarm_type_hum.Items.Add("累积型");
                comboBox_alarm_type_hum.Text = temp_string;

                label_hum_alarm_delay.Text = "报警延时:";
                // Humidity delay unit in Chinese: the English units are translated and any other
                // text falls back to 分.
                if (comboBox_alarm_delay_unit_hum.Text == "Min")
                    temp_string = "分";
                else if (comboBox_alarm_delay_unit_hum.Text == "Hour")
                    temp_string = "时";
                else if (comboBox_alarm_delay_unit_hum.Text == "Day")
                    temp_string = "天";
                else
                    temp_string = "分";
                comboBox_alarm_delay_unit_hum.Items.Clear();
                comboBox_alarm_delay_unit_hum.Items.Add("分");
                comboBox_alarm_delay_unit_hum.Items.Add("时");
                comboBox_alarm_delay_unit_hum.Items.Add("天");
                comboBox_alarm_delay_unit_hum.Text = temp_string;

                label_hum_alarm_low.Text = "低湿限:";
                label_hum_alarm_high.Text = "高湿限:";

                label_device_status.Text = "设备状态";
                label_hard_check.Text = "硬件校验:";
                label_device_connect.Text = "设备连接:";

                label_features.Text = "其他功能";
                label_manual_stop.Text = "禁止手动停止:";
                checkBox_manual_stop_enable.Text = "";
                label_restart.Text = "重启:";
                checkBox_restart_enable.Text = "";
                label_auto_config.Text = "自动配置:";
                checkBox_auto_config.Text = "";
                label_open_detect.Text = "开箱检测:";
                // This text is replaced by 持续显示 near the end of the branch, so the later
                // assignment is what the label shows.
                label_disable_on.Text = "屏幕常显";

                label_operate.Text = "操作";
                // The button reads 格式化 when format mode is checked and 配置 otherwise, matching
                // checkBox_format_CheckedChanged.
                button_write.Text = checkBox_format.Checked ? "格式化" : "配置";

                comboBox_reportLan.Items.Clear();
                comboBox_reportLan.Items.Add("英文");
                comboBox_reportLan.Items.Add("俄文");
                comboBox_reportLan.Items.Add("中文");
                // The report language resets to 中文 whenever Chinese is applied.
                comboBox_reportLan.Text = "中文";

                label_password.Text = "密码:";
                label_reportLan.Text = "报告语言:";

                label_userConfig.Text = "用户信息";
                label_deviceType.Text = "设备类型:";
                label_companyName.Text = "公司:";
                label_url.Text = "网址:";
                label_heading.Text = "标识:";
                label_adjustKeep.Text = "校准保持:";
                label_disable_on.Text = "持续显示:";

                // The Chinese tooltips match the English ones in content, so the hover help
                // follows the UI language.
                toolTip.SetToolTip(pictureBox_temp_start_shuoming, "开启\"超时\"选项，可以设置启动延时时间；当延时时间到了之后，即使温度不满足记录条件也会开始记录。");
                toolTip.SetToolTip(pictureBox_device_info_shuoming, "");
                toolTip.SetToolTip(pictureBox_device_status_shuoming, "");
                toolTip.SetToolTip(pictureBox_features_shuoming, "1.开启\"禁止手动停止\"选项，设备无法用按键停止。" + Environment.NewLine + "2.开启\"自动配置\"选项，当配置设备时，无需按键配置键，直接将设备插入电脑即可自动完成配置。" + Environment.NewLine + "3.开启\"重启\"选项，设备无需重新配置即可重新启动。" + Environment.NewLine + "4.开启\"持续显示\"选项，设备屏幕将不再熄灭。");
                // This replaces the empty text set on the same icon two lines earlier, as in the
                // English branch.
                toolTip.SetToolTip(pictureBox_device_status_shuoming, "点击设备连接按钮，可手动连接设备。");

                languagesToolStripMenuItem.Text = "语言";
                helpToolStripMenuItem.Text = "帮助";
                deviceToolStripMenuItem.Text = "设备";
                DataToolStripMenuItem.Text = "数据处理";
                aboutZallaVanToolStripMenuItem.Text = "关于ZallaVan";
                label_new_notice.Text = "";
                notice_device_msg = "";
            }
        }

        /// <summary>
        /// Writes "cn" to lang.bin, a relative path resolved against the process's current
        /// directory, and overwrites any earlier content before applying the language. If the write
        /// throws, set_worldwide is not reached and the UI keeps its current language.
        /// </summary>
        private void 中文ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            File.WriteAllText("lang.bin", "cn");
            set_worldwide("cn");
        }

        /// <summary>
        /// Same as the Chinese menu item, but it writes and applies "en". The saved file and the
        /// live UI change together only if the write succeeds.
        /// </summary>
        private void englishToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            File.WriteAllText("lang.bin", "en");
            set_worldwide("en");
        }

        /// <summary>
        /// Shows the English or Chinese About dialog as a modal window, chosen by worldwide_index,
        /// which set_worldwide set from the last applied language.
        /// </summary>
        private void aboutZallaVanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (worldwide_index == 1)
                about_dialog.ShowDialog();
            else
                about_cn_dialog.ShowDialog();
        }

        /// <summary>
        /// When checkBox_no_change is unchecked, the barcode box and the S/N label are enabled only
        /// while this box is checked. Checking it also opens the USB connection and starts
        /// timer_hardware, but unchecking it leaves the timer running here.
        /// </summary>
        private void checkBox_serial_number_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_no_change.Checked)
            {
                textBox_barcode.Enabled = checkBox_serial_number.Checked;
                label_sn.Enabled = checkBox_serial_number.Checked;
            }

            if (checkBox_serial_number.Checked)
            {
                usb_class.usb_connect();
                timer_hardware.Enabled = true;
            }
        }

        /// <summary>
        /// The hardware check runs only when serial numbering is on and usb_class.HidHandle is
        /// nonzero. A zero handle is treated as no device, and the method returns without calling
        /// hardware_check.
        /// </summary>
        private void roundButtonhardware_check_status_Click(object sender, EventArgs e)
        {
            if (checkBox_serial_number.Checked)
            {
                if (usb_class.HidHandle == 0)
                    return;
                hardware_check();
            }
        }

        /// <summary>
        /// Unlike button_device_status_Click, this connects and starts timer_hardware regardless of
        /// checkBox_serial_number.
        /// </summary>
        private void roundButton_device_connect_status_Click(object sender, EventArgs e)
        {
            usb_class.usb_connect();
            timer_hardware.Enabled = true;
        }

        /// <summary>
        /// Handled is set to true first, so every key is rejected unless a branch clears it.
        /// Digits, backspace (code 8), '.' and '-' are allowed, and '-' is accepted at any caret
        /// position. A '.' is accepted only when the text has no dot yet and the caret is not at
        /// position 0. For example, "12" with the caret at 2 accepts it, but an empty box rejects
        /// it.
        /// </summary>
        private void textBox_device_temp_low_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_temp_low.Text.IndexOf(".") == -1 && textBox_device_temp_low.SelectionStart > 0)
                        e.Handled = false;
                }
                else
                    e.Handled = false;
            }
        }

        /// <summary>
        /// On leaving the box, the text is parsed and reformatted to one decimal, so "25" becomes
        /// "25.0" and "-3.46" becomes "-3.5". Text that does not parse, such as "", "-" or "1-2",
        /// throws inside the try; the exception is ignored and the text stays as typed.
        /// </summary>
        private void textBox_device_temp_low_Leave(object sender, EventArgs e)
        {
            try
            {
                textBox_device_temp_low.Text = Convert.ToDouble(textBox_device_temp_low.Text).ToString("0.0");
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// This is the same filter as the low-temperature box, including '-' at any position and at
        /// most one '.' that is not first.
        /// </summary>
        private void textBox_device_temp_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_temp_high.Text.IndexOf(".") == -1 && textBox_device_temp_high.SelectionStart > 0)
                        e.Handled = false;
                }
                else
                    e.Handled = false;
            }
        }

        /// <summary>
        /// Reformats the high-temperature value to one decimal in the same way; unparsable text is
        /// left unchanged.
        /// </summary>
        private void textBox_device_temp_high_Leave(object sender, EventArgs e)
        {
            try
            {
                textBox_device_temp_high.Text = Convert.ToDouble(textBox_device_temp_high.Text).ToString("0.0");
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Unlike the temperature filters, this one does not accept '-', so a minus sign cannot be
        /// typed into the humidity limits. The rules for digits, backspace and '.' are the same.
        /// </summary>
        private void textBox_device_hum_low_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.')
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_hum_low.Text.IndexOf(".") == -1 && textBox_device_hum_low.SelectionStart > 0)
                        e.Handled = false;
                }
                else
                    e.Handled = false;
            }
        }
        /// <summary>
        /// Reformats the low-humidity value to one decimal, so "60" becomes "60.0"; a failed parse,
        /// such as an empty box, leaves the text as is.
        /// </summary>
        private void textBox_device_hum_low_Leave(object sender, EventArgs e)
        {
            try
            {
                textBox_device_hum_low.Text = Convert.ToDouble(textBox_device_hum_low.Text).ToString("0.0");
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Same filter as the low-humidity box: digits, backspace and a single '.' that is not at
        /// the start.
        /// </summary>
        private void textBox_device_hum_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.')
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_hum_high.Text.IndexOf(".") == -1 && textBox_device_hum_high.SelectionStart > 0)
                        e.Handled = false;
                }
                else
                    e.Handled = false;
            }
        }
        /// <summary>
        /// Reformats the high-humidity value to one decimal; parse failures are ignored.
        /// </summary>
        private void textBox_device_hum_high_Leave(object sender, EventArgs e)
        {
            try
            {
                textBox_device_hum_high.Text = Convert.ToDouble(textBox_device_hum_high.Text).ToString("0.0");
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The voltage filter also rejects '-', and its dot rule is the same as in the other boxes.
        /// </summary>
        private void textBox_device_voltage_low_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.')
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_voltage_low.Text.IndexOf(".") == -1 && textBox_device_voltage_low.SelectionStart > 0)
                        e.Handled = false;
                }
                else
                    e.Handled = false;
            }
        }

        /// <summary>
        /// Voltage uses two decimals rather than one, so "3" becomes "3.00" and "3.6" becomes
        /// "3.60". Unparsable text is left unchanged.
        /// </summary>
        private void textBox_device_voltage_low_Leave(object sender, EventArgs e)
        {
            try
            {
                textBox_device_voltage_low.Text = Convert.ToDouble(textBox_device_voltage_low.Text).ToString("0.00");
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Same filter as the low-voltage box.
        /// </summary>
        private void textBox_device_voltage_high_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.')
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_device_voltage_high.Text.IndexOf(".") == -1 && textBox_device_voltage_high.SelectionStart > 0)
                        e.Handled = false;
                }
                else
                    e.Handled = false;
            }
        }

        /// <summary>
        /// Reformats the high-voltage value to two decimals; a failed parse keeps the typed text.
        /// </summary>
        private void textBox_device_voltage_high_Leave(object sender, EventArgs e)
        {
            try
            {
                textBox_device_voltage_high.Text = Convert.ToDouble(textBox_device_voltage_high.Text).ToString("0.00");
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Connects and starts timer_hardware only while checkBox_serial_number is checked, which
        /// is the same condition as checking that box.
        /// </summary>
        private void button_device_status_Click(object sender, EventArgs e)
        {
            if (checkBox_serial_number.Checked)
            {
                usb_class.usb_connect();
                timer_hardware.Enabled = true;
            }
        }

        /// <summary>
        /// The button wording depends on both the checkbox and worldwide_index: for example,
        /// checked in English gives "Format", and unchecked in Chinese gives 配置. set_worldwide
        /// applies the same rule when the language changes.
        /// </summary>
        private void checkBox_format_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_format.Checked == true)
            {
                if (worldwide_index == 1)
                    button_write.Text = "Format";
                else
                    button_write.Text = "格式化";
            }
            else
            {
                if (worldwide_index == 1)
                    button_write.Text = "Submit";
                else
                    button_write.Text = "配置";
            }
        }

    }
}
