using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Resources;

namespace datalogger
{
    partial class russia
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_deviceInfo = new System.Windows.Forms.Panel();
            this.label_deviceInformation = new System.Windows.Forms.Label();
            this.label_tripInfo = new System.Windows.Forms.Label();
            this.label_deviceName = new System.Windows.Forms.Label();
            this.textBox_deviceName = new System.Windows.Forms.TextBox();
            this.textBox_tripMsg = new System.Windows.Forms.TextBox();
            this.pictureBox_bat3 = new System.Windows.Forms.PictureBox();
            this.textBox_AlarmStatus = new System.Windows.Forms.TextBox();
            this.label_alarmStatus = new System.Windows.Forms.Label();
            this.textBox_stopAt = new System.Windows.Forms.TextBox();
            this.label_stopAt = new System.Windows.Forms.Label();
            this.textBox_startAt = new System.Windows.Forms.TextBox();
            this.label_startAt = new System.Windows.Forms.Label();
            this.textBox_regData = new System.Windows.Forms.TextBox();
            this.label_regData = new System.Windows.Forms.Label();
            this.label_deviceStatus = new System.Windows.Forms.Label();
            this.textBox_systemTime = new System.Windows.Forms.TextBox();
            this.label_systemTime = new System.Windows.Forms.Label();
            this.textBox_timeZone = new System.Windows.Forms.TextBox();
            this.label_timezone = new System.Windows.Forms.Label();
            this.textBox_deviceTime = new System.Windows.Forms.TextBox();
            this.label_deviceTime = new System.Windows.Forms.Label();
            this.textBox_deciceType = new System.Windows.Forms.TextBox();
            this.label_batteryLevel = new System.Windows.Forms.Label();
            this.textBox_deviceId = new System.Windows.Forms.TextBox();
            this.label_deviceId = new System.Windows.Forms.Label();
            this.button_connectStatus = new System.Windows.Forms.Button();
            this.label_deviceConnect = new System.Windows.Forms.Label();
            this.button_hardwareStatus = new System.Windows.Forms.Button();
            this.label_hardware = new System.Windows.Forms.Label();
            this.button_readDevice = new System.Windows.Forms.Button();
            this.checkBox_displayOn = new System.Windows.Forms.CheckBox();
            this.label_disableAlwaysOn = new System.Windows.Forms.Label();
            this.checkBox_loopMode = new System.Windows.Forms.CheckBox();
            this.labelLoopMode = new System.Windows.Forms.Label();
            this.label_f = new System.Windows.Forms.Label();
            this.label_c = new System.Windows.Forms.Label();
            this.comboBox_csvType = new System.Windows.Forms.ComboBox();
            this.label_csv = new System.Windows.Forms.Label();
            this.textBox_pdfPassword = new System.Windows.Forms.TextBox();
            this.textBox_devicePassword = new System.Windows.Forms.TextBox();
            this.label_devicePassword = new System.Windows.Forms.Label();
            this.label_pdfPassword = new System.Windows.Forms.Label();
            this.comboBox_pdfType = new System.Windows.Forms.ComboBox();
            this.label_pdfType = new System.Windows.Forms.Label();
            this.comboBox_pdfLan = new System.Windows.Forms.ComboBox();
            this.label_pdfLan = new System.Windows.Forms.Label();
            this.comboBox_timeZone = new System.Windows.Forms.ComboBox();
            this.label_timeZone1 = new System.Windows.Forms.Label();
            this.comboBox_timeFormat = new System.Windows.Forms.ComboBox();
            this.label_timeFormat = new System.Windows.Forms.Label();
            this.button_savePresets = new System.Windows.Forms.Button();
            this.button_loadPresets = new System.Windows.Forms.Button();
            this.comboBox_bleTimeout = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label_bleTimeout = new System.Windows.Forms.Label();
            this.label_forbid = new System.Windows.Forms.Label();
            this.label_sensors1 = new System.Windows.Forms.Label();
            this.comboBox_deviceType1 = new System.Windows.Forms.ComboBox();
            this.label_deviceType1 = new System.Windows.Forms.Label();
            this.comboBox_cycleMins = new System.Windows.Forms.ComboBox();
            this.comboBox_cycleHrs = new System.Windows.Forms.ComboBox();
            this.comboBox_cycleDays = new System.Windows.Forms.ComboBox();
            this.label_stopAfter = new System.Windows.Forms.Label();
            this.label_mins = new System.Windows.Forms.Label();
            this.label_days = new System.Windows.Forms.Label();
            this.label_hrs = new System.Windows.Forms.Label();
            this.comboBox_startDelay = new System.Windows.Forms.ComboBox();
            this.label_startDelay = new System.Windows.Forms.Label();
            this.comboBox_logInterval = new System.Windows.Forms.ComboBox();
            this.label_logInterval = new System.Windows.Forms.Label();
            this.label_deviceSettings = new System.Windows.Forms.Label();
            this.label_tempAlarmL2 = new System.Windows.Forms.Label();
            this.label_tempAlarmL1 = new System.Windows.Forms.Label();
            this.label_tempAlarmH1 = new System.Windows.Forms.Label();
            this.label_tempAlarmH2 = new System.Windows.Forms.Label();
            this.comboBox_humHRh = new System.Windows.Forms.ComboBox();
            this.comboBox_humLRh = new System.Windows.Forms.ComboBox();
            this.label_humAlarmBelow = new System.Windows.Forms.Label();
            this.label_humAlarmAbove = new System.Windows.Forms.Label();
            this.checkBox_humL = new System.Windows.Forms.CheckBox();
            this.checkBox_humH = new System.Windows.Forms.CheckBox();
            this.label_alarmHumidityThreshold = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.checkBox_autoConfig = new System.Windows.Forms.CheckBox();
            this.button_Config = new System.Windows.Forms.Button();
            this.label_L2TempAlarmMin = new System.Windows.Forms.Label();
            this.label_L2TempAlarmHrs = new System.Windows.Forms.Label();
            this.comboBox_L2AlarmType = new System.Windows.Forms.ComboBox();
            this.comboBox_L2DelayMins = new System.Windows.Forms.ComboBox();
            this.comboBox_L2DelayHrs = new System.Windows.Forms.ComboBox();
            this.label_L2TempAlarmCF = new System.Windows.Forms.Label();
            this.comboBox_L2Temp = new System.Windows.Forms.ComboBox();
            this.label_L1TempAlarmMin = new System.Windows.Forms.Label();
            this.label_L1TempAlarmHrs = new System.Windows.Forms.Label();
            this.comboBox_L1AlarmType = new System.Windows.Forms.ComboBox();
            this.comboBox_L1DelayMins = new System.Windows.Forms.ComboBox();
            this.comboBox_L1DelayHrs = new System.Windows.Forms.ComboBox();
            this.label_L1TempAlarmCF = new System.Windows.Forms.Label();
            this.comboBox_L1Temp = new System.Windows.Forms.ComboBox();
            this.label_H1TempAlarmMin = new System.Windows.Forms.Label();
            this.label_H1TempAlarmHrs = new System.Windows.Forms.Label();
            this.comboBox_H1AlarmType = new System.Windows.Forms.ComboBox();
            this.comboBox_H1DelayMins = new System.Windows.Forms.ComboBox();
            this.comboBox_H1DelayHrs = new System.Windows.Forms.ComboBox();
            this.label_H1TempAlarmCF = new System.Windows.Forms.Label();
            this.comboBox_H1Temp = new System.Windows.Forms.ComboBox();
            this.label_H2TempAlarmMin = new System.Windows.Forms.Label();
            this.label_H2TempAlarmHrs = new System.Windows.Forms.Label();
            this.comboBox_H2AlarmType = new System.Windows.Forms.ComboBox();
            this.comboBox_H2DelayMins = new System.Windows.Forms.ComboBox();
            this.comboBox_H2DelayHrs = new System.Windows.Forms.ComboBox();
            this.label_H2TempAlarmCF = new System.Windows.Forms.Label();
            this.comboBox_H2Temp = new System.Windows.Forms.ComboBox();
            this.checkBox_L2 = new System.Windows.Forms.CheckBox();
            this.checkBox_L1 = new System.Windows.Forms.CheckBox();
            this.checkBox_H1 = new System.Windows.Forms.CheckBox();
            this.checkBox_H2 = new System.Windows.Forms.CheckBox();
            this.label_tempAlarmType = new System.Windows.Forms.Label();
            this.label_tempAlarmDelay = new System.Windows.Forms.Label();
            this.label_alarmSettings = new System.Windows.Forms.Label();
            this.label_tempAlarmThreshold = new System.Windows.Forms.Label();
            this.label_alarmHumidity = new System.Windows.Forms.Label();
            this.label_alarmTemperature = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_startDelayMin = new System.Windows.Forms.Label();
            this.label_logIntervalMin = new System.Windows.Forms.Label();
            this.panel_fac = new System.Windows.Forms.Panel();
            this.textBox_SetDeviceMac = new System.Windows.Forms.TextBox();
            this.textBox_setDeviceID = new System.Windows.Forms.TextBox();
            this.textBox_getPdfPassword = new System.Windows.Forms.TextBox();
            this.textBox_getDevicePassword = new System.Windows.Forms.TextBox();
            this.textBox_setLogo = new System.Windows.Forms.TextBox();
            this.textBox_setWebsite = new System.Windows.Forms.TextBox();
            this.label_website = new System.Windows.Forms.Label();
            this.textBox_setBrandName = new System.Windows.Forms.TextBox();
            this.label_brandName = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.checkBox_scan_code_gun = new System.Windows.Forms.CheckBox();
            this.checkBox_fac = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.checkBox_zhengShu_write = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label_devicePwr1 = new System.Windows.Forms.Label();
            this.label_pdfPwr1 = new System.Windows.Forms.Label();
            this.label_setMac = new System.Windows.Forms.Label();
            this.label_setDeviceId = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox_youxiao_date = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox_jiaozhun_date = new System.Windows.Forms.TextBox();
            this.textBox_jiaozhun_hum = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox_jiaozhun_temp = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.timer_hardware = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.checkBox_allow_config = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.checkBox_setLogo = new System.Windows.Forms.CheckBox();
            this.checkBox_setDeviceId = new System.Windows.Forms.CheckBox();
            this.checkBox_setWebsite = new System.Windows.Forms.CheckBox();
            this.checkBox_setBrandName = new System.Windows.Forms.CheckBox();
            this.checkBox_uDisk = new System.Windows.Forms.CheckBox();
            this.label_udisk = new System.Windows.Forms.Label();
            this.textBox_uDisk = new System.Windows.Forms.TextBox();
            this.button_setMac = new System.Windows.Forms.Button();
            this.button_toDfu = new System.Windows.Forms.Button();
            this.label_use = new System.Windows.Forms.Label();
            this.checkBox_isMultiUse = new System.Windows.Forms.CheckBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.radioButton_f = new System.Windows.Forms.RadioButton();
            this.radioButton_c = new System.Windows.Forms.RadioButton();
            this.label_new_notice = new System.Windows.Forms.Label();
            this.pictureBox_bat0 = new System.Windows.Forms.PictureBox();
            this.pictureBox_bat1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_bat2 = new System.Windows.Forms.PictureBox();
            this.checkBox_dfu = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_multiSingle = new System.Windows.Forms.ComboBox();
            this.checkBox_deviceType = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_deviceType0 = new System.Windows.Forms.ComboBox();
            this.label_deviceType0 = new System.Windows.Forms.Label();
            this.label_sensors0 = new System.Windows.Forms.Label();
            this.button_logoSelect = new System.Windows.Forms.Button();
            this.timer_paramCheck = new System.Windows.Forms.Timer(this.components);
            this.checkBox_pdfLanOnlyEnglish = new System.Windows.Forms.CheckBox();
            this.checkBox_user = new System.Windows.Forms.CheckBox();
            this.label_light = new System.Windows.Forms.Label();
            this.label_hum = new System.Windows.Forms.Label();
            this.label_temp = new System.Windows.Forms.Label();
            this.label_tempType = new System.Windows.Forms.Label();
            this.groupBox_hum = new System.Windows.Forms.GroupBox();
            this.groupBox_temp = new System.Windows.Forms.GroupBox();
            this.groupBox_alarmSetting = new System.Windows.Forms.GroupBox();
            this.groupBox_deviceSetting = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label_deviceType = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBox_recordCsv = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.checkBox_onlyFormat = new System.Windows.Forms.CheckBox();
            this.comboBox_txPower = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBox_nullOrConfigAdv = new System.Windows.Forms.CheckBox();
            this.label_advWhenConfigorNull = new System.Windows.Forms.Label();
            this.checkBox_light_disable = new System.Windows.Forms.CheckBox();
            this.label_lightDisable = new System.Windows.Forms.Label();
            this.label_manualStop = new System.Windows.Forms.Label();
            this.checkBox_restart = new System.Windows.Forms.CheckBox();
            this.checkBox_bleCheck = new System.Windows.Forms.CheckBox();
            this.checkBox_manualStop = new System.Windows.Forms.CheckBox();
            this.label_bleDisable = new System.Windows.Forms.Label();
            this.label_manualRestart = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBox_lan = new System.Windows.Forms.ComboBox();
            this.checkBox_font = new System.Windows.Forms.CheckBox();
            this.label_usbNoStop = new System.Windows.Forms.Label();
            this.checkBox_usbNoStop = new System.Windows.Forms.CheckBox();
            this.button_eraseAllFlash = new System.Windows.Forms.Button();
            this.label_vol = new System.Windows.Forms.Label();
            this.groupBox_startType = new System.Windows.Forms.GroupBox();
            this.label_utcx = new System.Windows.Forms.Label();
            this.radioButton_startByTemp = new System.Windows.Forms.RadioButton();
            this.comboBox_tempStartTemp = new System.Windows.Forms.ComboBox();
            this.label_startTempAfter = new System.Windows.Forms.Label();
            this.label_startTempMin = new System.Windows.Forms.Label();
            this.comboBox_tempStartTimeOut = new System.Windows.Forms.ComboBox();
            this.checkBox_tempStartTimeOut = new System.Windows.Forms.CheckBox();
            this.label_startByTemp = new System.Windows.Forms.Label();
            this.label_startTempAnyway = new System.Windows.Forms.Label();
            this.comboBox_tempStartType = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radioButton_startByTime = new System.Windows.Forms.RadioButton();
            this.radioButton_startByButton = new System.Windows.Forms.RadioButton();
            this.dateTimePicker_startTime = new System.Windows.Forms.DateTimePicker();
            this.label_startByTime = new System.Windows.Forms.Label();
            this.label_startByButton = new System.Windows.Forms.Label();
            this.checkBox_newTimeStart = new System.Windows.Forms.CheckBox();
            this.label_ledFre = new System.Windows.Forms.Label();
            this.comboBox_ledFre = new System.Windows.Forms.ComboBox();
            this.comboBox_wakeupSec = new System.Windows.Forms.ComboBox();
            this.checkBox_timecontrol = new System.Windows.Forms.CheckBox();
            this.panel_deviceInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox_deviceSetting.SuspendLayout();
            this.panel11.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox_startType.SuspendLayout();
            this.groupBox_alarmSetting.SuspendLayout();
            this.groupBox_temp.SuspendLayout();
            this.groupBox_hum.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panel_fac.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bat0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bat1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bat2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bat3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_deviceInfo
            // 
            this.panel_deviceInfo.Controls.Add(this.label_deviceInformation);
            this.panel_deviceInfo.Controls.Add(this.label_deviceConnect);
            this.panel_deviceInfo.Controls.Add(this.button_connectStatus);
            this.panel_deviceInfo.Controls.Add(this.label_hardware);
            this.panel_deviceInfo.Controls.Add(this.button_hardwareStatus);
            this.panel_deviceInfo.Controls.Add(this.label_batteryLevel);
            this.panel_deviceInfo.Controls.Add(this.pictureBox_bat0);
            this.panel_deviceInfo.Controls.Add(this.pictureBox_bat1);
            this.panel_deviceInfo.Controls.Add(this.pictureBox_bat2);
            this.panel_deviceInfo.Controls.Add(this.pictureBox_bat3);
            this.panel_deviceInfo.Controls.Add(this.label_vol);
            this.panel_deviceInfo.Controls.Add(this.label_deviceId);
            this.panel_deviceInfo.Controls.Add(this.textBox_deviceId);
            this.panel_deviceInfo.Controls.Add(this.label_deviceType);
            this.panel_deviceInfo.Controls.Add(this.textBox_deciceType);
            this.panel_deviceInfo.Controls.Add(this.label_deviceTime);
            this.panel_deviceInfo.Controls.Add(this.textBox_deviceTime);
            this.panel_deviceInfo.Controls.Add(this.label_timezone);
            this.panel_deviceInfo.Controls.Add(this.textBox_timeZone);
            this.panel_deviceInfo.Controls.Add(this.label_systemTime);
            this.panel_deviceInfo.Controls.Add(this.textBox_systemTime);
            this.panel_deviceInfo.Controls.Add(this.label_deviceStatus);
            this.panel_deviceInfo.Controls.Add(this.label_regData);
            this.panel_deviceInfo.Controls.Add(this.textBox_regData);
            this.panel_deviceInfo.Controls.Add(this.label_startAt);
            this.panel_deviceInfo.Controls.Add(this.textBox_startAt);
            this.panel_deviceInfo.Controls.Add(this.label_stopAt);
            this.panel_deviceInfo.Controls.Add(this.textBox_stopAt);
            this.panel_deviceInfo.Controls.Add(this.label_alarmStatus);
            this.panel_deviceInfo.Controls.Add(this.textBox_AlarmStatus);
            this.panel_deviceInfo.Controls.Add(this.label_temp);
            this.panel_deviceInfo.Controls.Add(this.label_hum);
            this.panel_deviceInfo.Controls.Add(this.label_light);
            this.panel_deviceInfo.Controls.Add(this.panel4);
            this.panel_deviceInfo.Controls.Add(this.button_readDevice);
            this.panel_deviceInfo.Controls.Add(this.button_Config);
            this.panel_deviceInfo.Controls.Add(this.checkBox_autoConfig);
            this.panel_deviceInfo.Controls.Add(this.label74);
            this.panel_deviceInfo.Controls.Add(this.button_savePresets);
            this.panel_deviceInfo.Controls.Add(this.button_loadPresets);
            this.panel_deviceInfo.Controls.Add(this.label_new_notice);
            this.panel_deviceInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_deviceInfo.Location = new System.Drawing.Point(8, 8);
            this.panel_deviceInfo.Name = "panel_deviceInfo";
            this.panel_deviceInfo.Size = new System.Drawing.Size(300, 780);
            this.panel_deviceInfo.TabIndex = 0;
            // 
            // label_deviceInformation
            // 
            this.label_deviceInformation.AutoSize = true;
            this.label_deviceInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_deviceInformation.Location = new System.Drawing.Point(8, 10);
            this.label_deviceInformation.Name = "label_deviceInformation";
            this.label_deviceInformation.Size = new System.Drawing.Size(143, 15);
            this.label_deviceInformation.TabIndex = 0;
            this.label_deviceInformation.Text = "DEVICE INFORMATION";
            // 
            // label_deviceConnect
            // 
            this.label_deviceConnect.AutoSize = true;
            this.label_deviceConnect.Location = new System.Drawing.Point(8, 41);
            this.label_deviceConnect.Name = "label_deviceConnect";
            this.label_deviceConnect.Size = new System.Drawing.Size(90, 13);
            this.label_deviceConnect.TabIndex = 1;
            this.label_deviceConnect.Text = "Device connect";
            // 
            // button_connectStatus
            // 
            this.button_connectStatus.Location = new System.Drawing.Point(124, 35);
            this.button_connectStatus.Name = "button_connectStatus";
            this.button_connectStatus.Size = new System.Drawing.Size(60, 24);
            this.button_connectStatus.TabIndex = 2;
            this.button_connectStatus.Text = "no";
            this.button_connectStatus.UseVisualStyleBackColor = true;
            this.button_connectStatus.Click += new System.EventHandler(this.button_connectStatus_Click);
            // 
            // label_hardware
            // 
            this.label_hardware.AutoSize = true;
            this.label_hardware.Location = new System.Drawing.Point(8, 69);
            this.label_hardware.Name = "label_hardware";
            this.label_hardware.Size = new System.Drawing.Size(53, 13);
            this.label_hardware.TabIndex = 3;
            this.label_hardware.Text = "Hardware";
            // 
            // button_hardwareStatus
            // 
            this.button_hardwareStatus.Location = new System.Drawing.Point(124, 63);
            this.button_hardwareStatus.Name = "button_hardwareStatus";
            this.button_hardwareStatus.Size = new System.Drawing.Size(60, 24);
            this.button_hardwareStatus.TabIndex = 4;
            this.button_hardwareStatus.Text = "no";
            this.button_hardwareStatus.UseVisualStyleBackColor = true;
            this.button_hardwareStatus.Click += new System.EventHandler(this.button_hardwareStatus_Click);
            // 
            // label_batteryLevel
            // 
            this.label_batteryLevel.AutoSize = true;
            this.label_batteryLevel.Location = new System.Drawing.Point(8, 97);
            this.label_batteryLevel.Name = "label_batteryLevel";
            this.label_batteryLevel.Size = new System.Drawing.Size(84, 13);
            this.label_batteryLevel.TabIndex = 5;
            this.label_batteryLevel.Text = "Battery level";
            this.label_batteryLevel.Click += new System.EventHandler(this.label_batteryLevel_Click);
            // 
            // pictureBox_bat0
            // 
            this.pictureBox_bat0.Image = global::datalogger.Properties.Resources.bat0;
            this.pictureBox_bat0.Location = new System.Drawing.Point(124, 93);
            this.pictureBox_bat0.Name = "pictureBox_bat0";
            this.pictureBox_bat0.Size = new System.Drawing.Size(40, 20);
            this.pictureBox_bat0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_bat0.TabIndex = 6;
            this.pictureBox_bat0.TabStop = false;
            this.pictureBox_bat0.Visible = false;
            // 
            // pictureBox_bat1
            // 
            this.pictureBox_bat1.Image = global::datalogger.Properties.Resources.bat1;
            this.pictureBox_bat1.Location = new System.Drawing.Point(124, 93);
            this.pictureBox_bat1.Name = "pictureBox_bat1";
            this.pictureBox_bat1.Size = new System.Drawing.Size(40, 20);
            this.pictureBox_bat1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_bat1.TabIndex = 7;
            this.pictureBox_bat1.TabStop = false;
            this.pictureBox_bat1.Visible = false;
            // 
            // pictureBox_bat2
            // 
            this.pictureBox_bat2.Image = global::datalogger.Properties.Resources.bat2;
            this.pictureBox_bat2.Location = new System.Drawing.Point(124, 93);
            this.pictureBox_bat2.Name = "pictureBox_bat2";
            this.pictureBox_bat2.Size = new System.Drawing.Size(40, 20);
            this.pictureBox_bat2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_bat2.TabIndex = 8;
            this.pictureBox_bat2.TabStop = false;
            this.pictureBox_bat2.Visible = false;
            // 
            // pictureBox_bat3
            // 
            this.pictureBox_bat3.Image = global::datalogger.Properties.Resources.bat3;
            this.pictureBox_bat3.Location = new System.Drawing.Point(124, 93);
            this.pictureBox_bat3.Name = "pictureBox_bat3";
            this.pictureBox_bat3.Size = new System.Drawing.Size(40, 20);
            this.pictureBox_bat3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_bat3.TabIndex = 9;
            this.pictureBox_bat3.TabStop = false;
            this.pictureBox_bat3.Visible = false;
            // 
            // label_vol
            // 
            this.label_vol.AutoSize = true;
            this.label_vol.Location = new System.Drawing.Point(172, 97);
            this.label_vol.Name = "label_vol";
            this.label_vol.Size = new System.Drawing.Size(28, 13);
            this.label_vol.TabIndex = 10;
            this.label_vol.Text = "VOL:";
            // 
            // label_deviceId
            // 
            this.label_deviceId.AutoSize = true;
            this.label_deviceId.Location = new System.Drawing.Point(8, 125);
            this.label_deviceId.Name = "label_deviceId";
            this.label_deviceId.Size = new System.Drawing.Size(59, 13);
            this.label_deviceId.TabIndex = 11;
            this.label_deviceId.Text = "Device ID";
            // 
            // textBox_deviceId
            // 
            this.textBox_deviceId.Location = new System.Drawing.Point(124, 122);
            this.textBox_deviceId.Name = "textBox_deviceId";
            this.textBox_deviceId.ReadOnly = true;
            this.textBox_deviceId.Size = new System.Drawing.Size(166, 20);
            this.textBox_deviceId.TabIndex = 12;
            this.textBox_deviceId.TextChanged += new System.EventHandler(this.textBox_deviceId_TextChanged);
            // 
            // label_deviceType
            // 
            this.label_deviceType.AutoSize = true;
            this.label_deviceType.Location = new System.Drawing.Point(8, 153);
            this.label_deviceType.Name = "label_deviceType";
            this.label_deviceType.Size = new System.Drawing.Size(72, 13);
            this.label_deviceType.TabIndex = 13;
            this.label_deviceType.Text = "Device type";
            // 
            // textBox_deciceType
            // 
            this.textBox_deciceType.Location = new System.Drawing.Point(124, 150);
            this.textBox_deciceType.Name = "textBox_deciceType";
            this.textBox_deciceType.ReadOnly = true;
            this.textBox_deciceType.Size = new System.Drawing.Size(166, 20);
            this.textBox_deciceType.TabIndex = 14;
            // 
            // label_deviceTime
            // 
            this.label_deviceTime.AutoSize = true;
            this.label_deviceTime.Location = new System.Drawing.Point(8, 181);
            this.label_deviceTime.Name = "label_deviceTime";
            this.label_deviceTime.Size = new System.Drawing.Size(72, 13);
            this.label_deviceTime.TabIndex = 15;
            this.label_deviceTime.Text = "Device time";
            // 
            // textBox_deviceTime
            // 
            this.textBox_deviceTime.Location = new System.Drawing.Point(124, 178);
            this.textBox_deviceTime.Name = "textBox_deviceTime";
            this.textBox_deviceTime.ReadOnly = true;
            this.textBox_deviceTime.Size = new System.Drawing.Size(166, 20);
            this.textBox_deviceTime.TabIndex = 16;
            // 
            // label_timezone
            // 
            this.label_timezone.AutoSize = true;
            this.label_timezone.Location = new System.Drawing.Point(8, 209);
            this.label_timezone.Name = "label_timezone";
            this.label_timezone.Size = new System.Drawing.Size(103, 13);
            this.label_timezone.TabIndex = 17;
            this.label_timezone.Text = "Device time zone";
            // 
            // textBox_timeZone
            // 
            this.textBox_timeZone.Location = new System.Drawing.Point(124, 206);
            this.textBox_timeZone.Name = "textBox_timeZone";
            this.textBox_timeZone.ReadOnly = true;
            this.textBox_timeZone.Size = new System.Drawing.Size(166, 20);
            this.textBox_timeZone.TabIndex = 18;
            // 
            // label_systemTime
            // 
            this.label_systemTime.AutoSize = true;
            this.label_systemTime.Location = new System.Drawing.Point(8, 237);
            this.label_systemTime.Name = "label_systemTime";
            this.label_systemTime.Size = new System.Drawing.Size(72, 13);
            this.label_systemTime.TabIndex = 19;
            this.label_systemTime.Text = "System time";
            // 
            // textBox_systemTime
            // 
            this.textBox_systemTime.Location = new System.Drawing.Point(124, 234);
            this.textBox_systemTime.Name = "textBox_systemTime";
            this.textBox_systemTime.ReadOnly = true;
            this.textBox_systemTime.Size = new System.Drawing.Size(166, 20);
            this.textBox_systemTime.TabIndex = 20;
            // 
            // label_deviceStatus
            // 
            this.label_deviceStatus.AutoSize = true;
            this.label_deviceStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_deviceStatus.Location = new System.Drawing.Point(8, 272);
            this.label_deviceStatus.Name = "label_deviceStatus";
            this.label_deviceStatus.Size = new System.Drawing.Size(105, 15);
            this.label_deviceStatus.TabIndex = 21;
            this.label_deviceStatus.Text = "DEVICE STATUS";
            // 
            // label_regData
            // 
            this.label_regData.AutoSize = true;
            this.label_regData.Location = new System.Drawing.Point(8, 301);
            this.label_regData.Name = "label_regData";
            this.label_regData.Size = new System.Drawing.Size(47, 13);
            this.label_regData.TabIndex = 22;
            this.label_regData.Text = "Records";
            // 
            // textBox_regData
            // 
            this.textBox_regData.Location = new System.Drawing.Point(124, 298);
            this.textBox_regData.Name = "textBox_regData";
            this.textBox_regData.ReadOnly = true;
            this.textBox_regData.Size = new System.Drawing.Size(166, 20);
            this.textBox_regData.TabIndex = 23;
            // 
            // label_startAt
            // 
            this.label_startAt.AutoSize = true;
            this.label_startAt.Location = new System.Drawing.Point(8, 329);
            this.label_startAt.Name = "label_startAt";
            this.label_startAt.Size = new System.Drawing.Size(53, 13);
            this.label_startAt.TabIndex = 24;
            this.label_startAt.Text = "Start at";
            // 
            // textBox_startAt
            // 
            this.textBox_startAt.Location = new System.Drawing.Point(124, 326);
            this.textBox_startAt.Name = "textBox_startAt";
            this.textBox_startAt.ReadOnly = true;
            this.textBox_startAt.Size = new System.Drawing.Size(166, 20);
            this.textBox_startAt.TabIndex = 25;
            // 
            // label_stopAt
            // 
            this.label_stopAt.AutoSize = true;
            this.label_stopAt.Location = new System.Drawing.Point(8, 357);
            this.label_stopAt.Name = "label_stopAt";
            this.label_stopAt.Size = new System.Drawing.Size(47, 13);
            this.label_stopAt.TabIndex = 26;
            this.label_stopAt.Text = "Stop at";
            // 
            // textBox_stopAt
            // 
            this.textBox_stopAt.Location = new System.Drawing.Point(124, 354);
            this.textBox_stopAt.Name = "textBox_stopAt";
            this.textBox_stopAt.ReadOnly = true;
            this.textBox_stopAt.Size = new System.Drawing.Size(166, 20);
            this.textBox_stopAt.TabIndex = 27;
            // 
            // label_alarmStatus
            // 
            this.label_alarmStatus.AutoSize = true;
            this.label_alarmStatus.Location = new System.Drawing.Point(8, 385);
            this.label_alarmStatus.Name = "label_alarmStatus";
            this.label_alarmStatus.Size = new System.Drawing.Size(78, 13);
            this.label_alarmStatus.TabIndex = 28;
            this.label_alarmStatus.Text = "Alarm status";
            // 
            // textBox_AlarmStatus
            // 
            this.textBox_AlarmStatus.Location = new System.Drawing.Point(124, 382);
            this.textBox_AlarmStatus.Name = "textBox_AlarmStatus";
            this.textBox_AlarmStatus.ReadOnly = true;
            this.textBox_AlarmStatus.Size = new System.Drawing.Size(166, 20);
            this.textBox_AlarmStatus.TabIndex = 29;
            // 
            // label_temp
            // 
            this.label_temp.AutoSize = true;
            this.label_temp.Location = new System.Drawing.Point(8, 414);
            this.label_temp.Name = "label_temp";
            this.label_temp.Size = new System.Drawing.Size(41, 13);
            this.label_temp.TabIndex = 30;
            this.label_temp.Text = "Temp.:";
            // 
            // label_hum
            // 
            this.label_hum.AutoSize = true;
            this.label_hum.Location = new System.Drawing.Point(100, 414);
            this.label_hum.Name = "label_hum";
            this.label_hum.Size = new System.Drawing.Size(35, 13);
            this.label_hum.TabIndex = 31;
            this.label_hum.Text = "Hum.:";
            // 
            // label_light
            // 
            this.label_light.AutoSize = true;
            this.label_light.Location = new System.Drawing.Point(192, 414);
            this.label_light.Name = "label_light";
            this.label_light.Size = new System.Drawing.Size(41, 13);
            this.label_light.TabIndex = 32;
            this.label_light.Text = "Light:";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(8, 442);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(282, 2);
            this.panel4.TabIndex = 33;
            // 
            // button_readDevice
            // 
            this.button_readDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_readDevice.ForeColor = System.Drawing.Color.White;
            this.button_readDevice.Location = new System.Drawing.Point(8, 454);
            this.button_readDevice.Name = "button_readDevice";
            this.button_readDevice.Size = new System.Drawing.Size(136, 44);
            this.button_readDevice.TabIndex = 34;
            this.button_readDevice.Text = "READ";
            this.button_readDevice.UseVisualStyleBackColor = true;
            this.button_readDevice.Click += new System.EventHandler(this.button_readDevice_Click);
            // 
            // button_Config
            // 
            this.button_Config.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Config.ForeColor = System.Drawing.Color.White;
            this.button_Config.Location = new System.Drawing.Point(154, 454);
            this.button_Config.Name = "button_Config";
            this.button_Config.Size = new System.Drawing.Size(136, 44);
            this.button_Config.TabIndex = 35;
            this.button_Config.Text = "SUBMIT";
            this.button_Config.UseVisualStyleBackColor = true;
            this.button_Config.Click += new System.EventHandler(this.button_Config_Click);
            // 
            // checkBox_autoConfig
            // 
            this.checkBox_autoConfig.AutoSize = true;
            this.checkBox_autoConfig.Location = new System.Drawing.Point(8, 508);
            this.checkBox_autoConfig.Name = "checkBox_autoConfig";
            this.checkBox_autoConfig.Size = new System.Drawing.Size(92, 17);
            this.checkBox_autoConfig.TabIndex = 36;
            this.checkBox_autoConfig.Text = "Auto config";
            this.checkBox_autoConfig.UseVisualStyleBackColor = true;
            this.checkBox_autoConfig.CheckedChanged += new System.EventHandler(this.checkBox_autoConfig_CheckedChanged);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label74.Location = new System.Drawing.Point(8, 528);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(276, 13);
            this.label74.TabIndex = 37;
            this.label74.Text = "configures each logger when it is plugged in";
            // 
            // button_savePresets
            // 
            this.button_savePresets.Location = new System.Drawing.Point(8, 552);
            this.button_savePresets.Name = "button_savePresets";
            this.button_savePresets.Size = new System.Drawing.Size(136, 28);
            this.button_savePresets.TabIndex = 38;
            this.button_savePresets.Text = "Save presets";
            this.button_savePresets.UseVisualStyleBackColor = true;
            this.button_savePresets.Click += new System.EventHandler(this.button_savePresets_Click);
            // 
            // button_loadPresets
            // 
            this.button_loadPresets.Location = new System.Drawing.Point(154, 552);
            this.button_loadPresets.Name = "button_loadPresets";
            this.button_loadPresets.Size = new System.Drawing.Size(136, 28);
            this.button_loadPresets.TabIndex = 39;
            this.button_loadPresets.Text = "Load presets";
            this.button_loadPresets.UseVisualStyleBackColor = true;
            this.button_loadPresets.Click += new System.EventHandler(this.button_loadPresets_Click);
            // 
            // label_new_notice
            // 
            this.label_new_notice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_new_notice.Location = new System.Drawing.Point(8, 594);
            this.label_new_notice.Name = "label_new_notice";
            this.label_new_notice.Size = new System.Drawing.Size(282, 70);
            this.label_new_notice.TabIndex = 40;
            this.label_new_notice.Text = "Notice";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox_deviceSetting);
            this.panel1.Controls.Add(this.groupBox9);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.groupBox_startType);
            this.panel1.Controls.Add(this.groupBox_alarmSetting);
            this.panel1.Controls.Add(this.groupBox7);
            this.panel1.Controls.Add(this.groupBox8);
            this.panel1.Controls.Add(this.groupBox10);
            this.panel1.Controls.Add(this.label_deviceSettings);
            this.panel1.Location = new System.Drawing.Point(316, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 540);
            this.panel1.TabIndex = 1;
            // 
            // groupBox_deviceSetting
            // 
            this.groupBox_deviceSetting.Controls.Add(this.label_tripInfo);
            this.groupBox_deviceSetting.Controls.Add(this.textBox_tripMsg);
            this.groupBox_deviceSetting.Controls.Add(this.label_logInterval);
            this.groupBox_deviceSetting.Controls.Add(this.comboBox_logInterval);
            this.groupBox_deviceSetting.Controls.Add(this.label_logIntervalMin);
            this.groupBox_deviceSetting.Controls.Add(this.label10);
            this.groupBox_deviceSetting.Controls.Add(this.comboBox_wakeupSec);
            this.groupBox_deviceSetting.Controls.Add(this.label_startDelay);
            this.groupBox_deviceSetting.Controls.Add(this.comboBox_startDelay);
            this.groupBox_deviceSetting.Controls.Add(this.label_startDelayMin);
            this.groupBox_deviceSetting.Controls.Add(this.label_stopAfter);
            this.groupBox_deviceSetting.Controls.Add(this.comboBox_cycleDays);
            this.groupBox_deviceSetting.Controls.Add(this.label_days);
            this.groupBox_deviceSetting.Controls.Add(this.comboBox_cycleHrs);
            this.groupBox_deviceSetting.Controls.Add(this.label_hrs);
            this.groupBox_deviceSetting.Controls.Add(this.comboBox_cycleMins);
            this.groupBox_deviceSetting.Controls.Add(this.label_mins);
            this.groupBox_deviceSetting.Controls.Add(this.labelLoopMode);
            this.groupBox_deviceSetting.Controls.Add(this.checkBox_loopMode);
            this.groupBox_deviceSetting.Controls.Add(this.label_usbNoStop);
            this.groupBox_deviceSetting.Controls.Add(this.checkBox_usbNoStop);
            this.groupBox_deviceSetting.Controls.Add(this.label_tempType);
            this.groupBox_deviceSetting.Controls.Add(this.panel11);
            this.groupBox_deviceSetting.Controls.Add(this.label_deviceType0);
            this.groupBox_deviceSetting.Controls.Add(this.comboBox_deviceType0);
            this.groupBox_deviceSetting.Controls.Add(this.label_sensors0);
            this.groupBox_deviceSetting.Controls.Add(this.label_deviceName);
            this.groupBox_deviceSetting.Controls.Add(this.textBox_deviceName);
            this.groupBox_deviceSetting.Location = new System.Drawing.Point(6, 4);
            this.groupBox_deviceSetting.Name = "groupBox_deviceSetting";
            this.groupBox_deviceSetting.Size = new System.Drawing.Size(458, 224);
            this.groupBox_deviceSetting.TabIndex = 0;
            this.groupBox_deviceSetting.TabStop = false;
            this.groupBox_deviceSetting.Text = "DEVICE SETTINGS";
            // 
            // label_tripInfo
            // 
            this.label_tripInfo.AutoSize = true;
            this.label_tripInfo.Location = new System.Drawing.Point(10, 23);
            this.label_tripInfo.Name = "label_tripInfo";
            this.label_tripInfo.Size = new System.Drawing.Size(66, 13);
            this.label_tripInfo.TabIndex = 0;
            this.label_tripInfo.Text = "Trip info.";
            // 
            // textBox_tripMsg
            // 
            this.textBox_tripMsg.Location = new System.Drawing.Point(130, 20);
            this.textBox_tripMsg.Name = "textBox_tripMsg";
            this.textBox_tripMsg.Size = new System.Drawing.Size(318, 20);
            this.textBox_tripMsg.TabIndex = 1;
            this.textBox_tripMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_tripMsg_KeyPress);
            this.textBox_tripMsg.Leave += new System.EventHandler(this.textBox_tripMsg_Leave);
            this.textBox_tripMsg.TextChanged += new System.EventHandler(this.textBox_tripMsg_TextChanged);
            // 
            // label_logInterval
            // 
            this.label_logInterval.AutoSize = true;
            this.label_logInterval.Location = new System.Drawing.Point(10, 48);
            this.label_logInterval.Name = "label_logInterval";
            this.label_logInterval.Size = new System.Drawing.Size(78, 13);
            this.label_logInterval.TabIndex = 2;
            this.label_logInterval.Text = "Log interval";
            // 
            // comboBox_logInterval
            // 
            this.comboBox_logInterval.FormattingEnabled = true;
            this.comboBox_logInterval.Location = new System.Drawing.Point(130, 45);
            this.comboBox_logInterval.Name = "comboBox_logInterval";
            this.comboBox_logInterval.Size = new System.Drawing.Size(56, 21);
            this.comboBox_logInterval.TabIndex = 3;
            this.comboBox_logInterval.SelectedIndexChanged += new System.EventHandler(this.comboBox_logInterval_SelectedIndexChanged);
            // 
            // label_logIntervalMin
            // 
            this.label_logIntervalMin.AutoSize = true;
            this.label_logIntervalMin.Location = new System.Drawing.Point(190, 48);
            this.label_logIntervalMin.Name = "label_logIntervalMin";
            this.label_logIntervalMin.Size = new System.Drawing.Size(22, 13);
            this.label_logIntervalMin.TabIndex = 4;
            this.label_logIntervalMin.Text = "min";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(250, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "Wake-up (s)";
            // 
            // comboBox_wakeupSec
            // 
            this.comboBox_wakeupSec.FormattingEnabled = true;
            this.comboBox_wakeupSec.Items.AddRange(new object[] {
            "NULL",
            "1",
            "2",
            "5",
            "10",
            "15",
            "20",
            "30",
            "60"});
            this.comboBox_wakeupSec.Location = new System.Drawing.Point(340, 45);
            this.comboBox_wakeupSec.Name = "comboBox_wakeupSec";
            this.comboBox_wakeupSec.Size = new System.Drawing.Size(60, 21);
            this.comboBox_wakeupSec.TabIndex = 6;
            this.comboBox_wakeupSec.Text = "NULL";
            this.comboBox_wakeupSec.SelectedIndexChanged += new System.EventHandler(this.comboBox_wakeupSec_SelectedIndexChanged);
            // 
            // label_startDelay
            // 
            this.label_startDelay.AutoSize = true;
            this.label_startDelay.Location = new System.Drawing.Point(10, 73);
            this.label_startDelay.Name = "label_startDelay";
            this.label_startDelay.Size = new System.Drawing.Size(72, 13);
            this.label_startDelay.TabIndex = 7;
            this.label_startDelay.Text = "Start delay";
            // 
            // comboBox_startDelay
            // 
            this.comboBox_startDelay.FormattingEnabled = true;
            this.comboBox_startDelay.Location = new System.Drawing.Point(130, 70);
            this.comboBox_startDelay.Name = "comboBox_startDelay";
            this.comboBox_startDelay.Size = new System.Drawing.Size(56, 21);
            this.comboBox_startDelay.TabIndex = 8;
            // 
            // label_startDelayMin
            // 
            this.label_startDelayMin.AutoSize = true;
            this.label_startDelayMin.Location = new System.Drawing.Point(190, 73);
            this.label_startDelayMin.Name = "label_startDelayMin";
            this.label_startDelayMin.Size = new System.Drawing.Size(22, 13);
            this.label_startDelayMin.TabIndex = 9;
            this.label_startDelayMin.Text = "min";
            // 
            // label_stopAfter
            // 
            this.label_stopAfter.AutoSize = true;
            this.label_stopAfter.Location = new System.Drawing.Point(10, 98);
            this.label_stopAfter.Name = "label_stopAfter";
            this.label_stopAfter.Size = new System.Drawing.Size(66, 13);
            this.label_stopAfter.TabIndex = 10;
            this.label_stopAfter.Text = "Stop after";
            // 
            // comboBox_cycleDays
            // 
            this.comboBox_cycleDays.FormattingEnabled = true;
            this.comboBox_cycleDays.Location = new System.Drawing.Point(130, 95);
            this.comboBox_cycleDays.Name = "comboBox_cycleDays";
            this.comboBox_cycleDays.Size = new System.Drawing.Size(48, 21);
            this.comboBox_cycleDays.TabIndex = 11;
            this.comboBox_cycleDays.SelectedIndexChanged += new System.EventHandler(this.comboBox_cycleDays_SelectedIndexChanged);
            // 
            // label_days
            // 
            this.label_days.AutoSize = true;
            this.label_days.Location = new System.Drawing.Point(180, 98);
            this.label_days.Name = "label_days";
            this.label_days.Size = new System.Drawing.Size(28, 13);
            this.label_days.TabIndex = 12;
            this.label_days.Text = "Days";
            // 
            // comboBox_cycleHrs
            // 
            this.comboBox_cycleHrs.FormattingEnabled = true;
            this.comboBox_cycleHrs.Location = new System.Drawing.Point(240, 95);
            this.comboBox_cycleHrs.Name = "comboBox_cycleHrs";
            this.comboBox_cycleHrs.Size = new System.Drawing.Size(40, 21);
            this.comboBox_cycleHrs.TabIndex = 13;
            this.comboBox_cycleHrs.SelectedIndexChanged += new System.EventHandler(this.comboBox_cycleHrs_SelectedIndexChanged);
            // 
            // label_hrs
            // 
            this.label_hrs.AutoSize = true;
            this.label_hrs.Location = new System.Drawing.Point(282, 98);
            this.label_hrs.Name = "label_hrs";
            this.label_hrs.Size = new System.Drawing.Size(22, 13);
            this.label_hrs.TabIndex = 14;
            this.label_hrs.Text = "Hrs";
            // 
            // comboBox_cycleMins
            // 
            this.comboBox_cycleMins.FormattingEnabled = true;
            this.comboBox_cycleMins.Location = new System.Drawing.Point(350, 95);
            this.comboBox_cycleMins.Name = "comboBox_cycleMins";
            this.comboBox_cycleMins.Size = new System.Drawing.Size(40, 21);
            this.comboBox_cycleMins.TabIndex = 15;
            this.comboBox_cycleMins.SelectedIndexChanged += new System.EventHandler(this.comboBox_cycleMins_SelectedIndexChanged);
            // 
            // label_mins
            // 
            this.label_mins.AutoSize = true;
            this.label_mins.Location = new System.Drawing.Point(392, 98);
            this.label_mins.Name = "label_mins";
            this.label_mins.Size = new System.Drawing.Size(28, 13);
            this.label_mins.TabIndex = 16;
            this.label_mins.Text = "Mins";
            // 
            // labelLoopMode
            // 
            this.labelLoopMode.AutoSize = true;
            this.labelLoopMode.Location = new System.Drawing.Point(10, 123);
            this.labelLoopMode.Name = "labelLoopMode";
            this.labelLoopMode.Size = new System.Drawing.Size(59, 13);
            this.labelLoopMode.TabIndex = 17;
            this.labelLoopMode.Text = "Loop mode";
            this.labelLoopMode.Click += new System.EventHandler(this.labelLoopMode_Click);
            // 
            // checkBox_loopMode
            // 
            this.checkBox_loopMode.AutoSize = true;
            this.checkBox_loopMode.Location = new System.Drawing.Point(130, 123);
            this.checkBox_loopMode.Name = "checkBox_loopMode";
            this.checkBox_loopMode.Size = new System.Drawing.Size(15, 14);
            this.checkBox_loopMode.TabIndex = 18;
            this.checkBox_loopMode.UseVisualStyleBackColor = true;
            this.checkBox_loopMode.CheckedChanged += new System.EventHandler(this.checkBox_loopMode_CheckedChanged);
            // 
            // label_usbNoStop
            // 
            this.label_usbNoStop.AutoSize = true;
            this.label_usbNoStop.Location = new System.Drawing.Point(250, 123);
            this.label_usbNoStop.Name = "label_usbNoStop";
            this.label_usbNoStop.Size = new System.Drawing.Size(72, 13);
            this.label_usbNoStop.TabIndex = 19;
            this.label_usbNoStop.Text = "USB no stop";
            // 
            // checkBox_usbNoStop
            // 
            this.checkBox_usbNoStop.AutoSize = true;
            this.checkBox_usbNoStop.Location = new System.Drawing.Point(340, 123);
            this.checkBox_usbNoStop.Name = "checkBox_usbNoStop";
            this.checkBox_usbNoStop.Size = new System.Drawing.Size(15, 14);
            this.checkBox_usbNoStop.TabIndex = 20;
            this.checkBox_usbNoStop.UseVisualStyleBackColor = true;
            // 
            // label_tempType
            // 
            this.label_tempType.AutoSize = true;
            this.label_tempType.Location = new System.Drawing.Point(10, 148);
            this.label_tempType.Name = "label_tempType";
            this.label_tempType.Size = new System.Drawing.Size(66, 13);
            this.label_tempType.TabIndex = 21;
            this.label_tempType.Text = "Temp. type";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.radioButton_c);
            this.panel11.Controls.Add(this.label_c);
            this.panel11.Controls.Add(this.radioButton_f);
            this.panel11.Controls.Add(this.label_f);
            this.panel11.Location = new System.Drawing.Point(130, 144);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(110, 22);
            this.panel11.TabIndex = 22;
            // 
            // radioButton_c
            // 
            this.radioButton_c.AutoSize = true;
            this.radioButton_c.Checked = true;
            this.radioButton_c.Location = new System.Drawing.Point(3, 4);
            this.radioButton_c.Name = "radioButton_c";
            this.radioButton_c.Size = new System.Drawing.Size(14, 13);
            this.radioButton_c.TabIndex = 0;
            this.radioButton_c.TabStop = true;
            this.radioButton_c.UseVisualStyleBackColor = true;
            this.radioButton_c.CheckedChanged += new System.EventHandler(this.radioButton_c_CheckedChanged);
            // 
            // label_c
            // 
            this.label_c.AutoSize = true;
            this.label_c.Location = new System.Drawing.Point(19, 4);
            this.label_c.Name = "label_c";
            this.label_c.Size = new System.Drawing.Size(10, 13);
            this.label_c.TabIndex = 1;
            this.label_c.Text = "℃";
            // 
            // radioButton_f
            // 
            this.radioButton_f.AutoSize = true;
            this.radioButton_f.Location = new System.Drawing.Point(55, 4);
            this.radioButton_f.Name = "radioButton_f";
            this.radioButton_f.Size = new System.Drawing.Size(14, 13);
            this.radioButton_f.TabIndex = 2;
            this.radioButton_f.UseVisualStyleBackColor = true;
            this.radioButton_f.CheckedChanged += new System.EventHandler(this.radioButton_f_CheckedChanged);
            // 
            // label_f
            // 
            this.label_f.AutoSize = true;
            this.label_f.Location = new System.Drawing.Point(71, 4);
            this.label_f.Name = "label_f";
            this.label_f.Size = new System.Drawing.Size(10, 13);
            this.label_f.TabIndex = 3;
            this.label_f.Text = "℉";
            // 
            // label_deviceType0
            // 
            this.label_deviceType0.AutoSize = true;
            this.label_deviceType0.Location = new System.Drawing.Point(10, 173);
            this.label_deviceType0.Name = "label_deviceType0";
            this.label_deviceType0.Size = new System.Drawing.Size(72, 13);
            this.label_deviceType0.TabIndex = 23;
            this.label_deviceType0.Text = "Device type";
            // 
            // comboBox_deviceType0
            // 
            this.comboBox_deviceType0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_deviceType0.FormattingEnabled = true;
            this.comboBox_deviceType0.Location = new System.Drawing.Point(130, 170);
            this.comboBox_deviceType0.Name = "comboBox_deviceType0";
            this.comboBox_deviceType0.Size = new System.Drawing.Size(110, 21);
            this.comboBox_deviceType0.TabIndex = 24;
            // 
            // label_sensors0
            // 
            this.label_sensors0.AutoSize = true;
            this.label_sensors0.Location = new System.Drawing.Point(250, 173);
            this.label_sensors0.Name = "label_sensors0";
            this.label_sensors0.Size = new System.Drawing.Size(115, 13);
            this.label_sensors0.TabIndex = 25;
            this.label_sensors0.Text = "(sensors recorded)";
            // 
            // label_deviceName
            // 
            this.label_deviceName.AutoSize = true;
            this.label_deviceName.Location = new System.Drawing.Point(10, 198);
            this.label_deviceName.Name = "label_deviceName";
            this.label_deviceName.Size = new System.Drawing.Size(72, 13);
            this.label_deviceName.TabIndex = 26;
            this.label_deviceName.Text = "Device name";
            // 
            // textBox_deviceName
            // 
            this.textBox_deviceName.Location = new System.Drawing.Point(130, 195);
            this.textBox_deviceName.Name = "textBox_deviceName";
            this.textBox_deviceName.Size = new System.Drawing.Size(318, 20);
            this.textBox_deviceName.TabIndex = 27;
            this.textBox_deviceName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_deviceName_KeyPress);
            this.textBox_deviceName.Leave += new System.EventHandler(this.textBox_deviceName_Leave);
            this.textBox_deviceName.TextChanged += new System.EventHandler(this.textBox_deviceName_TextChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label_timeFormat);
            this.groupBox9.Controls.Add(this.comboBox_timeFormat);
            this.groupBox9.Controls.Add(this.label_timeZone1);
            this.groupBox9.Controls.Add(this.comboBox_timeZone);
            this.groupBox9.Controls.Add(this.label_utcx);
            this.groupBox9.Controls.Add(this.label_pdfLan);
            this.groupBox9.Controls.Add(this.comboBox_pdfLan);
            this.groupBox9.Controls.Add(this.checkBox_pdfLanOnlyEnglish);
            this.groupBox9.Controls.Add(this.label_pdfType);
            this.groupBox9.Controls.Add(this.comboBox_pdfType);
            this.groupBox9.Controls.Add(this.label_csv);
            this.groupBox9.Controls.Add(this.comboBox_csvType);
            this.groupBox9.Controls.Add(this.label_pdfPassword);
            this.groupBox9.Controls.Add(this.textBox_pdfPassword);
            this.groupBox9.Controls.Add(this.label_devicePassword);
            this.groupBox9.Controls.Add(this.textBox_devicePassword);
            this.groupBox9.Location = new System.Drawing.Point(6, 232);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(458, 150);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "REPORT";
            // 
            // label_timeFormat
            // 
            this.label_timeFormat.AutoSize = true;
            this.label_timeFormat.Location = new System.Drawing.Point(10, 23);
            this.label_timeFormat.Name = "label_timeFormat";
            this.label_timeFormat.Size = new System.Drawing.Size(72, 13);
            this.label_timeFormat.TabIndex = 0;
            this.label_timeFormat.Text = "Time format";
            // 
            // comboBox_timeFormat
            // 
            this.comboBox_timeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_timeFormat.FormattingEnabled = true;
            this.comboBox_timeFormat.Items.AddRange(new object[] {
            "DD/MM/YY",
            "MM/DD/YY",
            "YY/MM/DD"});
            this.comboBox_timeFormat.Location = new System.Drawing.Point(130, 20);
            this.comboBox_timeFormat.Name = "comboBox_timeFormat";
            this.comboBox_timeFormat.Size = new System.Drawing.Size(110, 21);
            this.comboBox_timeFormat.TabIndex = 1;
            // 
            // label_timeZone1
            // 
            this.label_timeZone1.AutoSize = true;
            this.label_timeZone1.Location = new System.Drawing.Point(10, 48);
            this.label_timeZone1.Name = "label_timeZone1";
            this.label_timeZone1.Size = new System.Drawing.Size(59, 13);
            this.label_timeZone1.TabIndex = 2;
            this.label_timeZone1.Text = "Time zone";
            // 
            // comboBox_timeZone
            // 
            this.comboBox_timeZone.FormattingEnabled = true;
            this.comboBox_timeZone.Items.AddRange(new object[] {
            "UTC-12",
            "UTC-11",
            "UTC-10",
            "UTC-9:30",
            "UTC-9",
            "UTC-8",
            "UTC-7",
            "UTC-6",
            "UTC-5",
            "UTC-4",
            "UTC-3:30",
            "UTC-3",
            "UTC-2",
            "UTC-1",
            "UTC",
            "UTC+1",
            "UTC+2",
            "UTC+3",
            "UTC+3:30",
            "UTC+4",
            "UTC+4:30",
            "UTC+5",
            "UTC+5:30",
            "UTC+5:45",
            "UTC+6",
            "UTC+6:30",
            "UTC+7",
            "UTC+8",
            "UTC+8:45",
            "UTC+9",
            "UTC+9:30",
            "UTC+10",
            "UTC+10:30",
            "UTC+11",
            "UTC+12",
            "UTC+12:45",
            "UTC+13",
            "UTC+14"});
            this.comboBox_timeZone.Location = new System.Drawing.Point(130, 45);
            this.comboBox_timeZone.Name = "comboBox_timeZone";
            this.comboBox_timeZone.Size = new System.Drawing.Size(90, 21);
            this.comboBox_timeZone.TabIndex = 3;
            this.comboBox_timeZone.SelectedIndexChanged += new System.EventHandler(this.comboBox_timeZone_SelectedIndexChanged);
            // 
            // label_utcx
            // 
            this.label_utcx.AutoSize = true;
            this.label_utcx.Location = new System.Drawing.Point(226, 48);
            this.label_utcx.Name = "label_utcx";
            this.label_utcx.Size = new System.Drawing.Size(22, 13);
            this.label_utcx.TabIndex = 4;
            this.label_utcx.Text = "UTC";
            // 
            // label_pdfLan
            // 
            this.label_pdfLan.AutoSize = true;
            this.label_pdfLan.Location = new System.Drawing.Point(10, 73);
            this.label_pdfLan.Name = "label_pdfLan";
            this.label_pdfLan.Size = new System.Drawing.Size(78, 13);
            this.label_pdfLan.TabIndex = 5;
            this.label_pdfLan.Text = "PDF language";
            // 
            // comboBox_pdfLan
            // 
            this.comboBox_pdfLan.FormattingEnabled = true;
            this.comboBox_pdfLan.Location = new System.Drawing.Point(130, 70);
            this.comboBox_pdfLan.Name = "comboBox_pdfLan";
            this.comboBox_pdfLan.Size = new System.Drawing.Size(110, 21);
            this.comboBox_pdfLan.TabIndex = 6;
            this.comboBox_pdfLan.SelectedIndexChanged += new System.EventHandler(this.comboBox_pdfLan_SelectedIndexChanged);
            // 
            // checkBox_pdfLanOnlyEnglish
            // 
            this.checkBox_pdfLanOnlyEnglish.AutoSize = true;
            this.checkBox_pdfLanOnlyEnglish.Location = new System.Drawing.Point(250, 72);
            this.checkBox_pdfLanOnlyEnglish.Name = "checkBox_pdfLanOnlyEnglish";
            this.checkBox_pdfLanOnlyEnglish.Size = new System.Drawing.Size(98, 17);
            this.checkBox_pdfLanOnlyEnglish.TabIndex = 7;
            this.checkBox_pdfLanOnlyEnglish.Text = "English only";
            this.checkBox_pdfLanOnlyEnglish.UseVisualStyleBackColor = true;
            // 
            // label_pdfType
            // 
            this.label_pdfType.AutoSize = true;
            this.label_pdfType.Location = new System.Drawing.Point(10, 98);
            this.label_pdfType.Name = "label_pdfType";
            this.label_pdfType.Size = new System.Drawing.Size(53, 13);
            this.label_pdfType.TabIndex = 8;
            this.label_pdfType.Text = "PDF type";
            // 
            // comboBox_pdfType
            // 
            this.comboBox_pdfType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pdfType.FormattingEnabled = true;
            this.comboBox_pdfType.Items.AddRange(new object[] {
            "Complex",
            "Simple"});
            this.comboBox_pdfType.Location = new System.Drawing.Point(130, 95);
            this.comboBox_pdfType.Name = "comboBox_pdfType";
            this.comboBox_pdfType.Size = new System.Drawing.Size(110, 21);
            this.comboBox_pdfType.TabIndex = 9;
            // 
            // label_csv
            // 
            this.label_csv.AutoSize = true;
            this.label_csv.Location = new System.Drawing.Point(250, 98);
            this.label_csv.Name = "label_csv";
            this.label_csv.Size = new System.Drawing.Size(84, 13);
            this.label_csv.TabIndex = 10;
            this.label_csv.Text = "CSV delimiter";
            // 
            // comboBox_csvType
            // 
            this.comboBox_csvType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_csvType.FormattingEnabled = true;
            this.comboBox_csvType.Items.AddRange(new object[] {
            ",",
            ";"});
            this.comboBox_csvType.Location = new System.Drawing.Point(370, 95);
            this.comboBox_csvType.Name = "comboBox_csvType";
            this.comboBox_csvType.Size = new System.Drawing.Size(44, 21);
            this.comboBox_csvType.TabIndex = 11;
            // 
            // label_pdfPassword
            // 
            this.label_pdfPassword.AutoSize = true;
            this.label_pdfPassword.Location = new System.Drawing.Point(10, 123);
            this.label_pdfPassword.Name = "label_pdfPassword";
            this.label_pdfPassword.Size = new System.Drawing.Size(78, 13);
            this.label_pdfPassword.TabIndex = 12;
            this.label_pdfPassword.Text = "PDF password";
            // 
            // textBox_pdfPassword
            // 
            this.textBox_pdfPassword.Location = new System.Drawing.Point(130, 120);
            this.textBox_pdfPassword.Name = "textBox_pdfPassword";
            this.textBox_pdfPassword.Size = new System.Drawing.Size(110, 20);
            this.textBox_pdfPassword.TabIndex = 13;
            this.textBox_pdfPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_pdfPassword_KeyPress);
            this.textBox_pdfPassword.Leave += new System.EventHandler(this.textBox_pdfPassword_Leave);
            // 
            // label_devicePassword
            // 
            this.label_devicePassword.AutoSize = true;
            this.label_devicePassword.Location = new System.Drawing.Point(250, 123);
            this.label_devicePassword.Name = "label_devicePassword";
            this.label_devicePassword.Size = new System.Drawing.Size(115, 13);
            this.label_devicePassword.TabIndex = 14;
            this.label_devicePassword.Text = "Password(6 digits)";
            // 
            // textBox_devicePassword
            // 
            this.textBox_devicePassword.Location = new System.Drawing.Point(370, 120);
            this.textBox_devicePassword.Name = "textBox_devicePassword";
            this.textBox_devicePassword.Size = new System.Drawing.Size(78, 20);
            this.textBox_devicePassword.TabIndex = 15;
            this.textBox_devicePassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_devicePassword_KeyPress);
            this.textBox_devicePassword.Leave += new System.EventHandler(this.textBox_devicePassword_Leave);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label_bleTimeout);
            this.groupBox6.Controls.Add(this.comboBox_bleTimeout);
            this.groupBox6.Controls.Add(this.label_forbid);
            this.groupBox6.Controls.Add(this.label_ledFre);
            this.groupBox6.Controls.Add(this.comboBox_ledFre);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.comboBox_txPower);
            this.groupBox6.Controls.Add(this.label_manualStop);
            this.groupBox6.Controls.Add(this.checkBox_manualStop);
            this.groupBox6.Controls.Add(this.label_manualRestart);
            this.groupBox6.Controls.Add(this.checkBox_restart);
            this.groupBox6.Controls.Add(this.label_bleDisable);
            this.groupBox6.Controls.Add(this.checkBox_bleCheck);
            this.groupBox6.Controls.Add(this.label_lightDisable);
            this.groupBox6.Controls.Add(this.checkBox_light_disable);
            this.groupBox6.Controls.Add(this.label_advWhenConfigorNull);
            this.groupBox6.Controls.Add(this.checkBox_nullOrConfigAdv);
            this.groupBox6.Controls.Add(this.label_disableAlwaysOn);
            this.groupBox6.Controls.Add(this.checkBox_displayOn);
            this.groupBox6.Location = new System.Drawing.Point(6, 386);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(458, 146);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "BLE / DISPLAY";
            // 
            // label_bleTimeout
            // 
            this.label_bleTimeout.AutoSize = true;
            this.label_bleTimeout.Location = new System.Drawing.Point(10, 23);
            this.label_bleTimeout.Name = "label_bleTimeout";
            this.label_bleTimeout.Size = new System.Drawing.Size(72, 13);
            this.label_bleTimeout.TabIndex = 0;
            this.label_bleTimeout.Text = "BLE timeout";
            // 
            // comboBox_bleTimeout
            // 
            this.comboBox_bleTimeout.FormattingEnabled = true;
            this.comboBox_bleTimeout.Location = new System.Drawing.Point(170, 20);
            this.comboBox_bleTimeout.Name = "comboBox_bleTimeout";
            this.comboBox_bleTimeout.Size = new System.Drawing.Size(60, 21);
            this.comboBox_bleTimeout.TabIndex = 1;
            this.comboBox_bleTimeout.SelectedIndexChanged += new System.EventHandler(this.comboBox_bleTimeout_SelectedIndexChanged);
            // 
            // label_forbid
            // 
            this.label_forbid.AutoSize = true;
            this.label_forbid.Location = new System.Drawing.Point(236, 23);
            this.label_forbid.Name = "label_forbid";
            this.label_forbid.Size = new System.Drawing.Size(140, 13);
            this.label_forbid.TabIndex = 2;
            this.label_forbid.Text = "(ON = never times out)";
            // 
            // label_ledFre
            // 
            this.label_ledFre.AutoSize = true;
            this.label_ledFre.Location = new System.Drawing.Point(10, 47);
            this.label_ledFre.Name = "label_ledFre";
            this.label_ledFre.Size = new System.Drawing.Size(72, 13);
            this.label_ledFre.TabIndex = 3;
            this.label_ledFre.Text = "LED Fre.(s)";
            // 
            // comboBox_ledFre
            // 
            this.comboBox_ledFre.FormattingEnabled = true;
            this.comboBox_ledFre.Items.AddRange(new object[] {
            "OFF",
            "1",
            "2",
            "3",
            "5",
            "10",
            "15",
            "20",
            "30",
            "60",
            "120"});
            this.comboBox_ledFre.Location = new System.Drawing.Point(170, 44);
            this.comboBox_ledFre.Name = "comboBox_ledFre";
            this.comboBox_ledFre.Size = new System.Drawing.Size(60, 21);
            this.comboBox_ledFre.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(236, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "TX power (dBm)";
            // 
            // comboBox_txPower
            // 
            this.comboBox_txPower.FormattingEnabled = true;
            this.comboBox_txPower.Items.AddRange(new object[] {
            "-20",
            "-16",
            "-12",
            "-8",
            "-4",
            "0",
            "3",
            "4"});
            this.comboBox_txPower.Location = new System.Drawing.Point(390, 44);
            this.comboBox_txPower.Name = "comboBox_txPower";
            this.comboBox_txPower.Size = new System.Drawing.Size(58, 21);
            this.comboBox_txPower.TabIndex = 6;
            // 
            // label_manualStop
            // 
            this.label_manualStop.AutoSize = true;
            this.label_manualStop.Location = new System.Drawing.Point(10, 71);
            this.label_manualStop.Name = "label_manualStop";
            this.label_manualStop.Size = new System.Drawing.Size(72, 13);
            this.label_manualStop.TabIndex = 7;
            this.label_manualStop.Text = "Manual stop";
            // 
            // checkBox_manualStop
            // 
            this.checkBox_manualStop.AutoSize = true;
            this.checkBox_manualStop.Location = new System.Drawing.Point(170, 71);
            this.checkBox_manualStop.Name = "checkBox_manualStop";
            this.checkBox_manualStop.Size = new System.Drawing.Size(15, 14);
            this.checkBox_manualStop.TabIndex = 8;
            this.checkBox_manualStop.UseVisualStyleBackColor = true;
            // 
            // label_manualRestart
            // 
            this.label_manualRestart.AutoSize = true;
            this.label_manualRestart.Location = new System.Drawing.Point(236, 71);
            this.label_manualRestart.Name = "label_manualRestart";
            this.label_manualRestart.Size = new System.Drawing.Size(90, 13);
            this.label_manualRestart.TabIndex = 9;
            this.label_manualRestart.Text = "Manual restart";
            // 
            // checkBox_restart
            // 
            this.checkBox_restart.AutoSize = true;
            this.checkBox_restart.Location = new System.Drawing.Point(430, 71);
            this.checkBox_restart.Name = "checkBox_restart";
            this.checkBox_restart.Size = new System.Drawing.Size(15, 14);
            this.checkBox_restart.TabIndex = 10;
            this.checkBox_restart.UseVisualStyleBackColor = true;
            // 
            // label_bleDisable
            // 
            this.label_bleDisable.AutoSize = true;
            this.label_bleDisable.Location = new System.Drawing.Point(10, 95);
            this.label_bleDisable.Name = "label_bleDisable";
            this.label_bleDisable.Size = new System.Drawing.Size(72, 13);
            this.label_bleDisable.TabIndex = 11;
            this.label_bleDisable.Text = "BLE disable";
            // 
            // checkBox_bleCheck
            // 
            this.checkBox_bleCheck.AutoSize = true;
            this.checkBox_bleCheck.Location = new System.Drawing.Point(170, 95);
            this.checkBox_bleCheck.Name = "checkBox_bleCheck";
            this.checkBox_bleCheck.Size = new System.Drawing.Size(15, 14);
            this.checkBox_bleCheck.TabIndex = 12;
            this.checkBox_bleCheck.UseVisualStyleBackColor = true;
            // 
            // label_lightDisable
            // 
            this.label_lightDisable.AutoSize = true;
            this.label_lightDisable.Location = new System.Drawing.Point(236, 95);
            this.label_lightDisable.Name = "label_lightDisable";
            this.label_lightDisable.Size = new System.Drawing.Size(84, 13);
            this.label_lightDisable.TabIndex = 13;
            this.label_lightDisable.Text = "Light disable";
            // 
            // checkBox_light_disable
            // 
            this.checkBox_light_disable.AutoSize = true;
            this.checkBox_light_disable.Location = new System.Drawing.Point(430, 95);
            this.checkBox_light_disable.Name = "checkBox_light_disable";
            this.checkBox_light_disable.Size = new System.Drawing.Size(15, 14);
            this.checkBox_light_disable.TabIndex = 14;
            this.checkBox_light_disable.UseVisualStyleBackColor = true;
            // 
            // label_advWhenConfigorNull
            // 
            this.label_advWhenConfigorNull.AutoSize = true;
            this.label_advWhenConfigorNull.Location = new System.Drawing.Point(10, 119);
            this.label_advWhenConfigorNull.Name = "label_advWhenConfigorNull";
            this.label_advWhenConfigorNull.Size = new System.Drawing.Size(152, 13);
            this.label_advWhenConfigorNull.TabIndex = 15;
            this.label_advWhenConfigorNull.Text = "Config state adv timeout";
            // 
            // checkBox_nullOrConfigAdv
            // 
            this.checkBox_nullOrConfigAdv.AutoSize = true;
            this.checkBox_nullOrConfigAdv.Location = new System.Drawing.Point(170, 119);
            this.checkBox_nullOrConfigAdv.Name = "checkBox_nullOrConfigAdv";
            this.checkBox_nullOrConfigAdv.Size = new System.Drawing.Size(15, 14);
            this.checkBox_nullOrConfigAdv.TabIndex = 16;
            this.checkBox_nullOrConfigAdv.UseVisualStyleBackColor = true;
            // 
            // label_disableAlwaysOn
            // 
            this.label_disableAlwaysOn.AutoSize = true;
            this.label_disableAlwaysOn.Location = new System.Drawing.Point(236, 119);
            this.label_disableAlwaysOn.Name = "label_disableAlwaysOn";
            this.label_disableAlwaysOn.Size = new System.Drawing.Size(109, 13);
            this.label_disableAlwaysOn.TabIndex = 17;
            this.label_disableAlwaysOn.Text = "Display always on";
            // 
            // checkBox_displayOn
            // 
            this.checkBox_displayOn.AutoSize = true;
            this.checkBox_displayOn.Location = new System.Drawing.Point(430, 119);
            this.checkBox_displayOn.Name = "checkBox_displayOn";
            this.checkBox_displayOn.Size = new System.Drawing.Size(15, 14);
            this.checkBox_displayOn.TabIndex = 18;
            this.checkBox_displayOn.UseVisualStyleBackColor = true;
            // 
            // groupBox_startType
            // 
            this.groupBox_startType.Controls.Add(this.radioButton_startByButton);
            this.groupBox_startType.Controls.Add(this.label_startByButton);
            this.groupBox_startType.Controls.Add(this.radioButton_startByTime);
            this.groupBox_startType.Controls.Add(this.label_startByTime);
            this.groupBox_startType.Controls.Add(this.dateTimePicker_startTime);
            this.groupBox_startType.Controls.Add(this.checkBox_newTimeStart);
            this.groupBox_startType.Controls.Add(this.radioButton_startByTemp);
            this.groupBox_startType.Controls.Add(this.label_startByTemp);
            this.groupBox_startType.Controls.Add(this.comboBox_tempStartType);
            this.groupBox_startType.Controls.Add(this.comboBox_tempStartTemp);
            this.groupBox_startType.Controls.Add(this.pictureBox1);
            this.groupBox_startType.Controls.Add(this.checkBox_tempStartTimeOut);
            this.groupBox_startType.Controls.Add(this.label_startTempAnyway);
            this.groupBox_startType.Controls.Add(this.label_startTempAfter);
            this.groupBox_startType.Controls.Add(this.comboBox_tempStartTimeOut);
            this.groupBox_startType.Controls.Add(this.label_startTempMin);
            this.groupBox_startType.Location = new System.Drawing.Point(472, 4);
            this.groupBox_startType.Name = "groupBox_startType";
            this.groupBox_startType.Size = new System.Drawing.Size(462, 132);
            this.groupBox_startType.TabIndex = 3;
            this.groupBox_startType.TabStop = false;
            this.groupBox_startType.Text = "Start type";
            // 
            // radioButton_startByButton
            // 
            this.radioButton_startByButton.AutoSize = true;
            this.radioButton_startByButton.Checked = true;
            this.radioButton_startByButton.Location = new System.Drawing.Point(10, 22);
            this.radioButton_startByButton.Name = "radioButton_startByButton";
            this.radioButton_startByButton.Size = new System.Drawing.Size(14, 13);
            this.radioButton_startByButton.TabIndex = 0;
            this.radioButton_startByButton.TabStop = true;
            this.radioButton_startByButton.UseVisualStyleBackColor = true;
            this.radioButton_startByButton.CheckedChanged += new System.EventHandler(this.radioButton_startByButton_CheckedChanged);
            // 
            // label_startByButton
            // 
            this.label_startByButton.AutoSize = true;
            this.label_startByButton.Location = new System.Drawing.Point(28, 22);
            this.label_startByButton.Name = "label_startByButton";
            this.label_startByButton.Size = new System.Drawing.Size(97, 13);
            this.label_startByButton.TabIndex = 1;
            this.label_startByButton.Text = "Start by button";
            // 
            // radioButton_startByTime
            // 
            this.radioButton_startByTime.AutoSize = true;
            this.radioButton_startByTime.Location = new System.Drawing.Point(10, 47);
            this.radioButton_startByTime.Name = "radioButton_startByTime";
            this.radioButton_startByTime.Size = new System.Drawing.Size(14, 13);
            this.radioButton_startByTime.TabIndex = 2;
            this.radioButton_startByTime.UseVisualStyleBackColor = true;
            this.radioButton_startByTime.CheckedChanged += new System.EventHandler(this.radioButton_startByTime_CheckedChanged);
            // 
            // label_startByTime
            // 
            this.label_startByTime.AutoSize = true;
            this.label_startByTime.Location = new System.Drawing.Point(28, 47);
            this.label_startByTime.Name = "label_startByTime";
            this.label_startByTime.Size = new System.Drawing.Size(84, 13);
            this.label_startByTime.TabIndex = 3;
            this.label_startByTime.Text = "Start by time";
            // 
            // dateTimePicker_startTime
            // 
            this.dateTimePicker_startTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker_startTime.Enabled = false;
            this.dateTimePicker_startTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_startTime.Location = new System.Drawing.Point(150, 44);
            this.dateTimePicker_startTime.Name = "dateTimePicker_startTime";
            this.dateTimePicker_startTime.Size = new System.Drawing.Size(160, 20);
            this.dateTimePicker_startTime.TabIndex = 4;
            // 
            // checkBox_newTimeStart
            // 
            this.checkBox_newTimeStart.AutoSize = true;
            this.checkBox_newTimeStart.Location = new System.Drawing.Point(320, 46);
            this.checkBox_newTimeStart.Name = "checkBox_newTimeStart";
            this.checkBox_newTimeStart.Size = new System.Drawing.Size(110, 17);
            this.checkBox_newTimeStart.TabIndex = 5;
            this.checkBox_newTimeStart.Text = "New time start";
            this.checkBox_newTimeStart.UseVisualStyleBackColor = true;
            // 
            // radioButton_startByTemp
            // 
            this.radioButton_startByTemp.AutoSize = true;
            this.radioButton_startByTemp.Location = new System.Drawing.Point(10, 72);
            this.radioButton_startByTemp.Name = "radioButton_startByTemp";
            this.radioButton_startByTemp.Size = new System.Drawing.Size(14, 13);
            this.radioButton_startByTemp.TabIndex = 6;
            this.radioButton_startByTemp.UseVisualStyleBackColor = true;
            this.radioButton_startByTemp.CheckedChanged += new System.EventHandler(this.radioButton_startByTemp_CheckedChanged);
            // 
            // label_startByTemp
            // 
            this.label_startByTemp.AutoSize = true;
            this.label_startByTemp.Location = new System.Drawing.Point(28, 72);
            this.label_startByTemp.Name = "label_startByTemp";
            this.label_startByTemp.Size = new System.Drawing.Size(90, 13);
            this.label_startByTemp.TabIndex = 7;
            this.label_startByTemp.Text = "Start by temp.";
            // 
            // comboBox_tempStartType
            // 
            this.comboBox_tempStartType.Enabled = false;
            this.comboBox_tempStartType.FormattingEnabled = true;
            this.comboBox_tempStartType.Items.AddRange(new object[] {
            ">",
            "<"});
            this.comboBox_tempStartType.Location = new System.Drawing.Point(150, 69);
            this.comboBox_tempStartType.Name = "comboBox_tempStartType";
            this.comboBox_tempStartType.Size = new System.Drawing.Size(40, 21);
            this.comboBox_tempStartType.TabIndex = 8;
            // 
            // comboBox_tempStartTemp
            // 
            this.comboBox_tempStartTemp.Enabled = false;
            this.comboBox_tempStartTemp.FormattingEnabled = true;
            this.comboBox_tempStartTemp.Location = new System.Drawing.Point(196, 69);
            this.comboBox_tempStartTemp.Name = "comboBox_tempStartTemp";
            this.comboBox_tempStartTemp.Size = new System.Drawing.Size(60, 21);
            this.comboBox_tempStartTemp.TabIndex = 9;
            this.comboBox_tempStartTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_tempStartTemp_KeyPress);
            this.comboBox_tempStartTemp.Leave += new System.EventHandler(this.comboBox_tempStartTemp_Leave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(262, 69);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(21, 21);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // checkBox_tempStartTimeOut
            // 
            this.checkBox_tempStartTimeOut.AutoSize = true;
            this.checkBox_tempStartTimeOut.Enabled = false;
            this.checkBox_tempStartTimeOut.Location = new System.Drawing.Point(28, 99);
            this.checkBox_tempStartTimeOut.Name = "checkBox_tempStartTimeOut";
            this.checkBox_tempStartTimeOut.Size = new System.Drawing.Size(15, 14);
            this.checkBox_tempStartTimeOut.TabIndex = 11;
            this.checkBox_tempStartTimeOut.UseVisualStyleBackColor = true;
            this.checkBox_tempStartTimeOut.CheckedChanged += new System.EventHandler(this.checkBox_tempStartTimeOut_CheckedChanged);
            // 
            // label_startTempAnyway
            // 
            this.label_startTempAnyway.AutoSize = true;
            this.label_startTempAnyway.Location = new System.Drawing.Point(46, 99);
            this.label_startTempAnyway.Name = "label_startTempAnyway";
            this.label_startTempAnyway.Size = new System.Drawing.Size(103, 13);
            this.label_startTempAnyway.TabIndex = 12;
            this.label_startTempAnyway.Text = "Or any way start";
            // 
            // label_startTempAfter
            // 
            this.label_startTempAfter.AutoSize = true;
            this.label_startTempAfter.Location = new System.Drawing.Point(150, 99);
            this.label_startTempAfter.Name = "label_startTempAfter";
            this.label_startTempAfter.Size = new System.Drawing.Size(35, 13);
            this.label_startTempAfter.TabIndex = 13;
            this.label_startTempAfter.Text = "after";
            // 
            // comboBox_tempStartTimeOut
            // 
            this.comboBox_tempStartTimeOut.Enabled = false;
            this.comboBox_tempStartTimeOut.FormattingEnabled = true;
            this.comboBox_tempStartTimeOut.Location = new System.Drawing.Point(196, 96);
            this.comboBox_tempStartTimeOut.Name = "comboBox_tempStartTimeOut";
            this.comboBox_tempStartTimeOut.Size = new System.Drawing.Size(60, 21);
            this.comboBox_tempStartTimeOut.TabIndex = 14;
            // 
            // label_startTempMin
            // 
            this.label_startTempMin.AutoSize = true;
            this.label_startTempMin.Location = new System.Drawing.Point(262, 99);
            this.label_startTempMin.Name = "label_startTempMin";
            this.label_startTempMin.Size = new System.Drawing.Size(22, 13);
            this.label_startTempMin.TabIndex = 15;
            this.label_startTempMin.Text = "min";
            // 
            // groupBox_alarmSetting
            // 
            this.groupBox_alarmSetting.Controls.Add(this.groupBox_temp);
            this.groupBox_alarmSetting.Controls.Add(this.groupBox_hum);
            this.groupBox_alarmSetting.Location = new System.Drawing.Point(472, 140);
            this.groupBox_alarmSetting.Name = "groupBox_alarmSetting";
            this.groupBox_alarmSetting.Size = new System.Drawing.Size(462, 296);
            this.groupBox_alarmSetting.TabIndex = 4;
            this.groupBox_alarmSetting.TabStop = false;
            this.groupBox_alarmSetting.Text = "ALARM SETTINGS";
            // 
            // groupBox_temp
            // 
            this.groupBox_temp.Controls.Add(this.label_tempAlarmThreshold);
            this.groupBox_temp.Controls.Add(this.label_tempAlarmDelay);
            this.groupBox_temp.Controls.Add(this.label_tempAlarmType);
            this.groupBox_temp.Controls.Add(this.checkBox_H2);
            this.groupBox_temp.Controls.Add(this.label_tempAlarmH2);
            this.groupBox_temp.Controls.Add(this.comboBox_H2Temp);
            this.groupBox_temp.Controls.Add(this.label_H2TempAlarmCF);
            this.groupBox_temp.Controls.Add(this.comboBox_H2DelayHrs);
            this.groupBox_temp.Controls.Add(this.label_H2TempAlarmHrs);
            this.groupBox_temp.Controls.Add(this.comboBox_H2DelayMins);
            this.groupBox_temp.Controls.Add(this.label_H2TempAlarmMin);
            this.groupBox_temp.Controls.Add(this.comboBox_H2AlarmType);
            this.groupBox_temp.Controls.Add(this.checkBox_H1);
            this.groupBox_temp.Controls.Add(this.label_tempAlarmH1);
            this.groupBox_temp.Controls.Add(this.comboBox_H1Temp);
            this.groupBox_temp.Controls.Add(this.label_H1TempAlarmCF);
            this.groupBox_temp.Controls.Add(this.comboBox_H1DelayHrs);
            this.groupBox_temp.Controls.Add(this.label_H1TempAlarmHrs);
            this.groupBox_temp.Controls.Add(this.comboBox_H1DelayMins);
            this.groupBox_temp.Controls.Add(this.label_H1TempAlarmMin);
            this.groupBox_temp.Controls.Add(this.comboBox_H1AlarmType);
            this.groupBox_temp.Controls.Add(this.checkBox_L1);
            this.groupBox_temp.Controls.Add(this.label_tempAlarmL1);
            this.groupBox_temp.Controls.Add(this.comboBox_L1Temp);
            this.groupBox_temp.Controls.Add(this.label_L1TempAlarmCF);
            this.groupBox_temp.Controls.Add(this.comboBox_L1DelayHrs);
            this.groupBox_temp.Controls.Add(this.label_L1TempAlarmHrs);
            this.groupBox_temp.Controls.Add(this.comboBox_L1DelayMins);
            this.groupBox_temp.Controls.Add(this.label_L1TempAlarmMin);
            this.groupBox_temp.Controls.Add(this.comboBox_L1AlarmType);
            this.groupBox_temp.Controls.Add(this.checkBox_L2);
            this.groupBox_temp.Controls.Add(this.label_tempAlarmL2);
            this.groupBox_temp.Controls.Add(this.comboBox_L2Temp);
            this.groupBox_temp.Controls.Add(this.label_L2TempAlarmCF);
            this.groupBox_temp.Controls.Add(this.comboBox_L2DelayHrs);
            this.groupBox_temp.Controls.Add(this.label_L2TempAlarmHrs);
            this.groupBox_temp.Controls.Add(this.comboBox_L2DelayMins);
            this.groupBox_temp.Controls.Add(this.label_L2TempAlarmMin);
            this.groupBox_temp.Controls.Add(this.comboBox_L2AlarmType);
            this.groupBox_temp.Controls.Add(this.label_alarmTemperature);
            this.groupBox_temp.Location = new System.Drawing.Point(8, 18);
            this.groupBox_temp.Name = "groupBox_temp";
            this.groupBox_temp.Size = new System.Drawing.Size(446, 170);
            this.groupBox_temp.TabIndex = 0;
            this.groupBox_temp.TabStop = false;
            this.groupBox_temp.Text = "Temperature";
            // 
            // label_tempAlarmThreshold
            // 
            this.label_tempAlarmThreshold.AutoSize = true;
            this.label_tempAlarmThreshold.Location = new System.Drawing.Point(52, 20);
            this.label_tempAlarmThreshold.Name = "label_tempAlarmThreshold";
            this.label_tempAlarmThreshold.Size = new System.Drawing.Size(90, 13);
            this.label_tempAlarmThreshold.TabIndex = 0;
            this.label_tempAlarmThreshold.Text = "Temp threshold";
            // 
            // label_tempAlarmDelay
            // 
            this.label_tempAlarmDelay.AutoSize = true;
            this.label_tempAlarmDelay.Location = new System.Drawing.Point(182, 20);
            this.label_tempAlarmDelay.Name = "label_tempAlarmDelay";
            this.label_tempAlarmDelay.Size = new System.Drawing.Size(72, 13);
            this.label_tempAlarmDelay.TabIndex = 1;
            this.label_tempAlarmDelay.Text = "Alarm delay";
            // 
            // label_tempAlarmType
            // 
            this.label_tempAlarmType.AutoSize = true;
            this.label_tempAlarmType.Location = new System.Drawing.Point(350, 20);
            this.label_tempAlarmType.Name = "label_tempAlarmType";
            this.label_tempAlarmType.Size = new System.Drawing.Size(66, 13);
            this.label_tempAlarmType.TabIndex = 2;
            this.label_tempAlarmType.Text = "Alarm type";
            // 
            // checkBox_H2
            // 
            this.checkBox_H2.AutoSize = true;
            this.checkBox_H2.Location = new System.Drawing.Point(8, 43);
            this.checkBox_H2.Name = "checkBox_H2";
            this.checkBox_H2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_H2.TabIndex = 3;
            this.checkBox_H2.UseVisualStyleBackColor = true;
            this.checkBox_H2.CheckedChanged += new System.EventHandler(this.checkBox_H2_CheckedChanged);
            // 
            // label_tempAlarmH2
            // 
            this.label_tempAlarmH2.AutoSize = true;
            this.label_tempAlarmH2.Location = new System.Drawing.Point(26, 43);
            this.label_tempAlarmH2.Name = "label_tempAlarmH2";
            this.label_tempAlarmH2.Size = new System.Drawing.Size(16, 13);
            this.label_tempAlarmH2.TabIndex = 4;
            this.label_tempAlarmH2.Text = "H2";
            // 
            // comboBox_H2Temp
            // 
            this.comboBox_H2Temp.FormattingEnabled = true;
            this.comboBox_H2Temp.Location = new System.Drawing.Point(52, 40);
            this.comboBox_H2Temp.Name = "comboBox_H2Temp";
            this.comboBox_H2Temp.Size = new System.Drawing.Size(64, 21);
            this.comboBox_H2Temp.TabIndex = 5;
            this.comboBox_H2Temp.TextChanged += new System.EventHandler(this.comboBox_H2Temp_TextChanged);
            this.comboBox_H2Temp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_H2Temp_KeyPress);
            this.comboBox_H2Temp.Leave += new System.EventHandler(this.comboBox_H2Temp_Leave);
            // 
            // label_H2TempAlarmCF
            // 
            this.label_H2TempAlarmCF.AutoSize = true;
            this.label_H2TempAlarmCF.Location = new System.Drawing.Point(120, 43);
            this.label_H2TempAlarmCF.Name = "label_H2TempAlarmCF";
            this.label_H2TempAlarmCF.Size = new System.Drawing.Size(10, 13);
            this.label_H2TempAlarmCF.TabIndex = 6;
            this.label_H2TempAlarmCF.Text = "℃";
            // 
            // comboBox_H2DelayHrs
            // 
            this.comboBox_H2DelayHrs.FormattingEnabled = true;
            this.comboBox_H2DelayHrs.Location = new System.Drawing.Point(182, 40);
            this.comboBox_H2DelayHrs.Name = "comboBox_H2DelayHrs";
            this.comboBox_H2DelayHrs.Size = new System.Drawing.Size(44, 21);
            this.comboBox_H2DelayHrs.TabIndex = 7;
            // 
            // label_H2TempAlarmHrs
            // 
            this.label_H2TempAlarmHrs.AutoSize = true;
            this.label_H2TempAlarmHrs.Location = new System.Drawing.Point(228, 43);
            this.label_H2TempAlarmHrs.Name = "label_H2TempAlarmHrs";
            this.label_H2TempAlarmHrs.Size = new System.Drawing.Size(22, 13);
            this.label_H2TempAlarmHrs.TabIndex = 8;
            this.label_H2TempAlarmHrs.Text = "hrs";
            // 
            // comboBox_H2DelayMins
            // 
            this.comboBox_H2DelayMins.FormattingEnabled = true;
            this.comboBox_H2DelayMins.Location = new System.Drawing.Point(262, 40);
            this.comboBox_H2DelayMins.Name = "comboBox_H2DelayMins";
            this.comboBox_H2DelayMins.Size = new System.Drawing.Size(44, 21);
            this.comboBox_H2DelayMins.TabIndex = 9;
            // 
            // label_H2TempAlarmMin
            // 
            this.label_H2TempAlarmMin.AutoSize = true;
            this.label_H2TempAlarmMin.Location = new System.Drawing.Point(308, 43);
            this.label_H2TempAlarmMin.Name = "label_H2TempAlarmMin";
            this.label_H2TempAlarmMin.Size = new System.Drawing.Size(22, 13);
            this.label_H2TempAlarmMin.TabIndex = 10;
            this.label_H2TempAlarmMin.Text = "min";
            // 
            // comboBox_H2AlarmType
            // 
            this.comboBox_H2AlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_H2AlarmType.FormattingEnabled = true;
            this.comboBox_H2AlarmType.Location = new System.Drawing.Point(350, 40);
            this.comboBox_H2AlarmType.Name = "comboBox_H2AlarmType";
            this.comboBox_H2AlarmType.Size = new System.Drawing.Size(88, 21);
            this.comboBox_H2AlarmType.TabIndex = 11;
            // 
            // checkBox_H1
            // 
            this.checkBox_H1.AutoSize = true;
            this.checkBox_H1.Location = new System.Drawing.Point(8, 69);
            this.checkBox_H1.Name = "checkBox_H1";
            this.checkBox_H1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_H1.TabIndex = 12;
            this.checkBox_H1.UseVisualStyleBackColor = true;
            this.checkBox_H1.CheckedChanged += new System.EventHandler(this.checkBox_H1_CheckedChanged);
            // 
            // label_tempAlarmH1
            // 
            this.label_tempAlarmH1.AutoSize = true;
            this.label_tempAlarmH1.Location = new System.Drawing.Point(26, 69);
            this.label_tempAlarmH1.Name = "label_tempAlarmH1";
            this.label_tempAlarmH1.Size = new System.Drawing.Size(16, 13);
            this.label_tempAlarmH1.TabIndex = 13;
            this.label_tempAlarmH1.Text = "H1";
            // 
            // comboBox_H1Temp
            // 
            this.comboBox_H1Temp.FormattingEnabled = true;
            this.comboBox_H1Temp.Location = new System.Drawing.Point(52, 66);
            this.comboBox_H1Temp.Name = "comboBox_H1Temp";
            this.comboBox_H1Temp.Size = new System.Drawing.Size(64, 21);
            this.comboBox_H1Temp.TabIndex = 14;
            this.comboBox_H1Temp.TextChanged += new System.EventHandler(this.comboBox_H1Temp_TextChanged);
            this.comboBox_H1Temp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_H1Temp_KeyPress);
            this.comboBox_H1Temp.Leave += new System.EventHandler(this.comboBox_H1Temp_Leave);
            // 
            // label_H1TempAlarmCF
            // 
            this.label_H1TempAlarmCF.AutoSize = true;
            this.label_H1TempAlarmCF.Location = new System.Drawing.Point(120, 69);
            this.label_H1TempAlarmCF.Name = "label_H1TempAlarmCF";
            this.label_H1TempAlarmCF.Size = new System.Drawing.Size(10, 13);
            this.label_H1TempAlarmCF.TabIndex = 15;
            this.label_H1TempAlarmCF.Text = "℃";
            // 
            // comboBox_H1DelayHrs
            // 
            this.comboBox_H1DelayHrs.FormattingEnabled = true;
            this.comboBox_H1DelayHrs.Location = new System.Drawing.Point(182, 66);
            this.comboBox_H1DelayHrs.Name = "comboBox_H1DelayHrs";
            this.comboBox_H1DelayHrs.Size = new System.Drawing.Size(44, 21);
            this.comboBox_H1DelayHrs.TabIndex = 16;
            // 
            // label_H1TempAlarmHrs
            // 
            this.label_H1TempAlarmHrs.AutoSize = true;
            this.label_H1TempAlarmHrs.Location = new System.Drawing.Point(228, 69);
            this.label_H1TempAlarmHrs.Name = "label_H1TempAlarmHrs";
            this.label_H1TempAlarmHrs.Size = new System.Drawing.Size(22, 13);
            this.label_H1TempAlarmHrs.TabIndex = 17;
            this.label_H1TempAlarmHrs.Text = "hrs";
            // 
            // comboBox_H1DelayMins
            // 
            this.comboBox_H1DelayMins.FormattingEnabled = true;
            this.comboBox_H1DelayMins.Location = new System.Drawing.Point(262, 66);
            this.comboBox_H1DelayMins.Name = "comboBox_H1DelayMins";
            this.comboBox_H1DelayMins.Size = new System.Drawing.Size(44, 21);
            this.comboBox_H1DelayMins.TabIndex = 18;
            // 
            // label_H1TempAlarmMin
            // 
            this.label_H1TempAlarmMin.AutoSize = true;
            this.label_H1TempAlarmMin.Location = new System.Drawing.Point(308, 69);
            this.label_H1TempAlarmMin.Name = "label_H1TempAlarmMin";
            this.label_H1TempAlarmMin.Size = new System.Drawing.Size(22, 13);
            this.label_H1TempAlarmMin.TabIndex = 19;
            this.label_H1TempAlarmMin.Text = "min";
            // 
            // comboBox_H1AlarmType
            // 
            this.comboBox_H1AlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_H1AlarmType.FormattingEnabled = true;
            this.comboBox_H1AlarmType.Location = new System.Drawing.Point(350, 66);
            this.comboBox_H1AlarmType.Name = "comboBox_H1AlarmType";
            this.comboBox_H1AlarmType.Size = new System.Drawing.Size(88, 21);
            this.comboBox_H1AlarmType.TabIndex = 20;
            // 
            // checkBox_L1
            // 
            this.checkBox_L1.AutoSize = true;
            this.checkBox_L1.Location = new System.Drawing.Point(8, 95);
            this.checkBox_L1.Name = "checkBox_L1";
            this.checkBox_L1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_L1.TabIndex = 21;
            this.checkBox_L1.UseVisualStyleBackColor = true;
            this.checkBox_L1.CheckedChanged += new System.EventHandler(this.checkBox_L1_CheckedChanged);
            // 
            // label_tempAlarmL1
            // 
            this.label_tempAlarmL1.AutoSize = true;
            this.label_tempAlarmL1.Location = new System.Drawing.Point(26, 95);
            this.label_tempAlarmL1.Name = "label_tempAlarmL1";
            this.label_tempAlarmL1.Size = new System.Drawing.Size(16, 13);
            this.label_tempAlarmL1.TabIndex = 22;
            this.label_tempAlarmL1.Text = "L1";
            // 
            // comboBox_L1Temp
            // 
            this.comboBox_L1Temp.FormattingEnabled = true;
            this.comboBox_L1Temp.Location = new System.Drawing.Point(52, 92);
            this.comboBox_L1Temp.Name = "comboBox_L1Temp";
            this.comboBox_L1Temp.Size = new System.Drawing.Size(64, 21);
            this.comboBox_L1Temp.TabIndex = 23;
            this.comboBox_L1Temp.TextChanged += new System.EventHandler(this.comboBox_L1Temp_TextChanged);
            this.comboBox_L1Temp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_L1Temp_KeyPress);
            this.comboBox_L1Temp.Leave += new System.EventHandler(this.comboBox_L1Temp_Leave);
            // 
            // label_L1TempAlarmCF
            // 
            this.label_L1TempAlarmCF.AutoSize = true;
            this.label_L1TempAlarmCF.Location = new System.Drawing.Point(120, 95);
            this.label_L1TempAlarmCF.Name = "label_L1TempAlarmCF";
            this.label_L1TempAlarmCF.Size = new System.Drawing.Size(10, 13);
            this.label_L1TempAlarmCF.TabIndex = 24;
            this.label_L1TempAlarmCF.Text = "℃";
            // 
            // comboBox_L1DelayHrs
            // 
            this.comboBox_L1DelayHrs.FormattingEnabled = true;
            this.comboBox_L1DelayHrs.Location = new System.Drawing.Point(182, 92);
            this.comboBox_L1DelayHrs.Name = "comboBox_L1DelayHrs";
            this.comboBox_L1DelayHrs.Size = new System.Drawing.Size(44, 21);
            this.comboBox_L1DelayHrs.TabIndex = 25;
            // 
            // label_L1TempAlarmHrs
            // 
            this.label_L1TempAlarmHrs.AutoSize = true;
            this.label_L1TempAlarmHrs.Location = new System.Drawing.Point(228, 95);
            this.label_L1TempAlarmHrs.Name = "label_L1TempAlarmHrs";
            this.label_L1TempAlarmHrs.Size = new System.Drawing.Size(22, 13);
            this.label_L1TempAlarmHrs.TabIndex = 26;
            this.label_L1TempAlarmHrs.Text = "hrs";
            // 
            // comboBox_L1DelayMins
            // 
            this.comboBox_L1DelayMins.FormattingEnabled = true;
            this.comboBox_L1DelayMins.Location = new System.Drawing.Point(262, 92);
            this.comboBox_L1DelayMins.Name = "comboBox_L1DelayMins";
            this.comboBox_L1DelayMins.Size = new System.Drawing.Size(44, 21);
            this.comboBox_L1DelayMins.TabIndex = 27;
            // 
            // label_L1TempAlarmMin
            // 
            this.label_L1TempAlarmMin.AutoSize = true;
            this.label_L1TempAlarmMin.Location = new System.Drawing.Point(308, 95);
            this.label_L1TempAlarmMin.Name = "label_L1TempAlarmMin";
            this.label_L1TempAlarmMin.Size = new System.Drawing.Size(22, 13);
            this.label_L1TempAlarmMin.TabIndex = 28;
            this.label_L1TempAlarmMin.Text = "min";
            // 
            // comboBox_L1AlarmType
            // 
            this.comboBox_L1AlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_L1AlarmType.FormattingEnabled = true;
            this.comboBox_L1AlarmType.Location = new System.Drawing.Point(350, 92);
            this.comboBox_L1AlarmType.Name = "comboBox_L1AlarmType";
            this.comboBox_L1AlarmType.Size = new System.Drawing.Size(88, 21);
            this.comboBox_L1AlarmType.TabIndex = 29;
            // 
            // checkBox_L2
            // 
            this.checkBox_L2.AutoSize = true;
            this.checkBox_L2.Location = new System.Drawing.Point(8, 121);
            this.checkBox_L2.Name = "checkBox_L2";
            this.checkBox_L2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_L2.TabIndex = 30;
            this.checkBox_L2.UseVisualStyleBackColor = true;
            this.checkBox_L2.CheckedChanged += new System.EventHandler(this.checkBox_L2_CheckedChanged);
            // 
            // label_tempAlarmL2
            // 
            this.label_tempAlarmL2.AutoSize = true;
            this.label_tempAlarmL2.Location = new System.Drawing.Point(26, 121);
            this.label_tempAlarmL2.Name = "label_tempAlarmL2";
            this.label_tempAlarmL2.Size = new System.Drawing.Size(16, 13);
            this.label_tempAlarmL2.TabIndex = 31;
            this.label_tempAlarmL2.Text = "L2";
            // 
            // comboBox_L2Temp
            // 
            this.comboBox_L2Temp.FormattingEnabled = true;
            this.comboBox_L2Temp.Location = new System.Drawing.Point(52, 118);
            this.comboBox_L2Temp.Name = "comboBox_L2Temp";
            this.comboBox_L2Temp.Size = new System.Drawing.Size(64, 21);
            this.comboBox_L2Temp.TabIndex = 32;
            this.comboBox_L2Temp.TextChanged += new System.EventHandler(this.comboBox_L2Temp_TextChanged);
            this.comboBox_L2Temp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_L2Temp_KeyPress);
            this.comboBox_L2Temp.Leave += new System.EventHandler(this.comboBox_L2Temp_Leave);
            // 
            // label_L2TempAlarmCF
            // 
            this.label_L2TempAlarmCF.AutoSize = true;
            this.label_L2TempAlarmCF.Location = new System.Drawing.Point(120, 121);
            this.label_L2TempAlarmCF.Name = "label_L2TempAlarmCF";
            this.label_L2TempAlarmCF.Size = new System.Drawing.Size(10, 13);
            this.label_L2TempAlarmCF.TabIndex = 33;
            this.label_L2TempAlarmCF.Text = "℃";
            // 
            // comboBox_L2DelayHrs
            // 
            this.comboBox_L2DelayHrs.FormattingEnabled = true;
            this.comboBox_L2DelayHrs.Location = new System.Drawing.Point(182, 118);
            this.comboBox_L2DelayHrs.Name = "comboBox_L2DelayHrs";
            this.comboBox_L2DelayHrs.Size = new System.Drawing.Size(44, 21);
            this.comboBox_L2DelayHrs.TabIndex = 34;
            // 
            // label_L2TempAlarmHrs
            // 
            this.label_L2TempAlarmHrs.AutoSize = true;
            this.label_L2TempAlarmHrs.Location = new System.Drawing.Point(228, 121);
            this.label_L2TempAlarmHrs.Name = "label_L2TempAlarmHrs";
            this.label_L2TempAlarmHrs.Size = new System.Drawing.Size(22, 13);
            this.label_L2TempAlarmHrs.TabIndex = 35;
            this.label_L2TempAlarmHrs.Text = "hrs";
            // 
            // comboBox_L2DelayMins
            // 
            this.comboBox_L2DelayMins.FormattingEnabled = true;
            this.comboBox_L2DelayMins.Location = new System.Drawing.Point(262, 118);
            this.comboBox_L2DelayMins.Name = "comboBox_L2DelayMins";
            this.comboBox_L2DelayMins.Size = new System.Drawing.Size(44, 21);
            this.comboBox_L2DelayMins.TabIndex = 36;
            // 
            // label_L2TempAlarmMin
            // 
            this.label_L2TempAlarmMin.AutoSize = true;
            this.label_L2TempAlarmMin.Location = new System.Drawing.Point(308, 121);
            this.label_L2TempAlarmMin.Name = "label_L2TempAlarmMin";
            this.label_L2TempAlarmMin.Size = new System.Drawing.Size(22, 13);
            this.label_L2TempAlarmMin.TabIndex = 37;
            this.label_L2TempAlarmMin.Text = "min";
            // 
            // comboBox_L2AlarmType
            // 
            this.comboBox_L2AlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_L2AlarmType.FormattingEnabled = true;
            this.comboBox_L2AlarmType.Location = new System.Drawing.Point(350, 118);
            this.comboBox_L2AlarmType.Name = "comboBox_L2AlarmType";
            this.comboBox_L2AlarmType.Size = new System.Drawing.Size(88, 21);
            this.comboBox_L2AlarmType.TabIndex = 38;
            // 
            // label_alarmTemperature
            // 
            this.label_alarmTemperature.AutoSize = true;
            this.label_alarmTemperature.Location = new System.Drawing.Point(26, 148);
            this.label_alarmTemperature.Name = "label_alarmTemperature";
            this.label_alarmTemperature.Size = new System.Drawing.Size(307, 13);
            this.label_alarmTemperature.TabIndex = 39;
            this.label_alarmTemperature.Text = "Thresholds must keep the order H2 > H1 > L1 > L2.";
            // 
            // groupBox_hum
            // 
            this.groupBox_hum.Controls.Add(this.label_alarmHumidityThreshold);
            this.groupBox_hum.Controls.Add(this.label_alarmHumidity);
            this.groupBox_hum.Controls.Add(this.checkBox_humH);
            this.groupBox_hum.Controls.Add(this.label_humAlarmAbove);
            this.groupBox_hum.Controls.Add(this.comboBox_humHRh);
            this.groupBox_hum.Controls.Add(this.checkBox_humL);
            this.groupBox_hum.Controls.Add(this.label_humAlarmBelow);
            this.groupBox_hum.Controls.Add(this.comboBox_humLRh);
            this.groupBox_hum.Controls.Add(this.label_alarmSettings);
            this.groupBox_hum.Location = new System.Drawing.Point(8, 192);
            this.groupBox_hum.Name = "groupBox_hum";
            this.groupBox_hum.Size = new System.Drawing.Size(446, 96);
            this.groupBox_hum.TabIndex = 1;
            this.groupBox_hum.TabStop = false;
            this.groupBox_hum.Text = "Humidity";
            // 
            // label_alarmHumidityThreshold
            // 
            this.label_alarmHumidityThreshold.AutoSize = true;
            this.label_alarmHumidityThreshold.Location = new System.Drawing.Point(52, 20);
            this.label_alarmHumidityThreshold.Name = "label_alarmHumidityThreshold";
            this.label_alarmHumidityThreshold.Size = new System.Drawing.Size(115, 13);
            this.label_alarmHumidityThreshold.TabIndex = 0;
            this.label_alarmHumidityThreshold.Text = "Humidity threshold";
            // 
            // label_alarmHumidity
            // 
            this.label_alarmHumidity.AutoSize = true;
            this.label_alarmHumidity.Location = new System.Drawing.Point(170, 20);
            this.label_alarmHumidity.Name = "label_alarmHumidity";
            this.label_alarmHumidity.Size = new System.Drawing.Size(35, 13);
            this.label_alarmHumidity.TabIndex = 1;
            this.label_alarmHumidity.Text = "(%RH)";
            // 
            // checkBox_humH
            // 
            this.checkBox_humH.AutoSize = true;
            this.checkBox_humH.Location = new System.Drawing.Point(8, 43);
            this.checkBox_humH.Name = "checkBox_humH";
            this.checkBox_humH.Size = new System.Drawing.Size(15, 14);
            this.checkBox_humH.TabIndex = 2;
            this.checkBox_humH.UseVisualStyleBackColor = true;
            // 
            // label_humAlarmAbove
            // 
            this.label_humAlarmAbove.AutoSize = true;
            this.label_humAlarmAbove.Location = new System.Drawing.Point(26, 43);
            this.label_humAlarmAbove.Name = "label_humAlarmAbove";
            this.label_humAlarmAbove.Size = new System.Drawing.Size(35, 13);
            this.label_humAlarmAbove.TabIndex = 3;
            this.label_humAlarmAbove.Text = "Above";
            // 
            // comboBox_humHRh
            // 
            this.comboBox_humHRh.FormattingEnabled = true;
            this.comboBox_humHRh.Location = new System.Drawing.Point(90, 40);
            this.comboBox_humHRh.Name = "comboBox_humHRh";
            this.comboBox_humHRh.Size = new System.Drawing.Size(64, 21);
            this.comboBox_humHRh.TabIndex = 4;
            this.comboBox_humHRh.TextChanged += new System.EventHandler(this.comboBox_humHRh_TextChanged);
            this.comboBox_humHRh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_humHRh_KeyPress);
            this.comboBox_humHRh.Leave += new System.EventHandler(this.comboBox_humHRh_Leave);
            // 
            // checkBox_humL
            // 
            this.checkBox_humL.AutoSize = true;
            this.checkBox_humL.Location = new System.Drawing.Point(8, 69);
            this.checkBox_humL.Name = "checkBox_humL";
            this.checkBox_humL.Size = new System.Drawing.Size(15, 14);
            this.checkBox_humL.TabIndex = 5;
            this.checkBox_humL.UseVisualStyleBackColor = true;
            // 
            // label_humAlarmBelow
            // 
            this.label_humAlarmBelow.AutoSize = true;
            this.label_humAlarmBelow.Location = new System.Drawing.Point(26, 69);
            this.label_humAlarmBelow.Name = "label_humAlarmBelow";
            this.label_humAlarmBelow.Size = new System.Drawing.Size(35, 13);
            this.label_humAlarmBelow.TabIndex = 6;
            this.label_humAlarmBelow.Text = "Below";
            // 
            // comboBox_humLRh
            // 
            this.comboBox_humLRh.FormattingEnabled = true;
            this.comboBox_humLRh.Location = new System.Drawing.Point(90, 66);
            this.comboBox_humLRh.Name = "comboBox_humLRh";
            this.comboBox_humLRh.Size = new System.Drawing.Size(64, 21);
            this.comboBox_humLRh.TabIndex = 7;
            this.comboBox_humLRh.TextChanged += new System.EventHandler(this.comboBox_humLRh_TextChanged);
            this.comboBox_humLRh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_humLRh_KeyPress);
            this.comboBox_humLRh.Leave += new System.EventHandler(this.comboBox_humLRh_Leave);
            // 
            // label_alarmSettings
            // 
            this.label_alarmSettings.AutoSize = true;
            this.label_alarmSettings.Location = new System.Drawing.Point(182, 56);
            this.label_alarmSettings.Name = "label_alarmSettings";
            this.label_alarmSettings.Size = new System.Drawing.Size(221, 13);
            this.label_alarmSettings.TabIndex = 8;
            this.label_alarmSettings.Text = "Tick a box to switch that alarm on.";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.comboBox_lan);
            this.groupBox7.Location = new System.Drawing.Point(472, 440);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(228, 46);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "SOFTWARE";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Language";
            // 
            // comboBox_lan
            // 
            this.comboBox_lan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_lan.FormattingEnabled = true;
            this.comboBox_lan.Location = new System.Drawing.Point(90, 17);
            this.comboBox_lan.Name = "comboBox_lan";
            this.comboBox_lan.Size = new System.Drawing.Size(128, 21);
            this.comboBox_lan.TabIndex = 1;
            this.comboBox_lan.SelectedIndexChanged += new System.EventHandler(this.comboBox_lan_SelectedIndexChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBox_recordCsv);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Location = new System.Drawing.Point(706, 440);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(228, 46);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "RECORD FILE";
            // 
            // checkBox_recordCsv
            // 
            this.checkBox_recordCsv.AutoSize = true;
            this.checkBox_recordCsv.Location = new System.Drawing.Point(10, 21);
            this.checkBox_recordCsv.Name = "checkBox_recordCsv";
            this.checkBox_recordCsv.Size = new System.Drawing.Size(15, 14);
            this.checkBox_recordCsv.TabIndex = 0;
            this.checkBox_recordCsv.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(28, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(202, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Append each config to record.csv";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkBox_onlyFormat);
            this.groupBox10.Controls.Add(this.label12);
            this.groupBox10.Location = new System.Drawing.Point(472, 490);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(228, 46);
            this.groupBox10.TabIndex = 7;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "FORMAT";
            // 
            // checkBox_onlyFormat
            // 
            this.checkBox_onlyFormat.AutoSize = true;
            this.checkBox_onlyFormat.Location = new System.Drawing.Point(10, 21);
            this.checkBox_onlyFormat.Name = "checkBox_onlyFormat";
            this.checkBox_onlyFormat.Size = new System.Drawing.Size(15, 14);
            this.checkBox_onlyFormat.TabIndex = 0;
            this.checkBox_onlyFormat.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(28, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(190, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Only format (erase, no config)";
            // 
            // label_deviceSettings
            // 
            this.label_deviceSettings.Location = new System.Drawing.Point(706, 496);
            this.label_deviceSettings.Name = "label_deviceSettings";
            this.label_deviceSettings.Size = new System.Drawing.Size(228, 36);
            this.label_deviceSettings.TabIndex = 8;
            this.label_deviceSettings.Text = "SUBMIT writes these settings to the logger; READ loads them back.";
            // 
            // panel_fac
            // 
            this.panel_fac.Controls.Add(this.checkBox_fac);
            this.panel_fac.Controls.Add(this.label20);
            this.panel_fac.Controls.Add(this.checkBox_allow_config);
            this.panel_fac.Controls.Add(this.label27);
            this.panel_fac.Controls.Add(this.checkBox_scan_code_gun);
            this.panel_fac.Controls.Add(this.label29);
            this.panel_fac.Controls.Add(this.checkBox_setDeviceId);
            this.panel_fac.Controls.Add(this.label_setDeviceId);
            this.panel_fac.Controls.Add(this.textBox_setDeviceID);
            this.panel_fac.Controls.Add(this.checkBox_uDisk);
            this.panel_fac.Controls.Add(this.label_udisk);
            this.panel_fac.Controls.Add(this.textBox_uDisk);
            this.panel_fac.Controls.Add(this.checkBox_setBrandName);
            this.panel_fac.Controls.Add(this.label_brandName);
            this.panel_fac.Controls.Add(this.textBox_setBrandName);
            this.panel_fac.Controls.Add(this.checkBox_setWebsite);
            this.panel_fac.Controls.Add(this.label_website);
            this.panel_fac.Controls.Add(this.textBox_setWebsite);
            this.panel_fac.Controls.Add(this.checkBox_setLogo);
            this.panel_fac.Controls.Add(this.button_logoSelect);
            this.panel_fac.Controls.Add(this.textBox_setLogo);
            this.panel_fac.Controls.Add(this.label_setMac);
            this.panel_fac.Controls.Add(this.textBox_SetDeviceMac);
            this.panel_fac.Controls.Add(this.button_setMac);
            this.panel_fac.Controls.Add(this.checkBox_font);
            this.panel_fac.Controls.Add(this.checkBox_user);
            this.panel_fac.Controls.Add(this.panel8);
            this.panel_fac.Controls.Add(this.label_pdfPwr1);
            this.panel_fac.Controls.Add(this.textBox_getPdfPassword);
            this.panel_fac.Controls.Add(this.label_devicePwr1);
            this.panel_fac.Controls.Add(this.textBox_getDevicePassword);
            this.panel_fac.Controls.Add(this.groupBox1);
            this.panel_fac.Controls.Add(this.checkBox_dfu);
            this.panel_fac.Controls.Add(this.button_toDfu);
            this.panel_fac.Controls.Add(this.button_eraseAllFlash);
            this.panel_fac.Controls.Add(this.panel9);
            this.panel_fac.Controls.Add(this.panel10);
            this.panel_fac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_fac.Location = new System.Drawing.Point(316, 556);
            this.panel_fac.Name = "panel_fac";
            this.panel_fac.Size = new System.Drawing.Size(940, 232);
            this.panel_fac.TabIndex = 2;
            // 
            // checkBox_fac
            // 
            this.checkBox_fac.AutoSize = true;
            this.checkBox_fac.Location = new System.Drawing.Point(8, 10);
            this.checkBox_fac.Name = "checkBox_fac";
            this.checkBox_fac.Size = new System.Drawing.Size(15, 14);
            this.checkBox_fac.TabIndex = 0;
            this.checkBox_fac.UseVisualStyleBackColor = true;
            this.checkBox_fac.CheckedChanged += new System.EventHandler(this.checkBox_fac_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(26, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(47, 13);
            this.label20.TabIndex = 1;
            this.label20.Text = "Factory";
            // 
            // checkBox_allow_config
            // 
            this.checkBox_allow_config.AutoSize = true;
            this.checkBox_allow_config.Location = new System.Drawing.Point(96, 10);
            this.checkBox_allow_config.Name = "checkBox_allow_config";
            this.checkBox_allow_config.Size = new System.Drawing.Size(15, 14);
            this.checkBox_allow_config.TabIndex = 2;
            this.checkBox_allow_config.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(114, 10);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(78, 13);
            this.label27.TabIndex = 3;
            this.label27.Text = "Allow config";
            // 
            // checkBox_scan_code_gun
            // 
            this.checkBox_scan_code_gun.AutoSize = true;
            this.checkBox_scan_code_gun.Location = new System.Drawing.Point(206, 10);
            this.checkBox_scan_code_gun.Name = "checkBox_scan_code_gun";
            this.checkBox_scan_code_gun.Size = new System.Drawing.Size(15, 14);
            this.checkBox_scan_code_gun.TabIndex = 4;
            this.checkBox_scan_code_gun.UseVisualStyleBackColor = true;
            this.checkBox_scan_code_gun.CheckedChanged += new System.EventHandler(this.checkBox_scan_code_gun_CheckedChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(224, 10);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(47, 13);
            this.label29.TabIndex = 5;
            this.label29.Text = "Scanner";
            // 
            // checkBox_setDeviceId
            // 
            this.checkBox_setDeviceId.AutoSize = true;
            this.checkBox_setDeviceId.Location = new System.Drawing.Point(8, 39);
            this.checkBox_setDeviceId.Name = "checkBox_setDeviceId";
            this.checkBox_setDeviceId.Size = new System.Drawing.Size(15, 14);
            this.checkBox_setDeviceId.TabIndex = 6;
            this.checkBox_setDeviceId.UseVisualStyleBackColor = true;
            this.checkBox_setDeviceId.CheckedChanged += new System.EventHandler(this.checkBox_setDeviceId_CheckedChanged);
            // 
            // label_setDeviceId
            // 
            this.label_setDeviceId.AutoSize = true;
            this.label_setDeviceId.Location = new System.Drawing.Point(26, 39);
            this.label_setDeviceId.Name = "label_setDeviceId";
            this.label_setDeviceId.Size = new System.Drawing.Size(84, 13);
            this.label_setDeviceId.TabIndex = 7;
            this.label_setDeviceId.Text = "Set device ID";
            // 
            // textBox_setDeviceID
            // 
            this.textBox_setDeviceID.Enabled = false;
            this.textBox_setDeviceID.Location = new System.Drawing.Point(188, 36);
            this.textBox_setDeviceID.Name = "textBox_setDeviceID";
            this.textBox_setDeviceID.Size = new System.Drawing.Size(160, 20);
            this.textBox_setDeviceID.TabIndex = 8;
            this.textBox_setDeviceID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_setDeviceID_KeyPress);
            this.textBox_setDeviceID.Leave += new System.EventHandler(this.textBox_setDeviceID_Leave);
            this.textBox_setDeviceID.TextChanged += new System.EventHandler(this.textBox_setDeviceID_TextChanged);
            // 
            // checkBox_uDisk
            // 
            this.checkBox_uDisk.AutoSize = true;
            this.checkBox_uDisk.Location = new System.Drawing.Point(8, 65);
            this.checkBox_uDisk.Name = "checkBox_uDisk";
            this.checkBox_uDisk.Size = new System.Drawing.Size(15, 14);
            this.checkBox_uDisk.TabIndex = 9;
            this.checkBox_uDisk.UseVisualStyleBackColor = true;
            this.checkBox_uDisk.CheckedChanged += new System.EventHandler(this.checkBox_uDisk_CheckedChanged);
            // 
            // label_udisk
            // 
            this.label_udisk.AutoSize = true;
            this.label_udisk.Location = new System.Drawing.Point(26, 65);
            this.label_udisk.Name = "label_udisk";
            this.label_udisk.Size = new System.Drawing.Size(41, 13);
            this.label_udisk.TabIndex = 10;
            this.label_udisk.Text = "U disk";
            // 
            // textBox_uDisk
            // 
            this.textBox_uDisk.Enabled = false;
            this.textBox_uDisk.Location = new System.Drawing.Point(188, 62);
            this.textBox_uDisk.Name = "textBox_uDisk";
            this.textBox_uDisk.Size = new System.Drawing.Size(160, 20);
            this.textBox_uDisk.TabIndex = 11;
            this.textBox_uDisk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_uDisk_KeyPress);
            this.textBox_uDisk.Leave += new System.EventHandler(this.textBox_uDisk_Leave);
            // 
            // checkBox_setBrandName
            // 
            this.checkBox_setBrandName.AutoSize = true;
            this.checkBox_setBrandName.Location = new System.Drawing.Point(8, 91);
            this.checkBox_setBrandName.Name = "checkBox_setBrandName";
            this.checkBox_setBrandName.Size = new System.Drawing.Size(15, 14);
            this.checkBox_setBrandName.TabIndex = 12;
            this.checkBox_setBrandName.UseVisualStyleBackColor = true;
            this.checkBox_setBrandName.CheckedChanged += new System.EventHandler(this.checkBox_setBrandName_CheckedChanged);
            // 
            // label_brandName
            // 
            this.label_brandName.AutoSize = true;
            this.label_brandName.Location = new System.Drawing.Point(26, 91);
            this.label_brandName.Name = "label_brandName";
            this.label_brandName.Size = new System.Drawing.Size(90, 13);
            this.label_brandName.TabIndex = 13;
            this.label_brandName.Text = "Set brand name";
            // 
            // textBox_setBrandName
            // 
            this.textBox_setBrandName.Enabled = false;
            this.textBox_setBrandName.Location = new System.Drawing.Point(188, 88);
            this.textBox_setBrandName.Name = "textBox_setBrandName";
            this.textBox_setBrandName.Size = new System.Drawing.Size(160, 20);
            this.textBox_setBrandName.TabIndex = 14;
            this.textBox_setBrandName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_setBrandName_KeyPress);
            this.textBox_setBrandName.TextChanged += new System.EventHandler(this.textBox_setBrandName_TextChanged);
            // 
            // checkBox_setWebsite
            // 
            this.checkBox_setWebsite.AutoSize = true;
            this.checkBox_setWebsite.Location = new System.Drawing.Point(8, 117);
            this.checkBox_setWebsite.Name = "checkBox_setWebsite";
            this.checkBox_setWebsite.Size = new System.Drawing.Size(15, 14);
            this.checkBox_setWebsite.TabIndex = 15;
            this.checkBox_setWebsite.UseVisualStyleBackColor = true;
            this.checkBox_setWebsite.CheckedChanged += new System.EventHandler(this.checkBox_setWebsite_CheckedChanged);
            // 
            // label_website
            // 
            this.label_website.AutoSize = true;
            this.label_website.Location = new System.Drawing.Point(26, 117);
            this.label_website.Name = "label_website";
            this.label_website.Size = new System.Drawing.Size(72, 13);
            this.label_website.TabIndex = 16;
            this.label_website.Text = "Set website";
            // 
            // textBox_setWebsite
            // 
            this.textBox_setWebsite.Enabled = false;
            this.textBox_setWebsite.Location = new System.Drawing.Point(188, 114);
            this.textBox_setWebsite.Name = "textBox_setWebsite";
            this.textBox_setWebsite.Size = new System.Drawing.Size(160, 20);
            this.textBox_setWebsite.TabIndex = 17;
            this.textBox_setWebsite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_setWebsite_KeyPress);
            // 
            // checkBox_setLogo
            // 
            this.checkBox_setLogo.AutoSize = true;
            this.checkBox_setLogo.Location = new System.Drawing.Point(8, 143);
            this.checkBox_setLogo.Name = "checkBox_setLogo";
            this.checkBox_setLogo.Size = new System.Drawing.Size(15, 14);
            this.checkBox_setLogo.TabIndex = 18;
            this.checkBox_setLogo.UseVisualStyleBackColor = true;
            this.checkBox_setLogo.CheckedChanged += new System.EventHandler(this.checkBox_setLogo_CheckedChanged);
            // 
            // button_logoSelect
            // 
            this.button_logoSelect.Enabled = false;
            this.button_logoSelect.Location = new System.Drawing.Point(26, 138);
            this.button_logoSelect.Name = "button_logoSelect";
            this.button_logoSelect.Size = new System.Drawing.Size(98, 24);
            this.button_logoSelect.TabIndex = 19;
            this.button_logoSelect.Text = "Set logo";
            this.button_logoSelect.UseVisualStyleBackColor = true;
            this.button_logoSelect.Click += new System.EventHandler(this.button_logoSelect_Click);
            // 
            // textBox_setLogo
            // 
            this.textBox_setLogo.Enabled = false;
            this.textBox_setLogo.Location = new System.Drawing.Point(188, 140);
            this.textBox_setLogo.Name = "textBox_setLogo";
            this.textBox_setLogo.Size = new System.Drawing.Size(160, 20);
            this.textBox_setLogo.TabIndex = 20;
            this.textBox_setLogo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_setLogo_KeyPress);
            this.textBox_setLogo.Leave += new System.EventHandler(this.textBox_setLogo_Leave);
            // 
            // label_setMac
            // 
            this.label_setMac.AutoSize = true;
            this.label_setMac.Location = new System.Drawing.Point(26, 173);
            this.label_setMac.Name = "label_setMac";
            this.label_setMac.Size = new System.Drawing.Size(47, 13);
            this.label_setMac.TabIndex = 21;
            this.label_setMac.Text = "Set mac";
            // 
            // textBox_SetDeviceMac
            // 
            this.textBox_SetDeviceMac.Location = new System.Drawing.Point(188, 170);
            this.textBox_SetDeviceMac.Name = "textBox_SetDeviceMac";
            this.textBox_SetDeviceMac.Size = new System.Drawing.Size(100, 20);
            this.textBox_SetDeviceMac.TabIndex = 22;
            this.textBox_SetDeviceMac.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SetDeviceMac_KeyPress);
            this.textBox_SetDeviceMac.Leave += new System.EventHandler(this.textBox_SetDeviceMac_Leave);
            // 
            // button_setMac
            // 
            this.button_setMac.Location = new System.Drawing.Point(292, 168);
            this.button_setMac.Name = "button_setMac";
            this.button_setMac.Size = new System.Drawing.Size(56, 24);
            this.button_setMac.TabIndex = 23;
            this.button_setMac.Text = "Write";
            this.button_setMac.UseVisualStyleBackColor = true;
            this.button_setMac.Click += new System.EventHandler(this.button_setMac_Click);
            // 
            // checkBox_font
            // 
            this.checkBox_font.AutoSize = true;
            this.checkBox_font.Location = new System.Drawing.Point(8, 204);
            this.checkBox_font.Name = "checkBox_font";
            this.checkBox_font.Size = new System.Drawing.Size(86, 17);
            this.checkBox_font.TabIndex = 24;
            this.checkBox_font.Text = "Write font";
            this.checkBox_font.UseVisualStyleBackColor = true;
            // 
            // checkBox_user
            // 
            this.checkBox_user.AutoSize = true;
            this.checkBox_user.Location = new System.Drawing.Point(132, 204);
            this.checkBox_user.Name = "checkBox_user";
            this.checkBox_user.Size = new System.Drawing.Size(48, 17);
            this.checkBox_user.TabIndex = 25;
            this.checkBox_user.Text = "User";
            this.checkBox_user.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Location = new System.Drawing.Point(356, 8);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(2, 214);
            this.panel8.TabIndex = 26;
            // 
            // label_pdfPwr1
            // 
            this.label_pdfPwr1.AutoSize = true;
            this.label_pdfPwr1.Location = new System.Drawing.Point(366, 13);
            this.label_pdfPwr1.Name = "label_pdfPwr1";
            this.label_pdfPwr1.Size = new System.Drawing.Size(78, 13);
            this.label_pdfPwr1.TabIndex = 27;
            this.label_pdfPwr1.Text = "PDF password";
            // 
            // textBox_getPdfPassword
            // 
            this.textBox_getPdfPassword.Location = new System.Drawing.Point(526, 10);
            this.textBox_getPdfPassword.Name = "textBox_getPdfPassword";
            this.textBox_getPdfPassword.ReadOnly = true;
            this.textBox_getPdfPassword.Size = new System.Drawing.Size(90, 20);
            this.textBox_getPdfPassword.TabIndex = 28;
            this.textBox_getPdfPassword.TextChanged += new System.EventHandler(this.textBox_getPdfPassword_TextChanged);
            // 
            // label_devicePwr1
            // 
            this.label_devicePwr1.AutoSize = true;
            this.label_devicePwr1.Location = new System.Drawing.Point(366, 39);
            this.label_devicePwr1.Name = "label_devicePwr1";
            this.label_devicePwr1.Size = new System.Drawing.Size(97, 13);
            this.label_devicePwr1.TabIndex = 29;
            this.label_devicePwr1.Text = "Device password";
            // 
            // textBox_getDevicePassword
            // 
            this.textBox_getDevicePassword.Location = new System.Drawing.Point(526, 36);
            this.textBox_getDevicePassword.Name = "textBox_getDevicePassword";
            this.textBox_getDevicePassword.ReadOnly = true;
            this.textBox_getDevicePassword.Size = new System.Drawing.Size(90, 20);
            this.textBox_getDevicePassword.TabIndex = 30;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_isMultiUse);
            this.groupBox1.Controls.Add(this.label_use);
            this.groupBox1.Controls.Add(this.comboBox_multiSingle);
            this.groupBox1.Controls.Add(this.checkBox_deviceType);
            this.groupBox1.Controls.Add(this.label_deviceType1);
            this.groupBox1.Controls.Add(this.comboBox_deviceType1);
            this.groupBox1.Controls.Add(this.label_sensors1);
            this.groupBox1.Location = new System.Drawing.Point(366, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(276, 82);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "FACTORY DEVICE";
            // 
            // checkBox_isMultiUse
            // 
            this.checkBox_isMultiUse.AutoSize = true;
            this.checkBox_isMultiUse.Location = new System.Drawing.Point(8, 24);
            this.checkBox_isMultiUse.Name = "checkBox_isMultiUse";
            this.checkBox_isMultiUse.Size = new System.Drawing.Size(15, 14);
            this.checkBox_isMultiUse.TabIndex = 0;
            this.checkBox_isMultiUse.UseVisualStyleBackColor = true;
            this.checkBox_isMultiUse.CheckedChanged += new System.EventHandler(this.checkBox_isMultiUse_CheckedChanged);
            // 
            // label_use
            // 
            this.label_use.AutoSize = true;
            this.label_use.Location = new System.Drawing.Point(26, 24);
            this.label_use.Name = "label_use";
            this.label_use.Size = new System.Drawing.Size(22, 13);
            this.label_use.TabIndex = 1;
            this.label_use.Text = "Use";
            // 
            // comboBox_multiSingle
            // 
            this.comboBox_multiSingle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_multiSingle.Enabled = false;
            this.comboBox_multiSingle.FormattingEnabled = true;
            this.comboBox_multiSingle.Location = new System.Drawing.Point(100, 21);
            this.comboBox_multiSingle.Name = "comboBox_multiSingle";
            this.comboBox_multiSingle.Size = new System.Drawing.Size(96, 21);
            this.comboBox_multiSingle.TabIndex = 2;
            this.comboBox_multiSingle.SelectedIndexChanged += new System.EventHandler(this.comboBox_multiSingle_SelectedIndexChanged);
            // 
            // checkBox_deviceType
            // 
            this.checkBox_deviceType.AutoSize = true;
            this.checkBox_deviceType.Location = new System.Drawing.Point(8, 52);
            this.checkBox_deviceType.Name = "checkBox_deviceType";
            this.checkBox_deviceType.Size = new System.Drawing.Size(15, 14);
            this.checkBox_deviceType.TabIndex = 3;
            this.checkBox_deviceType.UseVisualStyleBackColor = true;
            this.checkBox_deviceType.CheckedChanged += new System.EventHandler(this.checkBox_deviceType_CheckedChanged);
            // 
            // label_deviceType1
            // 
            this.label_deviceType1.AutoSize = true;
            this.label_deviceType1.Location = new System.Drawing.Point(26, 52);
            this.label_deviceType1.Name = "label_deviceType1";
            this.label_deviceType1.Size = new System.Drawing.Size(72, 13);
            this.label_deviceType1.TabIndex = 4;
            this.label_deviceType1.Text = "Device type";
            this.label_deviceType1.Click += new System.EventHandler(this.label_deviceType1_Click);
            // 
            // comboBox_deviceType1
            // 
            this.comboBox_deviceType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_deviceType1.Enabled = false;
            this.comboBox_deviceType1.FormattingEnabled = true;
            this.comboBox_deviceType1.Location = new System.Drawing.Point(100, 49);
            this.comboBox_deviceType1.Name = "comboBox_deviceType1";
            this.comboBox_deviceType1.Size = new System.Drawing.Size(96, 21);
            this.comboBox_deviceType1.TabIndex = 5;
            // 
            // label_sensors1
            // 
            this.label_sensors1.AutoSize = true;
            this.label_sensors1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label_sensors1.Location = new System.Drawing.Point(200, 52);
            this.label_sensors1.Name = "label_sensors1";
            this.label_sensors1.Size = new System.Drawing.Size(53, 13);
            this.label_sensors1.TabIndex = 6;
            this.label_sensors1.Text = "(fitted)";
            // 
            // checkBox_dfu
            // 
            this.checkBox_dfu.AutoSize = true;
            this.checkBox_dfu.Location = new System.Drawing.Point(366, 160);
            this.checkBox_dfu.Name = "checkBox_dfu";
            this.checkBox_dfu.Size = new System.Drawing.Size(42, 17);
            this.checkBox_dfu.TabIndex = 32;
            this.checkBox_dfu.Text = "DFU";
            this.checkBox_dfu.UseVisualStyleBackColor = true;
            // 
            // button_toDfu
            // 
            this.button_toDfu.Location = new System.Drawing.Point(420, 156);
            this.button_toDfu.Name = "button_toDfu";
            this.button_toDfu.Size = new System.Drawing.Size(100, 24);
            this.button_toDfu.TabIndex = 33;
            this.button_toDfu.Text = "To DFU";
            this.button_toDfu.UseVisualStyleBackColor = true;
            this.button_toDfu.Click += new System.EventHandler(this.button_toDfu_Click);
            // 
            // button_eraseAllFlash
            // 
            this.button_eraseAllFlash.Location = new System.Drawing.Point(526, 156);
            this.button_eraseAllFlash.Name = "button_eraseAllFlash";
            this.button_eraseAllFlash.Size = new System.Drawing.Size(112, 24);
            this.button_eraseAllFlash.TabIndex = 34;
            this.button_eraseAllFlash.Text = "Erase all flash";
            this.button_eraseAllFlash.UseVisualStyleBackColor = true;
            this.button_eraseAllFlash.Click += new System.EventHandler(this.button_eraseAllFlash_Click);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Location = new System.Drawing.Point(652, 8);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(2, 214);
            this.panel9.TabIndex = 35;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label47);
            this.panel10.Controls.Add(this.checkBox_zhengShu_write);
            this.panel10.Controls.Add(this.label39);
            this.panel10.Controls.Add(this.label41);
            this.panel10.Controls.Add(this.textBox_jiaozhun_date);
            this.panel10.Controls.Add(this.label46);
            this.panel10.Controls.Add(this.label42);
            this.panel10.Controls.Add(this.textBox_youxiao_date);
            this.panel10.Controls.Add(this.label43);
            this.panel10.Controls.Add(this.textBox_jiaozhun_temp);
            this.panel10.Controls.Add(this.label40);
            this.panel10.Controls.Add(this.textBox_jiaozhun_hum);
            this.panel10.Location = new System.Drawing.Point(660, 6);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(272, 160);
            this.panel10.TabIndex = 36;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(4, 4);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(228, 15);
            this.label47.TabIndex = 0;
            this.label47.Text = "CALIBRATION CERTIFICATE (COC)";
            // 
            // checkBox_zhengShu_write
            // 
            this.checkBox_zhengShu_write.AutoSize = true;
            this.checkBox_zhengShu_write.Location = new System.Drawing.Point(4, 30);
            this.checkBox_zhengShu_write.Name = "checkBox_zhengShu_write";
            this.checkBox_zhengShu_write.Size = new System.Drawing.Size(15, 14);
            this.checkBox_zhengShu_write.TabIndex = 1;
            this.checkBox_zhengShu_write.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(22, 30);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(171, 13);
            this.label39.TabIndex = 2;
            this.label39.Text = "Write the COC to the logger";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(4, 57);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(103, 13);
            this.label41.TabIndex = 3;
            this.label41.Text = "Calibration date";
            // 
            // textBox_jiaozhun_date
            // 
            this.textBox_jiaozhun_date.Location = new System.Drawing.Point(110, 54);
            this.textBox_jiaozhun_date.Name = "textBox_jiaozhun_date";
            this.textBox_jiaozhun_date.Size = new System.Drawing.Size(80, 20);
            this.textBox_jiaozhun_date.TabIndex = 4;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label46.Location = new System.Drawing.Point(196, 57);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(66, 13);
            this.label46.TabIndex = 5;
            this.label46.Text = "DD/MM/YYYY";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(4, 83);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(72, 13);
            this.label42.TabIndex = 6;
            this.label42.Text = "Valid until";
            // 
            // textBox_youxiao_date
            // 
            this.textBox_youxiao_date.Location = new System.Drawing.Point(110, 80);
            this.textBox_youxiao_date.Name = "textBox_youxiao_date";
            this.textBox_youxiao_date.Size = new System.Drawing.Size(80, 20);
            this.textBox_youxiao_date.TabIndex = 7;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(4, 109);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(59, 13);
            this.label43.TabIndex = 8;
            this.label43.Text = "Temp. (℃)";
            // 
            // textBox_jiaozhun_temp
            // 
            this.textBox_jiaozhun_temp.Location = new System.Drawing.Point(110, 106);
            this.textBox_jiaozhun_temp.Name = "textBox_jiaozhun_temp";
            this.textBox_jiaozhun_temp.Size = new System.Drawing.Size(60, 20);
            this.textBox_jiaozhun_temp.TabIndex = 9;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(4, 135);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(66, 13);
            this.label40.TabIndex = 10;
            this.label40.Text = "Hum. (%RH)";
            // 
            // textBox_jiaozhun_hum
            // 
            this.textBox_jiaozhun_hum.Location = new System.Drawing.Point(110, 132);
            this.textBox_jiaozhun_hum.Name = "textBox_jiaozhun_hum";
            this.textBox_jiaozhun_hum.Size = new System.Drawing.Size(60, 20);
            this.textBox_jiaozhun_hum.TabIndex = 11;
            // 
            // checkBox_timecontrol
            // 
            this.checkBox_timecontrol.AutoSize = true;
            this.checkBox_timecontrol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_timecontrol.Checked = true;
            this.checkBox_timecontrol.Location = new System.Drawing.Point(1160, 776);
            this.checkBox_timecontrol.Name = "checkBox_timecontrol";
            this.checkBox_timecontrol.Size = new System.Drawing.Size(98, 17);
            this.checkBox_timecontrol.TabIndex = 3;
            this.checkBox_timecontrol.Text = "Time control";
            this.checkBox_timecontrol.UseVisualStyleBackColor = true;
            this.checkBox_timecontrol.Visible = false;
            // 
            // timer_hardware
            // 
            this.timer_hardware.Interval = 1000;
            this.timer_hardware.Tick += new System.EventHandler(this.timer_hardware_Tick);
            // 
            // timer_paramCheck
            // 
            this.timer_paramCheck.Enabled = true;
            this.timer_paramCheck.Interval = 500;
            this.timer_paramCheck.Tick += new System.EventHandler(this.timer_paramCheck_Tick);
            // 
            // toolTip
            // 
            // 
            // russia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1264, 796);
            this.Controls.Add(this.panel_deviceInfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_fac);
            this.Controls.Add(this.checkBox_timecontrol);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "russia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "russia";
            this.Load += new System.EventHandler(this.russia_Load);
            this.SizeChanged += new System.EventHandler(this.russia_SizeChanged);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.russia_Layout);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bat0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bat1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bat2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bat3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel_deviceInfo.ResumeLayout(false);
            this.panel_deviceInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox_deviceSetting.ResumeLayout(false);
            this.groupBox_deviceSetting.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox_startType.ResumeLayout(false);
            this.groupBox_startType.PerformLayout();
            this.groupBox_alarmSetting.ResumeLayout(false);
            this.groupBox_alarmSetting.PerformLayout();
            this.groupBox_temp.ResumeLayout(false);
            this.groupBox_temp.PerformLayout();
            this.groupBox_hum.ResumeLayout(false);
            this.groupBox_hum.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.panel_fac.ResumeLayout(false);
            this.panel_fac.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public int alarm_temp_change(string str)
        {
            double h2,h1,l1,l2,max,min;
            int is_invalid = 0;

            try
            {
                // Only a ticked alarm's threshold is read; an unticked one is never compared.
                h2 = this.checkBox_H2.Checked ? Convert.ToDouble(this.comboBox_H2Temp.Text) : 0;
                h1 = this.checkBox_H1.Checked ? Convert.ToDouble(this.comboBox_H1Temp.Text) : 0;
                l1 = this.checkBox_L1.Checked ? Convert.ToDouble(this.comboBox_L1Temp.Text) : 0;
                l2 = this.checkBox_L2.Checked ? Convert.ToDouble(this.comboBox_L2Temp.Text) : 0;

                if (this.radioButton_c.Checked == true)
                {
                    max = deviceClass.maxTempC;
                    min = deviceClass.minTempC;
                }
                else
                {
                    max = deviceClass.maxTempF;
                    min = deviceClass.minTempF;
                }

                is_invalid = 0;
                if (this.checkBox_H2.Checked == true)
                {
                    if ((h2 > max) || (h2 < min))
                    {
                        is_invalid = 1;
                    }
                    else if ((this.checkBox_H1.Checked == true) && (h2 <= h1))
                    {
                        is_invalid = 1;
                    }
                    else if ((this.checkBox_L1.Checked == true) && (h2 <= l1))
                    {
                        is_invalid = 1;
                    }
                    else if ((this.checkBox_L2.Checked == true) && (h2 <= l2))
                    {
                        is_invalid = 1;
                    }

                    if (is_invalid == 1)
                    {
                        this.comboBox_H2Temp.BackColor = Color.Red;
                    }
                    else
                    {
                        this.comboBox_H2Temp.BackColor = Color.White;
                    }
                }
                else
                {
                    this.comboBox_H2Temp.BackColor = Color.White;
                }

                //=======
                is_invalid = 0;
                if (this.checkBox_H1.Checked == true)
                {
                    if ((h1 > max) || (h1 < min))
                    {
                        is_invalid = 1;
                    }
                    else if ((this.checkBox_H2.Checked == true) && (h2 <= h1))
                    {
                        is_invalid = 1;
                    }
                    else if ((this.checkBox_L1.Checked == true) && (h1 <= l1))
                    {
                        is_invalid = 1;
                    }
                    else if ((this.checkBox_L2.Checked == true) && (h1 <= l2))
                    {
                        is_invalid = 1;
                    }

                    if (is_invalid == 1)
                    {
                        this.comboBox_H1Temp.BackColor = Color.Red;
                    }
                    else
                    {
                        this.comboBox_H1Temp.BackColor = Color.White;
                    }
                }
                else
                {
                    this.comboBox_H1Temp.BackColor = Color.White;
                }
                
                //========
                is_invalid = 0;
                if (this.checkBox_L1.Checked == true)
                {
                    if ((l1 > max) || (l1 < min))
                    {
                        is_invalid = 1;
                    }
                    else if ((this.checkBox_H2.Checked == true) && (h2 <= l1))
                    {
                        is_invalid = 1;
                    }
                    else if ((this.checkBox_H1.Checked == true) && (h1 <= l1))
                    {
                        is_invalid = 1;
                    }
                    else if ((this.checkBox_L2.Checked == true) && (l1 <= l2))
                    {
                        is_invalid = 1;
                    }

                    if (is_invalid == 1)
                    {
                        this.comboBox_L1Temp.BackColor = Color.Red;
                    }
                    else
                    {
                        this.comboBox_L1Temp.BackColor = Color.White;
                    }
                }
                else
                {
                    this.comboBox_L1Temp.BackColor = Color.White;
                }
                
                
                //=========
                is_invalid = 0;
                if (this.checkBox_L2.Checked == true)
                {
                    if ((l2 > max) || (l2 < min))
                    {
                        is_invalid = 1;
                    }
                    else if ((this.checkBox_H2.Checked == true) && (h2 <= l2))
                    {
                        is_invalid = 1;
                    }
                    else if ((this.checkBox_H1.Checked == true) && (h1 <= l2))
                    {
                        is_invalid = 1;
                    }
                    else if ((this.checkBox_L1.Checked == true) && (l1 <= l2))
                    {
                        is_invalid = 1;
                    }

                    if (is_invalid == 1)
                    {
                        this.comboBox_L2Temp.BackColor = Color.Red;
                    }
                    else
                    {
                        this.comboBox_L2Temp.BackColor = Color.White;
                    }
                }
                else
                {
                    this.comboBox_L2Temp.BackColor = Color.White;
                }

                return 0;
            }

            catch (System.Exception )
            {
                return e_error_tryCatch;
            }
        }
        void comboBox_H2Temp_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((this.comboBox_H2Temp.Text.IndexOf(".") == -1) && (this.comboBox_H2Temp.SelectionStart > 0))
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        void comboBox_H2Temp_TextChanged(System.Object sender, System.EventArgs e)
        {
            this.alarm_temp_change("H2");
        }


        void comboBox_H2Temp_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.comboBox_H2Temp.Text = Convert.ToDouble(this.comboBox_H2Temp.Text).ToString("0.0");
            }

            catch (System.Exception)
            {
                this.comboBox_H2Temp.BackColor = Color.Red;
            }
        }



        void comboBox_H1Temp_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((this.comboBox_H1Temp.Text.IndexOf(".") == -1) && (this.comboBox_H1Temp.SelectionStart > 0))
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        void comboBox_H1Temp_TextChanged(System.Object sender, System.EventArgs e)
        {
            this.alarm_temp_change("H1");
        }


        void comboBox_H1Temp_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.comboBox_H1Temp.Text = Convert.ToDouble(this.comboBox_H1Temp.Text).ToString("0.0");
            }

            catch (System.Exception)
            {
                this.comboBox_H1Temp.BackColor = Color.Red;
            }
        }



        void comboBox_L1Temp_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((this.comboBox_L1Temp.Text.IndexOf(".") == -1) && (this.comboBox_L1Temp.SelectionStart > 0))
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        void comboBox_L1Temp_TextChanged(System.Object sender, System.EventArgs e)
        {
            this.alarm_temp_change("L1");
        }

        void comboBox_L1Temp_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.comboBox_L1Temp.Text = Convert.ToDouble(this.comboBox_L1Temp.Text).ToString("0.0");
            }

            catch (System.Exception)
            {
                this.comboBox_L1Temp.BackColor = Color.Red;
            }
        }



        void comboBox_L2Temp_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((this.comboBox_L2Temp.Text.IndexOf(".") == -1) && (this.comboBox_L2Temp.SelectionStart > 0))
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        void comboBox_L2Temp_TextChanged(System.Object sender, System.EventArgs e)
        {
            this.alarm_temp_change("L2");
        }

        void comboBox_L2Temp_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.comboBox_L2Temp.Text = Convert.ToDouble(this.comboBox_L2Temp.Text).ToString("0.0");
            }

            catch (System.Exception)
            {
                this.comboBox_L2Temp.BackColor = Color.Red;
            }
        }
        //"humidity" alarm
        public int alarm_hum_change(string str)
        {
            double h, l;

            try
            {
                h = Convert.ToDouble(this.comboBox_humHRh.Text);
                l = Convert.ToDouble(this.comboBox_humLRh.Text);

                if (h > l)
                {
                    this.comboBox_humHRh.BackColor = Color.White;
                    this.comboBox_humLRh.BackColor = Color.White;
                }
                else
                {
                    this.comboBox_humHRh.BackColor = Color.Red;
                    this.comboBox_humLRh.BackColor = Color.Red;
                }

                return 0;
            }

            catch (System.Exception )
            {
                return e_error_tryCatch;
            }
        }

        void comboBox_humHRh_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((this.comboBox_humHRh.Text.IndexOf(".") == -1) && (this.comboBox_humHRh.SelectionStart > 0))
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        void comboBox_humHRh_TextChanged(System.Object sender, System.EventArgs e)
        {
            this.alarm_hum_change("H");
        }


        void comboBox_humHRh_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.comboBox_humHRh.Text = Convert.ToDouble(this.comboBox_humHRh.Text).ToString("0.0");
            }

            catch (System.Exception)
            {
                this.comboBox_humHRh.BackColor = Color.Red;
            }
        }



        void comboBox_humLRh_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((this.comboBox_humLRh.Text.IndexOf(".") == -1) && (this.comboBox_humLRh.SelectionStart > 0))
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        void comboBox_humLRh_TextChanged(System.Object sender, System.EventArgs e)
        {
            this.alarm_hum_change("L");
        }

        void comboBox_humLRh_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.comboBox_humLRh.Text = Convert.ToDouble(this.comboBox_humLRh.Text).ToString("0.0");
            }

            catch (System.Exception)
            {
                this.comboBox_humLRh.BackColor = Color.Red;
            }
        }

        // start_mode_change
        public int start_mode_change(string str)
        {
            switch (str)
            {
                case "M":
                    this.dateTimePicker_startTime.Enabled = false;
                    this.checkBox_tempStartTimeOut.Checked = false;
                    this.comboBox_tempStartType.Enabled = false;
                    this.comboBox_tempStartTemp.Enabled = false;
                    this.checkBox_tempStartTimeOut.Enabled = false;
                    this.comboBox_tempStartTimeOut.Enabled = false;
                    this.comboBox_startDelay.Enabled = true;
                    break;

                case "T":
                    this.dateTimePicker_startTime.Enabled = true;
                    this.checkBox_tempStartTimeOut.Checked = false;
                    this.comboBox_tempStartType.Enabled = false;
                    this.comboBox_tempStartTemp.Enabled = false;
                    this.checkBox_tempStartTimeOut.Enabled = false;
                    this.comboBox_tempStartTimeOut.Enabled = false;
                    this.comboBox_startDelay.Enabled = false;
                    break;

                case "S":
                    this.dateTimePicker_startTime.Enabled = false;
                    this.comboBox_tempStartType.Enabled = true;
                    this.comboBox_tempStartTemp.Enabled = true;
                    this.checkBox_tempStartTimeOut.Enabled = true;
                    this.comboBox_tempStartTimeOut.Enabled = this.checkBox_tempStartTimeOut.Checked;
                    this.comboBox_startDelay.Enabled = false;
                    break;
                default:
                    break;
            }


            return 0;
        }


        void radioButton_startByButton_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (this.radioButton_startByButton.Checked == true)
            {
                this.start_mode_change("M");
            }
        }

        void radioButton_startByTime_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (this.radioButton_startByTime.Checked == true)
            {
                this.start_mode_change("T");
            }
            else
            {
                this.dateTimePicker_startTime.Enabled = false;
            }
        }
        void radioButton_startByTemp_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (this.radioButton_startByTemp.Checked == true)
            {
                this.start_mode_change("S");
            }
            else
            {
                this.checkBox_tempStartTimeOut.Checked = false;
                this.comboBox_tempStartType.Enabled = false;
                this.comboBox_tempStartTemp.Enabled = false;
                this.checkBox_tempStartTimeOut.Enabled = false;
                this.comboBox_tempStartTimeOut.Enabled = false;
            }

           
        }


        void checkBox_tempStartTimeOut_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            this.comboBox_tempStartTimeOut.Enabled = this.checkBox_tempStartTimeOut.Checked;
        }

        void comboBox_tempStartTemp_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '-')
            {
                if (e.KeyChar == '.')
                {
                    if ((this.comboBox_tempStartTemp.Text.IndexOf(".") == -1) && (this.comboBox_tempStartTemp.SelectionStart > 0))
                    {
                        e.Handled = false;
                    }
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        void comboBox_tempStartTemp_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.comboBox_tempStartTemp.Text = Convert.ToDouble(this.comboBox_tempStartTemp.Text).ToString("0.0");
            }

            catch (System.Exception)
            {
                this.comboBox_tempStartTemp.BackColor = Color.Red;
            }
        }


        //cycle
        public void interval_to_cycle()
        {
            UInt32 interval = Convert.ToUInt32(this.comboBox_logInterval.Text);
            UInt32 cycle_min;

            if (this.comboBox_wakeupSec.Text == "NULL")
            {
                cycle_min = interval * main_form.HW_max_points;
            }
            else
            {
                cycle_min = (interval * main_form.HW_max_points) / 60;
            }

            UInt32 days, hour, min;
            days = cycle_min / (1440);
            if (days >= 180)
            {
                days = 180;
                hour = 0;
                min = 0;
                this.notice_device_set(Color.White, "");
                this.comboBox_cycleDays.BackColor = Color.White;
                this.comboBox_cycleHrs.BackColor = Color.White;
                this.comboBox_cycleMins.BackColor = Color.White;
            }
            else
            {
                hour = (cycle_min % 1440) / 60;
                min = cycle_min % 60;
            }

            this.comboBox_cycleDays.Text = days.ToString();
            this.comboBox_cycleHrs.Text = hour.ToString("00");
            this.comboBox_cycleMins.Text = min.ToString("00");
        }


        public int record_intervalCycle_change(bool is_interval)
        {
            try
            {
                UInt32 interval, cycle,points;

                this.notice_device_set(Color.White, "");
                this.comboBox_logInterval.BackColor = Color.White;
                this.comboBox_cycleDays.BackColor = Color.White;
                this.comboBox_cycleHrs.BackColor = Color.White;
                this.comboBox_cycleMins.BackColor = Color.White;

                interval = Convert.ToUInt32(this.comboBox_logInterval.Text) * (this.comboBox_wakeupSec.Text == "NULL" ? 60u : 1u);

                cycle = Convert.ToUInt32(this.comboBox_cycleDays.Text) * 3600 * 24 + Convert.ToUInt32(this.comboBox_cycleHrs.Text) * 3600 +
                    Convert.ToUInt32(this.comboBox_cycleMins.Text) * 60;

                points = interval == 0 ? 0 : cycle / interval;
                if ((cycle < interval) || (points > this.device_maxPoints) || (cycle == 0) || (interval == 0))
                {
                    if (is_interval == true)
                    {
                        this.comboBox_logInterval.BackColor = Color.Red;
                        if (points > this.device_maxPoints)
                        {
                            this.error_notice(e_error_pointsMoreThanMax);
                        }
                        else
                        {
                            this.error_notice(e_error_recordIntervalCycleError);
                        }
                    }
                    else
                    {
                        this.comboBox_cycleDays.BackColor = Color.Red;
                        this.comboBox_cycleHrs.BackColor = Color.Red;
                        this.comboBox_cycleMins.BackColor = Color.Red;
                        if (points > this.device_maxPoints)
                        {
                            this.error_notice(e_error_pointsMoreThanMax);
                        }
                        else
                        {
                            this.error_notice(e_error_recordIntervalCycleError);
                        }
                    }
                }
                
                return 0;
            }

            catch (System.Exception)
            {
                return e_error_tryCatch;
            }
        }

        void comboBox_logInterval_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            this.interval_to_cycle();
        }


        void comboBox_cycleDays_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            this.s_changeFlag.cycle_day = true;
        }

        void comboBox_cycleHrs_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            this.s_changeFlag.cycle_hour = true;
        }

        void comboBox_cycleMins_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            this.s_changeFlag.cycle_min = true;
        }



        /************************************************************************************/
        //string judge Is English code 
        public bool normal_code_IsAllEnglish_string(string strValue)
        {
            char[] cTemp = strValue.ToCharArray();
            for (int i = 0; i < cTemp.Length; i++)
            {

                if (normal_code_isEnglish_char(cTemp[i]) == false)
                {
                    return false;
                }
            }
            return true;
        }

        //string judge Is French code 
        public bool normal_code_IsFrench_string(string strValue)
        {
            char cTemp;

            for (int i = 0; i < strValue.Length; i++)
            {
                cTemp = strValue[i];
                if ((cTemp < MinAscii || cTemp > MaxAscii)) // not ascii printable character
                {
                    if (FrenchChars.Contains(cTemp) == false)
                        return false;
                }
            }
            return true;
        }

        public bool normal_code_IsFrench_char(char charValue)
        {
            if ((charValue < MinAscii || charValue > MaxAscii)) // not ascii printable character
            {
                if (FrenchChars.Contains(charValue) == false)
                    return false;
            }
            return true;
        }

        ////judge char Is English code 
        public bool normal_code_isEnglish_char(char e)
        {
            if (e > 127 || e < ' ') // >= 0x80  || e < 0x20
            {
                return false;
            }
            return true;
        }

        //string judge Is Chinese code 
        public bool normal_code_HasChinese_string(string strValue)
        {
            return Regex.IsMatch(strValue, @"[\u4e00-\u9fa5]");

        }

        private void textBox_pdfPassword_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;



            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8)
            {
                if (this.textBox_pdfPassword.Text.Length < secret_len_max)
                {
                    e.Handled = false; // false: while process event; true: not  while process event;
                    return;
                }
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
            }
        }

        private void textBox_pdfPassword_Leave(System.Object sender, System.EventArgs e)
        {
            if (this.textBox_pdfPassword.Text.Length > secret_len_max)
            {
                this.textBox_pdfPassword.Text = this.textBox_pdfPassword.Text.Substring(0, secret_len_max);
            }

        }

        void textBox_devicePassword_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8)
            {
                if (this.textBox_devicePassword.Text.Length < secret_len_max)
                {
                    e.Handled = false; // false: while process event; true: not  while process event;

                    
                    if (this.textBox_devicePassword.Text.Length == 5)
                    {
                        this.textBox_devicePassword.BackColor = Color.White;
                    }
                    return;
                }
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
            }
        }

        void textBox_devicePassword_Leave(System.Object sender, System.EventArgs e)
        {
            if ((this.textBox_devicePassword.Text.Length == secret_len_max) || (this.textBox_devicePassword.Text.Length == 0))
            {
                this.textBox_devicePassword.BackColor = Color.White;
                return;
            }

            if (this.textBox_devicePassword.Text.Length > secret_len_max)
            {
                this.textBox_devicePassword.BackColor = Color.White;
                this.textBox_devicePassword.Text = this.textBox_devicePassword.Text.Substring(0, secret_len_max);
                return;
            }

            if ((this.textBox_devicePassword.Text.Length < secret_len_max) && (this.textBox_devicePassword.Text.Length != 0))
            {
                this.textBox_devicePassword.BackColor = Color.Red;
            }
        }


        void textBox_deviceName_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }
          
            if (this.textBox_deviceName.Text.Length >= device_name_len_max)
            {
                e.Handled = true;
                return;
            }
            
            if ((this.comboBox_pdfLan.Text == lan_language_e) || (this.comboBox_pdfLan.Text == lan_language_r) || (this.comboBox_pdfLan.Text == lan_language_f))
            {
                if (System.Text.Encoding.Default.GetBytes(e.KeyChar.ToString()).Length > 1)
                {
                    e.Handled = true;
                    return;
                }
            }

            if (this.comboBox_pdfLan.Text == lan_language_e)
            {
                if (this.normal_code_isEnglish_char(e.KeyChar) == false)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (this.comboBox_pdfLan.Text == lan_language_r)
            {
                if (this.normal_code_isEnglish_char(e.KeyChar) == false)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (this.comboBox_pdfLan.Text == lan_language_f)
            {
                if (this.normal_code_IsFrench_char(e.KeyChar) == false)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if ((this.normal_code_HasChinese_string(e.KeyChar.ToString()) == false) && (this.normal_code_isEnglish_char(e.KeyChar) == false))
            {
                e.Handled = true;
                return;
            }
           

        }

        public static string TruncateToByteLength(string input, int maxByteLength)
        {
            if (string.IsNullOrEmpty(input) || maxByteLength <= 0)
                return string.Empty;

            byte[] inputBytes = Encoding.GetEncoding("GB2312").GetBytes(input);
            if (inputBytes.Length <= maxByteLength)
                return input;

            // Find the valid truncation position
            int truncateIndex = FindSafeTruncationIndex(inputBytes, maxByteLength);

            // Reconstruct the truncated string with the determined index
            return Encoding.GetEncoding("GB2312").GetString(inputBytes, 0, truncateIndex);
        }

        private static int FindSafeTruncationIndex(byte[] bytes, int maxLength)
        {
            for (int pos = maxLength; pos > 0; pos--)
            {
                // Character boundary - ASCII (single byte) or valid end of multi-byte sequence
                if (bytes[pos - 1] <= 0x7F) // Single-byte character (ASCII)
                    return pos;

                // Check if current position is the end of a double-byte sequence
                // Count the number of consecutive high bytes (0x80-0xFF) ending at this position
                int highByteCount = 1;
                for (int i = pos - 1; i > 0 && bytes[i - 1] > 0x7F; i--)
                {
                    highByteCount++;
                }

                // A complete double-byte character is indicated by an even number of high bytes
                if (highByteCount % 2 == 0)
                    return pos;

                // Continue searching backward one position
            }

            return 0;
        }

        void textBox_deviceName_Leave(System.Object sender, System.EventArgs e)
        {


            if (this.textBox_deviceName.Text == "")
            {
                this.textBox_deviceName.BackColor = Color.White;
                return;
            }
            if (normal_code_HasChinese_string(this.textBox_deviceName.Text) == true)
            {
                this.textBox_deviceName.Text = TruncateToByteLength(this.textBox_deviceName.Text, device_name_len_max);
            }
            else
            {
                if (this.textBox_deviceName.Text.Length > device_name_len_max)
                {
                    this.textBox_deviceName.Text = this.textBox_deviceName.Text.Substring(0, device_name_len_max);
                }
            }

            if (this.comboBox_pdfLan.Text == lan_language_e)
            {
                if (normal_code_IsAllEnglish_string(this.textBox_deviceName.Text) == false)
                {
                    this.textBox_deviceName.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_deviceName.BackColor = Color.White;
                }
                return;
            }
            else if (this.comboBox_pdfLan.Text == lan_language_f)
            {
                if (normal_code_IsFrench_string(this.textBox_deviceName.Text) == false)
                {
                    this.textBox_deviceName.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_deviceName.BackColor = Color.White;
                }
                return;
            }
            else if (this.comboBox_pdfLan.Text == lan_language_cn)
            {
                if ((normal_code_HasChinese_string(this.textBox_deviceName.Text) == false) && (normal_code_IsAllEnglish_string(this.textBox_deviceName.Text) == false))
                {
                    this.textBox_deviceName.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_deviceName.BackColor = Color.White;
                }
                return;
            }
            else if (this.comboBox_pdfLan.Text == lan_language_r)
            {
                if (normal_code_HasChinese_string(this.textBox_deviceName.Text) == true)
                {
                    this.textBox_deviceName.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_deviceName.BackColor = Color.White;
                }

                return;
            }
            else
            {
                this.textBox_deviceName.BackColor = Color.White;
                return;
            }
        }

        void textBox_tripMsg_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }
            if (System.Text.Encoding.Default.GetBytes(this.textBox_tripMsg.Text.ToCharArray()).Length >= trip_info_len_max)
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == '(' || e.KeyChar == ')' || e.KeyChar == '（' || e.KeyChar == '）')
            {
                e.Handled = true;
                return;
            }
            if ((this.comboBox_pdfLan.Text == lan_language_e) || (this.comboBox_pdfLan.Text == lan_language_r) || (this.comboBox_pdfLan.Text == lan_language_f))
            {
                if (System.Text.Encoding.Default.GetBytes(e.KeyChar.ToString()).Length > 1)
                {
                    e.Handled = true;
                    return;
                }
            }

            if (this.comboBox_pdfLan.Text == lan_language_e)
            {
                if (this.normal_code_isEnglish_char(e.KeyChar) == false)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (this.comboBox_pdfLan.Text == lan_language_r)
            {
                return;
            }
            else if (this.comboBox_pdfLan.Text == lan_language_f)
            {
                if (this.normal_code_IsFrench_char(e.KeyChar) == false)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if ((this.normal_code_HasChinese_string(e.KeyChar.ToString()) == false) && (this.normal_code_isEnglish_char(e.KeyChar) == false))
            {
                e.Handled = true;
                return;
            }
        }

        void textBox_tripMsg_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (this.textBox_tripMsg.Text.Length > device_name_len_max)
            {
                this.textBox_deviceName.Text = this.textBox_tripMsg.Text.Substring(0, device_name_len_max);
            }
            else
            {
                this.textBox_deviceName.Text = this.textBox_tripMsg.Text;
            }
        }

        void textBox_tripMsg_Leave(System.Object sender, System.EventArgs e)
        {
            bool unchanged = true;

            if (this.textBox_tripMsg.Text == "")
            {
                this.textBox_tripMsg.BackColor = Color.White;
                return;
            }
            if (normal_code_HasChinese_string(this.textBox_tripMsg.Text) == true)
            {
                this.textBox_tripMsg.Text = TruncateToByteLength(this.textBox_tripMsg.Text, trip_info_len_max);
            }
            else
            {
                if (this.textBox_tripMsg.Text.Length > trip_info_len_max)
                {
                    this.textBox_tripMsg.Text = this.textBox_tripMsg.Text.Substring(0, trip_info_len_max);
                }
            }

            do
            {
                unchanged = true;
                if (this.textBox_tripMsg.Text.Contains(")") == true)
                {
                    this.textBox_tripMsg.Text = this.textBox_tripMsg.Text.Replace(")", " ");
                    unchanged = false;
                }

                if (this.textBox_tripMsg.Text.Contains("(") == true)
                {
                    this.textBox_tripMsg.Text = this.textBox_tripMsg.Text.Replace("(", " ");
                    unchanged = false;
                }

                if (this.textBox_tripMsg.Text.Contains("）") == true)
                {
                    this.textBox_tripMsg.Text = this.textBox_tripMsg.Text.Replace("）", " ");
                    unchanged = false;
                }

                if (this.textBox_tripMsg.Text.Contains("（") == true)
                {
                    this.textBox_tripMsg.Text = this.textBox_tripMsg.Text.Replace("（", " ");
                    unchanged = false;
                }
            } while (unchanged == false);

            if (this.comboBox_pdfLan.Text == lan_language_e)
            {  
                 if (normal_code_IsAllEnglish_string(this.textBox_tripMsg.Text) == false)
                {
                    this.textBox_tripMsg.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_tripMsg.BackColor = Color.White;
                }
            }
            else if (this.comboBox_pdfLan.Text == lan_language_f)
            {
                if (normal_code_IsFrench_string(this.textBox_tripMsg.Text) == false)
                {
                    this.textBox_tripMsg.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_tripMsg.BackColor = Color.White;
                }
            }
            else if (this.comboBox_pdfLan.Text == lan_language_cn)
            {
                if ((normal_code_HasChinese_string(this.textBox_tripMsg.Text) == false) && (normal_code_IsAllEnglish_string(this.textBox_tripMsg.Text) == false))
                {
                    this.textBox_tripMsg.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_tripMsg.BackColor = Color.White;
                }
            }
            else if (this.comboBox_pdfLan.Text == lan_language_r)
            {
                if (normal_code_HasChinese_string(this.textBox_tripMsg.Text) == true)
                {
                    this.textBox_tripMsg.BackColor = Color.Red;
                }
                else
                {
                    this.textBox_tripMsg.BackColor = Color.White;
                }
            }
            else
            {
                this.textBox_tripMsg.BackColor = Color.White;
            }

            if (this.textBox_tripMsg.Text.Length > device_name_len_max)
            {
                this.textBox_deviceName.Text = this.textBox_tripMsg.Text.Substring(0, device_name_len_max);
            }
            else
            {
                this.textBox_deviceName.Text = this.textBox_tripMsg.Text;
            }
        }

        private void textBox_uDisk_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
            if (checkBox_uDisk.Checked == false)
            {
                return;
            }

            if (((e.KeyChar >= 'a') && (e.KeyChar <= 'z')) || ((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) || ((e.KeyChar >= '0') && (e.KeyChar <= '9')) ||
                (e.KeyChar == 8) || (e.KeyChar == ' ') || (e.KeyChar == '.') || (e.KeyChar == ' ') || (e.KeyChar == ':') || (e.KeyChar == ',')
                 || (e.KeyChar == '"') || (e.KeyChar == '"') || (e.KeyChar == '&') || (e.KeyChar == '@') || (e.KeyChar == '<') || (e.KeyChar == '>')
                    || (e.KeyChar == '-') || (e.KeyChar == '*') || (e.KeyChar == '(') || (e.KeyChar == ')') || (e.KeyChar == '%') || (e.KeyChar == '!')
                    || (e.KeyChar == '[') || (e.KeyChar == ']') || (e.KeyChar == '{') || (e.KeyChar == '}')
                     || (e.KeyChar == '+') || (e.KeyChar == '=') || (e.KeyChar == '#') || (e.KeyChar == ';') )
            {
                e.Handled = false;
                return;
            }

        }
        void textBox_uDisk_Leave(System.Object sender, System.EventArgs e)
        {
        }

        private void textBox_setDeviceID_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (this.checkBox_setDeviceId.Checked == true && this.checkBox_scan_code_gun.Checked == true)
            {
                //the bar code gun character interval is extremely short(The entered text is automatically cleared if a new character is not received within 50 milliseconds) 
                DateTime now = System.DateTime.Now;
                if (textBox_setDeviceID.TextLength != 0 && textBox_setDeviceID.TextLength != 9)
                {
                    var sinceLastKey_ms = now.Subtract(this.barcode_lastKeyTime).TotalMilliseconds;
                    if (sinceLastKey_ms > 50)
                    {
                        this.textBox_setDeviceID.Text = "";
                        e.Handled = true;
                    }
                }

                this.barcode_lastKeyTime = System.DateTime.Now;
                return;
            }

            e.Handled = true;//只有用手动设置时，才可以自己输入内容
            if ((e.KeyChar == 'S') || (e.KeyChar == 'S') || (e.KeyChar == 'V') || (e.KeyChar == 'C') || (e.KeyChar == 'T') || (e.KeyChar == 'B')
                || ((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == 8))
            {
                e.Handled = false;
                return;
            }

        }

        private void checkBox_scan_code_gun_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (this.checkBox_scan_code_gun.Checked == true)
            {
                this.checkBox_setDeviceId.Checked = true;
                this.textBox_setDeviceID.Focus();
                this.textBox_setDeviceID.Text = "";
            }


        }
    }
}
