using System.Runtime.InteropServices;

namespace USB
{
    /// <summary>
    /// The logger's 65-byte HID report, defined here once.
    /// Output report (usb_write_cmd): [0] report id 0, [1] cmd, [2] expand_id, [3..6] addr little-endian,
    /// [7..8] len little-endian, [9..12] reserved, [13..62] up to 50 data bytes, [63..64] unused.
    /// Input report (usb_read_data): the same header, with [9] error_code (0 = done) and [10..12] reserved, then the
    /// payload at [13..62] (an acknowledgement echoes the request's header).
    /// </summary>
    public static class usb_report
    {
        public const int report_len = 65;
        public const int cmd = 1;
        public const int expand_id = 2;
        public const int addr = 3;
        public const int len = 7;
        public const int error_code = 9;
        public const int data = 13;
        public const int data_max = 50;
        public const int config_len = 192;
    }

    /// <summary>Date and time as the logger keeps it: year - 2000, then month, day, hour, minute, second.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct usb_time
    {
        public byte year;
        public byte month;
        public byte day;
        public byte hour;
        public byte min;
        public byte sec;
    }

    /// <summary>One alarm: type 'N'/'S'/'C', mode 'H'/'L', limit in tenths (bit 15 = negative), delay in seconds.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct usb_alarm
    {
        public byte alarm_type;
        public byte alarm_mode;
        public ushort alarm_temp;
        public uint alarm_delay_sec;
    }

    /// <summary>
    /// The 192-byte configuration block (cmd 1 writes it, cmd 2 reads it back). buf overlays the named fields,
    /// which are packed in this order; bytes 170..191 are unused.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = usb_report.config_len)]
    public unsafe struct usb_hid_config
    {
        [FieldOffset(0)] public fixed byte buf[usb_report.config_len];

        [FieldOffset(0)] public uint wakeup_interval_sec;
        [FieldOffset(4)] public byte ledFre_sec;
        [FieldOffset(5)] public ushort record_multi;
        [FieldOffset(7)] public ushort start_delay_multi;
        [FieldOffset(9)] public byte start_type;
        [FieldOffset(10)] public usb_time s_time_start;
        [FieldOffset(16)] public byte timerStartParam;
        [FieldOffset(17)] public byte start_tempType;
        [FieldOffset(18)] public short start_temp;
        [FieldOffset(20)] public byte tempStartTimeOut_enable;
        [FieldOffset(21)] public uint record_cycle_sec;
        [FieldOffset(25)] public ushort record_points;
        [FieldOffset(27)] public byte deviceType;
        [FieldOffset(28)] public byte deviceTypeFac;
        [FieldOffset(29)] public byte dataFormat;
        [FieldOffset(30)] public byte lan;
        [FieldOffset(31)] public byte pdf_firstEnable;
        [FieldOffset(32)] public byte password_len;
        [FieldOffset(33)] public fixed byte a_password[6];
        [FieldOffset(39)] public byte device_password_len;
        [FieldOffset(40)] public fixed byte a_devicePassword[6];
        [FieldOffset(46)] public byte csv_symbol;
        [FieldOffset(47)] public byte temp_type;
        [FieldOffset(48)] public byte cycleEnable;
        [FieldOffset(49)] public byte usb_stop_disable;
        [FieldOffset(50)] public byte manual_stop_disable;
        [FieldOffset(51)] public byte restart_enable;
        [FieldOffset(52)] public byte ble_disable;
        [FieldOffset(53)] public byte light_enable;
        [FieldOffset(54)] public byte nullOrConfigLongAdv;
        [FieldOffset(55)] public byte multi_use;
        [FieldOffset(56)] public ushort adv_updateIntervalSecs;
        [FieldOffset(58)] public ushort adv_onMulti;
        [FieldOffset(60)] public byte fast_advSecs;
        [FieldOffset(61)] public byte lcd_updateSecs;
        [FieldOffset(62)] public byte lcd_onMulti;
        [FieldOffset(63)] public ushort vol;
        [FieldOffset(65)] public fixed byte a_bleName[15];
        [FieldOffset(80)] public ushort msg_len;
        [FieldOffset(82)] public ushort msg_csvLen;
        [FieldOffset(84)] public byte company_uDiskLen;
        [FieldOffset(85)] public byte brand_nameLen;
        [FieldOffset(86)] public byte website_urlLen;
        [FieldOffset(87)] public ushort image_len;
        [FieldOffset(89)] public ushort image_width;
        [FieldOffset(91)] public ushort image_height;
        [FieldOffset(93)] public fixed byte device_id[9];
        [FieldOffset(102)] public uint zs_bytes;
        [FieldOffset(106)] public byte head;
        [FieldOffset(107)] public uint fontLen;
        [FieldOffset(111)] public byte max_alarms;
        [FieldOffset(112)] public usb_alarm alarm1;
        [FieldOffset(120)] public usb_alarm alarm2;
        [FieldOffset(128)] public usb_alarm alarm3;
        [FieldOffset(136)] public usb_alarm alarm4;
        [FieldOffset(144)] public usb_alarm alarm5;
        [FieldOffset(152)] public usb_alarm alarm6;
        [FieldOffset(160)] public sbyte txPower;
        [FieldOffset(161)] public ushort adc_lowSpeedInterval;
        [FieldOffset(163)] public sbyte utcx;
        [FieldOffset(164)] public usb_time s_time_set;
    }

    /// <summary>
    /// The last input report: an acknowledgement, or the status reply to cmd 16 / expand_id 0x13.
    /// buf overlays the header (error_code at offset 9) and the status fields, which start at offset 13.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = usb_report.report_len)]
    public unsafe struct usb_hid_read
    {
        [FieldOffset(0)] public fixed byte buf[usb_report.report_len];
        [FieldOffset(usb_report.error_code)] public byte error_code;

        [FieldOffset(13)] public fixed byte deviceID[9];
        [FieldOffset(22)] public byte sbits_device;
        [FieldOffset(23)] public byte sbits_device1;
        [FieldOffset(24)] public byte deviceType;
        [FieldOffset(25)] public usb_time s_dateNow;
        [FieldOffset(31)] public usb_time s_dateStart;
        [FieldOffset(37)] public usb_time s_dateStop;
        [FieldOffset(43)] public sbyte utcx;
        [FieldOffset(44)] public ushort volNow;
        [FieldOffset(46)] public ushort regNums;
        [FieldOffset(48)] public byte soft_version;
        [FieldOffset(49)] public byte secretLen;
        [FieldOffset(50)] public fixed byte pdfSecret[3];
        [FieldOffset(53)] public fixed byte deviceSecret[3];
        [FieldOffset(56)] public ushort tempNow;
        [FieldOffset(58)] public ushort humNow;
        [FieldOffset(60)] public ushort lightNow;
    }
}
