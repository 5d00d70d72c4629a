/*
 * Reads one status record from the connected logger and turns it into form state. hardware_check
 * sends a request through write_data_to_device and then reads the fields of usb_class.s_hid_read:
 * serial, probe type, crystal, light, flash, temperature, humidity, battery voltage, feature bits,
 * firmware version and factory date. From these it rebuilds the start-temperature lists and sets
 * the error flags, battery icon, window title, compact status string and whether the write button
 * is enabled. Factory mode (checkBox_serial_number) adds range checks that can clear
 * HW_device_check_ok. WndProc watches device plug and unplug messages, reconnects through
 * usb_class and enables timer_hardware.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Drawing.Printing;
using System.Speech.Synthesis;

namespace datalogger
{
    public partial class main_form : Form
    {
        //设备超湿报警线
        public const int HW_high_hum_config_line = 1100;
        //温湿度设备串口头两个字母
        public const string HW_Temp_Hum_Serial_Head = "HS";
        //温度设备串口头两个字母
        public const string HW_Temp_Serial_Head = "SS";

        /// <summary>
        /// Days of use left, computed in hardware_check from the factory date plus
        /// HW_validity_period. It is set to 1 when factory-date tracking is off, so the zero tests
        /// that disable writing never fire in that case.
        /// </summary>
        public uint HW_can_used_time_len = 0;

        /// <summary>
        /// Only the crystal, flash, temp and hum flags decide whether hardware_check returns 1 and
        /// paints the status buttons red. The light and vol flags are recorded but do not feed into
        /// that result.
        /// </summary>
        private bool flash_error_status = false;
        private bool crystal_error_status = false;
        private bool light_error_status = false;
        private bool temp_error_status = false;
        private bool hum_error_status = false;
        private bool vol_error_status = false;
        /// <summary>
        /// Raw voltage in hundredths of a volt: 325 is shown as "3.25 V".
        /// </summary>
        private ushort battery_vol = 0;
        /// <summary>
        /// Set when the voltage is below the low threshold for HW_device_bat_type, and cleared
        /// otherwise on every successful check.
        /// </summary>
        public bool battery_low = false;
        /// <summary>
        /// One CSV fragment per check, "volts,temp,low limit,high limit," with a trailing comma. It
        /// is cleared at the start, so a failed request leaves it empty.
        /// </summary>
        public string vol_temp_csv = "";
        /// <summary>
        /// Calibration offsets copied from the logger when its adjust_enable is 1, and zeroed when
        /// it is not; hum_adjust_last also stays 0 on devices without humidity.
        /// </summary>
        public short temp_adjust_last = 0;
        public short hum_adjust_last = 0;

        /// <summary>
        /// Returns 0 when the request fails, or when the MCU version does not match in factory
        /// mode; 1 when a crystal, flash, temperature or humidity error was seen; 2 otherwise. Only
        /// the success paths update the status string, title, notice and button colours.
        /// </summary>
        public int hardware_check()//READ the config and hardware status and temp and vol data
        {
            // res first holds the result of write_data_to_device and is later overwritten with the
            // 1 or 2 result code.
            int res;
            //必须全部成功;
            byte expand_id = 0;
            // Stays 0 in factory mode, so there the 'H' humidity branch below is never taken; the
            // factory branch is tested first in any case.
            byte serial_first_char = 0;
            int data_count = 64;
            // Zero-filled request buffer of data_count + 1 = 65 bytes.
            byte[] request_buf = new byte[data_count + 1];

            this.vol_temp_csv = "";
            expand_id = 0x13;
            // Everything after this reads usb_class.s_hid_read, so it runs only when this call
            // returns nonzero. A zero result returns before any UI is touched.
            res = this.write_data_to_device(0x10, request_buf, 50, 0, expand_id);
            if (res == 0)
            {
                return 0;
            }
            // Starts at 1 and is cleared by any failed factory-mode check: crystal, flash,
            // temperature range, humidity range or voltage range.
            HW_device_check_ok = 1;
            unsafe
            {
                // fixed pins the byte arrays so raw pointers can index them during the copy.
                fixed (byte* serial_ptr = usb_class.s_hid_read.serial_number)
                {
                    // Outside factory mode, the first 9 bytes of serial_number are shown as the
                    // barcode and copied into s_hid_config.device_id, one char per byte, so the
                    // config carries the id just read. Byte 0 is kept in serial_first_char for the
                    // humidity test below.
                    if (checkBox_serial_number.Checked == false)
                    {
                        serial_first_char = *(serial_ptr + 0);
                        textBox_barcode.Text = "";
                        for (int i = 0; i < 9; ++i)
                        {
                            // Each += sets Text again, so the TextChanged handler of
                            // textBox_barcode runs once per appended character.
                            textBox_barcode.Text += (char)*(serial_ptr + (i));
                        }
                        //设置序: DLXXXXXXX
                        fixed (byte* ptr = usb_class.s_hid_config.device_id)
                        {
                            // Reads back the nine characters just built, one byte each, so
                            // device_id ends up with the same bytes as serial_number[0..8].
                            for (int i = 0; i < 9; ++i)
                            {
                                *(ptr + (i)) = (byte)textBox_barcode.Text.Substring(i, 1).ToArray()[0];
                            }
                        }
                    }
                }
            }
            // The three probe types set the title strings and the Celsius and Fahrenheit limits.
            // The F limits are the C limits converted: -50 ℃ gives -58 ℉, -100 gives -148, -200
            // gives -328, and 80 gives 176. Any other rtd_type leaves the HW_* limits and strings
            // as they were.
            if (usb_class.s_hid_read.rtd_type == 50)
            {
                // HW_single_use 0 selects the multi-use strings; any other value selects the
                // single-use ones.
                if (HW_single_use == 0)
                {
                    HW_device_type_en_str = "Temp(Multi-use External,VS50)";
                    HW_device_type_str = "温度(多次性使用,外置探头,VS50)";
                }
                else
                {
                    HW_device_type_en_str = "Temp(Single-use External,VS50)";
                    HW_device_type_str = "温度(单次性使用,外置探头,VS50)";
                }
                HW_device_type_sub = "VS50";
                HW_max_temp_level_C = 80;
                HW_min_temp_level_C = -50;
                HW_max_temp_level_F = 176;
                HW_min_temp_level_F = -58;
            }
            else if (usb_class.s_hid_read.rtd_type == 100)
            {
                if (HW_single_use == 0)
                {
                    HW_device_type_en_str = "Temp(Multi-use External,VS100)";
                    HW_device_type_str = "温度(多次性使用,外置探头,VS100)";
                }
                else
                {
                    HW_device_type_en_str = "Temp(Single-use External,VS100)";
                    HW_device_type_str = "温度(单次性使用,外置探头,VS100)";
                }
                HW_device_type_sub = "VS100";
                HW_max_temp_level_C = 80;
                HW_min_temp_level_C = -100;
                HW_max_temp_level_F = 176;
                HW_min_temp_level_F = -148;
            }
            else if (usb_class.s_hid_read.rtd_type == 200)
            {
                if (HW_single_use == 0)
                {
                    HW_device_type_en_str = "Temp(Multi-use External,VS200)";
                    HW_device_type_str = "温度(多次性使用,外置探头,VS200)";
                }
                else
                {
                    HW_device_type_en_str = "Temp(Single-use External,VS200)";
                    HW_device_type_str = "温度(单次性使用,外置探头,VS200)";
                }
                HW_device_type_sub = "VS200";
                HW_max_temp_level_C = 80;
                HW_min_temp_level_C = -200;
                HW_max_temp_level_F = 176;
                HW_min_temp_level_F = -328;
            }
            {
                double start_temp_tmp_low = 0;
                double start_temp_tmp_high = 0;
                // The current texts are parsed before Items.Clear so the user's choice can be put
                // back after the list is rebuilt for the new limits.
                start_temp_tmp_low = Convert.ToDouble(comboBox_start_mode_temp_l.Text);
                start_temp_tmp_high = Convert.ToDouble(comboBox_start_mode_temp_h.Text);
                this.comboBox_start_mode_temp_l.Items.Clear();
                this.comboBox_start_mode_temp_h.Items.Clear();
                if (radioButton_c.Checked == true)
                {
                    // One entry per whole degree, limits included: a VS50 in Celsius gets -50.0 to
                    // 80.0, which is 131 items, in both lists.
                    for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; ++i)
                    {
                        comboBox_start_mode_temp_l.Items.Add((i + 0.0).ToString("0.0"));
                        comboBox_start_mode_temp_h.Items.Add((i + 0.0).ToString("0.0"));
                    }
                    // A value outside the new range is not written back, so the text is left as
                    // the cleared list leaves it.
                    if (start_temp_tmp_low >= HW_min_temp_level_C && start_temp_tmp_low <= HW_max_temp_level_C)
                    {
                        this.comboBox_start_mode_temp_l.Text = (start_temp_tmp_low).ToString("0.0");
                    }
                    if (start_temp_tmp_high >= HW_min_temp_level_C && start_temp_tmp_high <= HW_max_temp_level_C)
                    {
                        this.comboBox_start_mode_temp_h.Text = (start_temp_tmp_high).ToString("0.0");
                    }
                }
                else
                {
                    // With radioButton_c unchecked the Fahrenheit limits are used. The parsed
                    // values are not converted, only range-checked against the F limits.
                    for (int i = HW_min_temp_level_F; i <= HW_max_temp_level_F; ++i)
                    {
                        comboBox_start_mode_temp_l.Items.Add((i + 0.0).ToString("0.0"));
                        comboBox_start_mode_temp_h.Items.Add((i + 0.0).ToString("0.0"));
                    }
                    if (start_temp_tmp_low >= HW_min_temp_level_F && start_temp_tmp_low <= HW_max_temp_level_F)
                    {
                        this.comboBox_start_mode_temp_l.Text = (start_temp_tmp_low).ToString("0.0");
                    }
                    if (start_temp_tmp_high >= HW_min_temp_level_F && start_temp_tmp_high <= HW_max_temp_level_F)
                    {
                        this.comboBox_start_mode_temp_h.Text = (start_temp_tmp_high).ToString("0.0");
                    }
                }
                //crystal(晶振)
                if (usb_class.s_hid_read.crystal == 1)
                {
                    // This assignment, not +=, resets label_hardware_status each call; every later
                    // status code is appended to it.
                    crystal_error_status = true;
                    // The status string is a run of code+value pairs: C, L, F, T, H, V, E, FD, BM,
                    // PF, device type, VER and D, where 1 means an error and 0 means OK.
                    label_hardware_status.Text = "C1";
                    if (checkBox_serial_number.Checked == true)
                    {
                        label_device_crystal.Text = "异常";
                        label_device_crystal.BackColor = Color.FromArgb(255, 3, 32);
                        HW_device_check_ok = 0;
                    }
                }
                else
                {
                    crystal_error_status = false;
                    label_hardware_status.Text = "C0";
                    if (checkBox_serial_number.Checked == true)
                    {
                        label_device_crystal.Text = "正常";
                        label_device_crystal.BackColor = Color.White;

                    }
                }
                // A light error is reported and shown in red but, unlike crystal and flash, never
                // clears HW_device_check_ok.
                if (usb_class.s_hid_read.light_state == 1)
                {
                    light_error_status = true;
                    label_hardware_status.Text += "L1";
                    if (checkBox_serial_number.Checked == true)
                    {
                        label_device_light.Text = usb_class.s_hid_read.light_data.ToString();
                        label_device_light.BackColor = Color.FromArgb(255, 3, 32);
                    }
                }
                else
                {
                    light_error_status = false;
                    label_hardware_status.Text += "L0";
                    if (checkBox_serial_number.Checked == true)
                    {
                        label_device_light.Text = usb_class.s_hid_read.light_data.ToString();
                        label_device_light.BackColor = Color.White;

                    }
                }
                if (checkBox_serial_number.Checked == true)
                {
                    // The RTC year is two digits and gets a "20" prefix: year 19, month 8, day 29
                    // gives "2019-08-29".
                    label_device_time.Text = "20" + (usb_class.s_hid_read.s_rtc.year).ToString("00") + "-"
                        + (usb_class.s_hid_read.s_rtc.month).ToString("00") + "-"
                        + (usb_class.s_hid_read.s_rtc.day).ToString("00") + " "
                        + (usb_class.s_hid_read.s_rtc.hour).ToString("00") + ':'
                        + (usb_class.s_hid_read.s_rtc.min).ToString("00") + ':'
                        + (usb_class.s_hid_read.s_rtc.sec).ToString("00");
                    // An out-of-range clock field only paints the label red; it does not fail the
                    // device check.
                    if ((usb_class.s_hid_read.s_rtc.year > 99) || (usb_class.s_hid_read.s_rtc.month > 12)
                        || (usb_class.s_hid_read.s_rtc.day > 31) || (usb_class.s_hid_read.s_rtc.hour > 23)
                        || (usb_class.s_hid_read.s_rtc.min > 59) || (usb_class.s_hid_read.s_rtc.sec > 59))
                    {
                        label_device_time.BackColor = Color.FromArgb(255, 3, 32);
                    }
                    else
                    {
                        label_device_time.BackColor = Color.White;
                    }
                }
                //flash
                if (usb_class.s_hid_read.flash == 1)
                {
                    flash_error_status = true;
                    label_hardware_status.Text += "F1";
                    if (checkBox_serial_number.Checked == true)
                    {
                        label_device_flash.Text = "异常";
                        label_device_flash.BackColor = Color.FromArgb(255, 3, 32);
                        HW_device_check_ok = 0;
                    }
                }
                else
                {
                    flash_error_status = false;
                    label_hardware_status.Text += "F0";
                    if (checkBox_serial_number.Checked == true)
                    {
                        label_device_flash.Text = "正常";
                        label_device_flash.BackColor = Color.White;
                    }
                }
                //RTD
                {
                    int temp_tenths;
                    // The field is sign and magnitude in tenths of a degree: bit 15 is the sign
                    // and the low 15 bits are the size. 0x8064 decodes to -100, shown as -10.0 ℃.
                    if ((usb_class.s_hid_read.temp & 0x8000) != 0)
                    {
                        temp_tenths = -(int)(usb_class.s_hid_read.temp & 0x7fff);
                    }
                    else
                    {
                        temp_tenths = usb_class.s_hid_read.temp;
                    }
                    // The reading is always labelled ℃, whichever unit radio button is checked.
                    label_temp_now.Text = (temp_tenths / 10.0f).ToString("00.0") + " ℃";
                    if (HW_device_hum_enable == true)
                    {
                        label_hum_now.Visible = true;
                        // Humidity is also in tenths: 455 is shown as "45.5%".
                        label_hum_now.Text = (usb_class.s_hid_read.hum / 10.0f).ToString("00.0") + "%";
                    }
                    else
                    {
                        label_hum_now.Visible = false;
                    }
                    if (checkBox_serial_number.Checked == true)
                    {
                        label_device_temp.Text = (temp_tenths / 10.0f).ToString("00.0") + " ℃";
                        int limit_low, limit_high;
                        // The bounds are typed in degrees and scaled to tenths to match temp_tenths.
                        // Both comparisons are strict, so a reading equal to a bound fails. A low
                        // bound of "-10" becomes -100.
                        limit_low = (int)(Convert.ToDouble(textBox_device_temp_low.Text) * 10);
                        limit_high = (int)(Convert.ToDouble(textBox_device_temp_high.Text) * 10);
                        if ((temp_tenths) > limit_low && (temp_tenths) < limit_high)
                        {
                            label_device_temp.BackColor = Color.White;
                        }
                        else
                        {
                            label_device_temp.BackColor = Color.FromArgb(255, 3, 32);
                            HW_device_check_ok = 0;
                        }
                    }
                    // External probes are told apart by rtd_type; anything else is treated as a
                    // built-in sensor and gets only the range test in the else branch.
                    if (usb_class.s_hid_read.rtd_type == 50 || usb_class.s_hid_read.rtd_type == 100
                        || usb_class.s_hid_read.rtd_type == 200)
                    {
                        if (usb_class.s_hid_read.rtd_type == 50)
                        {
                            // Only VS50 gets a range test, against the config lines in tenths of
                            // a degree (680 and -280 flag readings above 68.0 ℃ or below -28.0 ℃).
                            // VS100 and VS200 rely only on rtd_error_code.
                            if (temp_tenths > HW_high_temp_config_line || temp_tenths < HW_low_temp_config_line)
                            {
                                temp_error_status = true;
                                // The raw field is appended here, not temp_tenths, so a negative
                                // reading appears in its undecoded form.
                                label_hardware_status.Text += "T1" + (usb_class.s_hid_read.temp).ToString();
                            }
                            else if (usb_class.s_hid_read.rtd_error_code != 0)
                            {
                                temp_error_status = true;
                                label_hardware_status.Text += "T1RTD" + (usb_class.s_hid_read.temp).ToString();
                            }
                            else
                            {
                                temp_error_status = false;
                                label_hardware_status.Text += "T0" + (usb_class.s_hid_read.temp).ToString();
                            }
                        }
                        else
                        {
                            // For VS100 and VS200 the error code itself, not the temperature,
                            // follows "T1", which helps tell probe faults apart in the tooltip.
                            if (usb_class.s_hid_read.rtd_error_code == 0)
                            {
                                temp_error_status = false;
                                label_hardware_status.Text += "T0" + (usb_class.s_hid_read.temp).ToString();
                            }
                            else
                            {
                                temp_error_status = true;
                                label_hardware_status.Text += "T1" + (usb_class.s_hid_read.rtd_error_code).ToString();
                            }
                        }
                    }
                    else
                    {
                        if (temp_tenths > HW_high_temp_config_line || temp_tenths < HW_low_temp_config_line)
                        {
                            temp_error_status = true;
                            label_hardware_status.Text += "T1" + (usb_class.s_hid_read.temp).ToString();
                        }
                        else
                        {
                            temp_error_status = false;
                            label_hardware_status.Text += "T0" + (usb_class.s_hid_read.temp).ToString();
                        }
                    }
                    // In factory mode humidity is always logged as H0 and never raises
                    // hum_error_status; the humidity range check there only affects
                    // HW_device_check_ok.
                    if (checkBox_serial_number.Checked == true)
                    {
                        if (HW_device_hum_enable == true)
                        {
                            hum_error_status = false;
                            label_hardware_status.Text += "H0" + (usb_class.s_hid_read.hum).ToString();

                        }
                        else
                        {
                            hum_error_status = false;
                        }

                    }
                    else if (serial_first_char == 'H' && HW_device_type == HW_Temp_Hum_Serial_Head)
                    {
                        hum_error_status = false;
                        if (usb_class.s_hid_read.hum > HW_high_hum_config_line || usb_class.s_hid_read.hum < 0)
                        {
                            hum_error_status = true;
                            label_hardware_status.Text += "H1" + (usb_class.s_hid_read.hum).ToString();
                        }
                        else
                        {
                            hum_error_status = false;
                            label_hardware_status.Text += "H0" + (usb_class.s_hid_read.hum).ToString();
                        }
                    }
                    else
                    {
                        hum_error_status = false;
                    }
                    if (checkBox_serial_number.Checked == true)
                    {
                        if (HW_device_hum_enable == true)
                        {
                            label_device_hum.Text = (usb_class.s_hid_read.hum / 10.0f).ToString("00.0") + " %";
                            int limit_low, limit_high;
                            // Same tenths scaling as temperature, with strict bounds: the defaults
                            // "20" and "80" pass readings 201 to 799.
                            limit_low = (int)(Convert.ToDouble(textBox_device_hum_low.Text) * 10);
                            limit_high = (int)(Convert.ToDouble(textBox_device_hum_high.Text) * 10);
                            if ((usb_class.s_hid_read.hum) > limit_low && (usb_class.s_hid_read.hum) < limit_high)
                            {
                                label_device_hum.BackColor = Color.White;
                            }
                            else
                            {
                                label_device_hum.BackColor = Color.FromArgb(255, 3, 32);
                                HW_device_check_ok = 0;
                            }
                        }
                        else
                        {
                            // Devices without humidity show "NULL" and never fail this check.
                            label_device_hum.Text = "NULL";
                            label_device_hum.BackColor = Color.White;
                        }
                    }
                    // The logger's own adjust_enable decides: when it is off, both remembered
                    // adjustments are zeroed.
                    if (this.usb_class.s_hid_read.adjust_enable == 1)
                    {
                        this.temp_adjust_last = this.usb_class.s_hid_read.temp_adjust;
                        if (HW_device_hum_enable == true)
                        {
                            this.hum_adjust_last = this.usb_class.s_hid_read.hum_adjust;
                        }
                        else
                        {
                            this.hum_adjust_last = 0;
                        }
                    }
                    else
                    {
                        this.temp_adjust_last = 0;
                        this.hum_adjust_last = 0;
                    }
                    //vol
                    {
                        // With vol 325, temp_tenths 102 and the default limits, the fragment is
                        // "3.25,10.2,10,35,".
                        battery_vol = usb_class.s_hid_read.vol;
                        vol_temp_csv = (Convert.ToDouble(usb_class.s_hid_read.vol) / 100.0).ToString() + "," + (temp_tenths / 10.0).ToString() + ','
                        + textBox_device_temp_low.Text + ','
                         + textBox_device_temp_high.Text + ',';
                    }
                    if (checkBox_serial_number.Checked == true)
                    {
                        label_device_voltage.Text = (battery_vol / 100.0f).ToString("0.00") + " V";
                        int vol_limit_low, vol_limit_high;
                        // Limits are typed in volts and scaled to hundredths. The defaults "3.00"
                        // and "3.70" pass 301 to 369, since both tests are strict.
                        vol_limit_low = (int)(Convert.ToDouble(textBox_device_voltage_low.Text) * 100);
                        vol_limit_high = (int)(Convert.ToDouble(textBox_device_voltage_high.Text) * 100);
                        if (battery_vol > vol_limit_low && battery_vol < vol_limit_high)
                        {
                            label_device_voltage.BackColor = Color.White;
                        }
                        else
                        {
                            label_device_voltage.BackColor = Color.FromArgb(255, 3, 32);
                            HW_device_check_ok = 0;
                        }
                    }
                    UInt16 battery_low_vol;
                    UInt16 battery_full_vol;
                    UInt16 battery_mid_low_vol;
                    UInt16 battery_mid_high_vol;
                    // Thresholds are in the same hundredths-of-a-volt units as vol. An unknown
                    // battery type falls back to the ER14250H values.
                    if (HW_device_bat_type == "ER14250H")
                    {
                        battery_low_vol = 320;
                        battery_full_vol = 330;
                        battery_mid_high_vol = 320;
                        battery_mid_low_vol = 300;
                    }
                    else if (HW_device_bat_type == "CR2032" || HW_device_bat_type == "CR2450")
                    {
                        battery_low_vol = 280;
                        battery_full_vol = 280;
                        battery_mid_high_vol = 270;
                        battery_mid_low_vol = 230;
                    }
                    else if (HW_device_bat_type == "LR03")
                    {
                        battery_low_vol = 120;
                        battery_full_vol = 145;
                        battery_mid_high_vol = 135;
                        battery_mid_low_vol = 120;
                    }
                    else if (HW_device_bat_type == "2*ER14250H")
                    {
                        battery_low_vol = 640;
                        battery_full_vol = 660;
                        battery_mid_high_vol = 640;
                        battery_mid_low_vol = 600;
                    }
                    else
                    {
                        battery_low_vol = 320;
                        battery_full_vol = 330;
                        battery_mid_high_vol = 320;
                        battery_mid_low_vol = 300;
                    }
                    // The low flag uses a strict less-than: an ER14250H at exactly 320 is not low.
                    if (usb_class.s_hid_read.vol < battery_low_vol)
                    {
                        vol_error_status = true;
                        battery_low = true;
                        label_hardware_status.Text += "V1" + (usb_class.s_hid_read.vol).ToString();
                    }
                    else
                    {
                        vol_error_status = false;
                        battery_low = false;
                        label_hardware_status.Text += "V0" + (usb_class.s_hid_read.vol).ToString();
                    }
                    // For ER14250H, 335 shows the full icon, 325 the middle one, and 310 or 290
                    // the empty one; both lower bands show the same empty icon.
                    if (usb_class.s_hid_read.vol > battery_full_vol)
                    {
                        this.pictureBox_full_power.Visible = true;
                        this.pictureBox_middle_power.Visible = false;
                        this.pictureBox_no_power.Visible = false;
                    }
                    else if (usb_class.s_hid_read.vol > battery_mid_high_vol)
                    {
                        this.pictureBox_full_power.Visible = false;
                        this.pictureBox_middle_power.Visible = true;
                        this.pictureBox_no_power.Visible = false;
                    }
                    else if (usb_class.s_hid_read.vol > battery_mid_low_vol)
                    {
                        this.pictureBox_full_power.Visible = false;
                        this.pictureBox_middle_power.Visible = false;
                        this.pictureBox_no_power.Visible = true;
                    }
                    else
                    {
                        this.pictureBox_full_power.Visible = false;
                        this.pictureBox_middle_power.Visible = false;
                        this.pictureBox_no_power.Visible = true;
                    }
                    //set for can support version;
                    if (usb_class.s_hid_read.version != 2)
                    {
                        main_form.HW_version = 0;
                    }
                    else
                    {
                        main_form.HW_version = 2;
                    }
                    int mcu_software_version = usb_class.s_hid_read.mcu_soft_version;
                    //校准功能
                    if ((this.usb_class.s_hid_read.function_support & 0x1) == 0x1)
                    {
                        //设备支持高低温校准功能
                        this.label_adjustKeep.Enabled = true;
                        this.checkBox_adjust_keep.Enabled = true;
                    }
                    else if (this.usb_class.s_hid_read.adjust_enable == 1)
                    {
                        this.label_adjustKeep.Enabled = true;
                        this.checkBox_adjust_keep.Enabled = true;
                    }
                    else
                    {
                        this.label_adjustKeep.Enabled = false;
                        this.checkBox_adjust_keep.Enabled = false;
                        this.checkBox_adjust_keep.Checked = false;
                    }

                    //使能功能
                    if ((this.usb_class.s_hid_read.function_support & 0x2) == 0x2)
                    {
                        this.checkBox_disable_on.Enabled = true;
                        // label_disable_on mirrors whether checkBox_disable_on is ticked, so the
                        // label greys out when the option is off even though the box is usable.
                        this.label_disable_on.Enabled = this.checkBox_disable_on.Checked;
                    }
                    else
                    {
                        this.label_disable_on.Enabled = false;
                        this.checkBox_disable_on.Enabled = false;
                        this.checkBox_disable_on.Checked = false;
                    }
                    if (checkBox_serial_number.Checked == true)
                    {
                        // textBox_mcu_software must hold a byte value. On a mismatch the method
                        // returns 0 after the message box, with the status string half built and
                        // the buttons, title and notice not yet updated.
                        if (mcu_software_version != Convert.ToByte(textBox_mcu_software.Text))
                        {
                            MessageBox.Show("软件版本错误,请联系软件提供者.");
                            return 0;
                        }
                    }
                    //error
                    label_hardware_status.Text += "E" + (usb_class.s_hid_read.error).ToString();
                    //Factory
                    label_hardware_status.Text += "FD" + (usb_class.s_hid_read.factory_year).ToString()
                        + "#" + (usb_class.s_hid_read.factory_month).ToString()
                        + "#" + (usb_class.s_hid_read.factory_day).ToString()
                        + "BM" + (usb_class.s_hid_read.battery_model).ToString();
                    //PDF
                    label_hardware_status.Text += "PF" + (usb_class.s_hid_read.pdf_is_ok).ToString();
                    //device_type
                    label_hardware_status.Text += HW_device_type + HW_single_use.ToString();
                    label_hardware_status.Text += "VER" + (usb_class.s_hid_read.version).ToString();
                    //date
                    if (HW_device_fac_date_enable == true)
                    {
                        // Factory dates need a year of 18 to 99 and month and day no higher than
                        // 12 and 31; other dates give 0 days. If ParseExact throws, for example on
                        // month 0, the empty catch leaves HW_can_used_time_len at its previous
                        // value and the title is still updated.
                        try
                        {
                            CultureInfo provider = CultureInfo.InvariantCulture;
                            if ((usb_class.s_hid_read.factory_year >= 18 && usb_class.s_hid_read.factory_year < 100)
                                && (usb_class.s_hid_read.factory_month <= 12 && usb_class.s_hid_read.factory_day <= 31))
                            {
                                // label_utcx is hidden in the designer, so this only stores the
                                // current UTC time as text.
                                label_utcx.Text = DateTime.UtcNow.ToString();
                                string factory_date_str = "20" + usb_class.s_hid_read.factory_year.ToString("00")
                                    + usb_class.s_hid_read.factory_month.ToString("00")
                                    + usb_class.s_hid_read.factory_day.ToString("00");
                                string format = "yyyyMMdd";
                                DateTime factory_date = DateTime.ParseExact(factory_date_str, format, provider);
                                // Ticks / 10000000 gives seconds, and / 60 * 60 truncates to whole
                                // minutes. Dividing by 86400 then gives whole days, truncated
                                // toward zero.
                                if (DateTime.UtcNow.Ticks <= factory_date.Ticks)
                                {
                                    // A factory date in the future adds those days to the validity
                                    // period: 10 days ahead with a 365-day period gives 375.
                                    this.HW_can_used_time_len = (uint)(HW_validity_period +
                                        (factory_date.Ticks / 10000000 / 60 * 60 - DateTime.UtcNow.Ticks / 10000000 / 60 * 60) / (24 * 3600));
                                }
                                else
                                {
                                    // For a past date the elapsed days are subtracted: 100 days
                                    // ago with 365 gives 265, and 400 days ago clamps to 0.
                                    this.HW_can_used_time_len = (uint)(DateTime.UtcNow.Ticks / 10000000 / 60 * 60
                                        - factory_date.Ticks / 10000000 / 60 * 60) / (24 * 3600);
                                    if (HW_validity_period > HW_can_used_time_len)
                                    {
                                        HW_can_used_time_len = HW_validity_period - HW_can_used_time_len;
                                    }
                                    else
                                    {
                                        HW_can_used_time_len = 0;
                                    }
                                }
                            }
                            else
                            {
                                HW_can_used_time_len = 0;
                            }
                        }
                        catch (Exception) { }
                        // worldwide_index 1 selects the English type string. It also indexes every
                        // localized string array used here and in the notices below.
                        if (worldwide_index == 1)
                        {
                            this.Text = version_str + " " + HW_device_type_en_str + "-( " + HW_can_used_time_len + HW_single_can_use_days[worldwide_index] + " )";
                        }
                        else
                        {
                            this.Text = version_str + " " + HW_device_type_str + "-( " + HW_can_used_time_len + HW_single_can_use_days[worldwide_index] + " )";
                        }
                    }
                    else
                    {
                        HW_can_used_time_len = 1;
                        if (worldwide_index == 1)
                        {
                            this.Text = version_str + " " + HW_device_type_en_str;
                        }
                        else
                        {
                            this.Text = version_str + " " + HW_device_type_str;
                        }
                    }

                    // Order matters here. Writing is first enabled, then the single-use and expiry
                    // rules may disable it, factory mode then overrides with HW_device_check_ok,
                    // and checkBox_allow_config forces it back on last.
                    button_write.Enabled = true;
                    if (HW_single_use == 1)
                    {
                        // A single-use logger is blocked once pdf_is_ok is 1 or no days are left;
                        // otherwise a green notice is shown.
                        if ((usb_class.s_hid_read.pdf_is_ok == 1) || (HW_can_used_time_len == 0))
                        {
                            notice_device_set(Color.Red, warning_device_connect_str[worldwide_index]
                                + HW_suggest_use_time_len_single_can_not_use_str[worldwide_index]
                                + HW_single_str[worldwide_index]);
                            button_write.Enabled = false;
                        }
                        else
                        {
                            notice_device_set(Color.Lime, warning_device_connect_str[worldwide_index]
                                + HW_suggest_use_time_len_single_can_use_str[worldwide_index]
                                + HW_single_str[worldwide_index]);
                        }
                    }
                    else if (HW_device_fac_date_enable == true && HW_can_used_time_len == 0)
                    {
                        notice_device_set(Color.Red, warning_device_connect_str[worldwide_index]
                            + HW_suggest_use_time_len_single_can_not_use_str[worldwide_index]
                            + HW_single_str[worldwide_index]);
                        button_write.Enabled = false;
                    }
                    // Unlike label_device_time, these parts are not zero-padded: month 8 appears
                    // as "8".
                    label_hardware_status.Text += "D20" + usb_class.s_hid_read.s_rtc.year + '-' + (usb_class.s_hid_read.s_rtc.month)
                            + '-' + (usb_class.s_hid_read.s_rtc.day)
                            + ' ' + (usb_class.s_hid_read.s_rtc.hour) + ':'
                            + (usb_class.s_hid_read.s_rtc.min) + ':'
                            + (usb_class.s_hid_read.s_rtc.sec);
                    // The full status string is readable only as the tooltip of
                    // roundButtonhardware_check_status, since label_hardware_status is hidden in
                    // the designer.
                    this.toolTip.SetToolTip(this.roundButtonhardware_check_status, label_hardware_status.Text);

                    res = 2;
                    // Light and voltage errors do not affect the button colour or the 1 or 2
                    // result.
                    if (crystal_error_status || flash_error_status || temp_error_status || hum_error_status)
                    {
                        button_hardware_check_status.BackColor = Color.FromArgb(255, 3, 32);
                        roundButtonhardware_check_status.BackColor = Color.FromArgb(255, 3, 32);
                        res = 1;
                    }
                    else
                    {
                        button_hardware_check_status.BackColor = Color.FromArgb(0, 178, 45);
                        roundButtonhardware_check_status.BackColor = Color.FromArgb(0, 178, 45);
                    }
                    // The status bar notice shows the logger's own clock, not the PC time.
                    label_notice.Text = "20" + usb_class.s_hid_read.s_rtc.year + '-' + (usb_class.s_hid_read.s_rtc.month)
                            + '-' + (usb_class.s_hid_read.s_rtc.day)
                            + ' ' + (usb_class.s_hid_read.s_rtc.hour) + ':'
                            + (usb_class.s_hid_read.s_rtc.min) + ':'
                            + (usb_class.s_hid_read.s_rtc.sec);
                    if (checkBox_serial_number.Checked == true)
                    {
                        // In factory mode the result of all range checks decides the device-status
                        // colour and, unless allow_config is ticked, whether writing is possible.
                        if (HW_device_check_ok == 1)
                        {
                            button_device_status.BackColor = Color.FromArgb(0, 178, 45);
                            button_write.Enabled = true;
                        }
                        else
                        {
                            button_device_status.BackColor = Color.FromArgb(255, 3, 32);
                            button_write.Enabled = false;
                        }
                    }
                    if (checkBox_allow_config.Checked == true)
                    {
                        button_write.Enabled = true;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Windows device-change message and its two WParam codes, for arrival and for removal
        /// completed.
        /// </summary>
        private const int WM_DEVICECHANGE = 0X00000219;  //(&H219)     ' 设备状态改变
        private const int DBT_DEVICEARRIVAL = 0X8000;  // 如果一个设备或部分被插入并可用了        ' 计算机系统识别在系统可用设备，或者一个设备或部分已经释放并可用了
        private const int DBT_DEVICEREMOVECOMPLETE = 0X00008004;//' 如果一个设备或部分已经 移除         ' 设备或部分已移除
        /// <summary>
        /// Arrival and removal get the same handling: usb_connect is called again and
        /// timer_hardware is started.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // 截取从系统发送过来的信息
            if (m.Msg == WM_DEVICECHANGE)
            {
                // The handling is skipped only when both factory mode and scan mode are checked.
                if (!checkBox_serial_number.Checked || !checkBox_scan_code_gun.Checked)
                {
                    if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)
                    {
                        usb_class.usb_connect();
                        timer_hardware.Enabled = true;
                    }
                    else if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)
                    {
                        // Removal also calls usb_connect, so the connection state is rebuilt from
                        // whatever is still plugged in.
                        usb_class.usb_connect();
                        timer_hardware.Enabled = true;
                    }
                }
            }
            //处理其他的windows消息
            base.WndProc(ref m);
        }
    }
}
