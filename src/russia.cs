/*
 * Holds the state of a partial Windows Forms window: public flags and integer codes that other
 * code can read, the Windows message values for USB arrival and removal, static message-box
 * fields, and the private control fields of the form. Nothing here executes, because every member
 * is a field or a constant, and every bool field starts out false. The control fields are plain
 * references that stay null until something assigns them, so any code that touches a control must
 * run after that control has been created.
 */
using System.ComponentModel;
using System.IO;
using System.Timers;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace datalogger
{
	public partial class russia : Form
	{
        /// <summary>
        /// Public instance flags, so any holder of a reference to the form can read or change them;
        /// like the other bool fields they start false until code sets them.
        /// </summary>
        public  bool    device_bleDisable = false;
        public  bool    device_sensorIsExt = false;
        /// <summary>
        /// Set while a scanned device ID is being handled, so the nested TextChanged skips it.
        /// </summary>
        public bool scanner_reentryFlag = false;

        #region config tool

        /// <summary>
        /// These limits and the error and language codes below are public const, so any other
        /// assembly that uses them copies the value in when it is compiled, and changing a number
        /// here also means rebuilding those callers.
        /// </summary>
        public const ushort HW_max_package_len  = 50;
        public const ushort vol_100             = 280;
        public const ushort vol_70              = 270;
        public const ushort vol_30              = 240;
        public const ushort vol_0               = 240;
        public const ushort udisk_len_max       = 11;
        public const ushort brand_len_max       = 40;
        public const ushort website_len_max     = 100;
        public const ushort mac_len_must        = 12;
        public const ushort device_name_len_max = 15;
        public const ushort trip_info_len_max   = 100;
        public const ushort secret_len_max      = 6;

        /// <summary>
        /// Error codes run from 0 through 22 with no gaps, and e_error_no at 0 stands for no error,
        /// so a plain non-zero test catches every failure. Because they are int constants rather
        /// than an enum, any int can be passed where a code is expected, and nothing rejects an
        /// out-of-range value.
        /// </summary>
        public const int e_error_no                     = 0;
        public const int e_error_usbCommunicate         = 1;
        public const int e_error_hardware               = 2;
        public const int e_error_tryCatch               = 3;
        public const int e_error_logoMoreThanMax        = 4;
        public const int e_error_deviceIDlen            = 5;
        public const int e_error_deviceIDFormat         = 6;
        public const int e_error_cocdateOrTempOrHum     = 7;
        public const int e_error_cocMoreThanMax         = 8;
        public const int e_error_cocNoChapterPicture    = 9;
        public const int e_error_cocNoCalibratorPicture = 10;
        public const int e_error_usbNoDevice            = 11;
        public const int e_error_macLen                 = 12;
        public const int e_error_macFormat              = 13;

        public const int e_error_noValid                = 14;
        public const int e_error_configFail             = 15;
        public const int e_error_cocFileError           = 16;
        public const int e_error_pointsMoreThanMax      = 17;
        public const int e_error_recordIntervalCycleError = 18;
        public const int e_error_presetSaveFail         = 19;
        public const int e_error_presetGetFail          = 20;
        public const int e_error_logoPathError          = 21;
        public const int e_error_TimingStartBeforeError = 22;
        /// <summary>
        /// e_error_other is placed at 100, well away from the run that ends at 22, so appending a
        /// new code at 23 does not collide with it.
        /// </summary>
        public const int e_error_other                  = 100;

        /// <summary>
        /// Language selectors take the consecutive values 0, 1 and 2, which would line up with list
        /// positions if they were ever used as indexes.
        /// </summary>
        public const int e_lan_english                  = 0;
        public const int e_lan_russia                   = 1;
        public const int e_lan_chinese                  = 2;
        #endregion // config tool

        #region construct

        /// <summary>
        /// A StreamWriter buffers its output, so text written through it reaches the file only
        /// after a Flush or Dispose, and an unclosed writer keeps the file open.
        /// </summary>
        private System.IO.StreamWriter recordWriter;

        public S_CUS_MSG    s_cusMsg;
        public S_CONFIG_CSV s_configCsv;
        public S_FLAGS      s_flag;
        /// <summary>
        /// Public and not initialized, so it holds false until set, like the explicitly initialized
        /// flags above.
        /// </summary>
        public bool b_isAutoConfig;
        #endregion // construct

        #region message anything
        /// <summary>
        /// Static fields, so a single copy is shared by every instance of the form and keeps its
        /// value between uses. msgbox_ret starts false, and the two strings start null.
        /// </summary>
        public static string msgbox_noticeStrH;
        public static string msgbox_noticeStrL;
        public static bool msgbox_ret;
        #endregion // message 

        #region usb detect

        /// <summary>
        /// WM_DEVICECHANGE is the standard Windows message for hardware changes. The two DBT values
        /// below are the wParam codes that this message carries when a device arrives and when its
        /// removal completes, and a window procedure can compare against them to tell the two
        /// events apart.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;                 // usb status
        private const int DBT_DEVICEARRIVAL = 0x8000;               // device connect
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;        // device disconnect
        /// <summary>
        /// Set when a device arrives and cleared on removal or after the next connected hardware
        /// tick, so only that tick may start an automatic configuration.
        /// </summary>
        public bool usb_arrivalFlag = false;

        #endregion // usb detect

        #region select fly
        private S_SELECT_CHANGE_FLAG s_changeFlag;
        #endregion // select fly


        #region modify
        /// <summary>
        /// The standard Windows Forms container field for form components; it is null until
        /// something creates it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The space (0x20) and the tilde (0x7E) mark the two ends of printable ASCII, so a char c
        /// lies in that range when MinAscii &lt;= c &amp;&amp; c &lt;= MaxAscii. That range holds
        /// 95 characters, and it leaves out control characters such as tab and newline as well as
        /// every character above 0x7E.
        /// </summary>
        public const char MinAscii = ' ';
		public const char MaxAscii = '~';
		/// <summary>
		/// From here on, each field holds a reference to a control on the form and is private, so
		/// other classes cannot reach the controls directly and have to go through the public
		/// fields above.
		/// </summary>
		private Panel panel_deviceInfo;
		private Label label_deviceInformation;
		private Label label_tripInfo;
		private Label label_deviceName;
		private TextBox textBox_deviceName;
		private TextBox textBox_tripMsg;
		private PictureBox pictureBox_bat3;
		private TextBox textBox_AlarmStatus;
		private Label label_alarmStatus;
		private TextBox textBox_stopAt;
		private Label label_stopAt;
		private TextBox textBox_startAt;
		private Label label_startAt;
		private TextBox textBox_regData;
		private Label label_regData;
		private Label label_deviceStatus;
		private TextBox textBox_systemTime;
		private Label label_systemTime;
		private TextBox textBox_timeZone;
		private Label label_timezone;
		private TextBox textBox_deviceTime;
		private Label label_deviceTime;
		private TextBox textBox_deciceType;
		private Label label_batteryLevel;
		private TextBox textBox_deviceId;
		private Label label_deviceId;
		private Button button_connectStatus;
		private Label label_deviceConnect;
		private Button button_hardwareStatus;
		private Label label_hardware;
		private Button button_readDevice;
		private CheckBox checkBox_displayOn;
		private Label label_disableAlwaysOn;
		private CheckBox checkBox_loopMode;
		private Label labelLoopMode;
		private Label label_f;
		private Label label_c;
        private ComboBox comboBox_csvType;
        private Label label_csv;
        private TextBox textBox_pdfPassword;
        private TextBox textBox_devicePassword;
        private Label label_devicePassword;
        private Label label_pdfPassword;
        private ComboBox comboBox_pdfType;
        private Label label_pdfType;
        private ComboBox comboBox_pdfLan;
        private Label label_pdfLan;
        private ComboBox comboBox_timeZone;
        private Label label_timeZone1;
        private ComboBox comboBox_timeFormat;
        private Label label_timeFormat;
        private Button button_savePresets;
        private Button button_loadPresets;
        private ComboBox comboBox_bleTimeout;
        private Panel panel4;
        private Label label_bleTimeout;
        private Label label_forbid;
        private Label label_sensors1;
        private ComboBox comboBox_deviceType1;
        private Label label_deviceType1;
        private ComboBox comboBox_cycleMins;
        private ComboBox comboBox_cycleHrs;
        private ComboBox comboBox_cycleDays;
        private Label label_stopAfter;
        private Label label_mins;
        private Label label_days;
        private Label label_hrs;
        private ComboBox comboBox_startDelay;
        private Label label_startDelay;
        private ComboBox comboBox_logInterval;
        private Label label_logInterval;
        private Label label_deviceSettings;
        private Label label_tempAlarmL2;
        private Label label_tempAlarmL1;
        private Label label_tempAlarmH1;
        private Label label_tempAlarmH2;
        private ComboBox comboBox_humHRh;
        private ComboBox comboBox_humLRh;
        private Label label_humAlarmBelow;
        private Label label_humAlarmAbove;
        private CheckBox checkBox_humL;
        private CheckBox checkBox_humH;
        private Label label_alarmHumidityThreshold;
        private Label label74;
        private CheckBox checkBox_autoConfig;
        private Button button_Config;
        private Label label_L2TempAlarmMin;
        private Label label_L2TempAlarmHrs;
        private ComboBox comboBox_L2AlarmType;
        private ComboBox comboBox_L2DelayMins;
        private ComboBox comboBox_L2DelayHrs;
        private Label label_L2TempAlarmCF;
        private ComboBox comboBox_L2Temp;
        private Label label_L1TempAlarmMin;
        private Label label_L1TempAlarmHrs;
        private ComboBox comboBox_L1AlarmType;
        private ComboBox comboBox_L1DelayMins;
        private ComboBox comboBox_L1DelayHrs;
        private Label label_L1TempAlarmCF;
        private ComboBox comboBox_L1Temp;
        private Label label_H1TempAlarmMin;
        private Label label_H1TempAlarmHrs;
        private ComboBox comboBox_H1AlarmType;
        private ComboBox comboBox_H1DelayMins;
        private ComboBox comboBox_H1DelayHrs;
        private Label label_H1TempAlarmCF;
        private ComboBox comboBox_H1Temp;
        private Label label_H2TempAlarmMin;
        private Label label_H2TempAlarmHrs;
        private ComboBox comboBox_H2AlarmType;
        private ComboBox comboBox_H2DelayMins;
        private ComboBox comboBox_H2DelayHrs;
        private Label label_H2TempAlarmCF;
        private ComboBox comboBox_H2Temp;
        private CheckBox checkBox_L2;
        private CheckBox checkBox_L1;
        private CheckBox checkBox_H1;
        private CheckBox checkBox_H2;
        private Label label_tempAlarmType;
        private Label label_tempAlarmDelay;
        private Label label_alarmSettings;
        private Label label_tempAlarmThreshold;
        private Label label_alarmHumidity;
        private Label label_alarmTemperature;
        private Panel panel1;
        private Label label_startDelayMin;
        private Label label_logIntervalMin;
        private Panel panel_fac;
        private TextBox textBox_SetDeviceMac;
        private TextBox textBox_setDeviceID;
        private TextBox textBox_getPdfPassword;
        private TextBox textBox_getDevicePassword;
        private TextBox textBox_setLogo;
        private TextBox textBox_setWebsite;
        private Label label_website;
        private TextBox textBox_setBrandName;
        private Label label_brandName;
        private Panel panel9;
        private Panel panel8;
        private Label label29;
        private CheckBox checkBox_scan_code_gun;
        private CheckBox checkBox_fac;
        private Label label20;
        private CheckBox checkBox_zhengShu_write;
        private Label label39;
        private Label label_devicePwr1;
        private Label label_pdfPwr1;
        private Label label_setMac;
        private Label label_setDeviceId;
        private Panel panel10;
        private Label label47;
        private Label label42;
        private TextBox textBox_youxiao_date;
        private Label label46;
        private Label label41;
        private TextBox textBox_jiaozhun_date;
        private TextBox textBox_jiaozhun_hum;
        private Label label40;
        private TextBox textBox_jiaozhun_temp;
        private Label label43;
        /// <summary>
        /// Written out in full because System.Timers, System.Threading and System.Windows.Forms
        /// each define a Timer type, and all three namespaces are imported, so a bare Timer would
        /// be ambiguous. A Windows Forms timer raises Tick on the UI thread, so its handler can
        /// touch controls without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer timer_hardware;
        /// <summary>
        /// A single ToolTip component can provide hover text for many controls, because each
        /// control is registered with it separately.
        /// </summary>
        private ToolTip toolTip;
        private CheckBox checkBox_allow_config;
        private Label label27;
        private CheckBox checkBox_setLogo;
        private CheckBox checkBox_setDeviceId;
        private CheckBox checkBox_setWebsite;
        private CheckBox checkBox_setBrandName;
        private CheckBox checkBox_uDisk;
        private Label label_udisk;
        private TextBox textBox_uDisk;
        private Button button_setMac;
        private Button button_toDfu;
        private Label label_use;
        private CheckBox checkBox_isMultiUse;
        private Panel panel11;
        /// <summary>
        /// If these two radio buttons share a parent container, Windows Forms unchecks one whenever
        /// the other is checked.
        /// </summary>
        private RadioButton radioButton_f;
        private RadioButton radioButton_c;
        private Label label_new_notice;
        private PictureBox pictureBox_bat0;
        private PictureBox pictureBox_bat1;
        private PictureBox pictureBox_bat2;
        private CheckBox checkBox_dfu;
        private GroupBox groupBox1;
        private ComboBox comboBox_multiSingle;
        private CheckBox checkBox_deviceType;
        private Label label10;
        private ComboBox comboBox_deviceType0;
        private Label label_deviceType0;
        private Label label_sensors0;
        private Button button_logoSelect;
        /// <summary>
        /// Also a Windows Forms timer, so its Tick runs on the UI thread in turn with
        /// timer_hardware's Tick and never at the same moment.
        /// </summary>
        private System.Windows.Forms.Timer timer_paramCheck;
        private CheckBox checkBox_pdfLanOnlyEnglish;
        private CheckBox checkBox_user;
        private Label label_light;
        private Label label_hum;
        private Label label_temp;
        private Label label_tempType;
        private GroupBox groupBox_hum;
        private GroupBox groupBox_temp;
        private GroupBox groupBox_alarmSetting;
        private GroupBox groupBox_deviceSetting;
        private GroupBox groupBox9;
        private GroupBox groupBox8;
        private GroupBox groupBox7;
        private GroupBox groupBox10;
        private Label label_deviceType;
        private Label label3;
        private Label label11;
        private CheckBox checkBox_recordCsv;
        private Label label12;
        private CheckBox checkBox_onlyFormat;
        private ComboBox comboBox_txPower;
        private GroupBox groupBox6;
        private CheckBox checkBox_nullOrConfigAdv;
        private Label label_advWhenConfigorNull;
        private CheckBox checkBox_light_disable;
        private Label label_lightDisable;
        private Label label_manualStop;
        private CheckBox checkBox_restart;
        private CheckBox checkBox_bleCheck;
        private CheckBox checkBox_manualStop;
        private Label label_bleDisable;
        private Label label_manualRestart;
        private Label label14;
        private ComboBox comboBox_lan;
        private CheckBox checkBox_font;
        private Label label_usbNoStop;
        private CheckBox checkBox_usbNoStop;
        private Button button_eraseAllFlash;
        private Label label_vol;
        private GroupBox groupBox_startType;
        private Label label_utcx;
        /// <summary>
        /// There are three start radio buttons, for temperature, time and button; if they share a
        /// parent container, checking one clears the other two automatically.
        /// </summary>
        private RadioButton radioButton_startByTemp;
        private ComboBox comboBox_tempStartTemp;
        private Label label_startTempAfter;
        private Label label_startTempMin;
        private ComboBox comboBox_tempStartTimeOut;
        private CheckBox checkBox_tempStartTimeOut;
        private Label label_startByTemp;
        private Label label_startTempAnyway;
        private ComboBox comboBox_tempStartType;
        private PictureBox pictureBox1;
        private RadioButton radioButton_startByTime;
        private RadioButton radioButton_startByButton;
        /// <summary>
        /// A DateTimePicker always holds a value, so reading it never returns null, even when no
        /// date has been picked.
        /// </summary>
        private DateTimePicker dateTimePicker_startTime;
        private Label label_startByTime;
        private Label label_startByButton;
        private CheckBox checkBox_newTimeStart;
        private Label label_ledFre;
        private ComboBox comboBox_ledFre;
        private ComboBox comboBox_wakeupSec;
        private CheckBox checkBox_timecontrol;
        #endregion
    }
}
