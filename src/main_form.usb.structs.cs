/*
 * Lays out the configuration block and the last input report as unsafe explicit-layout structs. A
 * byte array copied into buf can then be read through named fields, and the reverse. Fields sit at
 * fixed, often odd offsets with no padding, so multi-byte values are unaligned and are read in the
 * machine's byte order. usb_report supplies the sizes and the error-code offset.
 */
using System.Runtime.InteropServices;
using USB;

namespace datalogger
{
    /// <summary>
    /// main_form's generation of the 192-byte configuration block (cmd 1 writes it, cmd 2 reads it back).
    /// Same report layout as usb.structs.cs; buf overlays the named fields, packed in this order; bytes
    /// 164..191 are unused.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = usb_report.config_len)]
    public unsafe struct mf_hid_config
    {
        /// <summary>
        /// buf spans the whole struct, so writing a field changes the matching bytes of buf. Any
        /// field added must keep its offset plus its size within config_len.
        /// </summary>
        [FieldOffset(0)] public fixed byte buf[usb_report.config_len];

        [FieldOffset(0)] public byte head;
        [FieldOffset(1)] public fixed byte device_id[9];
        [FieldOffset(10)] public byte wakeup_interval_sec;
        [FieldOffset(11)] public ushort record_multi;
        [FieldOffset(13)] public uint record_cycle_sec;
        [FieldOffset(17)] public ushort start_delay_multi;
        [FieldOffset(19)] public fixed byte time_zone[7];
        [FieldOffset(26)] public sbyte utcx;
        /// <summary>
        /// Each usb_time spans six bytes (27 to 32, then 33 to 38). If usb_time grew, it would
        /// overlap the field that follows it.
        /// </summary>
        [FieldOffset(27)] public usb_time s_time_set;
        [FieldOffset(33)] public usb_time s_time_start;
        [FieldOffset(39)] public byte lan;
        [FieldOffset(40)] public byte start_type;
        [FieldOffset(41)] public byte deviceType;
        [FieldOffset(42)] public byte start_tempType;
        [FieldOffset(43)] public short start_temp;
        [FieldOffset(45)] public byte tempStartTimeOut_enable;
        [FieldOffset(46)] public byte manual_stop_disable;
        [FieldOffset(47)] public byte restart_enable;
        [FieldOffset(48)] public byte temp_type;
        [FieldOffset(49)] public byte csv_symbol;
        /// <summary>
        /// The six alarms take eight bytes each and fill offsets 50 to 97. A usb_alarm longer than
        /// eight bytes would overlap its neighbour and max_alarms at 98.
        /// </summary>
        [FieldOffset(50)] public usb_alarm alarm1;
        [FieldOffset(58)] public usb_alarm alarm2;
        [FieldOffset(66)] public usb_alarm alarm3;
        [FieldOffset(74)] public usb_alarm alarm4;
        [FieldOffset(82)] public usb_alarm alarm5;
        [FieldOffset(90)] public usb_alarm alarm6;
        [FieldOffset(98)] public byte max_alarms;
        [FieldOffset(99)] public byte password_len;
        /// <summary>
        /// Each password area is eight bytes wide: 100 to 107 here and 109 to 116 for
        /// a_devicePassword, each preceded by its length byte.
        /// </summary>
        [FieldOffset(100)] public fixed byte a_password[8];
        [FieldOffset(108)] public byte device_password_len;
        [FieldOffset(109)] public fixed byte a_devicePassword[8];
        [FieldOffset(117)] public ushort record_points;
        [FieldOffset(119)] public byte adjust_enable;
        [FieldOffset(120)] public short temp_adjust;
        [FieldOffset(122)] public short hum_adjust;
        [FieldOffset(124)] public byte pdf_firstEnable;
        [FieldOffset(125)] public byte lcd_updateSecs;
        [FieldOffset(126)] public byte lcd_onMulti;
        [FieldOffset(127)] public byte hum_calibrationEnable;
        [FieldOffset(128)] public fixed byte a_bleName[15];
        [FieldOffset(143)] public byte adv_updateIntervalSecs;
        [FieldOffset(144)] public ushort adv_onMulti;
        [FieldOffset(146)] public byte dataFormat;
        [FieldOffset(147)] public byte cycleEnable;
        [FieldOffset(148)] public ushort msg_len;
        [FieldOffset(150)] public byte company_deviceTypeLen;
        [FieldOffset(151)] public byte company_nameLen;
        [FieldOffset(152)] public byte company_urlLen;
        [FieldOffset(153)] public byte company_headLen;
        [FieldOffset(154)] public uint zs_bytes;
        [FieldOffset(158)] public ushort image_len;
        [FieldOffset(160)] public ushort image_width;
        [FieldOffset(162)] public ushort image_height;
    }

    /// <summary>
    /// main_form's generation of the last input report: an acknowledgement, or the status reply to cmd 16 /
    /// expand_id 0x13. buf overlays the header (error_code at offset 9) and the status fields from offset 13.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = usb_report.report_len)]
    public unsafe struct mf_hid_read
    {
        /// <summary>
        /// Overlays all report_len bytes from offset 0. Named fields cover only the error code and
        /// the status area, so every other header byte is reached through buf.
        /// </summary>
        [FieldOffset(0)] public fixed byte buf[usb_report.report_len];
        [FieldOffset(usb_report.error_code)] public byte error_code;

        /// <summary>
        /// serial_number fills offsets 13 to 21, nine bytes, the same width as device_id in the
        /// configuration block.
        /// </summary>
        [FieldOffset(13)] public fixed byte serial_number[9];
        [FieldOffset(22)] public byte rtd_type;
        [FieldOffset(23)] public byte crystal;
        [FieldOffset(24)] public byte flash;
        [FieldOffset(25)] public byte light_state;
        [FieldOffset(26)] public ushort light_data;
        /// <summary>
        /// s_rtc takes offsets 28 to 33, six bytes in the same usb_time layout as in the
        /// configuration block.
        /// </summary>
        [FieldOffset(28)] public usb_time s_rtc;
        [FieldOffset(34)] public ushort temp;
        [FieldOffset(36)] public short hum;
        [FieldOffset(38)] public byte rtd_error_code;
        [FieldOffset(39)] public short temp_adjust;
        [FieldOffset(41)] public short hum_adjust;
        [FieldOffset(43)] public byte adjust_enable;
        [FieldOffset(44)] public ushort vol;
        [FieldOffset(46)] public byte version;
        [FieldOffset(47)] public byte mcu_soft_version;
        [FieldOffset(48)] public byte function_support;
        [FieldOffset(49)] public byte error;
        [FieldOffset(50)] public byte factory_year;
        [FieldOffset(51)] public byte factory_month;
        [FieldOffset(52)] public byte factory_day;
        [FieldOffset(53)] public byte battery_model;
        [FieldOffset(54)] public byte pdf_is_ok;
    }
}
