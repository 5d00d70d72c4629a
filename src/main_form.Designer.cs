namespace datalogger
{
    partial class main_form
    {
        /// Required designer variable.
        /// <summary>
        private System.ComponentModel.IContainer components = null;

        /// Clean up any resources being used.
        /// <summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// <summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main_form));
            this.button_write = new System.Windows.Forms.Button();
            this.textBox_barcode = new System.Windows.Forms.TextBox();
            this.comboBox_start_mode_temp_l = new System.Windows.Forms.ComboBox();
            this.radioButton_c = new System.Windows.Forms.RadioButton();
            this.timer_hardware = new System.Windows.Forms.Timer(this.components);
            this.button_hardware_check_status = new System.Windows.Forms.Button();
            this.checkBox_serial_number = new System.Windows.Forms.CheckBox();
            this.label_utcx = new System.Windows.Forms.Label();
            this.pictureBox_full_power = new System.Windows.Forms.PictureBox();
            this.pictureBox_middle_power = new System.Windows.Forms.PictureBox();
            this.pictureBox_no_power = new System.Windows.Forms.PictureBox();
            this.label_hardware_status = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label_notice = new System.Windows.Forms.Label();
            this.textBox_device_temp_low = new System.Windows.Forms.TextBox();
            this.textBox_device_temp_high = new System.Windows.Forms.TextBox();
            this.textBox_device_hum_high = new System.Windows.Forms.TextBox();
            this.textBox_device_hum_low = new System.Windows.Forms.TextBox();
            this.textBox_device_voltage_high = new System.Windows.Forms.TextBox();
            this.textBox_device_voltage_low = new System.Windows.Forms.TextBox();
            this.label_device_temp = new System.Windows.Forms.Label();
            this.label_device_hum = new System.Windows.Forms.Label();
            this.label_device_voltage = new System.Windows.Forms.Label();
            this.label_device_flash = new System.Windows.Forms.Label();
            this.label_device_crystal = new System.Windows.Forms.Label();
            this.button_device_status = new System.Windows.Forms.Button();
            this.roundButtonhardware_check_status = new System.Windows.Forms.Button();
            this.label_device_time = new System.Windows.Forms.Label();
            this.checkBox_allow_config = new System.Windows.Forms.CheckBox();
            this.label_device_light = new System.Windows.Forms.Label();
            this.checkBox_scan_code_gun = new System.Windows.Forms.CheckBox();
            this.textBox_mcu_software = new System.Windows.Forms.TextBox();
            this.label_temp_now = new System.Windows.Forms.Label();
            this.label_hum_now = new System.Windows.Forms.Label();
            this.checkBox_disable_on = new System.Windows.Forms.CheckBox();
            this.label_disable_on = new System.Windows.Forms.Label();
            this.checkBox_adjust_keep = new System.Windows.Forms.CheckBox();
            this.label_adjustKeep = new System.Windows.Forms.Label();
            this.comboBox_start_mode_temp_h = new System.Windows.Forms.ComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.languagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中文ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.howToUseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutZallaVanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_device_info = new System.Windows.Forms.Panel();
            this.panel_userConfig = new System.Windows.Forms.Panel();
            this.panel_trip_info = new System.Windows.Forms.Panel();
            this.panel_alarm = new System.Windows.Forms.Panel();
            this.panel_humidity_alarm = new System.Windows.Forms.Panel();
            this.groupBox_certificate = new System.Windows.Forms.GroupBox();
            this.groupBox_tools = new System.Windows.Forms.GroupBox();
            this.panel_device_status = new System.Windows.Forms.Panel();
            this.panel_features = new System.Windows.Forms.Panel();
            this.panel_operate = new System.Windows.Forms.Panel();
            this.groupBox_factory = new System.Windows.Forms.GroupBox();
            this.label_device_info = new System.Windows.Forms.Label();
            this.pictureBox_device_info_shuoming = new System.Windows.Forms.PictureBox();
            this.label_sn = new System.Windows.Forms.Label();
            this.label_temp_type = new System.Windows.Forms.Label();
            this.radioButton_f = new System.Windows.Forms.RadioButton();
            this.label_start_type = new System.Windows.Forms.Label();
            this.comboBox_start_mode = new System.Windows.Forms.ComboBox();
            this.label_start_mode = new System.Windows.Forms.Label();
            this.comboBox_start_type = new System.Windows.Forms.ComboBox();
            this.label_start_delay = new System.Windows.Forms.Label();
            this.comboBox_start_delay = new System.Windows.Forms.ComboBox();
            this.label_startdelay_unit = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_temp_start = new System.Windows.Forms.ComboBox();
            this.checkBox_tempStartDelay = new System.Windows.Forms.CheckBox();
            this.pictureBox_temp_start_shuoming = new System.Windows.Forms.PictureBox();
            this.label_time_out = new System.Windows.Forms.Label();
            this.checkBox_time_out = new System.Windows.Forms.CheckBox();
            this.label_start_time = new System.Windows.Forms.Label();
            this.dateTimePicker_t = new System.Windows.Forms.DateTimePicker();
            this.label_utc = new System.Windows.Forms.Label();
            this.label_time_zone = new System.Windows.Forms.Label();
            this.comboBox_time_zone = new System.Windows.Forms.ComboBox();
            this.label_log_interval = new System.Windows.Forms.Label();
            this.comboBox_interval = new System.Windows.Forms.ComboBox();
            this.label_interval_unit = new System.Windows.Forms.Label();
            this.comboBox_interval_unit = new System.Windows.Forms.ComboBox();
            this.label_log_cycle = new System.Windows.Forms.Label();
            this.comboBox_cycle_day = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBox_cycle_hour = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBox_cycle_minu = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label_loop = new System.Windows.Forms.Label();
            this.checkBox_loop = new System.Windows.Forms.CheckBox();
            this.label_points1 = new System.Windows.Forms.Label();
            this.label_points = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_wakeup_sec = new System.Windows.Forms.Label();
            this.label_userConfig = new System.Windows.Forms.Label();
            this.label_deviceType = new System.Windows.Forms.Label();
            this.textBox_companyDeviceType = new System.Windows.Forms.TextBox();
            this.label_companyName = new System.Windows.Forms.Label();
            this.textBox_companyName = new System.Windows.Forms.TextBox();
            this.label_url = new System.Windows.Forms.Label();
            this.textBox_companyUrl = new System.Windows.Forms.TextBox();
            this.label_heading = new System.Windows.Forms.Label();
            this.textBox_heading = new System.Windows.Forms.TextBox();
            this.label_password = new System.Windows.Forms.Label();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_devicePassword = new System.Windows.Forms.TextBox();
            this.label_reportLan = new System.Windows.Forms.Label();
            this.comboBox_reportLan = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_csv = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox_dataFormat = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox_pdfType = new System.Windows.Forms.ComboBox();
            this.checkBox_pdfFirst = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_deviceType = new System.Windows.Forms.ComboBox();
            this.checkBox_pdf_logo = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_ble_name = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox_adv = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox_logo = new System.Windows.Forms.ComboBox();
            this.label_trip_info = new System.Windows.Forms.Label();
            this.textBox_message = new System.Windows.Forms.TextBox();
            this.label_trip_max_char_nums = new System.Windows.Forms.Label();
            this.label_message_len = new System.Windows.Forms.Label();
            this.label_temp_alarm1 = new System.Windows.Forms.Label();
            this.label_temp_alarm_type = new System.Windows.Forms.Label();
            this.label_temp_alarm_delay = new System.Windows.Forms.Label();
            this.label_temp_alarm_value = new System.Windows.Forms.Label();
            this.checkBox_alarm_enable1 = new System.Windows.Forms.CheckBox();
            this.label_alarm_1 = new System.Windows.Forms.Label();
            this.comboBox_alarm_type1 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay1 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay_unit1 = new System.Windows.Forms.ComboBox();
            this.comboBox_low_high1 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_temp1 = new System.Windows.Forms.ComboBox();
            this.label_alarm_temp_c_f1 = new System.Windows.Forms.Label();
            this.checkBox_alarm_enable2 = new System.Windows.Forms.CheckBox();
            this.label_alarm_2 = new System.Windows.Forms.Label();
            this.label_temp_alarm_type2 = new System.Windows.Forms.Label();
            this.comboBox_alarm_type2 = new System.Windows.Forms.ComboBox();
            this.label_temp_alarm_delay2 = new System.Windows.Forms.Label();
            this.comboBox_alarm_delay2 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay_unit2 = new System.Windows.Forms.ComboBox();
            this.comboBox_low_high2 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_temp2 = new System.Windows.Forms.ComboBox();
            this.label_alarm_temp_c_f2 = new System.Windows.Forms.Label();
            this.checkBox_alarm_enable3 = new System.Windows.Forms.CheckBox();
            this.label_alarm_3 = new System.Windows.Forms.Label();
            this.label_temp_alarm_type3 = new System.Windows.Forms.Label();
            this.comboBox_alarm_type3 = new System.Windows.Forms.ComboBox();
            this.label_temp_alarm_delay3 = new System.Windows.Forms.Label();
            this.comboBox_alarm_delay3 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay_unit3 = new System.Windows.Forms.ComboBox();
            this.comboBox_low_high3 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_temp3 = new System.Windows.Forms.ComboBox();
            this.label_alarm_temp_c_f3 = new System.Windows.Forms.Label();
            this.checkBox_alarm_enable4 = new System.Windows.Forms.CheckBox();
            this.label_alarm_4 = new System.Windows.Forms.Label();
            this.label_temp_alarm_type4 = new System.Windows.Forms.Label();
            this.comboBox_alarm_type4 = new System.Windows.Forms.ComboBox();
            this.label_temp_alarm_delay4 = new System.Windows.Forms.Label();
            this.comboBox_alarm_delay4 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay_unit4 = new System.Windows.Forms.ComboBox();
            this.comboBox_low_high4 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_temp4 = new System.Windows.Forms.ComboBox();
            this.label_alarm_temp_c_f4 = new System.Windows.Forms.Label();
            this.checkBox_alarm_enable5 = new System.Windows.Forms.CheckBox();
            this.label_alarm_5 = new System.Windows.Forms.Label();
            this.comboBox_alarm_type5 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay5 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay_unit5 = new System.Windows.Forms.ComboBox();
            this.comboBox_low_high5 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_temp5 = new System.Windows.Forms.ComboBox();
            this.label_alarm_temp_c_f5 = new System.Windows.Forms.Label();
            this.checkBox_alarm_enable6 = new System.Windows.Forms.CheckBox();
            this.label_alarm_6 = new System.Windows.Forms.Label();
            this.comboBox_alarm_type6 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay6 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay_unit6 = new System.Windows.Forms.ComboBox();
            this.comboBox_low_high6 = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_temp6 = new System.Windows.Forms.ComboBox();
            this.label_alarm_temp_c_f6 = new System.Windows.Forms.Label();
            this.label_temp_alarm_low = new System.Windows.Forms.Label();
            this.comboBox_alarm_low = new System.Windows.Forms.ComboBox();
            this.label_temp_alarm_high = new System.Windows.Forms.Label();
            this.comboBox_alarm_high = new System.Windows.Forms.ComboBox();
            this.label_alarm_high_c_f = new System.Windows.Forms.Label();
            this.label_humidity_alarm = new System.Windows.Forms.Label();
            this.checkBox_alarm_enable_hum = new System.Windows.Forms.CheckBox();
            this.label_hum_alarm_type = new System.Windows.Forms.Label();
            this.comboBox_alarm_type_hum = new System.Windows.Forms.ComboBox();
            this.label_hum_alarm_delay = new System.Windows.Forms.Label();
            this.comboBox_alarm_delay_hum = new System.Windows.Forms.ComboBox();
            this.comboBox_alarm_delay_unit_hum = new System.Windows.Forms.ComboBox();
            this.label_hum_alarm_low = new System.Windows.Forms.Label();
            this.comboBox_alarm_low_hum = new System.Windows.Forms.ComboBox();
            this.label_alarm_low_c_f_hum = new System.Windows.Forms.Label();
            this.label_hum_alarm_high = new System.Windows.Forms.Label();
            this.comboBox_alarm_high_hum = new System.Windows.Forms.ComboBox();
            this.label_alarm_high_c_f_hum = new System.Windows.Forms.Label();
            this.checkBox_zhengShu_write = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_jiaozhun_date = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox_youxiao_date = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_jiaozhun_temp = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_jiaozhun_hum = new System.Windows.Forms.TextBox();
            this.button_getDeviceConfigMsg = new System.Windows.Forms.Button();
            this.button_get_config = new System.Windows.Forms.Button();
            this.button_save_config = new System.Windows.Forms.Button();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.radioButton_temp = new System.Windows.Forms.RadioButton();
            this.radioButton_hum = new System.Windows.Forms.RadioButton();
            this.button_read = new System.Windows.Forms.Button();
            this.button_reset = new System.Windows.Forms.Button();
            this.button_toDfu = new System.Windows.Forms.Button();
            this.textBox_russian = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox_russian_0x = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label_device_status = new System.Windows.Forms.Label();
            this.pictureBox_device_status_shuoming = new System.Windows.Forms.PictureBox();
            this.label_device_connect = new System.Windows.Forms.Label();
            this.roundButton_device_connect_status = new System.Windows.Forms.Button();
            this.button_device_connect_status = new System.Windows.Forms.Button();
            this.label_hard_check = new System.Windows.Forms.Label();
            this.label_device_type = new System.Windows.Forms.Label();
            this.label_features = new System.Windows.Forms.Label();
            this.pictureBox_features_shuoming = new System.Windows.Forms.PictureBox();
            this.label_manual_stop = new System.Windows.Forms.Label();
            this.checkBox_manual_stop_enable = new System.Windows.Forms.CheckBox();
            this.label_restart = new System.Windows.Forms.Label();
            this.checkBox_restart_enable = new System.Windows.Forms.CheckBox();
            this.label_auto_config = new System.Windows.Forms.Label();
            this.checkBox_auto_config = new System.Windows.Forms.CheckBox();
            this.label_open_detect = new System.Windows.Forms.Label();
            this.checkBox_open_detect = new System.Windows.Forms.CheckBox();
            this.checkBox_adjust_enable = new System.Windows.Forms.CheckBox();
            this.label_temp_adjust = new System.Windows.Forms.Label();
            this.comboBox_temp_adjust = new System.Windows.Forms.ComboBox();
            this.label_temp_adjust_type = new System.Windows.Forms.Label();
            this.label_hum_adjust = new System.Windows.Forms.Label();
            this.comboBox_hum_adjust = new System.Windows.Forms.ComboBox();
            this.checkBox_hum_yohua = new System.Windows.Forms.CheckBox();
            this.checkBox_n2_adjust = new System.Windows.Forms.CheckBox();
            this.textBox_n2_adjust = new System.Windows.Forms.TextBox();
            this.label_operate = new System.Windows.Forms.Label();
            this.checkBox_format = new System.Windows.Forms.CheckBox();
            this.checkBox_sound = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox_serial_auto_add = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.checkBox_customer = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.checkBox_timecontrol = new System.Windows.Forms.CheckBox();
            this.checkBox_first_cn = new System.Windows.Forms.CheckBox();
            this.checkBox_no_change = new System.Windows.Forms.CheckBox();
            this.textBox_sercty = new System.Windows.Forms.TextBox();
            this.label_new_notice = new System.Windows.Forms.Label();
            this.timer_check = new System.Windows.Forms.Timer(this.components);
            this.timer_hardcheck = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.panel_device_info.SuspendLayout();
            this.panel_userConfig.SuspendLayout();
            this.panel_trip_info.SuspendLayout();
            this.panel_alarm.SuspendLayout();
            this.panel_humidity_alarm.SuspendLayout();
            this.groupBox_certificate.SuspendLayout();
            this.groupBox_tools.SuspendLayout();
            this.panel_device_status.SuspendLayout();
            this.panel_features.SuspendLayout();
            this.panel_operate.SuspendLayout();
            this.groupBox_factory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_full_power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_middle_power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_no_power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_device_info_shuoming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_temp_start_shuoming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_device_status_shuoming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_features_shuoming)).BeginInit();
            this.SuspendLayout();
            // 
            // button_write
            // 
            this.button_write.Location = new System.Drawing.Point(12, 44);
            this.button_write.Margin = new System.Windows.Forms.Padding(6);
            this.button_write.Name = "button_write";
            this.button_write.Size = new System.Drawing.Size(233, 106);
            this.button_write.TabIndex = 7;
            this.button_write.Text = "开始";
            this.button_write.UseVisualStyleBackColor = true;
            this.button_write.Click += new System.EventHandler(this.button_write_Click);
            // 
            // textBox_barcode
            // 
            this.textBox_barcode.BackColor = System.Drawing.Color.White;
            this.textBox_barcode.Font = new System.Drawing.Font("微软雅黑", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox_barcode.HideSelection = false;
            this.textBox_barcode.Location = new System.Drawing.Point(210, 48);
            this.textBox_barcode.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_barcode.Multiline = true;
            this.textBox_barcode.Name = "textBox_barcode";
            this.textBox_barcode.Size = new System.Drawing.Size(298, 53);
            this.textBox_barcode.TabIndex = 1;
            this.textBox_barcode.TextChanged += new System.EventHandler(this.textBox_barcode_TextChanged);
            this.textBox_barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_barcode_KeyPress);
            // 
            // comboBox_start_mode_temp_l
            // 
            this.comboBox_start_mode_temp_l.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(172)))), ((int)(((byte)(158)))));
            this.comboBox_start_mode_temp_l.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_start_mode_temp_l.Font = new System.Drawing.Font("Times New Roman", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point);
            this.comboBox_start_mode_temp_l.FormattingEnabled = true;
            this.comboBox_start_mode_temp_l.ItemHeight = 27;
            this.comboBox_start_mode_temp_l.Location = new System.Drawing.Point(278, 268);
            this.comboBox_start_mode_temp_l.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_start_mode_temp_l.Name = "comboBox_start_mode_temp_l";
            this.comboBox_start_mode_temp_l.Size = new System.Drawing.Size(130, 35);
            this.comboBox_start_mode_temp_l.TabIndex = 3;
            this.comboBox_start_mode_temp_l.SelectedIndexChanged += new System.EventHandler(this.comboBox_start_mode_temp_l_SelectedIndexChanged);
            this.comboBox_start_mode_temp_l.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_start_mode_temp_KeyPress);
            this.comboBox_start_mode_temp_l.Leave += new System.EventHandler(this.comboBox_start_mode_temp_Leave);
            // 
            // radioButton_c
            // 
            this.radioButton_c.AutoSize = true;
            this.radioButton_c.Checked = true;
            this.radioButton_c.Location = new System.Drawing.Point(210, 110);
            this.radioButton_c.Margin = new System.Windows.Forms.Padding(6);
            this.radioButton_c.Name = "radioButton_c";
            this.radioButton_c.Size = new System.Drawing.Size(96, 29);
            this.radioButton_c.TabIndex = 0;
            this.radioButton_c.TabStop = true;
            this.radioButton_c.Text = "摄氏度";
            this.radioButton_c.UseVisualStyleBackColor = true;
            this.radioButton_c.CheckedChanged += new System.EventHandler(this.radioButton_c_CheckedChanged);
            // 
            // timer_hardware
            // 
            this.timer_hardware.Tick += new System.EventHandler(this.timer_hardware_Tick);
            // 
            // button_hardware_check_status
            // 
            this.button_hardware_check_status.Location = new System.Drawing.Point(370, 86);
            this.button_hardware_check_status.Margin = new System.Windows.Forms.Padding(6);
            this.button_hardware_check_status.Name = "button_hardware_check_status";
            this.button_hardware_check_status.Size = new System.Drawing.Size(130, 40);
            this.button_hardware_check_status.TabIndex = 6;
            this.button_hardware_check_status.Text = "硬件状态";
            this.button_hardware_check_status.UseVisualStyleBackColor = true;
            this.button_hardware_check_status.Click += new System.EventHandler(this.roundButtonhardware_check_status_Click);
            // 
            // checkBox_serial_number
            // 
            this.checkBox_serial_number.AutoSize = true;
            this.checkBox_serial_number.Location = new System.Drawing.Point(96, 28);
            this.checkBox_serial_number.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_serial_number.Name = "checkBox_serial_number";
            this.checkBox_serial_number.Size = new System.Drawing.Size(129, 29);
            this.checkBox_serial_number.TabIndex = 0;
            this.checkBox_serial_number.Text = "厂家模式";
            this.checkBox_serial_number.UseVisualStyleBackColor = true;
            this.checkBox_serial_number.CheckedChanged += new System.EventHandler(this.checkBox_serial_number_CheckedChanged);
            // 
            // label_utcx
            // 
            this.label_utcx.AutoSize = true;
            this.label_utcx.Location = new System.Drawing.Point(400, 404);
            this.label_utcx.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_utcx.Name = "label_utcx";
            this.label_utcx.Size = new System.Drawing.Size(10, 22);
            this.label_utcx.TabIndex = 25;
            this.label_utcx.Text = " ";
            this.label_utcx.Visible = false;
            // 
            // pictureBox_full_power
            // 
            this.pictureBox_full_power.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_full_power.BackgroundImage")));
            this.pictureBox_full_power.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox_full_power.Location = new System.Drawing.Point(12, 134);
            this.pictureBox_full_power.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBox_full_power.Name = "pictureBox_full_power";
            this.pictureBox_full_power.Size = new System.Drawing.Size(221, 48);
            this.pictureBox_full_power.TabIndex = 27;
            this.pictureBox_full_power.TabStop = false;
            this.pictureBox_full_power.Visible = false;
            // 
            // pictureBox_middle_power
            // 
            this.pictureBox_middle_power.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_middle_power.BackgroundImage")));
            this.pictureBox_middle_power.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox_middle_power.Location = new System.Drawing.Point(12, 134);
            this.pictureBox_middle_power.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBox_middle_power.Name = "pictureBox_middle_power";
            this.pictureBox_middle_power.Size = new System.Drawing.Size(221, 48);
            this.pictureBox_middle_power.TabIndex = 28;
            this.pictureBox_middle_power.TabStop = false;
            this.pictureBox_middle_power.Visible = false;
            // 
            // pictureBox_no_power
            // 
            this.pictureBox_no_power.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_no_power.BackgroundImage")));
            this.pictureBox_no_power.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox_no_power.Location = new System.Drawing.Point(12, 134);
            this.pictureBox_no_power.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBox_no_power.Name = "pictureBox_no_power";
            this.pictureBox_no_power.Size = new System.Drawing.Size(221, 48);
            this.pictureBox_no_power.TabIndex = 29;
            this.pictureBox_no_power.TabStop = false;
            this.pictureBox_no_power.Visible = false;
            // 
            // label_hardware_status
            // 
            this.label_hardware_status.Location = new System.Drawing.Point(330, 196);
            this.label_hardware_status.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_hardware_status.Name = "label_hardware_status";
            this.label_hardware_status.Size = new System.Drawing.Size(267, 33);
            this.label_hardware_status.TabIndex = 31;
            this.label_hardware_status.Text = "-";
            this.label_hardware_status.Visible = false;
            // 
            // label_notice
            // 
            this.label_notice.AutoSize = true;
            this.label_notice.Location = new System.Drawing.Point(12, 1254);
            this.label_notice.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_notice.Name = "label_notice";
            this.label_notice.Size = new System.Drawing.Size(109, 22);
            this.label_notice.TabIndex = 33;
            this.label_notice.Text = "数据记录仪";
            // 
            // textBox_device_temp_low
            // 
            this.textBox_device_temp_low.Location = new System.Drawing.Point(110, 140);
            this.textBox_device_temp_low.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_device_temp_low.Name = "textBox_device_temp_low";
            this.textBox_device_temp_low.Size = new System.Drawing.Size(70, 28);
            this.textBox_device_temp_low.TabIndex = 0;
            this.textBox_device_temp_low.Text = "10";
            this.textBox_device_temp_low.TabStop = false;
            this.textBox_device_temp_low.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_temp_low_KeyPress);
            this.textBox_device_temp_low.Leave += new System.EventHandler(this.textBox_device_temp_low_Leave);
            // 
            // textBox_device_temp_high
            // 
            this.textBox_device_temp_high.Location = new System.Drawing.Point(290, 140);
            this.textBox_device_temp_high.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_device_temp_high.Name = "textBox_device_temp_high";
            this.textBox_device_temp_high.Size = new System.Drawing.Size(70, 28);
            this.textBox_device_temp_high.TabIndex = 1;
            this.textBox_device_temp_high.Text = "35";
            this.textBox_device_temp_high.TabStop = false;
            this.textBox_device_temp_high.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_temp_high_KeyPress);
            this.textBox_device_temp_high.Leave += new System.EventHandler(this.textBox_device_temp_high_Leave);
            // 
            // textBox_device_hum_high
            // 
            this.textBox_device_hum_high.Location = new System.Drawing.Point(290, 180);
            this.textBox_device_hum_high.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_device_hum_high.Name = "textBox_device_hum_high";
            this.textBox_device_hum_high.Size = new System.Drawing.Size(70, 28);
            this.textBox_device_hum_high.TabIndex = 34;
            this.textBox_device_hum_high.Text = "80";
            this.textBox_device_hum_high.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_hum_high_KeyPress);
            this.textBox_device_hum_high.Leave += new System.EventHandler(this.textBox_device_hum_high_Leave);
            // 
            // textBox_device_hum_low
            // 
            this.textBox_device_hum_low.Location = new System.Drawing.Point(110, 180);
            this.textBox_device_hum_low.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_device_hum_low.Name = "textBox_device_hum_low";
            this.textBox_device_hum_low.Size = new System.Drawing.Size(70, 28);
            this.textBox_device_hum_low.TabIndex = 35;
            this.textBox_device_hum_low.Text = "20";
            this.textBox_device_hum_low.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_hum_low_KeyPress);
            this.textBox_device_hum_low.Leave += new System.EventHandler(this.textBox_device_hum_low_Leave);
            // 
            // textBox_device_voltage_high
            // 
            this.textBox_device_voltage_high.Location = new System.Drawing.Point(290, 220);
            this.textBox_device_voltage_high.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_device_voltage_high.Name = "textBox_device_voltage_high";
            this.textBox_device_voltage_high.Size = new System.Drawing.Size(70, 28);
            this.textBox_device_voltage_high.TabIndex = 36;
            this.textBox_device_voltage_high.Text = "3.70";
            this.textBox_device_voltage_high.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_voltage_high_KeyPress);
            this.textBox_device_voltage_high.Leave += new System.EventHandler(this.textBox_device_voltage_high_Leave);
            // 
            // textBox_device_voltage_low
            // 
            this.textBox_device_voltage_low.Location = new System.Drawing.Point(110, 220);
            this.textBox_device_voltage_low.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_device_voltage_low.Name = "textBox_device_voltage_low";
            this.textBox_device_voltage_low.Size = new System.Drawing.Size(70, 28);
            this.textBox_device_voltage_low.TabIndex = 37;
            this.textBox_device_voltage_low.Text = "3.00";
            this.textBox_device_voltage_low.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_device_voltage_low_KeyPress);
            this.textBox_device_voltage_low.Leave += new System.EventHandler(this.textBox_device_voltage_low_Leave);
            // 
            // label_device_temp
            // 
            this.label_device_temp.Font = new System.Drawing.Font("新宋体", 12F);
            this.label_device_temp.Location = new System.Drawing.Point(430, 138);
            this.label_device_temp.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_device_temp.Name = "label_device_temp";
            this.label_device_temp.Size = new System.Drawing.Size(163, 30);
            this.label_device_temp.TabIndex = 38;
            this.label_device_temp.Text = "10.2 ℃";
            this.label_device_temp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_device_temp.Visible = false;
            // 
            // label_device_hum
            // 
            this.label_device_hum.Font = new System.Drawing.Font("新宋体", 12F);
            this.label_device_hum.Location = new System.Drawing.Point(430, 178);
            this.label_device_hum.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_device_hum.Name = "label_device_hum";
            this.label_device_hum.Size = new System.Drawing.Size(60, 30);
            this.label_device_hum.TabIndex = 39;
            this.label_device_hum.Text = "-";
            this.label_device_hum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_device_hum.Visible = false;
            // 
            // label_device_voltage
            // 
            this.label_device_voltage.Font = new System.Drawing.Font("新宋体", 12F);
            this.label_device_voltage.Location = new System.Drawing.Point(430, 218);
            this.label_device_voltage.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_device_voltage.Name = "label_device_voltage";
            this.label_device_voltage.Size = new System.Drawing.Size(130, 30);
            this.label_device_voltage.TabIndex = 40;
            this.label_device_voltage.Text = "3.25 V";
            this.label_device_voltage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_device_voltage.Visible = false;
            // 
            // label_device_flash
            // 
            this.label_device_flash.Font = new System.Drawing.Font("新宋体", 12F);
            this.label_device_flash.Location = new System.Drawing.Point(12, 256);
            this.label_device_flash.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_device_flash.Name = "label_device_flash";
            this.label_device_flash.Size = new System.Drawing.Size(130, 30);
            this.label_device_flash.TabIndex = 41;
            this.label_device_flash.Text = "正常";
            this.label_device_flash.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_device_flash.Visible = false;
            // 
            // label_device_crystal
            // 
            this.label_device_crystal.Font = new System.Drawing.Font("新宋体", 12F);
            this.label_device_crystal.Location = new System.Drawing.Point(150, 256);
            this.label_device_crystal.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_device_crystal.Name = "label_device_crystal";
            this.label_device_crystal.Size = new System.Drawing.Size(130, 30);
            this.label_device_crystal.TabIndex = 42;
            this.label_device_crystal.Text = "正常";
            this.label_device_crystal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_device_crystal.Visible = false;
            // 
            // button_device_status
            // 
            this.button_device_status.Location = new System.Drawing.Point(510, 86);
            this.button_device_status.Margin = new System.Windows.Forms.Padding(6);
            this.button_device_status.Name = "button_device_status";
            this.button_device_status.Size = new System.Drawing.Size(90, 40);
            this.button_device_status.TabIndex = 5;
            this.button_device_status.Text = "检测";
            this.button_device_status.UseVisualStyleBackColor = true;
            this.button_device_status.Click += new System.EventHandler(this.button_device_status_Click);
            // 
            // roundButtonhardware_check_status
            // 
            this.roundButtonhardware_check_status.Location = new System.Drawing.Point(210, 86);
            this.roundButtonhardware_check_status.Margin = new System.Windows.Forms.Padding(6);
            this.roundButtonhardware_check_status.Name = "roundButtonhardware_check_status";
            this.roundButtonhardware_check_status.Size = new System.Drawing.Size(150, 40);
            this.roundButtonhardware_check_status.TabIndex = 47;
            this.roundButtonhardware_check_status.Text = "硬件状态";
            this.roundButtonhardware_check_status.UseVisualStyleBackColor = true;
            this.roundButtonhardware_check_status.Click += new System.EventHandler(this.roundButtonhardware_check_status_Click);
            // 
            // label_device_time
            // 
            this.label_device_time.Font = new System.Drawing.Font("新宋体", 12F);
            this.label_device_time.Location = new System.Drawing.Point(290, 256);
            this.label_device_time.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_device_time.Name = "label_device_time";
            this.label_device_time.Size = new System.Drawing.Size(210, 30);
            this.label_device_time.TabIndex = 48;
            this.label_device_time.Text = "2019-08-29 10:15:28";
            this.label_device_time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_device_time.Visible = false;
            // 
            // checkBox_allow_config
            // 
            this.checkBox_allow_config.AutoSize = true;
            this.checkBox_allow_config.Location = new System.Drawing.Point(440, 28);
            this.checkBox_allow_config.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_allow_config.Name = "checkBox_allow_config";
            this.checkBox_allow_config.Size = new System.Drawing.Size(65, 29);
            this.checkBox_allow_config.TabIndex = 0;
            this.checkBox_allow_config.Text = "设置";
            this.checkBox_allow_config.UseVisualStyleBackColor = true;
            this.checkBox_allow_config.CheckedChanged += new System.EventHandler(this.checkBox_allow_config_CheckedChanged);
            // 
            // label_device_light
            // 
            this.label_device_light.Font = new System.Drawing.Font("新宋体", 12F);
            this.label_device_light.Location = new System.Drawing.Point(440, 100);
            this.label_device_light.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_device_light.Name = "label_device_light";
            this.label_device_light.Size = new System.Drawing.Size(130, 30);
            this.label_device_light.TabIndex = 55;
            this.label_device_light.Text = "xxxx";
            this.label_device_light.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_device_light.Visible = false;
            // 
            // checkBox_scan_code_gun
            // 
            this.checkBox_scan_code_gun.AutoSize = true;
            this.checkBox_scan_code_gun.Location = new System.Drawing.Point(280, 28);
            this.checkBox_scan_code_gun.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_scan_code_gun.Name = "checkBox_scan_code_gun";
            this.checkBox_scan_code_gun.Size = new System.Drawing.Size(129, 29);
            this.checkBox_scan_code_gun.TabIndex = 2;
            this.checkBox_scan_code_gun.Text = "扫描模式";
            this.checkBox_scan_code_gun.UseVisualStyleBackColor = true;
            this.checkBox_scan_code_gun.CheckedChanged += new System.EventHandler(this.checkBox_scan_code_gun_CheckedChanged);
            // 
            // textBox_mcu_software
            // 
            this.textBox_mcu_software.Location = new System.Drawing.Point(390, 68);
            this.textBox_mcu_software.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_mcu_software.Name = "textBox_mcu_software";
            this.textBox_mcu_software.Size = new System.Drawing.Size(60, 28);
            this.textBox_mcu_software.TabIndex = 56;
            this.textBox_mcu_software.Text = "1";
            // 
            // label_temp_now
            // 
            this.label_temp_now.BackColor = System.Drawing.Color.White;
            this.label_temp_now.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_temp_now.Location = new System.Drawing.Point(250, 134);
            this.label_temp_now.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_now.Name = "label_temp_now";
            this.label_temp_now.Size = new System.Drawing.Size(107, 48);
            this.label_temp_now.TabIndex = 65;
            this.label_temp_now.Text = "-";
            this.label_temp_now.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_hum_now
            // 
            this.label_hum_now.BackColor = System.Drawing.Color.White;
            this.label_hum_now.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_hum_now.Location = new System.Drawing.Point(370, 134);
            this.label_hum_now.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_hum_now.Name = "label_hum_now";
            this.label_hum_now.Size = new System.Drawing.Size(75, 48);
            this.label_hum_now.TabIndex = 66;
            this.label_hum_now.Text = "--";
            this.label_hum_now.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_hum_now.Visible = false;
            // 
            // checkBox_disable_on
            // 
            this.checkBox_disable_on.AutoSize = true;
            this.checkBox_disable_on.Enabled = false;
            this.checkBox_disable_on.Location = new System.Drawing.Point(300, 206);
            this.checkBox_disable_on.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_disable_on.Name = "checkBox_disable_on";
            this.checkBox_disable_on.Size = new System.Drawing.Size(94, 29);
            this.checkBox_disable_on.TabIndex = 101;
            this.checkBox_disable_on.Text = "使能";
            this.checkBox_disable_on.UseVisualStyleBackColor = true;
            this.checkBox_disable_on.CheckedChanged += new System.EventHandler(this.checkBox_disable_on_CheckedChanged);
            // 
            // label_disable_on
            // 
            this.label_disable_on.AutoSize = true;
            this.label_disable_on.Location = new System.Drawing.Point(12, 210);
            this.label_disable_on.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_disable_on.Name = "label_disable_on";
            this.label_disable_on.Size = new System.Drawing.Size(129, 22);
            this.label_disable_on.TabIndex = 94;
            this.label_disable_on.Text = "使能功能限制";
            // 
            // checkBox_adjust_keep
            // 
            this.checkBox_adjust_keep.AutoSize = true;
            this.checkBox_adjust_keep.Enabled = false;
            this.checkBox_adjust_keep.Location = new System.Drawing.Point(300, 286);
            this.checkBox_adjust_keep.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_adjust_keep.Name = "checkBox_adjust_keep";
            this.checkBox_adjust_keep.Size = new System.Drawing.Size(94, 29);
            this.checkBox_adjust_keep.TabIndex = 89;
            this.checkBox_adjust_keep.Text = "使能";
            this.checkBox_adjust_keep.UseVisualStyleBackColor = true;
            this.checkBox_adjust_keep.CheckedChanged += new System.EventHandler(this.checkBox_adjust_keep_CheckedChanged);
            // 
            // label_adjustKeep
            // 
            this.label_adjustKeep.AutoSize = true;
            this.label_adjustKeep.Location = new System.Drawing.Point(12, 290);
            this.label_adjustKeep.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_adjustKeep.Name = "label_adjustKeep";
            this.label_adjustKeep.Size = new System.Drawing.Size(124, 22);
            this.label_adjustKeep.TabIndex = 82;
            this.label_adjustKeep.Text = "校准数值保留";
            // 
            // comboBox_start_mode_temp_h
            // 
            this.comboBox_start_mode_temp_h.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(172)))), ((int)(((byte)(158)))));
            this.comboBox_start_mode_temp_h.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_start_mode_temp_h.Font = new System.Drawing.Font("Times New Roman", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point);
            this.comboBox_start_mode_temp_h.FormattingEnabled = true;
            this.comboBox_start_mode_temp_h.ItemHeight = 27;
            this.comboBox_start_mode_temp_h.Items.AddRange(new object[] {
            "-40.0",
            "-39.0",
            "-38.0",
            "-37.0",
            "-36.0",
            "-35.0",
            "-34.0",
            "-33.0",
            "-32.0",
            "-31.0",
            "-30.0",
            "-29.0",
            "-28.0",
            "-27.0",
            "-26.0",
            "-25.0",
            "-24.0",
            "-23.0",
            "-22.0",
            "-21.0",
            "-20.0",
            "-19.0",
            "-18.0",
            "-17.0",
            "-16.0",
            "-15.0",
            "-14.0",
            "-13.0",
            "-12.0",
            "-11.0",
            "-10.0",
            "-9.0",
            "-8.0",
            "-7.0",
            "-6.0",
            "-5.0",
            "-4.0",
            "-3.0",
            "-2.0",
            "-1.0",
            "0.0",
            "1.0",
            "2.0",
            "3.0",
            "4.0",
            "5.0",
            "6.0",
            "7.0",
            "8.0",
            "9.0",
            "10.0",
            "11.0",
            "12.0",
            "13.0",
            "14.0",
            "15.0",
            "16.0",
            "17.0",
            "18.0",
            "19.0",
            "20.0",
            "21.0",
            "22.0",
            "23.0",
            "24.0",
            "25.0",
            "26.0",
            "27.0",
            "28.0",
            "29.0",
            "30.0",
            "31.0",
            "32.0",
            "33.0",
            "34.0",
            "35.0",
            "36.0",
            "37.0",
            "38.0",
            "39.0",
            "40.0",
            "41.0",
            "42.0",
            "43.0",
            "44.0",
            "45.0",
            "46.0",
            "47.0",
            "48.0",
            "49.0",
            "50.0",
            "51.0",
            "52.0",
            "53.0",
            "54.0",
            "55.0",
            "56.0",
            "57.0",
            "58.0",
            "59.0",
            "60.0",
            "61.0",
            "62.0",
            "63.0",
            "64.0",
            "65.0",
            "66.0",
            "67.0",
            "68.0",
            "69.0",
            "70.0"});
            this.comboBox_start_mode_temp_h.Location = new System.Drawing.Point(416, 268);
            this.comboBox_start_mode_temp_h.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_start_mode_temp_h.Name = "comboBox_start_mode_temp_h";
            this.comboBox_start_mode_temp_h.Size = new System.Drawing.Size(130, 35);
            this.comboBox_start_mode_temp_h.TabIndex = 62;
            this.comboBox_start_mode_temp_h.Text = "30.0";
            this.comboBox_start_mode_temp_h.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_start_mode_temp_h_KeyPress);
            this.comboBox_start_mode_temp_h.Leave += new System.EventHandler(this.comboBox_start_mode_temp_h_Leave);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languagesToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.DataToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(12, 4, 0, 4);
            this.menuStrip1.Size = new System.Drawing.Size(1920, 32);
            this.menuStrip1.TabIndex = 200;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // languagesToolStripMenuItem
            // 
            this.languagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.中文ToolStripMenuItem1,
            this.englishToolStripMenuItem1});
            this.languagesToolStripMenuItem.Name = "languagesToolStripMenuItem";
            this.languagesToolStripMenuItem.Size = new System.Drawing.Size(96, 24);
            this.languagesToolStripMenuItem.Text = "Languages";
            this.languagesToolStripMenuItem.Click += new System.EventHandler(this.languagesToolStripMenuItem_Click);
            // 
            // 中文ToolStripMenuItem1
            // 
            this.中文ToolStripMenuItem1.Name = "中文ToolStripMenuItem1";
            this.中文ToolStripMenuItem1.Size = new System.Drawing.Size(224, 24);
            this.中文ToolStripMenuItem1.Text = "中文";
            this.中文ToolStripMenuItem1.Click += new System.EventHandler(this.中文ToolStripMenuItem1_Click);
            // 
            // englishToolStripMenuItem1
            // 
            this.englishToolStripMenuItem1.Name = "englishToolStripMenuItem1";
            this.englishToolStripMenuItem1.Size = new System.Drawing.Size(224, 24);
            this.englishToolStripMenuItem1.Text = "English";
            this.englishToolStripMenuItem1.Click += new System.EventHandler(this.englishToolStripMenuItem1_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Size = new System.Drawing.Size(70, 24);
            this.deviceToolStripMenuItem.Text = "Device";
            // 
            // DataToolStripMenuItem
            // 
            this.DataToolStripMenuItem.Name = "DataToolStripMenuItem";
            this.DataToolStripMenuItem.Size = new System.Drawing.Size(56, 24);
            this.DataToolStripMenuItem.Text = "Data";
            this.DataToolStripMenuItem.Click += new System.EventHandler(this.DataToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.howToUseToolStripMenuItem1,
            this.aboutZallaVanToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(56, 24);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // howToUseToolStripMenuItem1
            // 
            this.howToUseToolStripMenuItem1.Name = "howToUseToolStripMenuItem1";
            this.howToUseToolStripMenuItem1.Size = new System.Drawing.Size(224, 24);
            this.howToUseToolStripMenuItem1.Text = "How to use";
            this.howToUseToolStripMenuItem1.Click += new System.EventHandler(this.howToUseToolStripMenuItem1_Click);
            // 
            // aboutZallaVanToolStripMenuItem
            // 
            this.aboutZallaVanToolStripMenuItem.Name = "aboutZallaVanToolStripMenuItem";
            this.aboutZallaVanToolStripMenuItem.Size = new System.Drawing.Size(224, 24);
            this.aboutZallaVanToolStripMenuItem.Text = "About";
            this.aboutZallaVanToolStripMenuItem.Click += new System.EventHandler(this.aboutZallaVanToolStripMenuItem_Click);
            // 
            // panel_device_info
            // 
            this.panel_device_info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_device_info.Controls.Add(this.textBox_barcode);
            this.panel_device_info.Controls.Add(this.comboBox_start_mode_temp_l);
            this.panel_device_info.Controls.Add(this.radioButton_c);
            this.panel_device_info.Controls.Add(this.label_utcx);
            this.panel_device_info.Controls.Add(this.comboBox_start_mode_temp_h);
            this.panel_device_info.Controls.Add(this.label_device_info);
            this.panel_device_info.Controls.Add(this.pictureBox_device_info_shuoming);
            this.panel_device_info.Controls.Add(this.label_sn);
            this.panel_device_info.Controls.Add(this.label_temp_type);
            this.panel_device_info.Controls.Add(this.radioButton_f);
            this.panel_device_info.Controls.Add(this.label_start_type);
            this.panel_device_info.Controls.Add(this.comboBox_start_mode);
            this.panel_device_info.Controls.Add(this.label_start_mode);
            this.panel_device_info.Controls.Add(this.comboBox_start_type);
            this.panel_device_info.Controls.Add(this.label_start_delay);
            this.panel_device_info.Controls.Add(this.comboBox_start_delay);
            this.panel_device_info.Controls.Add(this.label_startdelay_unit);
            this.panel_device_info.Controls.Add(this.label1);
            this.panel_device_info.Controls.Add(this.comboBox_temp_start);
            this.panel_device_info.Controls.Add(this.checkBox_tempStartDelay);
            this.panel_device_info.Controls.Add(this.pictureBox_temp_start_shuoming);
            this.panel_device_info.Controls.Add(this.label_time_out);
            this.panel_device_info.Controls.Add(this.checkBox_time_out);
            this.panel_device_info.Controls.Add(this.label_start_time);
            this.panel_device_info.Controls.Add(this.dateTimePicker_t);
            this.panel_device_info.Controls.Add(this.label_utc);
            this.panel_device_info.Controls.Add(this.label_time_zone);
            this.panel_device_info.Controls.Add(this.comboBox_time_zone);
            this.panel_device_info.Controls.Add(this.label_log_interval);
            this.panel_device_info.Controls.Add(this.comboBox_interval);
            this.panel_device_info.Controls.Add(this.label_interval_unit);
            this.panel_device_info.Controls.Add(this.comboBox_interval_unit);
            this.panel_device_info.Controls.Add(this.label_log_cycle);
            this.panel_device_info.Controls.Add(this.comboBox_cycle_day);
            this.panel_device_info.Controls.Add(this.label26);
            this.panel_device_info.Controls.Add(this.comboBox_cycle_hour);
            this.panel_device_info.Controls.Add(this.label28);
            this.panel_device_info.Controls.Add(this.comboBox_cycle_minu);
            this.panel_device_info.Controls.Add(this.label30);
            this.panel_device_info.Controls.Add(this.label_loop);
            this.panel_device_info.Controls.Add(this.checkBox_loop);
            this.panel_device_info.Controls.Add(this.label_points1);
            this.panel_device_info.Controls.Add(this.label_points);
            this.panel_device_info.Controls.Add(this.label2);
            this.panel_device_info.Controls.Add(this.label_wakeup_sec);
            this.panel_device_info.Location = new System.Drawing.Point(12, 44);
            this.panel_device_info.Margin = new System.Windows.Forms.Padding(6);
            this.panel_device_info.Name = "panel_device_info";
            this.panel_device_info.Size = new System.Drawing.Size(640, 648);
            this.panel_device_info.TabIndex = 200;
            // 
            // panel_userConfig
            // 
            this.panel_userConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_userConfig.Controls.Add(this.label_userConfig);
            this.panel_userConfig.Controls.Add(this.label_deviceType);
            this.panel_userConfig.Controls.Add(this.textBox_companyDeviceType);
            this.panel_userConfig.Controls.Add(this.label_companyName);
            this.panel_userConfig.Controls.Add(this.textBox_companyName);
            this.panel_userConfig.Controls.Add(this.label_url);
            this.panel_userConfig.Controls.Add(this.textBox_companyUrl);
            this.panel_userConfig.Controls.Add(this.label_heading);
            this.panel_userConfig.Controls.Add(this.textBox_heading);
            this.panel_userConfig.Controls.Add(this.label_password);
            this.panel_userConfig.Controls.Add(this.textBox_password);
            this.panel_userConfig.Controls.Add(this.label7);
            this.panel_userConfig.Controls.Add(this.textBox_devicePassword);
            this.panel_userConfig.Controls.Add(this.label_reportLan);
            this.panel_userConfig.Controls.Add(this.comboBox_reportLan);
            this.panel_userConfig.Controls.Add(this.label8);
            this.panel_userConfig.Controls.Add(this.comboBox_csv);
            this.panel_userConfig.Controls.Add(this.label16);
            this.panel_userConfig.Controls.Add(this.comboBox_dataFormat);
            this.panel_userConfig.Controls.Add(this.label19);
            this.panel_userConfig.Controls.Add(this.comboBox_pdfType);
            this.panel_userConfig.Controls.Add(this.checkBox_pdfFirst);
            this.panel_userConfig.Controls.Add(this.label4);
            this.panel_userConfig.Controls.Add(this.comboBox_deviceType);
            this.panel_userConfig.Controls.Add(this.checkBox_pdf_logo);
            this.panel_userConfig.Controls.Add(this.label5);
            this.panel_userConfig.Controls.Add(this.textBox_ble_name);
            this.panel_userConfig.Controls.Add(this.label6);
            this.panel_userConfig.Controls.Add(this.comboBox_adv);
            this.panel_userConfig.Controls.Add(this.label21);
            this.panel_userConfig.Controls.Add(this.comboBox_logo);
            this.panel_userConfig.Location = new System.Drawing.Point(12, 704);
            this.panel_userConfig.Margin = new System.Windows.Forms.Padding(6);
            this.panel_userConfig.Name = "panel_userConfig";
            this.panel_userConfig.Size = new System.Drawing.Size(640, 536);
            this.panel_userConfig.TabIndex = 201;
            // 
            // panel_trip_info
            // 
            this.panel_trip_info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_trip_info.Controls.Add(this.label_trip_info);
            this.panel_trip_info.Controls.Add(this.textBox_message);
            this.panel_trip_info.Controls.Add(this.label_trip_max_char_nums);
            this.panel_trip_info.Controls.Add(this.label_message_len);
            this.panel_trip_info.Location = new System.Drawing.Point(664, 44);
            this.panel_trip_info.Margin = new System.Windows.Forms.Padding(6);
            this.panel_trip_info.Name = "panel_trip_info";
            this.panel_trip_info.Size = new System.Drawing.Size(620, 200);
            this.panel_trip_info.TabIndex = 202;
            // 
            // panel_alarm
            // 
            this.panel_alarm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_alarm.Controls.Add(this.label_temp_alarm1);
            this.panel_alarm.Controls.Add(this.label_temp_alarm_type);
            this.panel_alarm.Controls.Add(this.label_temp_alarm_delay);
            this.panel_alarm.Controls.Add(this.label_temp_alarm_value);
            this.panel_alarm.Controls.Add(this.checkBox_alarm_enable1);
            this.panel_alarm.Controls.Add(this.label_alarm_1);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_type1);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_delay1);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_delay_unit1);
            this.panel_alarm.Controls.Add(this.comboBox_low_high1);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_temp1);
            this.panel_alarm.Controls.Add(this.label_alarm_temp_c_f1);
            this.panel_alarm.Controls.Add(this.checkBox_alarm_enable2);
            this.panel_alarm.Controls.Add(this.label_alarm_2);
            this.panel_alarm.Controls.Add(this.label_temp_alarm_type2);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_type2);
            this.panel_alarm.Controls.Add(this.label_temp_alarm_delay2);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_delay2);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_delay_unit2);
            this.panel_alarm.Controls.Add(this.comboBox_low_high2);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_temp2);
            this.panel_alarm.Controls.Add(this.label_alarm_temp_c_f2);
            this.panel_alarm.Controls.Add(this.checkBox_alarm_enable3);
            this.panel_alarm.Controls.Add(this.label_alarm_3);
            this.panel_alarm.Controls.Add(this.label_temp_alarm_type3);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_type3);
            this.panel_alarm.Controls.Add(this.label_temp_alarm_delay3);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_delay3);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_delay_unit3);
            this.panel_alarm.Controls.Add(this.comboBox_low_high3);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_temp3);
            this.panel_alarm.Controls.Add(this.label_alarm_temp_c_f3);
            this.panel_alarm.Controls.Add(this.checkBox_alarm_enable4);
            this.panel_alarm.Controls.Add(this.label_alarm_4);
            this.panel_alarm.Controls.Add(this.label_temp_alarm_type4);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_type4);
            this.panel_alarm.Controls.Add(this.label_temp_alarm_delay4);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_delay4);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_delay_unit4);
            this.panel_alarm.Controls.Add(this.comboBox_low_high4);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_temp4);
            this.panel_alarm.Controls.Add(this.label_alarm_temp_c_f4);
            this.panel_alarm.Controls.Add(this.checkBox_alarm_enable5);
            this.panel_alarm.Controls.Add(this.label_alarm_5);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_type5);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_delay5);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_delay_unit5);
            this.panel_alarm.Controls.Add(this.comboBox_low_high5);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_temp5);
            this.panel_alarm.Controls.Add(this.label_alarm_temp_c_f5);
            this.panel_alarm.Controls.Add(this.checkBox_alarm_enable6);
            this.panel_alarm.Controls.Add(this.label_alarm_6);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_type6);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_delay6);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_delay_unit6);
            this.panel_alarm.Controls.Add(this.comboBox_low_high6);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_temp6);
            this.panel_alarm.Controls.Add(this.label_alarm_temp_c_f6);
            this.panel_alarm.Controls.Add(this.label_temp_alarm_low);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_low);
            this.panel_alarm.Controls.Add(this.label_temp_alarm_high);
            this.panel_alarm.Controls.Add(this.comboBox_alarm_high);
            this.panel_alarm.Controls.Add(this.label_alarm_high_c_f);
            this.panel_alarm.Location = new System.Drawing.Point(664, 256);
            this.panel_alarm.Margin = new System.Windows.Forms.Padding(6);
            this.panel_alarm.Name = "panel_alarm";
            this.panel_alarm.Size = new System.Drawing.Size(620, 372);
            this.panel_alarm.TabIndex = 203;
            // 
            // panel_humidity_alarm
            // 
            this.panel_humidity_alarm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_humidity_alarm.Controls.Add(this.label_humidity_alarm);
            this.panel_humidity_alarm.Controls.Add(this.checkBox_alarm_enable_hum);
            this.panel_humidity_alarm.Controls.Add(this.label_hum_alarm_type);
            this.panel_humidity_alarm.Controls.Add(this.comboBox_alarm_type_hum);
            this.panel_humidity_alarm.Controls.Add(this.label_hum_alarm_delay);
            this.panel_humidity_alarm.Controls.Add(this.comboBox_alarm_delay_hum);
            this.panel_humidity_alarm.Controls.Add(this.comboBox_alarm_delay_unit_hum);
            this.panel_humidity_alarm.Controls.Add(this.label_hum_alarm_low);
            this.panel_humidity_alarm.Controls.Add(this.comboBox_alarm_low_hum);
            this.panel_humidity_alarm.Controls.Add(this.label_alarm_low_c_f_hum);
            this.panel_humidity_alarm.Controls.Add(this.label_hum_alarm_high);
            this.panel_humidity_alarm.Controls.Add(this.comboBox_alarm_high_hum);
            this.panel_humidity_alarm.Controls.Add(this.label_alarm_high_c_f_hum);
            this.panel_humidity_alarm.Location = new System.Drawing.Point(664, 640);
            this.panel_humidity_alarm.Margin = new System.Windows.Forms.Padding(6);
            this.panel_humidity_alarm.Name = "panel_humidity_alarm";
            this.panel_humidity_alarm.Size = new System.Drawing.Size(620, 136);
            this.panel_humidity_alarm.TabIndex = 204;
            // 
            // groupBox_certificate
            // 
            this.groupBox_certificate.Controls.Add(this.checkBox_zhengShu_write);
            this.groupBox_certificate.Controls.Add(this.label22);
            this.groupBox_certificate.Controls.Add(this.textBox_jiaozhun_date);
            this.groupBox_certificate.Controls.Add(this.label23);
            this.groupBox_certificate.Controls.Add(this.textBox_youxiao_date);
            this.groupBox_certificate.Controls.Add(this.label24);
            this.groupBox_certificate.Controls.Add(this.textBox_jiaozhun_temp);
            this.groupBox_certificate.Controls.Add(this.label25);
            this.groupBox_certificate.Controls.Add(this.textBox_jiaozhun_hum);
            this.groupBox_certificate.Location = new System.Drawing.Point(664, 788);
            this.groupBox_certificate.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox_certificate.Name = "groupBox_certificate";
            this.groupBox_certificate.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox_certificate.Size = new System.Drawing.Size(620, 128);
            this.groupBox_certificate.TabIndex = 205;
            this.groupBox_certificate.TabStop = false;
            this.groupBox_certificate.Text = "校准证书";
            // 
            // groupBox_tools
            // 
            this.groupBox_tools.Controls.Add(this.button_getDeviceConfigMsg);
            this.groupBox_tools.Controls.Add(this.button_get_config);
            this.groupBox_tools.Controls.Add(this.button_save_config);
            this.groupBox_tools.Controls.Add(this.pictureBox10);
            this.groupBox_tools.Controls.Add(this.radioButton_temp);
            this.groupBox_tools.Controls.Add(this.radioButton_hum);
            this.groupBox_tools.Controls.Add(this.button_read);
            this.groupBox_tools.Controls.Add(this.button_reset);
            this.groupBox_tools.Controls.Add(this.button_toDfu);
            this.groupBox_tools.Controls.Add(this.textBox_russian);
            this.groupBox_tools.Controls.Add(this.button1);
            this.groupBox_tools.Controls.Add(this.textBox_russian_0x);
            this.groupBox_tools.Controls.Add(this.button2);
            this.groupBox_tools.Location = new System.Drawing.Point(664, 928);
            this.groupBox_tools.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox_tools.Name = "groupBox_tools";
            this.groupBox_tools.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox_tools.Size = new System.Drawing.Size(620, 250);
            this.groupBox_tools.TabIndex = 206;
            this.groupBox_tools.TabStop = false;
            this.groupBox_tools.Text = "工具";
            // 
            // panel_device_status
            // 
            this.panel_device_status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_device_status.Controls.Add(this.button_hardware_check_status);
            this.panel_device_status.Controls.Add(this.pictureBox_full_power);
            this.panel_device_status.Controls.Add(this.pictureBox_middle_power);
            this.panel_device_status.Controls.Add(this.pictureBox_no_power);
            this.panel_device_status.Controls.Add(this.label_hardware_status);
            this.panel_device_status.Controls.Add(this.button_device_status);
            this.panel_device_status.Controls.Add(this.roundButtonhardware_check_status);
            this.panel_device_status.Controls.Add(this.label_temp_now);
            this.panel_device_status.Controls.Add(this.label_hum_now);
            this.panel_device_status.Controls.Add(this.label_device_status);
            this.panel_device_status.Controls.Add(this.pictureBox_device_status_shuoming);
            this.panel_device_status.Controls.Add(this.label_device_connect);
            this.panel_device_status.Controls.Add(this.roundButton_device_connect_status);
            this.panel_device_status.Controls.Add(this.button_device_connect_status);
            this.panel_device_status.Controls.Add(this.label_hard_check);
            this.panel_device_status.Controls.Add(this.label_device_type);
            this.panel_device_status.Location = new System.Drawing.Point(1296, 44);
            this.panel_device_status.Margin = new System.Windows.Forms.Padding(6);
            this.panel_device_status.Name = "panel_device_status";
            this.panel_device_status.Size = new System.Drawing.Size(612, 250);
            this.panel_device_status.TabIndex = 207;
            // 
            // panel_features
            // 
            this.panel_features.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_features.Controls.Add(this.checkBox_disable_on);
            this.panel_features.Controls.Add(this.label_disable_on);
            this.panel_features.Controls.Add(this.checkBox_adjust_keep);
            this.panel_features.Controls.Add(this.label_adjustKeep);
            this.panel_features.Controls.Add(this.label_features);
            this.panel_features.Controls.Add(this.pictureBox_features_shuoming);
            this.panel_features.Controls.Add(this.label_manual_stop);
            this.panel_features.Controls.Add(this.checkBox_manual_stop_enable);
            this.panel_features.Controls.Add(this.label_restart);
            this.panel_features.Controls.Add(this.checkBox_restart_enable);
            this.panel_features.Controls.Add(this.label_auto_config);
            this.panel_features.Controls.Add(this.checkBox_auto_config);
            this.panel_features.Controls.Add(this.label_open_detect);
            this.panel_features.Controls.Add(this.checkBox_open_detect);
            this.panel_features.Controls.Add(this.checkBox_adjust_enable);
            this.panel_features.Controls.Add(this.label_temp_adjust);
            this.panel_features.Controls.Add(this.comboBox_temp_adjust);
            this.panel_features.Controls.Add(this.label_temp_adjust_type);
            this.panel_features.Controls.Add(this.label_hum_adjust);
            this.panel_features.Controls.Add(this.comboBox_hum_adjust);
            this.panel_features.Controls.Add(this.checkBox_hum_yohua);
            this.panel_features.Controls.Add(this.checkBox_n2_adjust);
            this.panel_features.Controls.Add(this.textBox_n2_adjust);
            this.panel_features.Location = new System.Drawing.Point(1296, 306);
            this.panel_features.Margin = new System.Windows.Forms.Padding(6);
            this.panel_features.Name = "panel_features";
            this.panel_features.Size = new System.Drawing.Size(612, 372);
            this.panel_features.TabIndex = 208;
            // 
            // panel_operate
            // 
            this.panel_operate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_operate.Controls.Add(this.button_write);
            this.panel_operate.Controls.Add(this.label_operate);
            this.panel_operate.Controls.Add(this.checkBox_format);
            this.panel_operate.Controls.Add(this.checkBox_sound);
            this.panel_operate.Location = new System.Drawing.Point(1296, 690);
            this.panel_operate.Margin = new System.Windows.Forms.Padding(6);
            this.panel_operate.Name = "panel_operate";
            this.panel_operate.Size = new System.Drawing.Size(612, 162);
            this.panel_operate.TabIndex = 209;
            // 
            // groupBox_factory
            // 
            this.groupBox_factory.Controls.Add(this.checkBox_serial_number);
            this.groupBox_factory.Controls.Add(this.textBox_device_temp_low);
            this.groupBox_factory.Controls.Add(this.textBox_device_temp_high);
            this.groupBox_factory.Controls.Add(this.textBox_device_hum_high);
            this.groupBox_factory.Controls.Add(this.textBox_device_hum_low);
            this.groupBox_factory.Controls.Add(this.textBox_device_voltage_high);
            this.groupBox_factory.Controls.Add(this.textBox_device_voltage_low);
            this.groupBox_factory.Controls.Add(this.label_device_temp);
            this.groupBox_factory.Controls.Add(this.label_device_hum);
            this.groupBox_factory.Controls.Add(this.label_device_voltage);
            this.groupBox_factory.Controls.Add(this.label_device_flash);
            this.groupBox_factory.Controls.Add(this.label_device_crystal);
            this.groupBox_factory.Controls.Add(this.label_device_time);
            this.groupBox_factory.Controls.Add(this.label_device_light);
            this.groupBox_factory.Controls.Add(this.checkBox_allow_config);
            this.groupBox_factory.Controls.Add(this.checkBox_scan_code_gun);
            this.groupBox_factory.Controls.Add(this.textBox_mcu_software);
            this.groupBox_factory.Controls.Add(this.label20);
            this.groupBox_factory.Controls.Add(this.label3);
            this.groupBox_factory.Controls.Add(this.checkBox_serial_auto_add);
            this.groupBox_factory.Controls.Add(this.label27);
            this.groupBox_factory.Controls.Add(this.checkBox_customer);
            this.groupBox_factory.Controls.Add(this.label29);
            this.groupBox_factory.Controls.Add(this.label9);
            this.groupBox_factory.Controls.Add(this.label11);
            this.groupBox_factory.Controls.Add(this.label15);
            this.groupBox_factory.Controls.Add(this.label10);
            this.groupBox_factory.Controls.Add(this.label12);
            this.groupBox_factory.Controls.Add(this.label14);
            this.groupBox_factory.Controls.Add(this.label18);
            this.groupBox_factory.Controls.Add(this.label17);
            this.groupBox_factory.Controls.Add(this.label13);
            this.groupBox_factory.Controls.Add(this.checkBox_timecontrol);
            this.groupBox_factory.Controls.Add(this.checkBox_first_cn);
            this.groupBox_factory.Controls.Add(this.checkBox_no_change);
            this.groupBox_factory.Controls.Add(this.textBox_sercty);
            this.groupBox_factory.Location = new System.Drawing.Point(1296, 864);
            this.groupBox_factory.Margin = new System.Windows.Forms.Padding(6);
            this.groupBox_factory.Name = "groupBox_factory";
            this.groupBox_factory.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox_factory.Size = new System.Drawing.Size(612, 340);
            this.groupBox_factory.TabIndex = 210;
            this.groupBox_factory.TabStop = false;
            this.groupBox_factory.Text = "厂家设置";
            // 
            // label_device_info
            // 
            this.label_device_info.AutoSize = true;
            this.label_device_info.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_device_info.Location = new System.Drawing.Point(12, 8);
            this.label_device_info.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_device_info.Name = "label_device_info";
            this.label_device_info.Size = new System.Drawing.Size(220, 27);
            this.label_device_info.TabIndex = 200;
            this.label_device_info.Text = "DEVICE INFORMATION";
            // 
            // pictureBox_device_info_shuoming
            // 
            this.pictureBox_device_info_shuoming.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_device_info_shuoming.Location = new System.Drawing.Point(600, 10);
            this.pictureBox_device_info_shuoming.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBox_device_info_shuoming.Name = "pictureBox_device_info_shuoming";
            this.pictureBox_device_info_shuoming.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_device_info_shuoming.TabIndex = 201;
            this.pictureBox_device_info_shuoming.TabStop = false;
            // 
            // label_sn
            // 
            this.label_sn.AutoSize = true;
            this.label_sn.Location = new System.Drawing.Point(12, 60);
            this.label_sn.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_sn.Name = "label_sn";
            this.label_sn.Size = new System.Drawing.Size(44, 22);
            this.label_sn.TabIndex = 202;
            this.label_sn.Text = "S/N:";
            // 
            // label_temp_type
            // 
            this.label_temp_type.AutoSize = true;
            this.label_temp_type.Location = new System.Drawing.Point(12, 112);
            this.label_temp_type.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_type.Name = "label_temp_type";
            this.label_temp_type.Size = new System.Drawing.Size(114, 22);
            this.label_temp_type.TabIndex = 203;
            this.label_temp_type.Text = "Temp. Type:";
            // 
            // radioButton_f
            // 
            this.radioButton_f.AutoSize = true;
            this.radioButton_f.Location = new System.Drawing.Point(340, 110);
            this.radioButton_f.Margin = new System.Windows.Forms.Padding(6);
            this.radioButton_f.Name = "radioButton_f";
            this.radioButton_f.Size = new System.Drawing.Size(88, 26);
            this.radioButton_f.TabIndex = 204;
            this.radioButton_f.Text = "华氏度";
            this.radioButton_f.UseVisualStyleBackColor = true;
            this.radioButton_f.CheckedChanged += new System.EventHandler(this.radioButton_f_CheckedChanged);
            // 
            // label_start_type
            // 
            this.label_start_type.AutoSize = true;
            this.label_start_type.Location = new System.Drawing.Point(12, 152);
            this.label_start_type.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_start_type.Name = "label_start_type";
            this.label_start_type.Size = new System.Drawing.Size(114, 22);
            this.label_start_type.TabIndex = 205;
            this.label_start_type.Text = "Start Type:";
            // 
            // comboBox_start_mode
            // 
            this.comboBox_start_mode.FormattingEnabled = true;
            this.comboBox_start_mode.Location = new System.Drawing.Point(210, 148);
            this.comboBox_start_mode.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_start_mode.Name = "comboBox_start_mode";
            this.comboBox_start_mode.Size = new System.Drawing.Size(160, 30);
            this.comboBox_start_mode.TabIndex = 206;
            this.comboBox_start_mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_start_mode_SelectedIndexChanged);
            // 
            // label_start_mode
            // 
            this.label_start_mode.AutoSize = true;
            this.label_start_mode.Location = new System.Drawing.Point(12, 192);
            this.label_start_mode.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_start_mode.Name = "label_start_mode";
            this.label_start_mode.Size = new System.Drawing.Size(114, 22);
            this.label_start_mode.TabIndex = 207;
            this.label_start_mode.Text = "Start Mode:";
            // 
            // comboBox_start_type
            // 
            this.comboBox_start_type.FormattingEnabled = true;
            this.comboBox_start_type.Location = new System.Drawing.Point(210, 188);
            this.comboBox_start_type.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_start_type.Name = "comboBox_start_type";
            this.comboBox_start_type.Size = new System.Drawing.Size(160, 30);
            this.comboBox_start_type.TabIndex = 208;
            this.comboBox_start_type.SelectedIndexChanged += new System.EventHandler(this.comboBox_start_type_SelectedIndexChanged);
            // 
            // label_start_delay
            // 
            this.label_start_delay.AutoSize = true;
            this.label_start_delay.Location = new System.Drawing.Point(12, 232);
            this.label_start_delay.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_start_delay.Name = "label_start_delay";
            this.label_start_delay.Size = new System.Drawing.Size(124, 22);
            this.label_start_delay.TabIndex = 209;
            this.label_start_delay.Text = "Start Delay:";
            // 
            // comboBox_start_delay
            // 
            this.comboBox_start_delay.FormattingEnabled = true;
            this.comboBox_start_delay.Location = new System.Drawing.Point(210, 228);
            this.comboBox_start_delay.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_start_delay.Name = "comboBox_start_delay";
            this.comboBox_start_delay.Size = new System.Drawing.Size(100, 30);
            this.comboBox_start_delay.TabIndex = 210;
            this.comboBox_start_delay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_start_delay_KeyPress);
            // 
            // label_startdelay_unit
            // 
            this.label_startdelay_unit.AutoSize = true;
            this.label_startdelay_unit.Location = new System.Drawing.Point(320, 232);
            this.label_startdelay_unit.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_startdelay_unit.Name = "label_startdelay_unit";
            this.label_startdelay_unit.Size = new System.Drawing.Size(34, 22);
            this.label_startdelay_unit.TabIndex = 211;
            this.label_startdelay_unit.Text = "Min";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 274);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 22);
            this.label1.TabIndex = 212;
            this.label1.Text = "Start Temp.:";
            // 
            // comboBox_temp_start
            // 
            this.comboBox_temp_start.FormattingEnabled = true;
            this.comboBox_temp_start.Items.AddRange(new object[] {
            "<",
            ">"});
            this.comboBox_temp_start.Location = new System.Drawing.Point(210, 270);
            this.comboBox_temp_start.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_temp_start.Name = "comboBox_temp_start";
            this.comboBox_temp_start.Size = new System.Drawing.Size(60, 30);
            this.comboBox_temp_start.TabIndex = 213;
            this.comboBox_temp_start.SelectedIndexChanged += new System.EventHandler(this.comboBox_temp_start_SelectedIndexChanged);
            // 
            // checkBox_tempStartDelay
            // 
            this.checkBox_tempStartDelay.AutoSize = true;
            this.checkBox_tempStartDelay.Location = new System.Drawing.Point(556, 274);
            this.checkBox_tempStartDelay.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_tempStartDelay.Name = "checkBox_tempStartDelay";
            this.checkBox_tempStartDelay.Size = new System.Drawing.Size(28, 26);
            this.checkBox_tempStartDelay.TabIndex = 214;
            this.checkBox_tempStartDelay.UseVisualStyleBackColor = true;
            this.checkBox_tempStartDelay.CheckedChanged += new System.EventHandler(this.checkBox_tempStartDelay_CheckedChanged);
            // 
            // pictureBox_temp_start_shuoming
            // 
            this.pictureBox_temp_start_shuoming.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_temp_start_shuoming.Location = new System.Drawing.Point(600, 276);
            this.pictureBox_temp_start_shuoming.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBox_temp_start_shuoming.Name = "pictureBox_temp_start_shuoming";
            this.pictureBox_temp_start_shuoming.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_temp_start_shuoming.TabIndex = 215;
            this.pictureBox_temp_start_shuoming.TabStop = false;
            // 
            // label_time_out
            // 
            this.label_time_out.AutoSize = true;
            this.label_time_out.Location = new System.Drawing.Point(12, 320);
            this.label_time_out.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_time_out.Name = "label_time_out";
            this.label_time_out.Size = new System.Drawing.Size(94, 22);
            this.label_time_out.TabIndex = 216;
            this.label_time_out.Text = "Time Out:";
            // 
            // checkBox_time_out
            // 
            this.checkBox_time_out.AutoSize = true;
            this.checkBox_time_out.Location = new System.Drawing.Point(210, 318);
            this.checkBox_time_out.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_time_out.Name = "checkBox_time_out";
            this.checkBox_time_out.Size = new System.Drawing.Size(28, 26);
            this.checkBox_time_out.TabIndex = 217;
            this.checkBox_time_out.UseVisualStyleBackColor = true;
            this.checkBox_time_out.CheckedChanged += new System.EventHandler(this.checkBox_time_out_CheckedChanged);
            // 
            // label_start_time
            // 
            this.label_start_time.AutoSize = true;
            this.label_start_time.Location = new System.Drawing.Point(12, 362);
            this.label_start_time.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_start_time.Name = "label_start_time";
            this.label_start_time.Size = new System.Drawing.Size(74, 22);
            this.label_start_time.TabIndex = 218;
            this.label_start_time.Text = "Timing:";
            // 
            // dateTimePicker_t
            // 
            this.dateTimePicker_t.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_t.Location = new System.Drawing.Point(210, 358);
            this.dateTimePicker_t.Margin = new System.Windows.Forms.Padding(6);
            this.dateTimePicker_t.Name = "dateTimePicker_t";
            this.dateTimePicker_t.Size = new System.Drawing.Size(180, 28);
            this.dateTimePicker_t.TabIndex = 219;
            // 
            // label_utc
            // 
            this.label_utc.AutoSize = true;
            this.label_utc.Location = new System.Drawing.Point(400, 362);
            this.label_utc.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_utc.Name = "label_utc";
            this.label_utc.Size = new System.Drawing.Size(54, 22);
            this.label_utc.TabIndex = 220;
            this.label_utc.Text = "UTC+8";
            // 
            // label_time_zone
            // 
            this.label_time_zone.AutoSize = true;
            this.label_time_zone.Location = new System.Drawing.Point(12, 404);
            this.label_time_zone.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_time_zone.Name = "label_time_zone";
            this.label_time_zone.Size = new System.Drawing.Size(104, 22);
            this.label_time_zone.TabIndex = 221;
            this.label_time_zone.Text = "Time Zone:";
            // 
            // comboBox_time_zone
            // 
            this.comboBox_time_zone.FormattingEnabled = true;
            this.comboBox_time_zone.Items.AddRange(new object[] {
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
            this.comboBox_time_zone.Location = new System.Drawing.Point(210, 400);
            this.comboBox_time_zone.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_time_zone.Name = "comboBox_time_zone";
            this.comboBox_time_zone.Size = new System.Drawing.Size(160, 30);
            this.comboBox_time_zone.TabIndex = 222;
            // 
            // label_log_interval
            // 
            this.label_log_interval.AutoSize = true;
            this.label_log_interval.Location = new System.Drawing.Point(12, 444);
            this.label_log_interval.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_log_interval.Name = "label_log_interval";
            this.label_log_interval.Size = new System.Drawing.Size(134, 22);
            this.label_log_interval.TabIndex = 223;
            this.label_log_interval.Text = "Log Interval:";
            // 
            // comboBox_interval
            // 
            this.comboBox_interval.FormattingEnabled = true;
            this.comboBox_interval.Location = new System.Drawing.Point(210, 440);
            this.comboBox_interval.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_interval.Name = "comboBox_interval";
            this.comboBox_interval.Size = new System.Drawing.Size(100, 30);
            this.comboBox_interval.TabIndex = 224;
            this.comboBox_interval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_interval_KeyPress);
            // 
            // label_interval_unit
            // 
            this.label_interval_unit.AutoSize = true;
            this.label_interval_unit.Location = new System.Drawing.Point(320, 444);
            this.label_interval_unit.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_interval_unit.Name = "label_interval_unit";
            this.label_interval_unit.Size = new System.Drawing.Size(34, 22);
            this.label_interval_unit.TabIndex = 225;
            this.label_interval_unit.Text = "Min";
            // 
            // comboBox_interval_unit
            // 
            this.comboBox_interval_unit.FormattingEnabled = true;
            this.comboBox_interval_unit.Location = new System.Drawing.Point(400, 440);
            this.comboBox_interval_unit.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_interval_unit.Name = "comboBox_interval_unit";
            this.comboBox_interval_unit.Size = new System.Drawing.Size(80, 30);
            this.comboBox_interval_unit.TabIndex = 226;
            this.comboBox_interval_unit.Visible = false;
            this.comboBox_interval_unit.SelectedIndexChanged += new System.EventHandler(this.comboBox_interval_unit_SelectedIndexChanged);
            // 
            // label_log_cycle
            // 
            this.label_log_cycle.AutoSize = true;
            this.label_log_cycle.Location = new System.Drawing.Point(12, 484);
            this.label_log_cycle.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_log_cycle.Name = "label_log_cycle";
            this.label_log_cycle.Size = new System.Drawing.Size(104, 22);
            this.label_log_cycle.TabIndex = 227;
            this.label_log_cycle.Text = "Log Cycle:";
            // 
            // comboBox_cycle_day
            // 
            this.comboBox_cycle_day.FormattingEnabled = true;
            this.comboBox_cycle_day.Location = new System.Drawing.Point(210, 480);
            this.comboBox_cycle_day.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_cycle_day.Name = "comboBox_cycle_day";
            this.comboBox_cycle_day.Size = new System.Drawing.Size(90, 30);
            this.comboBox_cycle_day.TabIndex = 228;
            this.comboBox_cycle_day.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_cycle_KeyPress);
            this.comboBox_cycle_day.SelectedIndexChanged += new System.EventHandler(this.comboBox_cycle_day_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(304, 484);
            this.label26.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(14, 22);
            this.label26.TabIndex = 229;
            this.label26.Text = "D";
            // 
            // comboBox_cycle_hour
            // 
            this.comboBox_cycle_hour.FormattingEnabled = true;
            this.comboBox_cycle_hour.Location = new System.Drawing.Point(340, 480);
            this.comboBox_cycle_hour.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_cycle_hour.Name = "comboBox_cycle_hour";
            this.comboBox_cycle_hour.Size = new System.Drawing.Size(80, 30);
            this.comboBox_cycle_hour.TabIndex = 230;
            this.comboBox_cycle_hour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_cycle_hour_KeyPress);
            this.comboBox_cycle_hour.SelectedIndexChanged += new System.EventHandler(this.comboBox_cycle_hour_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(424, 484);
            this.label28.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(14, 22);
            this.label28.TabIndex = 231;
            this.label28.Text = "H";
            // 
            // comboBox_cycle_minu
            // 
            this.comboBox_cycle_minu.FormattingEnabled = true;
            this.comboBox_cycle_minu.Location = new System.Drawing.Point(460, 480);
            this.comboBox_cycle_minu.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_cycle_minu.Name = "comboBox_cycle_minu";
            this.comboBox_cycle_minu.Size = new System.Drawing.Size(80, 30);
            this.comboBox_cycle_minu.TabIndex = 232;
            this.comboBox_cycle_minu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_cycle_minu_KeyPress);
            this.comboBox_cycle_minu.SelectedIndexChanged += new System.EventHandler(this.comboBox_cycle_minu_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(544, 484);
            this.label30.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(14, 22);
            this.label30.TabIndex = 233;
            this.label30.Text = "M";
            // 
            // label_loop
            // 
            this.label_loop.AutoSize = true;
            this.label_loop.Enabled = false;
            this.label_loop.Location = new System.Drawing.Point(12, 524);
            this.label_loop.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_loop.Name = "label_loop";
            this.label_loop.Size = new System.Drawing.Size(54, 22);
            this.label_loop.TabIndex = 234;
            this.label_loop.Text = "Loop:";
            // 
            // checkBox_loop
            // 
            this.checkBox_loop.AutoSize = true;
            this.checkBox_loop.Location = new System.Drawing.Point(210, 522);
            this.checkBox_loop.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_loop.Name = "checkBox_loop";
            this.checkBox_loop.Size = new System.Drawing.Size(28, 26);
            this.checkBox_loop.TabIndex = 235;
            this.checkBox_loop.UseVisualStyleBackColor = true;
            this.checkBox_loop.CheckedChanged += new System.EventHandler(this.checkBox_loop_CheckedChanged);
            // 
            // label_points1
            // 
            this.label_points1.AutoSize = true;
            this.label_points1.Location = new System.Drawing.Point(12, 564);
            this.label_points1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_points1.Name = "label_points1";
            this.label_points1.Size = new System.Drawing.Size(74, 22);
            this.label_points1.TabIndex = 236;
            this.label_points1.Text = "Points:";
            // 
            // label_points
            // 
            this.label_points.AutoSize = true;
            this.label_points.Location = new System.Drawing.Point(210, 564);
            this.label_points.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_points.Name = "label_points";
            this.label_points.Size = new System.Drawing.Size(24, 22);
            this.label_points.TabIndex = 237;
            this.label_points.Text = "--";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 604);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 22);
            this.label2.TabIndex = 238;
            this.label2.Text = "Wake-up (s):";
            // 
            // label_wakeup_sec
            // 
            this.label_wakeup_sec.AutoSize = true;
            this.label_wakeup_sec.Location = new System.Drawing.Point(210, 604);
            this.label_wakeup_sec.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_wakeup_sec.Name = "label_wakeup_sec";
            this.label_wakeup_sec.Size = new System.Drawing.Size(24, 22);
            this.label_wakeup_sec.TabIndex = 239;
            this.label_wakeup_sec.Text = "60";
            // 
            // label_userConfig
            // 
            this.label_userConfig.AutoSize = true;
            this.label_userConfig.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_userConfig.Location = new System.Drawing.Point(12, 8);
            this.label_userConfig.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_userConfig.Name = "label_userConfig";
            this.label_userConfig.Size = new System.Drawing.Size(220, 27);
            this.label_userConfig.TabIndex = 200;
            this.label_userConfig.Text = "User Configuration";
            // 
            // label_deviceType
            // 
            this.label_deviceType.AutoSize = true;
            this.label_deviceType.Location = new System.Drawing.Point(12, 52);
            this.label_deviceType.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_deviceType.Name = "label_deviceType";
            this.label_deviceType.Size = new System.Drawing.Size(124, 22);
            this.label_deviceType.TabIndex = 201;
            this.label_deviceType.Text = "Device Type:";
            // 
            // textBox_companyDeviceType
            // 
            this.textBox_companyDeviceType.Location = new System.Drawing.Point(210, 48);
            this.textBox_companyDeviceType.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_companyDeviceType.Name = "textBox_companyDeviceType";
            this.textBox_companyDeviceType.Size = new System.Drawing.Size(410, 28);
            this.textBox_companyDeviceType.TabIndex = 202;
            this.textBox_companyDeviceType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_companyDeviceType_KeyPress);
            this.textBox_companyDeviceType.TextChanged += new System.EventHandler(this.textBox_companyDeviceType_TextChanged);
            // 
            // label_companyName
            // 
            this.label_companyName.AutoSize = true;
            this.label_companyName.Location = new System.Drawing.Point(12, 92);
            this.label_companyName.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_companyName.Name = "label_companyName";
            this.label_companyName.Size = new System.Drawing.Size(134, 22);
            this.label_companyName.TabIndex = 203;
            this.label_companyName.Text = "Company Name:";
            // 
            // textBox_companyName
            // 
            this.textBox_companyName.Location = new System.Drawing.Point(210, 88);
            this.textBox_companyName.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_companyName.Name = "textBox_companyName";
            this.textBox_companyName.Size = new System.Drawing.Size(410, 28);
            this.textBox_companyName.TabIndex = 204;
            this.textBox_companyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_companyName_KeyPress);
            this.textBox_companyName.TextChanged += new System.EventHandler(this.textBox_companyName_TextChanged);
            // 
            // label_url
            // 
            this.label_url.AutoSize = true;
            this.label_url.Location = new System.Drawing.Point(12, 132);
            this.label_url.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_url.Name = "label_url";
            this.label_url.Size = new System.Drawing.Size(44, 22);
            this.label_url.TabIndex = 205;
            this.label_url.Text = "URL:";
            // 
            // textBox_companyUrl
            // 
            this.textBox_companyUrl.Location = new System.Drawing.Point(210, 128);
            this.textBox_companyUrl.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_companyUrl.Name = "textBox_companyUrl";
            this.textBox_companyUrl.Size = new System.Drawing.Size(410, 28);
            this.textBox_companyUrl.TabIndex = 206;
            this.textBox_companyUrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_companyUrl_KeyPress);
            this.textBox_companyUrl.TextChanged += new System.EventHandler(this.textBox_companyUrl_TextChanged);
            // 
            // label_heading
            // 
            this.label_heading.AutoSize = true;
            this.label_heading.Location = new System.Drawing.Point(12, 172);
            this.label_heading.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_heading.Name = "label_heading";
            this.label_heading.Size = new System.Drawing.Size(84, 22);
            this.label_heading.TabIndex = 207;
            this.label_heading.Text = "Heading:";
            // 
            // textBox_heading
            // 
            this.textBox_heading.Location = new System.Drawing.Point(210, 168);
            this.textBox_heading.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_heading.Name = "textBox_heading";
            this.textBox_heading.Size = new System.Drawing.Size(410, 28);
            this.textBox_heading.TabIndex = 208;
            this.textBox_heading.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_heading_KeyPress);
            this.textBox_heading.TextChanged += new System.EventHandler(this.textBox_heading_TextChanged);
            // 
            // label_password
            // 
            this.label_password.AutoSize = true;
            this.label_password.Location = new System.Drawing.Point(12, 212);
            this.label_password.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_password.Name = "label_password";
            this.label_password.Size = new System.Drawing.Size(94, 22);
            this.label_password.TabIndex = 209;
            this.label_password.Text = "Password:";
            // 
            // textBox_password
            // 
            this.textBox_password.Location = new System.Drawing.Point(210, 208);
            this.textBox_password.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_password.Name = "textBox_password";
            this.textBox_password.Size = new System.Drawing.Size(160, 28);
            this.textBox_password.TabIndex = 210;
            this.textBox_password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_password_KeyPress);
            this.textBox_password.TextChanged += new System.EventHandler(this.textBox_password_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 252);
            this.label7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(164, 22);
            this.label7.TabIndex = 211;
            this.label7.Text = "Device Password:";
            // 
            // textBox_devicePassword
            // 
            this.textBox_devicePassword.Location = new System.Drawing.Point(210, 248);
            this.textBox_devicePassword.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_devicePassword.Name = "textBox_devicePassword";
            this.textBox_devicePassword.Size = new System.Drawing.Size(160, 28);
            this.textBox_devicePassword.TabIndex = 212;
            this.textBox_devicePassword.TextChanged += new System.EventHandler(this.textBox_devicePassword_TextChanged);
            this.textBox_devicePassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_devicePassword_KeyPress);
            // 
            // label_reportLan
            // 
            this.label_reportLan.AutoSize = true;
            this.label_reportLan.Location = new System.Drawing.Point(12, 292);
            this.label_reportLan.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_reportLan.Name = "label_reportLan";
            this.label_reportLan.Size = new System.Drawing.Size(114, 22);
            this.label_reportLan.TabIndex = 213;
            this.label_reportLan.Text = "Report Lan:";
            // 
            // comboBox_reportLan
            // 
            this.comboBox_reportLan.FormattingEnabled = true;
            this.comboBox_reportLan.Items.AddRange(new object[] {
            "English",
            "Russian",
            "China"});
            this.comboBox_reportLan.Location = new System.Drawing.Point(210, 288);
            this.comboBox_reportLan.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_reportLan.Name = "comboBox_reportLan";
            this.comboBox_reportLan.Size = new System.Drawing.Size(160, 30);
            this.comboBox_reportLan.TabIndex = 214;
            this.comboBox_reportLan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_reportLan_KeyPress);
            this.comboBox_reportLan.SelectedIndexChanged += new System.EventHandler(this.comboBox_reportLan_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 332);
            this.label8.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(144, 22);
            this.label8.TabIndex = 215;
            this.label8.Text = "CSV Separator:";
            // 
            // comboBox_csv
            // 
            this.comboBox_csv.FormattingEnabled = true;
            this.comboBox_csv.Items.AddRange(new object[] {
            ",",
            ";"});
            this.comboBox_csv.Location = new System.Drawing.Point(210, 328);
            this.comboBox_csv.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_csv.Name = "comboBox_csv";
            this.comboBox_csv.Size = new System.Drawing.Size(80, 30);
            this.comboBox_csv.TabIndex = 216;
            this.comboBox_csv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_csv_KeyPress);
            this.comboBox_csv.TextChanged += new System.EventHandler(this.comboBox_csv_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(310, 332);
            this.label16.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(124, 22);
            this.label16.TabIndex = 217;
            this.label16.Text = "Date Format:";
            // 
            // comboBox_dataFormat
            // 
            this.comboBox_dataFormat.FormattingEnabled = true;
            this.comboBox_dataFormat.Items.AddRange(new object[] {
            "DD/MM/YY",
            "MM/DD/YY",
            "YY/MM/DD"});
            this.comboBox_dataFormat.Location = new System.Drawing.Point(450, 328);
            this.comboBox_dataFormat.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_dataFormat.Name = "comboBox_dataFormat";
            this.comboBox_dataFormat.Size = new System.Drawing.Size(170, 30);
            this.comboBox_dataFormat.TabIndex = 218;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 372);
            this.label19.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(94, 22);
            this.label19.TabIndex = 219;
            this.label19.Text = "PDF Type:";
            // 
            // comboBox_pdfType
            // 
            this.comboBox_pdfType.FormattingEnabled = true;
            this.comboBox_pdfType.Location = new System.Drawing.Point(210, 368);
            this.comboBox_pdfType.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_pdfType.Name = "comboBox_pdfType";
            this.comboBox_pdfType.Size = new System.Drawing.Size(160, 30);
            this.comboBox_pdfType.TabIndex = 220;
            this.comboBox_pdfType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_pdfType_KeyPress);
            // 
            // checkBox_pdfFirst
            // 
            this.checkBox_pdfFirst.AutoSize = true;
            this.checkBox_pdfFirst.Location = new System.Drawing.Point(390, 370);
            this.checkBox_pdfFirst.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_pdfFirst.Name = "checkBox_pdfFirst";
            this.checkBox_pdfFirst.Size = new System.Drawing.Size(168, 26);
            this.checkBox_pdfFirst.TabIndex = 221;
            this.checkBox_pdfFirst.Text = "PDF First Page";
            this.checkBox_pdfFirst.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 412);
            this.label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 22);
            this.label4.TabIndex = 222;
            this.label4.Text = "Logger Type:";
            // 
            // comboBox_deviceType
            // 
            this.comboBox_deviceType.FormattingEnabled = true;
            this.comboBox_deviceType.Location = new System.Drawing.Point(210, 408);
            this.comboBox_deviceType.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_deviceType.Name = "comboBox_deviceType";
            this.comboBox_deviceType.Size = new System.Drawing.Size(160, 30);
            this.comboBox_deviceType.TabIndex = 223;
            this.comboBox_deviceType.SelectedIndexChanged += new System.EventHandler(this.comboBox_deviceType_SelectedIndexChanged);
            this.comboBox_deviceType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_deviceType_KeyPress);
            // 
            // checkBox_pdf_logo
            // 
            this.checkBox_pdf_logo.AutoSize = true;
            this.checkBox_pdf_logo.Location = new System.Drawing.Point(390, 410);
            this.checkBox_pdf_logo.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_pdf_logo.Name = "checkBox_pdf_logo";
            this.checkBox_pdf_logo.Size = new System.Drawing.Size(108, 26);
            this.checkBox_pdf_logo.TabIndex = 224;
            this.checkBox_pdf_logo.Text = "PDF Logo";
            this.checkBox_pdf_logo.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 452);
            this.label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 22);
            this.label5.TabIndex = 225;
            this.label5.Text = "BLE Name:";
            // 
            // textBox_ble_name
            // 
            this.textBox_ble_name.Location = new System.Drawing.Point(210, 448);
            this.textBox_ble_name.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_ble_name.Name = "textBox_ble_name";
            this.textBox_ble_name.Size = new System.Drawing.Size(160, 28);
            this.textBox_ble_name.TabIndex = 226;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(390, 452);
            this.label6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 22);
            this.label6.TabIndex = 227;
            this.label6.Text = "ADV (s):";
            // 
            // comboBox_adv
            // 
            this.comboBox_adv.FormattingEnabled = true;
            this.comboBox_adv.Location = new System.Drawing.Point(500, 448);
            this.comboBox_adv.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_adv.Name = "comboBox_adv";
            this.comboBox_adv.Size = new System.Drawing.Size(120, 30);
            this.comboBox_adv.TabIndex = 228;
            this.comboBox_adv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_adv_KeyPress);
            this.comboBox_adv.SelectedIndexChanged += new System.EventHandler(this.comboBox_adv_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 492);
            this.label21.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(54, 22);
            this.label21.TabIndex = 229;
            this.label21.Text = "Logo:";
            // 
            // comboBox_logo
            // 
            this.comboBox_logo.FormattingEnabled = true;
            this.comboBox_logo.Location = new System.Drawing.Point(210, 488);
            this.comboBox_logo.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_logo.Name = "comboBox_logo";
            this.comboBox_logo.Size = new System.Drawing.Size(160, 30);
            this.comboBox_logo.TabIndex = 230;
            this.comboBox_logo.SelectedIndexChanged += new System.EventHandler(this.comboBox_logo_SelectedIndexChanged);
            // 
            // label_trip_info
            // 
            this.label_trip_info.AutoSize = true;
            this.label_trip_info.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_trip_info.Location = new System.Drawing.Point(12, 8);
            this.label_trip_info.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_trip_info.Name = "label_trip_info";
            this.label_trip_info.Size = new System.Drawing.Size(200, 27);
            this.label_trip_info.TabIndex = 200;
            this.label_trip_info.Text = "TRIP INFORMATION";
            // 
            // textBox_message
            // 
            this.textBox_message.Location = new System.Drawing.Point(12, 44);
            this.textBox_message.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_message.Multiline = true;
            this.textBox_message.Name = "textBox_message";
            this.textBox_message.Size = new System.Drawing.Size(594, 108);
            this.textBox_message.TabIndex = 201;
            this.textBox_message.TextChanged += new System.EventHandler(this.textBox_message_TextChanged);
            this.textBox_message.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_message_KeyPress);
            // 
            // label_trip_max_char_nums
            // 
            this.label_trip_max_char_nums.AutoSize = true;
            this.label_trip_max_char_nums.Location = new System.Drawing.Point(12, 164);
            this.label_trip_max_char_nums.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_trip_max_char_nums.Name = "label_trip_max_char_nums";
            this.label_trip_max_char_nums.Size = new System.Drawing.Size(594, 22);
            this.label_trip_max_char_nums.TabIndex = 202;
            this.label_trip_max_char_nums.Text = "100 characters maximum, currently characters remaining: 100";
            // 
            // label_message_len
            // 
            this.label_message_len.AutoSize = true;
            this.label_message_len.Location = new System.Drawing.Point(560, 12);
            this.label_message_len.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_message_len.Name = "label_message_len";
            this.label_message_len.Size = new System.Drawing.Size(34, 22);
            this.label_message_len.TabIndex = 203;
            this.label_message_len.Text = "100";
            this.label_message_len.Visible = false;
            // 
            // label_temp_alarm1
            // 
            this.label_temp_alarm1.AutoSize = true;
            this.label_temp_alarm1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_temp_alarm1.Location = new System.Drawing.Point(12, 8);
            this.label_temp_alarm1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_alarm1.Name = "label_temp_alarm1";
            this.label_temp_alarm1.Size = new System.Drawing.Size(130, 27);
            this.label_temp_alarm1.TabIndex = 200;
            this.label_temp_alarm1.Text = "ALARM SET";
            // 
            // label_temp_alarm_type
            // 
            this.label_temp_alarm_type.AutoSize = true;
            this.label_temp_alarm_type.Location = new System.Drawing.Point(94, 44);
            this.label_temp_alarm_type.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_alarm_type.Name = "label_temp_alarm_type";
            this.label_temp_alarm_type.Size = new System.Drawing.Size(44, 22);
            this.label_temp_alarm_type.TabIndex = 201;
            this.label_temp_alarm_type.Text = "TYPE";
            // 
            // label_temp_alarm_delay
            // 
            this.label_temp_alarm_delay.AutoSize = true;
            this.label_temp_alarm_delay.Location = new System.Drawing.Point(232, 44);
            this.label_temp_alarm_delay.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_alarm_delay.Name = "label_temp_alarm_delay";
            this.label_temp_alarm_delay.Size = new System.Drawing.Size(54, 22);
            this.label_temp_alarm_delay.TabIndex = 202;
            this.label_temp_alarm_delay.Text = "DELAY";
            // 
            // label_temp_alarm_value
            // 
            this.label_temp_alarm_value.AutoSize = true;
            this.label_temp_alarm_value.Location = new System.Drawing.Point(466, 44);
            this.label_temp_alarm_value.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_alarm_value.Name = "label_temp_alarm_value";
            this.label_temp_alarm_value.Size = new System.Drawing.Size(94, 22);
            this.label_temp_alarm_value.TabIndex = 203;
            this.label_temp_alarm_value.Text = "Parameter";
            // 
            // checkBox_alarm_enable1
            // 
            this.checkBox_alarm_enable1.AutoSize = true;
            this.checkBox_alarm_enable1.Location = new System.Drawing.Point(12, 78);
            this.checkBox_alarm_enable1.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_alarm_enable1.Name = "checkBox_alarm_enable1";
            this.checkBox_alarm_enable1.Size = new System.Drawing.Size(28, 26);
            this.checkBox_alarm_enable1.TabIndex = 204;
            this.checkBox_alarm_enable1.UseVisualStyleBackColor = true;
            this.checkBox_alarm_enable1.CheckedChanged += new System.EventHandler(this.checkBox_alarm_enable_CheckedChanged);
            // 
            // label_alarm_1
            // 
            this.label_alarm_1.AutoSize = true;
            this.label_alarm_1.Location = new System.Drawing.Point(44, 80);
            this.label_alarm_1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_alarm_1.Name = "label_alarm_1";
            this.label_alarm_1.Size = new System.Drawing.Size(34, 22);
            this.label_alarm_1.TabIndex = 205;
            this.label_alarm_1.Text = "H2:";
            // 
            // comboBox_alarm_type1
            // 
            this.comboBox_alarm_type1.FormattingEnabled = true;
            this.comboBox_alarm_type1.Location = new System.Drawing.Point(94, 76);
            this.comboBox_alarm_type1.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_type1.Name = "comboBox_alarm_type1";
            this.comboBox_alarm_type1.Size = new System.Drawing.Size(130, 30);
            this.comboBox_alarm_type1.TabIndex = 206;
            // 
            // comboBox_alarm_delay1
            // 
            this.comboBox_alarm_delay1.FormattingEnabled = true;
            this.comboBox_alarm_delay1.Location = new System.Drawing.Point(232, 76);
            this.comboBox_alarm_delay1.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_delay1.Name = "comboBox_alarm_delay1";
            this.comboBox_alarm_delay1.Size = new System.Drawing.Size(70, 30);
            this.comboBox_alarm_delay1.TabIndex = 207;
            this.comboBox_alarm_delay1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_delay1_KeyPress);
            // 
            // comboBox_alarm_delay_unit1
            // 
            this.comboBox_alarm_delay_unit1.FormattingEnabled = true;
            this.comboBox_alarm_delay_unit1.Location = new System.Drawing.Point(310, 76);
            this.comboBox_alarm_delay_unit1.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_delay_unit1.Name = "comboBox_alarm_delay_unit1";
            this.comboBox_alarm_delay_unit1.Size = new System.Drawing.Size(80, 30);
            this.comboBox_alarm_delay_unit1.TabIndex = 208;
            // 
            // comboBox_low_high1
            // 
            this.comboBox_low_high1.FormattingEnabled = true;
            this.comboBox_low_high1.Items.AddRange(new object[] {
            "H",
            "L"});
            this.comboBox_low_high1.Location = new System.Drawing.Point(398, 76);
            this.comboBox_low_high1.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_low_high1.Name = "comboBox_low_high1";
            this.comboBox_low_high1.Size = new System.Drawing.Size(60, 30);
            this.comboBox_low_high1.TabIndex = 209;
            this.comboBox_low_high1.Text = "H";
            // 
            // comboBox_alarm_temp1
            // 
            this.comboBox_alarm_temp1.FormattingEnabled = true;
            this.comboBox_alarm_temp1.Location = new System.Drawing.Point(466, 76);
            this.comboBox_alarm_temp1.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_temp1.Name = "comboBox_alarm_temp1";
            this.comboBox_alarm_temp1.Size = new System.Drawing.Size(90, 30);
            this.comboBox_alarm_temp1.TabIndex = 210;
            this.comboBox_alarm_temp1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_temp1_KeyPress);
            this.comboBox_alarm_temp1.Leave += new System.EventHandler(this.comboBox_alarm_temp1_Leave);
            // 
            // label_alarm_temp_c_f1
            // 
            this.label_alarm_temp_c_f1.AutoSize = true;
            this.label_alarm_temp_c_f1.Location = new System.Drawing.Point(562, 80);
            this.label_alarm_temp_c_f1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_alarm_temp_c_f1.Name = "label_alarm_temp_c_f1";
            this.label_alarm_temp_c_f1.Size = new System.Drawing.Size(24, 22);
            this.label_alarm_temp_c_f1.TabIndex = 211;
            this.label_alarm_temp_c_f1.Text = "℃";
            // 
            // checkBox_alarm_enable2
            // 
            this.checkBox_alarm_enable2.AutoSize = true;
            this.checkBox_alarm_enable2.Location = new System.Drawing.Point(12, 118);
            this.checkBox_alarm_enable2.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_alarm_enable2.Name = "checkBox_alarm_enable2";
            this.checkBox_alarm_enable2.Size = new System.Drawing.Size(28, 26);
            this.checkBox_alarm_enable2.TabIndex = 212;
            this.checkBox_alarm_enable2.UseVisualStyleBackColor = true;
            this.checkBox_alarm_enable2.CheckedChanged += new System.EventHandler(this.checkBox_alarm_enable2_CheckedChanged);
            // 
            // label_alarm_2
            // 
            this.label_alarm_2.AutoSize = true;
            this.label_alarm_2.Enabled = false;
            this.label_alarm_2.Location = new System.Drawing.Point(44, 120);
            this.label_alarm_2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_alarm_2.Name = "label_alarm_2";
            this.label_alarm_2.Size = new System.Drawing.Size(34, 22);
            this.label_alarm_2.TabIndex = 213;
            this.label_alarm_2.Text = "H1:";
            // 
            // label_temp_alarm_type2
            // 
            this.label_temp_alarm_type2.AutoSize = true;
            this.label_temp_alarm_type2.Enabled = false;
            this.label_temp_alarm_type2.Location = new System.Drawing.Point(94, 120);
            this.label_temp_alarm_type2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_alarm_type2.Name = "label_temp_alarm_type2";
            this.label_temp_alarm_type2.Size = new System.Drawing.Size(44, 22);
            this.label_temp_alarm_type2.TabIndex = 214;
            this.label_temp_alarm_type2.Text = "TYPE";
            this.label_temp_alarm_type2.Visible = false;
            // 
            // comboBox_alarm_type2
            // 
            this.comboBox_alarm_type2.Enabled = false;
            this.comboBox_alarm_type2.FormattingEnabled = true;
            this.comboBox_alarm_type2.Location = new System.Drawing.Point(94, 116);
            this.comboBox_alarm_type2.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_type2.Name = "comboBox_alarm_type2";
            this.comboBox_alarm_type2.Size = new System.Drawing.Size(130, 30);
            this.comboBox_alarm_type2.TabIndex = 215;
            // 
            // label_temp_alarm_delay2
            // 
            this.label_temp_alarm_delay2.AutoSize = true;
            this.label_temp_alarm_delay2.Enabled = false;
            this.label_temp_alarm_delay2.Location = new System.Drawing.Point(232, 120);
            this.label_temp_alarm_delay2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_alarm_delay2.Name = "label_temp_alarm_delay2";
            this.label_temp_alarm_delay2.Size = new System.Drawing.Size(54, 22);
            this.label_temp_alarm_delay2.TabIndex = 216;
            this.label_temp_alarm_delay2.Text = "DELAY";
            this.label_temp_alarm_delay2.Visible = false;
            // 
            // comboBox_alarm_delay2
            // 
            this.comboBox_alarm_delay2.Enabled = false;
            this.comboBox_alarm_delay2.FormattingEnabled = true;
            this.comboBox_alarm_delay2.Location = new System.Drawing.Point(232, 116);
            this.comboBox_alarm_delay2.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_delay2.Name = "comboBox_alarm_delay2";
            this.comboBox_alarm_delay2.Size = new System.Drawing.Size(70, 30);
            this.comboBox_alarm_delay2.TabIndex = 217;
            this.comboBox_alarm_delay2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_delay2_KeyPress);
            // 
            // comboBox_alarm_delay_unit2
            // 
            this.comboBox_alarm_delay_unit2.Enabled = false;
            this.comboBox_alarm_delay_unit2.FormattingEnabled = true;
            this.comboBox_alarm_delay_unit2.Location = new System.Drawing.Point(310, 116);
            this.comboBox_alarm_delay_unit2.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_delay_unit2.Name = "comboBox_alarm_delay_unit2";
            this.comboBox_alarm_delay_unit2.Size = new System.Drawing.Size(80, 30);
            this.comboBox_alarm_delay_unit2.TabIndex = 218;
            // 
            // comboBox_low_high2
            // 
            this.comboBox_low_high2.Enabled = false;
            this.comboBox_low_high2.FormattingEnabled = true;
            this.comboBox_low_high2.Items.AddRange(new object[] {
            "H",
            "L"});
            this.comboBox_low_high2.Location = new System.Drawing.Point(398, 116);
            this.comboBox_low_high2.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_low_high2.Name = "comboBox_low_high2";
            this.comboBox_low_high2.Size = new System.Drawing.Size(60, 30);
            this.comboBox_low_high2.TabIndex = 219;
            this.comboBox_low_high2.Text = "H";
            // 
            // comboBox_alarm_temp2
            // 
            this.comboBox_alarm_temp2.Enabled = false;
            this.comboBox_alarm_temp2.FormattingEnabled = true;
            this.comboBox_alarm_temp2.Location = new System.Drawing.Point(466, 116);
            this.comboBox_alarm_temp2.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_temp2.Name = "comboBox_alarm_temp2";
            this.comboBox_alarm_temp2.Size = new System.Drawing.Size(90, 30);
            this.comboBox_alarm_temp2.TabIndex = 220;
            this.comboBox_alarm_temp2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_temp2_KeyPress);
            this.comboBox_alarm_temp2.Leave += new System.EventHandler(this.comboBox_alarm_temp2_Leave);
            // 
            // label_alarm_temp_c_f2
            // 
            this.label_alarm_temp_c_f2.AutoSize = true;
            this.label_alarm_temp_c_f2.Enabled = false;
            this.label_alarm_temp_c_f2.Location = new System.Drawing.Point(562, 120);
            this.label_alarm_temp_c_f2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_alarm_temp_c_f2.Name = "label_alarm_temp_c_f2";
            this.label_alarm_temp_c_f2.Size = new System.Drawing.Size(24, 22);
            this.label_alarm_temp_c_f2.TabIndex = 221;
            this.label_alarm_temp_c_f2.Text = "℃";
            // 
            // checkBox_alarm_enable3
            // 
            this.checkBox_alarm_enable3.AutoSize = true;
            this.checkBox_alarm_enable3.Location = new System.Drawing.Point(12, 158);
            this.checkBox_alarm_enable3.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_alarm_enable3.Name = "checkBox_alarm_enable3";
            this.checkBox_alarm_enable3.Size = new System.Drawing.Size(28, 26);
            this.checkBox_alarm_enable3.TabIndex = 222;
            this.checkBox_alarm_enable3.UseVisualStyleBackColor = true;
            this.checkBox_alarm_enable3.CheckedChanged += new System.EventHandler(this.checkBox_alarm_enable3_CheckedChanged);
            // 
            // label_alarm_3
            // 
            this.label_alarm_3.AutoSize = true;
            this.label_alarm_3.Enabled = false;
            this.label_alarm_3.Location = new System.Drawing.Point(44, 160);
            this.label_alarm_3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_alarm_3.Name = "label_alarm_3";
            this.label_alarm_3.Size = new System.Drawing.Size(34, 22);
            this.label_alarm_3.TabIndex = 223;
            this.label_alarm_3.Text = "L1:";
            // 
            // label_temp_alarm_type3
            // 
            this.label_temp_alarm_type3.AutoSize = true;
            this.label_temp_alarm_type3.Enabled = false;
            this.label_temp_alarm_type3.Location = new System.Drawing.Point(94, 160);
            this.label_temp_alarm_type3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_alarm_type3.Name = "label_temp_alarm_type3";
            this.label_temp_alarm_type3.Size = new System.Drawing.Size(44, 22);
            this.label_temp_alarm_type3.TabIndex = 224;
            this.label_temp_alarm_type3.Text = "TYPE";
            this.label_temp_alarm_type3.Visible = false;
            // 
            // comboBox_alarm_type3
            // 
            this.comboBox_alarm_type3.Enabled = false;
            this.comboBox_alarm_type3.FormattingEnabled = true;
            this.comboBox_alarm_type3.Location = new System.Drawing.Point(94, 156);
            this.comboBox_alarm_type3.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_type3.Name = "comboBox_alarm_type3";
            this.comboBox_alarm_type3.Size = new System.Drawing.Size(130, 30);
            this.comboBox_alarm_type3.TabIndex = 225;
            // 
            // label_temp_alarm_delay3
            // 
            this.label_temp_alarm_delay3.AutoSize = true;
            this.label_temp_alarm_delay3.Enabled = false;
            this.label_temp_alarm_delay3.Location = new System.Drawing.Point(232, 160);
            this.label_temp_alarm_delay3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_alarm_delay3.Name = "label_temp_alarm_delay3";
            this.label_temp_alarm_delay3.Size = new System.Drawing.Size(54, 22);
            this.label_temp_alarm_delay3.TabIndex = 226;
            this.label_temp_alarm_delay3.Text = "DELAY";
            this.label_temp_alarm_delay3.Visible = false;
            // 
            // comboBox_alarm_delay3
            // 
            this.comboBox_alarm_delay3.Enabled = false;
            this.comboBox_alarm_delay3.FormattingEnabled = true;
            this.comboBox_alarm_delay3.Location = new System.Drawing.Point(232, 156);
            this.comboBox_alarm_delay3.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_delay3.Name = "comboBox_alarm_delay3";
            this.comboBox_alarm_delay3.Size = new System.Drawing.Size(70, 30);
            this.comboBox_alarm_delay3.TabIndex = 227;
            this.comboBox_alarm_delay3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_delay3_KeyPress);
            // 
            // comboBox_alarm_delay_unit3
            // 
            this.comboBox_alarm_delay_unit3.Enabled = false;
            this.comboBox_alarm_delay_unit3.FormattingEnabled = true;
            this.comboBox_alarm_delay_unit3.Location = new System.Drawing.Point(310, 156);
            this.comboBox_alarm_delay_unit3.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_delay_unit3.Name = "comboBox_alarm_delay_unit3";
            this.comboBox_alarm_delay_unit3.Size = new System.Drawing.Size(80, 30);
            this.comboBox_alarm_delay_unit3.TabIndex = 228;
            // 
            // comboBox_low_high3
            // 
            this.comboBox_low_high3.Enabled = false;
            this.comboBox_low_high3.FormattingEnabled = true;
            this.comboBox_low_high3.Items.AddRange(new object[] {
            "H",
            "L"});
            this.comboBox_low_high3.Location = new System.Drawing.Point(398, 156);
            this.comboBox_low_high3.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_low_high3.Name = "comboBox_low_high3";
            this.comboBox_low_high3.Size = new System.Drawing.Size(60, 30);
            this.comboBox_low_high3.TabIndex = 229;
            this.comboBox_low_high3.Text = "L";
            // 
            // comboBox_alarm_temp3
            // 
            this.comboBox_alarm_temp3.Enabled = false;
            this.comboBox_alarm_temp3.FormattingEnabled = true;
            this.comboBox_alarm_temp3.Location = new System.Drawing.Point(466, 156);
            this.comboBox_alarm_temp3.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_temp3.Name = "comboBox_alarm_temp3";
            this.comboBox_alarm_temp3.Size = new System.Drawing.Size(90, 30);
            this.comboBox_alarm_temp3.TabIndex = 230;
            this.comboBox_alarm_temp3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_temp3_KeyPress);
            this.comboBox_alarm_temp3.Leave += new System.EventHandler(this.comboBox_alarm_temp3_Leave);
            // 
            // label_alarm_temp_c_f3
            // 
            this.label_alarm_temp_c_f3.AutoSize = true;
            this.label_alarm_temp_c_f3.Enabled = false;
            this.label_alarm_temp_c_f3.Location = new System.Drawing.Point(562, 160);
            this.label_alarm_temp_c_f3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_alarm_temp_c_f3.Name = "label_alarm_temp_c_f3";
            this.label_alarm_temp_c_f3.Size = new System.Drawing.Size(24, 22);
            this.label_alarm_temp_c_f3.TabIndex = 231;
            this.label_alarm_temp_c_f3.Text = "℃";
            // 
            // checkBox_alarm_enable4
            // 
            this.checkBox_alarm_enable4.AutoSize = true;
            this.checkBox_alarm_enable4.Location = new System.Drawing.Point(12, 198);
            this.checkBox_alarm_enable4.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_alarm_enable4.Name = "checkBox_alarm_enable4";
            this.checkBox_alarm_enable4.Size = new System.Drawing.Size(28, 26);
            this.checkBox_alarm_enable4.TabIndex = 232;
            this.checkBox_alarm_enable4.UseVisualStyleBackColor = true;
            this.checkBox_alarm_enable4.CheckedChanged += new System.EventHandler(this.checkBox_alarm_enable4_CheckedChanged);
            // 
            // label_alarm_4
            // 
            this.label_alarm_4.AutoSize = true;
            this.label_alarm_4.Enabled = false;
            this.label_alarm_4.Location = new System.Drawing.Point(44, 200);
            this.label_alarm_4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_alarm_4.Name = "label_alarm_4";
            this.label_alarm_4.Size = new System.Drawing.Size(34, 22);
            this.label_alarm_4.TabIndex = 233;
            this.label_alarm_4.Text = "L2:";
            // 
            // label_temp_alarm_type4
            // 
            this.label_temp_alarm_type4.AutoSize = true;
            this.label_temp_alarm_type4.Enabled = false;
            this.label_temp_alarm_type4.Location = new System.Drawing.Point(94, 200);
            this.label_temp_alarm_type4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_alarm_type4.Name = "label_temp_alarm_type4";
            this.label_temp_alarm_type4.Size = new System.Drawing.Size(44, 22);
            this.label_temp_alarm_type4.TabIndex = 234;
            this.label_temp_alarm_type4.Text = "TYPE";
            this.label_temp_alarm_type4.Visible = false;
            // 
            // comboBox_alarm_type4
            // 
            this.comboBox_alarm_type4.Enabled = false;
            this.comboBox_alarm_type4.FormattingEnabled = true;
            this.comboBox_alarm_type4.Location = new System.Drawing.Point(94, 196);
            this.comboBox_alarm_type4.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_type4.Name = "comboBox_alarm_type4";
            this.comboBox_alarm_type4.Size = new System.Drawing.Size(130, 30);
            this.comboBox_alarm_type4.TabIndex = 235;
            // 
            // label_temp_alarm_delay4
            // 
            this.label_temp_alarm_delay4.AutoSize = true;
            this.label_temp_alarm_delay4.Enabled = false;
            this.label_temp_alarm_delay4.Location = new System.Drawing.Point(232, 200);
            this.label_temp_alarm_delay4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_alarm_delay4.Name = "label_temp_alarm_delay4";
            this.label_temp_alarm_delay4.Size = new System.Drawing.Size(54, 22);
            this.label_temp_alarm_delay4.TabIndex = 236;
            this.label_temp_alarm_delay4.Text = "DELAY";
            this.label_temp_alarm_delay4.Visible = false;
            // 
            // comboBox_alarm_delay4
            // 
            this.comboBox_alarm_delay4.Enabled = false;
            this.comboBox_alarm_delay4.FormattingEnabled = true;
            this.comboBox_alarm_delay4.Location = new System.Drawing.Point(232, 196);
            this.comboBox_alarm_delay4.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_delay4.Name = "comboBox_alarm_delay4";
            this.comboBox_alarm_delay4.Size = new System.Drawing.Size(70, 30);
            this.comboBox_alarm_delay4.TabIndex = 237;
            this.comboBox_alarm_delay4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_delay4_KeyPress);
            // 
            // comboBox_alarm_delay_unit4
            // 
            this.comboBox_alarm_delay_unit4.Enabled = false;
            this.comboBox_alarm_delay_unit4.FormattingEnabled = true;
            this.comboBox_alarm_delay_unit4.Location = new System.Drawing.Point(310, 196);
            this.comboBox_alarm_delay_unit4.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_delay_unit4.Name = "comboBox_alarm_delay_unit4";
            this.comboBox_alarm_delay_unit4.Size = new System.Drawing.Size(80, 30);
            this.comboBox_alarm_delay_unit4.TabIndex = 238;
            // 
            // comboBox_low_high4
            // 
            this.comboBox_low_high4.Enabled = false;
            this.comboBox_low_high4.FormattingEnabled = true;
            this.comboBox_low_high4.Items.AddRange(new object[] {
            "H",
            "L"});
            this.comboBox_low_high4.Location = new System.Drawing.Point(398, 196);
            this.comboBox_low_high4.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_low_high4.Name = "comboBox_low_high4";
            this.comboBox_low_high4.Size = new System.Drawing.Size(60, 30);
            this.comboBox_low_high4.TabIndex = 239;
            this.comboBox_low_high4.Text = "L";
            // 
            // comboBox_alarm_temp4
            // 
            this.comboBox_alarm_temp4.Enabled = false;
            this.comboBox_alarm_temp4.FormattingEnabled = true;
            this.comboBox_alarm_temp4.Location = new System.Drawing.Point(466, 196);
            this.comboBox_alarm_temp4.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_temp4.Name = "comboBox_alarm_temp4";
            this.comboBox_alarm_temp4.Size = new System.Drawing.Size(90, 30);
            this.comboBox_alarm_temp4.TabIndex = 240;
            this.comboBox_alarm_temp4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_temp4_KeyPress);
            this.comboBox_alarm_temp4.Leave += new System.EventHandler(this.comboBox_alarm_temp4_Leave);
            // 
            // label_alarm_temp_c_f4
            // 
            this.label_alarm_temp_c_f4.AutoSize = true;
            this.label_alarm_temp_c_f4.Enabled = false;
            this.label_alarm_temp_c_f4.Location = new System.Drawing.Point(562, 200);
            this.label_alarm_temp_c_f4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_alarm_temp_c_f4.Name = "label_alarm_temp_c_f4";
            this.label_alarm_temp_c_f4.Size = new System.Drawing.Size(24, 22);
            this.label_alarm_temp_c_f4.TabIndex = 241;
            this.label_alarm_temp_c_f4.Text = "℃";
            // 
            // checkBox_alarm_enable5
            // 
            this.checkBox_alarm_enable5.AutoSize = true;
            this.checkBox_alarm_enable5.Location = new System.Drawing.Point(12, 238);
            this.checkBox_alarm_enable5.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_alarm_enable5.Name = "checkBox_alarm_enable5";
            this.checkBox_alarm_enable5.Size = new System.Drawing.Size(28, 26);
            this.checkBox_alarm_enable5.TabIndex = 242;
            this.checkBox_alarm_enable5.UseVisualStyleBackColor = true;
            this.checkBox_alarm_enable5.CheckedChanged += new System.EventHandler(this.checkBox_alarm_enable5_CheckedChanged);
            // 
            // label_alarm_5
            // 
            this.label_alarm_5.AutoSize = true;
            this.label_alarm_5.Enabled = false;
            this.label_alarm_5.Location = new System.Drawing.Point(44, 240);
            this.label_alarm_5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_alarm_5.Name = "label_alarm_5";
            this.label_alarm_5.Size = new System.Drawing.Size(24, 22);
            this.label_alarm_5.TabIndex = 243;
            this.label_alarm_5.Text = "H:";
            // 
            // comboBox_alarm_type5
            // 
            this.comboBox_alarm_type5.Enabled = false;
            this.comboBox_alarm_type5.FormattingEnabled = true;
            this.comboBox_alarm_type5.Location = new System.Drawing.Point(94, 236);
            this.comboBox_alarm_type5.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_type5.Name = "comboBox_alarm_type5";
            this.comboBox_alarm_type5.Size = new System.Drawing.Size(130, 30);
            this.comboBox_alarm_type5.TabIndex = 244;
            // 
            // comboBox_alarm_delay5
            // 
            this.comboBox_alarm_delay5.Enabled = false;
            this.comboBox_alarm_delay5.FormattingEnabled = true;
            this.comboBox_alarm_delay5.Location = new System.Drawing.Point(232, 236);
            this.comboBox_alarm_delay5.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_delay5.Name = "comboBox_alarm_delay5";
            this.comboBox_alarm_delay5.Size = new System.Drawing.Size(70, 30);
            this.comboBox_alarm_delay5.TabIndex = 245;
            this.comboBox_alarm_delay5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_delay5_KeyPress);
            // 
            // comboBox_alarm_delay_unit5
            // 
            this.comboBox_alarm_delay_unit5.Enabled = false;
            this.comboBox_alarm_delay_unit5.FormattingEnabled = true;
            this.comboBox_alarm_delay_unit5.Location = new System.Drawing.Point(310, 236);
            this.comboBox_alarm_delay_unit5.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_delay_unit5.Name = "comboBox_alarm_delay_unit5";
            this.comboBox_alarm_delay_unit5.Size = new System.Drawing.Size(80, 30);
            this.comboBox_alarm_delay_unit5.TabIndex = 246;
            // 
            // comboBox_low_high5
            // 
            this.comboBox_low_high5.Enabled = false;
            this.comboBox_low_high5.FormattingEnabled = true;
            this.comboBox_low_high5.Items.AddRange(new object[] {
            "H",
            "L"});
            this.comboBox_low_high5.Location = new System.Drawing.Point(398, 236);
            this.comboBox_low_high5.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_low_high5.Name = "comboBox_low_high5";
            this.comboBox_low_high5.Size = new System.Drawing.Size(60, 30);
            this.comboBox_low_high5.TabIndex = 247;
            this.comboBox_low_high5.Text = "H";
            // 
            // comboBox_alarm_temp5
            // 
            this.comboBox_alarm_temp5.Enabled = false;
            this.comboBox_alarm_temp5.FormattingEnabled = true;
            this.comboBox_alarm_temp5.Location = new System.Drawing.Point(466, 236);
            this.comboBox_alarm_temp5.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_temp5.Name = "comboBox_alarm_temp5";
            this.comboBox_alarm_temp5.Size = new System.Drawing.Size(90, 30);
            this.comboBox_alarm_temp5.TabIndex = 248;
            this.comboBox_alarm_temp5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_temp5_KeyPress);
            this.comboBox_alarm_temp5.Leave += new System.EventHandler(this.comboBox_alarm_temp5_Leave);
            // 
            // label_alarm_temp_c_f5
            // 
            this.label_alarm_temp_c_f5.AutoSize = true;
            this.label_alarm_temp_c_f5.Enabled = false;
            this.label_alarm_temp_c_f5.Location = new System.Drawing.Point(562, 240);
            this.label_alarm_temp_c_f5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_alarm_temp_c_f5.Name = "label_alarm_temp_c_f5";
            this.label_alarm_temp_c_f5.Size = new System.Drawing.Size(34, 22);
            this.label_alarm_temp_c_f5.TabIndex = 249;
            this.label_alarm_temp_c_f5.Text = "%RH";
            // 
            // checkBox_alarm_enable6
            // 
            this.checkBox_alarm_enable6.AutoSize = true;
            this.checkBox_alarm_enable6.Location = new System.Drawing.Point(12, 278);
            this.checkBox_alarm_enable6.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_alarm_enable6.Name = "checkBox_alarm_enable6";
            this.checkBox_alarm_enable6.Size = new System.Drawing.Size(28, 26);
            this.checkBox_alarm_enable6.TabIndex = 250;
            this.checkBox_alarm_enable6.UseVisualStyleBackColor = true;
            this.checkBox_alarm_enable6.CheckedChanged += new System.EventHandler(this.checkBox_alarm_enable6_CheckedChanged);
            // 
            // label_alarm_6
            // 
            this.label_alarm_6.AutoSize = true;
            this.label_alarm_6.Enabled = false;
            this.label_alarm_6.Location = new System.Drawing.Point(44, 280);
            this.label_alarm_6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_alarm_6.Name = "label_alarm_6";
            this.label_alarm_6.Size = new System.Drawing.Size(24, 22);
            this.label_alarm_6.TabIndex = 251;
            this.label_alarm_6.Text = "L:";
            // 
            // comboBox_alarm_type6
            // 
            this.comboBox_alarm_type6.Enabled = false;
            this.comboBox_alarm_type6.FormattingEnabled = true;
            this.comboBox_alarm_type6.Location = new System.Drawing.Point(94, 276);
            this.comboBox_alarm_type6.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_type6.Name = "comboBox_alarm_type6";
            this.comboBox_alarm_type6.Size = new System.Drawing.Size(130, 30);
            this.comboBox_alarm_type6.TabIndex = 252;
            // 
            // comboBox_alarm_delay6
            // 
            this.comboBox_alarm_delay6.Enabled = false;
            this.comboBox_alarm_delay6.FormattingEnabled = true;
            this.comboBox_alarm_delay6.Location = new System.Drawing.Point(232, 276);
            this.comboBox_alarm_delay6.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_delay6.Name = "comboBox_alarm_delay6";
            this.comboBox_alarm_delay6.Size = new System.Drawing.Size(70, 30);
            this.comboBox_alarm_delay6.TabIndex = 253;
            this.comboBox_alarm_delay6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_delay6_KeyPress);
            // 
            // comboBox_alarm_delay_unit6
            // 
            this.comboBox_alarm_delay_unit6.Enabled = false;
            this.comboBox_alarm_delay_unit6.FormattingEnabled = true;
            this.comboBox_alarm_delay_unit6.Location = new System.Drawing.Point(310, 276);
            this.comboBox_alarm_delay_unit6.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_delay_unit6.Name = "comboBox_alarm_delay_unit6";
            this.comboBox_alarm_delay_unit6.Size = new System.Drawing.Size(80, 30);
            this.comboBox_alarm_delay_unit6.TabIndex = 254;
            // 
            // comboBox_low_high6
            // 
            this.comboBox_low_high6.Enabled = false;
            this.comboBox_low_high6.FormattingEnabled = true;
            this.comboBox_low_high6.Items.AddRange(new object[] {
            "H",
            "L"});
            this.comboBox_low_high6.Location = new System.Drawing.Point(398, 276);
            this.comboBox_low_high6.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_low_high6.Name = "comboBox_low_high6";
            this.comboBox_low_high6.Size = new System.Drawing.Size(60, 30);
            this.comboBox_low_high6.TabIndex = 255;
            this.comboBox_low_high6.Text = "L";
            // 
            // comboBox_alarm_temp6
            // 
            this.comboBox_alarm_temp6.Enabled = false;
            this.comboBox_alarm_temp6.FormattingEnabled = true;
            this.comboBox_alarm_temp6.Location = new System.Drawing.Point(466, 276);
            this.comboBox_alarm_temp6.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_temp6.Name = "comboBox_alarm_temp6";
            this.comboBox_alarm_temp6.Size = new System.Drawing.Size(90, 30);
            this.comboBox_alarm_temp6.TabIndex = 256;
            this.comboBox_alarm_temp6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_temp6_KeyPress);
            this.comboBox_alarm_temp6.Leave += new System.EventHandler(this.comboBox_alarm_temp6_Leave);
            // 
            // label_alarm_temp_c_f6
            // 
            this.label_alarm_temp_c_f6.AutoSize = true;
            this.label_alarm_temp_c_f6.Enabled = false;
            this.label_alarm_temp_c_f6.Location = new System.Drawing.Point(562, 280);
            this.label_alarm_temp_c_f6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_alarm_temp_c_f6.Name = "label_alarm_temp_c_f6";
            this.label_alarm_temp_c_f6.Size = new System.Drawing.Size(34, 22);
            this.label_alarm_temp_c_f6.TabIndex = 257;
            this.label_alarm_temp_c_f6.Text = "%RH";
            // 
            // label_temp_alarm_low
            // 
            this.label_temp_alarm_low.AutoSize = true;
            this.label_temp_alarm_low.Location = new System.Drawing.Point(12, 324);
            this.label_temp_alarm_low.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_alarm_low.Name = "label_temp_alarm_low";
            this.label_temp_alarm_low.Size = new System.Drawing.Size(104, 22);
            this.label_temp_alarm_low.TabIndex = 258;
            this.label_temp_alarm_low.Text = "Alarm Low:";
            // 
            // comboBox_alarm_low
            // 
            this.comboBox_alarm_low.FormattingEnabled = true;
            this.comboBox_alarm_low.Location = new System.Drawing.Point(140, 320);
            this.comboBox_alarm_low.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_low.Name = "comboBox_alarm_low";
            this.comboBox_alarm_low.Size = new System.Drawing.Size(90, 30);
            this.comboBox_alarm_low.TabIndex = 259;
            this.comboBox_alarm_low.SelectedIndexChanged += new System.EventHandler(this.comboBox_alarm_low_SelectedIndexChanged);
            // 
            // label_temp_alarm_high
            // 
            this.label_temp_alarm_high.AutoSize = true;
            this.label_temp_alarm_high.Location = new System.Drawing.Point(260, 324);
            this.label_temp_alarm_high.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_alarm_high.Name = "label_temp_alarm_high";
            this.label_temp_alarm_high.Size = new System.Drawing.Size(114, 22);
            this.label_temp_alarm_high.TabIndex = 260;
            this.label_temp_alarm_high.Text = "Alarm High:";
            // 
            // comboBox_alarm_high
            // 
            this.comboBox_alarm_high.FormattingEnabled = true;
            this.comboBox_alarm_high.Location = new System.Drawing.Point(398, 320);
            this.comboBox_alarm_high.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_high.Name = "comboBox_alarm_high";
            this.comboBox_alarm_high.Size = new System.Drawing.Size(90, 30);
            this.comboBox_alarm_high.TabIndex = 261;
            this.comboBox_alarm_high.Text = "30.0";
            this.comboBox_alarm_high.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_high_KeyPress);
            this.comboBox_alarm_high.Leave += new System.EventHandler(this.comboBox_alarm_high_Leave);
            // 
            // label_alarm_high_c_f
            // 
            this.label_alarm_high_c_f.AutoSize = true;
            this.label_alarm_high_c_f.Location = new System.Drawing.Point(494, 324);
            this.label_alarm_high_c_f.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_alarm_high_c_f.Name = "label_alarm_high_c_f";
            this.label_alarm_high_c_f.Size = new System.Drawing.Size(24, 22);
            this.label_alarm_high_c_f.TabIndex = 262;
            this.label_alarm_high_c_f.Text = "℃";
            // 
            // label_humidity_alarm
            // 
            this.label_humidity_alarm.AutoSize = true;
            this.label_humidity_alarm.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_humidity_alarm.Location = new System.Drawing.Point(12, 8);
            this.label_humidity_alarm.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_humidity_alarm.Name = "label_humidity_alarm";
            this.label_humidity_alarm.Size = new System.Drawing.Size(180, 27);
            this.label_humidity_alarm.TabIndex = 200;
            this.label_humidity_alarm.Text = "HUMIDITY ALARM";
            // 
            // checkBox_alarm_enable_hum
            // 
            this.checkBox_alarm_enable_hum.AutoSize = true;
            this.checkBox_alarm_enable_hum.Location = new System.Drawing.Point(12, 50);
            this.checkBox_alarm_enable_hum.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_alarm_enable_hum.Name = "checkBox_alarm_enable_hum";
            this.checkBox_alarm_enable_hum.Size = new System.Drawing.Size(28, 26);
            this.checkBox_alarm_enable_hum.TabIndex = 201;
            this.checkBox_alarm_enable_hum.UseVisualStyleBackColor = true;
            this.checkBox_alarm_enable_hum.CheckedChanged += new System.EventHandler(this.checkBox_alarm_enable_hum_CheckedChanged);
            // 
            // label_hum_alarm_type
            // 
            this.label_hum_alarm_type.AutoSize = true;
            this.label_hum_alarm_type.Enabled = false;
            this.label_hum_alarm_type.Location = new System.Drawing.Point(44, 52);
            this.label_hum_alarm_type.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_hum_alarm_type.Name = "label_hum_alarm_type";
            this.label_hum_alarm_type.Size = new System.Drawing.Size(114, 22);
            this.label_hum_alarm_type.TabIndex = 202;
            this.label_hum_alarm_type.Text = "Alarm type:";
            // 
            // comboBox_alarm_type_hum
            // 
            this.comboBox_alarm_type_hum.Enabled = false;
            this.comboBox_alarm_type_hum.FormattingEnabled = true;
            this.comboBox_alarm_type_hum.Location = new System.Drawing.Point(170, 48);
            this.comboBox_alarm_type_hum.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_type_hum.Name = "comboBox_alarm_type_hum";
            this.comboBox_alarm_type_hum.Size = new System.Drawing.Size(130, 30);
            this.comboBox_alarm_type_hum.TabIndex = 203;
            // 
            // label_hum_alarm_delay
            // 
            this.label_hum_alarm_delay.AutoSize = true;
            this.label_hum_alarm_delay.Enabled = false;
            this.label_hum_alarm_delay.Location = new System.Drawing.Point(316, 52);
            this.label_hum_alarm_delay.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_hum_alarm_delay.Name = "label_hum_alarm_delay";
            this.label_hum_alarm_delay.Size = new System.Drawing.Size(124, 22);
            this.label_hum_alarm_delay.TabIndex = 204;
            this.label_hum_alarm_delay.Text = "Alarm Delay:";
            // 
            // comboBox_alarm_delay_hum
            // 
            this.comboBox_alarm_delay_hum.Enabled = false;
            this.comboBox_alarm_delay_hum.FormattingEnabled = true;
            this.comboBox_alarm_delay_hum.Location = new System.Drawing.Point(446, 48);
            this.comboBox_alarm_delay_hum.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_delay_hum.Name = "comboBox_alarm_delay_hum";
            this.comboBox_alarm_delay_hum.Size = new System.Drawing.Size(70, 30);
            this.comboBox_alarm_delay_hum.TabIndex = 205;
            this.comboBox_alarm_delay_hum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_delay_hum_KeyPress);
            // 
            // comboBox_alarm_delay_unit_hum
            // 
            this.comboBox_alarm_delay_unit_hum.Enabled = false;
            this.comboBox_alarm_delay_unit_hum.FormattingEnabled = true;
            this.comboBox_alarm_delay_unit_hum.Location = new System.Drawing.Point(522, 48);
            this.comboBox_alarm_delay_unit_hum.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_delay_unit_hum.Name = "comboBox_alarm_delay_unit_hum";
            this.comboBox_alarm_delay_unit_hum.Size = new System.Drawing.Size(84, 30);
            this.comboBox_alarm_delay_unit_hum.TabIndex = 206;
            // 
            // label_hum_alarm_low
            // 
            this.label_hum_alarm_low.AutoSize = true;
            this.label_hum_alarm_low.Enabled = false;
            this.label_hum_alarm_low.Location = new System.Drawing.Point(44, 92);
            this.label_hum_alarm_low.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_hum_alarm_low.Name = "label_hum_alarm_low";
            this.label_hum_alarm_low.Size = new System.Drawing.Size(104, 22);
            this.label_hum_alarm_low.TabIndex = 207;
            this.label_hum_alarm_low.Text = "Alarm Low:";
            // 
            // comboBox_alarm_low_hum
            // 
            this.comboBox_alarm_low_hum.Enabled = false;
            this.comboBox_alarm_low_hum.FormattingEnabled = true;
            this.comboBox_alarm_low_hum.Location = new System.Drawing.Point(170, 88);
            this.comboBox_alarm_low_hum.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_low_hum.Name = "comboBox_alarm_low_hum";
            this.comboBox_alarm_low_hum.Size = new System.Drawing.Size(90, 30);
            this.comboBox_alarm_low_hum.TabIndex = 208;
            this.comboBox_alarm_low_hum.Text = "30";
            this.comboBox_alarm_low_hum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_low_hum_KeyPress);
            this.comboBox_alarm_low_hum.Leave += new System.EventHandler(this.comboBox_alarm_low_hum_Leave);
            // 
            // label_alarm_low_c_f_hum
            // 
            this.label_alarm_low_c_f_hum.AutoSize = true;
            this.label_alarm_low_c_f_hum.Enabled = false;
            this.label_alarm_low_c_f_hum.Location = new System.Drawing.Point(264, 92);
            this.label_alarm_low_c_f_hum.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_alarm_low_c_f_hum.Name = "label_alarm_low_c_f_hum";
            this.label_alarm_low_c_f_hum.Size = new System.Drawing.Size(34, 22);
            this.label_alarm_low_c_f_hum.TabIndex = 209;
            this.label_alarm_low_c_f_hum.Text = "%RH";
            // 
            // label_hum_alarm_high
            // 
            this.label_hum_alarm_high.AutoSize = true;
            this.label_hum_alarm_high.Enabled = false;
            this.label_hum_alarm_high.Location = new System.Drawing.Point(316, 92);
            this.label_hum_alarm_high.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_hum_alarm_high.Name = "label_hum_alarm_high";
            this.label_hum_alarm_high.Size = new System.Drawing.Size(114, 22);
            this.label_hum_alarm_high.TabIndex = 210;
            this.label_hum_alarm_high.Text = "Alarm High:";
            // 
            // comboBox_alarm_high_hum
            // 
            this.comboBox_alarm_high_hum.Enabled = false;
            this.comboBox_alarm_high_hum.FormattingEnabled = true;
            this.comboBox_alarm_high_hum.Location = new System.Drawing.Point(446, 88);
            this.comboBox_alarm_high_hum.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_alarm_high_hum.Name = "comboBox_alarm_high_hum";
            this.comboBox_alarm_high_hum.Size = new System.Drawing.Size(90, 30);
            this.comboBox_alarm_high_hum.TabIndex = 211;
            this.comboBox_alarm_high_hum.Text = "70";
            this.comboBox_alarm_high_hum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_alarm_high_hum_KeyPress);
            this.comboBox_alarm_high_hum.Leave += new System.EventHandler(this.comboBox_alarm_high_hum_Leave);
            // 
            // label_alarm_high_c_f_hum
            // 
            this.label_alarm_high_c_f_hum.AutoSize = true;
            this.label_alarm_high_c_f_hum.Enabled = false;
            this.label_alarm_high_c_f_hum.Location = new System.Drawing.Point(540, 92);
            this.label_alarm_high_c_f_hum.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_alarm_high_c_f_hum.Name = "label_alarm_high_c_f_hum";
            this.label_alarm_high_c_f_hum.Size = new System.Drawing.Size(34, 22);
            this.label_alarm_high_c_f_hum.TabIndex = 212;
            this.label_alarm_high_c_f_hum.Text = "%RH";
            // 
            // checkBox_zhengShu_write
            // 
            this.checkBox_zhengShu_write.AutoSize = true;
            this.checkBox_zhengShu_write.Location = new System.Drawing.Point(12, 30);
            this.checkBox_zhengShu_write.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_zhengShu_write.Name = "checkBox_zhengShu_write";
            this.checkBox_zhengShu_write.Size = new System.Drawing.Size(148, 26);
            this.checkBox_zhengShu_write.TabIndex = 200;
            this.checkBox_zhengShu_write.Text = "写入校准证书";
            this.checkBox_zhengShu_write.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 68);
            this.label22.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(94, 22);
            this.label22.TabIndex = 201;
            this.label22.Text = "校准日期:";
            // 
            // textBox_jiaozhun_date
            // 
            this.textBox_jiaozhun_date.Location = new System.Drawing.Point(110, 64);
            this.textBox_jiaozhun_date.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_jiaozhun_date.Name = "textBox_jiaozhun_date";
            this.textBox_jiaozhun_date.Size = new System.Drawing.Size(140, 28);
            this.textBox_jiaozhun_date.TabIndex = 202;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(300, 68);
            this.label23.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(94, 22);
            this.label23.TabIndex = 203;
            this.label23.Text = "有效期至:";
            // 
            // textBox_youxiao_date
            // 
            this.textBox_youxiao_date.Location = new System.Drawing.Point(400, 64);
            this.textBox_youxiao_date.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_youxiao_date.Name = "textBox_youxiao_date";
            this.textBox_youxiao_date.Size = new System.Drawing.Size(140, 28);
            this.textBox_youxiao_date.TabIndex = 204;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(210, 32);
            this.label24.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(54, 22);
            this.label24.TabIndex = 205;
            this.label24.Text = "温度:";
            // 
            // textBox_jiaozhun_temp
            // 
            this.textBox_jiaozhun_temp.Location = new System.Drawing.Point(270, 28);
            this.textBox_jiaozhun_temp.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_jiaozhun_temp.Name = "textBox_jiaozhun_temp";
            this.textBox_jiaozhun_temp.Size = new System.Drawing.Size(80, 28);
            this.textBox_jiaozhun_temp.TabIndex = 206;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(380, 32);
            this.label25.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(54, 22);
            this.label25.TabIndex = 207;
            this.label25.Text = "湿度:";
            // 
            // textBox_jiaozhun_hum
            // 
            this.textBox_jiaozhun_hum.Location = new System.Drawing.Point(440, 28);
            this.textBox_jiaozhun_hum.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_jiaozhun_hum.Name = "textBox_jiaozhun_hum";
            this.textBox_jiaozhun_hum.Size = new System.Drawing.Size(80, 28);
            this.textBox_jiaozhun_hum.TabIndex = 208;
            // 
            // button_getDeviceConfigMsg
            // 
            this.button_getDeviceConfigMsg.Location = new System.Drawing.Point(12, 28);
            this.button_getDeviceConfigMsg.Margin = new System.Windows.Forms.Padding(6);
            this.button_getDeviceConfigMsg.Name = "button_getDeviceConfigMsg";
            this.button_getDeviceConfigMsg.Size = new System.Drawing.Size(150, 40);
            this.button_getDeviceConfigMsg.TabIndex = 200;
            this.button_getDeviceConfigMsg.Text = "读取配置";
            this.button_getDeviceConfigMsg.UseVisualStyleBackColor = true;
            this.button_getDeviceConfigMsg.Click += new System.EventHandler(this.button_getDeviceConfigMsg_Click);
            // 
            // button_get_config
            // 
            this.button_get_config.Location = new System.Drawing.Point(170, 28);
            this.button_get_config.Margin = new System.Windows.Forms.Padding(6);
            this.button_get_config.Name = "button_get_config";
            this.button_get_config.Size = new System.Drawing.Size(130, 40);
            this.button_get_config.TabIndex = 201;
            this.button_get_config.Text = "获取配置";
            this.button_get_config.UseVisualStyleBackColor = true;
            this.button_get_config.Click += new System.EventHandler(this.button_get_config_Click);
            // 
            // button_save_config
            // 
            this.button_save_config.Location = new System.Drawing.Point(308, 28);
            this.button_save_config.Margin = new System.Windows.Forms.Padding(6);
            this.button_save_config.Name = "button_save_config";
            this.button_save_config.Size = new System.Drawing.Size(130, 40);
            this.button_save_config.TabIndex = 202;
            this.button_save_config.Text = "保存配置";
            this.button_save_config.UseVisualStyleBackColor = true;
            this.button_save_config.Click += new System.EventHandler(this.button_save_config_Click);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox10.Location = new System.Drawing.Point(560, 32);
            this.pictureBox10.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(36, 36);
            this.pictureBox10.TabIndex = 203;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Click += new System.EventHandler(this.pictureBox10_Click);
            // 
            // radioButton_temp
            // 
            this.radioButton_temp.AutoSize = true;
            this.radioButton_temp.Location = new System.Drawing.Point(12, 82);
            this.radioButton_temp.Margin = new System.Windows.Forms.Padding(6);
            this.radioButton_temp.Name = "radioButton_temp";
            this.radioButton_temp.Size = new System.Drawing.Size(68, 26);
            this.radioButton_temp.TabIndex = 204;
            this.radioButton_temp.Text = "温度";
            this.radioButton_temp.UseVisualStyleBackColor = true;
            this.radioButton_temp.Click += new System.EventHandler(this.radioButton_temp_Click);
            // 
            // radioButton_hum
            // 
            this.radioButton_hum.AutoSize = true;
            this.radioButton_hum.Location = new System.Drawing.Point(110, 82);
            this.radioButton_hum.Margin = new System.Windows.Forms.Padding(6);
            this.radioButton_hum.Name = "radioButton_hum";
            this.radioButton_hum.Size = new System.Drawing.Size(68, 26);
            this.radioButton_hum.TabIndex = 205;
            this.radioButton_hum.Text = "湿度";
            this.radioButton_hum.UseVisualStyleBackColor = true;
            this.radioButton_hum.Click += new System.EventHandler(this.radioButton_hum_Click);
            // 
            // button_read
            // 
            this.button_read.Location = new System.Drawing.Point(208, 76);
            this.button_read.Margin = new System.Windows.Forms.Padding(6);
            this.button_read.Name = "button_read";
            this.button_read.Size = new System.Drawing.Size(100, 40);
            this.button_read.TabIndex = 206;
            this.button_read.Text = "读取";
            this.button_read.UseVisualStyleBackColor = true;
            this.button_read.Click += new System.EventHandler(this.button_read_Click);
            // 
            // button_reset
            // 
            this.button_reset.Location = new System.Drawing.Point(316, 76);
            this.button_reset.Margin = new System.Windows.Forms.Padding(6);
            this.button_reset.Name = "button_reset";
            this.button_reset.Size = new System.Drawing.Size(100, 40);
            this.button_reset.TabIndex = 207;
            this.button_reset.Text = "复位";
            this.button_reset.UseVisualStyleBackColor = true;
            this.button_reset.Click += new System.EventHandler(this.button_reset_Click);
            // 
            // button_toDfu
            // 
            this.button_toDfu.Location = new System.Drawing.Point(424, 76);
            this.button_toDfu.Margin = new System.Windows.Forms.Padding(6);
            this.button_toDfu.Name = "button_toDfu";
            this.button_toDfu.Size = new System.Drawing.Size(100, 40);
            this.button_toDfu.TabIndex = 208;
            this.button_toDfu.Text = "DFU";
            this.button_toDfu.UseVisualStyleBackColor = true;
            this.button_toDfu.Click += new System.EventHandler(this.button_toDfu_Click);
            // 
            // textBox_russian
            // 
            this.textBox_russian.Location = new System.Drawing.Point(12, 128);
            this.textBox_russian.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_russian.Name = "textBox_russian";
            this.textBox_russian.Size = new System.Drawing.Size(480, 28);
            this.textBox_russian.TabIndex = 209;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(500, 124);
            this.button1.Margin = new System.Windows.Forms.Padding(6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(106, 36);
            this.button1.TabIndex = 210;
            this.button1.Text = "转换";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox_russian_0x
            // 
            this.textBox_russian_0x.Location = new System.Drawing.Point(12, 168);
            this.textBox_russian_0x.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_russian_0x.Name = "textBox_russian_0x";
            this.textBox_russian_0x.Size = new System.Drawing.Size(594, 28);
            this.textBox_russian_0x.TabIndex = 211;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 204);
            this.button2.Margin = new System.Windows.Forms.Padding(6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(200, 36);
            this.button2.TabIndex = 212;
            this.button2.Text = "russion.txt";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label_device_status
            // 
            this.label_device_status.AutoSize = true;
            this.label_device_status.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_device_status.Location = new System.Drawing.Point(12, 8);
            this.label_device_status.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_device_status.Name = "label_device_status";
            this.label_device_status.Size = new System.Drawing.Size(170, 27);
            this.label_device_status.TabIndex = 200;
            this.label_device_status.Text = "DEVICE STATUS";
            // 
            // pictureBox_device_status_shuoming
            // 
            this.pictureBox_device_status_shuoming.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_device_status_shuoming.Location = new System.Drawing.Point(576, 10);
            this.pictureBox_device_status_shuoming.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBox_device_status_shuoming.Name = "pictureBox_device_status_shuoming";
            this.pictureBox_device_status_shuoming.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_device_status_shuoming.TabIndex = 201;
            this.pictureBox_device_status_shuoming.TabStop = false;
            // 
            // label_device_connect
            // 
            this.label_device_connect.AutoSize = true;
            this.label_device_connect.Location = new System.Drawing.Point(12, 52);
            this.label_device_connect.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_device_connect.Name = "label_device_connect";
            this.label_device_connect.Size = new System.Drawing.Size(154, 22);
            this.label_device_connect.TabIndex = 202;
            this.label_device_connect.Text = "Device Connect:";
            // 
            // roundButton_device_connect_status
            // 
            this.roundButton_device_connect_status.Location = new System.Drawing.Point(210, 42);
            this.roundButton_device_connect_status.Margin = new System.Windows.Forms.Padding(6);
            this.roundButton_device_connect_status.Name = "roundButton_device_connect_status";
            this.roundButton_device_connect_status.Size = new System.Drawing.Size(150, 40);
            this.roundButton_device_connect_status.TabIndex = 203;
            this.roundButton_device_connect_status.Text = "连接";
            this.roundButton_device_connect_status.UseVisualStyleBackColor = true;
            this.roundButton_device_connect_status.Click += new System.EventHandler(this.roundButton_device_connect_status_Click);
            // 
            // button_device_connect_status
            // 
            this.button_device_connect_status.Location = new System.Drawing.Point(370, 42);
            this.button_device_connect_status.Margin = new System.Windows.Forms.Padding(6);
            this.button_device_connect_status.Name = "button_device_connect_status";
            this.button_device_connect_status.Size = new System.Drawing.Size(130, 40);
            this.button_device_connect_status.TabIndex = 204;
            this.button_device_connect_status.Text = "USB";
            this.button_device_connect_status.UseVisualStyleBackColor = true;
            // 
            // label_hard_check
            // 
            this.label_hard_check.AutoSize = true;
            this.label_hard_check.Location = new System.Drawing.Point(12, 94);
            this.label_hard_check.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_hard_check.Name = "label_hard_check";
            this.label_hard_check.Size = new System.Drawing.Size(154, 22);
            this.label_hard_check.TabIndex = 205;
            this.label_hard_check.Text = "Hardware Check:";
            // 
            // label_device_type
            // 
            this.label_device_type.Location = new System.Drawing.Point(12, 196);
            this.label_device_type.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_device_type.Name = "label_device_type";
            this.label_device_type.Size = new System.Drawing.Size(310, 33);
            this.label_device_type.TabIndex = 206;
            this.label_device_type.Text = "-";
            // 
            // label_features
            // 
            this.label_features.AutoSize = true;
            this.label_features.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_features.Location = new System.Drawing.Point(12, 8);
            this.label_features.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_features.Name = "label_features";
            this.label_features.Size = new System.Drawing.Size(190, 27);
            this.label_features.TabIndex = 200;
            this.label_features.Text = "OTHER FUNCTIONS";
            // 
            // pictureBox_features_shuoming
            // 
            this.pictureBox_features_shuoming.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_features_shuoming.Location = new System.Drawing.Point(576, 10);
            this.pictureBox_features_shuoming.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBox_features_shuoming.Name = "pictureBox_features_shuoming";
            this.pictureBox_features_shuoming.Size = new System.Drawing.Size(24, 24);
            this.pictureBox_features_shuoming.TabIndex = 201;
            this.pictureBox_features_shuoming.TabStop = false;
            // 
            // label_manual_stop
            // 
            this.label_manual_stop.AutoSize = true;
            this.label_manual_stop.Location = new System.Drawing.Point(12, 52);
            this.label_manual_stop.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_manual_stop.Name = "label_manual_stop";
            this.label_manual_stop.Size = new System.Drawing.Size(194, 22);
            this.label_manual_stop.TabIndex = 202;
            this.label_manual_stop.Text = "Forbid Manual Stop:";
            // 
            // checkBox_manual_stop_enable
            // 
            this.checkBox_manual_stop_enable.AutoSize = true;
            this.checkBox_manual_stop_enable.Location = new System.Drawing.Point(300, 50);
            this.checkBox_manual_stop_enable.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_manual_stop_enable.Name = "checkBox_manual_stop_enable";
            this.checkBox_manual_stop_enable.Size = new System.Drawing.Size(28, 26);
            this.checkBox_manual_stop_enable.TabIndex = 203;
            this.checkBox_manual_stop_enable.UseVisualStyleBackColor = true;
            this.checkBox_manual_stop_enable.CheckedChanged += new System.EventHandler(this.checkBox_manual_stop_enable_CheckedChanged);
            // 
            // label_restart
            // 
            this.label_restart.AutoSize = true;
            this.label_restart.Location = new System.Drawing.Point(12, 92);
            this.label_restart.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_restart.Name = "label_restart";
            this.label_restart.Size = new System.Drawing.Size(84, 22);
            this.label_restart.TabIndex = 204;
            this.label_restart.Text = "Restart:";
            // 
            // checkBox_restart_enable
            // 
            this.checkBox_restart_enable.AutoSize = true;
            this.checkBox_restart_enable.Location = new System.Drawing.Point(300, 90);
            this.checkBox_restart_enable.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_restart_enable.Name = "checkBox_restart_enable";
            this.checkBox_restart_enable.Size = new System.Drawing.Size(28, 26);
            this.checkBox_restart_enable.TabIndex = 205;
            this.checkBox_restart_enable.UseVisualStyleBackColor = true;
            this.checkBox_restart_enable.CheckedChanged += new System.EventHandler(this.checkBox_restart_enable_CheckedChanged);
            // 
            // label_auto_config
            // 
            this.label_auto_config.AutoSize = true;
            this.label_auto_config.Location = new System.Drawing.Point(12, 132);
            this.label_auto_config.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_auto_config.Name = "label_auto_config";
            this.label_auto_config.Size = new System.Drawing.Size(124, 22);
            this.label_auto_config.TabIndex = 206;
            this.label_auto_config.Text = "Auto Config:";
            // 
            // checkBox_auto_config
            // 
            this.checkBox_auto_config.AutoSize = true;
            this.checkBox_auto_config.Location = new System.Drawing.Point(300, 130);
            this.checkBox_auto_config.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_auto_config.Name = "checkBox_auto_config";
            this.checkBox_auto_config.Size = new System.Drawing.Size(28, 26);
            this.checkBox_auto_config.TabIndex = 207;
            this.checkBox_auto_config.UseVisualStyleBackColor = true;
            this.checkBox_auto_config.CheckedChanged += new System.EventHandler(this.checkBox_auto_config_CheckedChanged);
            // 
            // label_open_detect
            // 
            this.label_open_detect.AutoSize = true;
            this.label_open_detect.Location = new System.Drawing.Point(12, 172);
            this.label_open_detect.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_open_detect.Name = "label_open_detect";
            this.label_open_detect.Size = new System.Drawing.Size(124, 22);
            this.label_open_detect.TabIndex = 208;
            this.label_open_detect.Text = "Open Detect:";
            // 
            // checkBox_open_detect
            // 
            this.checkBox_open_detect.AutoSize = true;
            this.checkBox_open_detect.Location = new System.Drawing.Point(300, 170);
            this.checkBox_open_detect.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_open_detect.Name = "checkBox_open_detect";
            this.checkBox_open_detect.Size = new System.Drawing.Size(28, 26);
            this.checkBox_open_detect.TabIndex = 209;
            this.checkBox_open_detect.UseVisualStyleBackColor = true;
            this.checkBox_open_detect.CheckedChanged += new System.EventHandler(this.checkBox_open_detect_CheckedChanged);
            // 
            // checkBox_adjust_enable
            // 
            this.checkBox_adjust_enable.AutoSize = true;
            this.checkBox_adjust_enable.Location = new System.Drawing.Point(12, 248);
            this.checkBox_adjust_enable.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_adjust_enable.Name = "checkBox_adjust_enable";
            this.checkBox_adjust_enable.Size = new System.Drawing.Size(88, 26);
            this.checkBox_adjust_enable.TabIndex = 210;
            this.checkBox_adjust_enable.Text = "Adjust";
            this.checkBox_adjust_enable.UseVisualStyleBackColor = true;
            this.checkBox_adjust_enable.CheckedChanged += new System.EventHandler(this.checkBox_adjust_enable_CheckedChanged);
            // 
            // label_temp_adjust
            // 
            this.label_temp_adjust.AutoSize = true;
            this.label_temp_adjust.Enabled = false;
            this.label_temp_adjust.Location = new System.Drawing.Point(140, 250);
            this.label_temp_adjust.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_adjust.Name = "label_temp_adjust";
            this.label_temp_adjust.Size = new System.Drawing.Size(64, 22);
            this.label_temp_adjust.TabIndex = 211;
            this.label_temp_adjust.Text = "Temp.:";
            // 
            // comboBox_temp_adjust
            // 
            this.comboBox_temp_adjust.Enabled = false;
            this.comboBox_temp_adjust.FormattingEnabled = true;
            this.comboBox_temp_adjust.Location = new System.Drawing.Point(210, 246);
            this.comboBox_temp_adjust.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_temp_adjust.Name = "comboBox_temp_adjust";
            this.comboBox_temp_adjust.Size = new System.Drawing.Size(100, 30);
            this.comboBox_temp_adjust.TabIndex = 212;
            // 
            // label_temp_adjust_type
            // 
            this.label_temp_adjust_type.AutoSize = true;
            this.label_temp_adjust_type.Location = new System.Drawing.Point(314, 250);
            this.label_temp_adjust_type.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_temp_adjust_type.Name = "label_temp_adjust_type";
            this.label_temp_adjust_type.Size = new System.Drawing.Size(24, 22);
            this.label_temp_adjust_type.TabIndex = 213;
            this.label_temp_adjust_type.Text = "℃";
            // 
            // label_hum_adjust
            // 
            this.label_hum_adjust.AutoSize = true;
            this.label_hum_adjust.Enabled = false;
            this.label_hum_adjust.Location = new System.Drawing.Point(390, 250);
            this.label_hum_adjust.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_hum_adjust.Name = "label_hum_adjust";
            this.label_hum_adjust.Size = new System.Drawing.Size(54, 22);
            this.label_hum_adjust.TabIndex = 214;
            this.label_hum_adjust.Text = "Hum.:";
            // 
            // comboBox_hum_adjust
            // 
            this.comboBox_hum_adjust.Enabled = false;
            this.comboBox_hum_adjust.FormattingEnabled = true;
            this.comboBox_hum_adjust.Location = new System.Drawing.Point(450, 246);
            this.comboBox_hum_adjust.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_hum_adjust.Name = "comboBox_hum_adjust";
            this.comboBox_hum_adjust.Size = new System.Drawing.Size(100, 30);
            this.comboBox_hum_adjust.TabIndex = 215;
            // 
            // checkBox_hum_yohua
            // 
            this.checkBox_hum_yohua.AutoSize = true;
            this.checkBox_hum_yohua.Location = new System.Drawing.Point(12, 328);
            this.checkBox_hum_yohua.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_hum_yohua.Name = "checkBox_hum_yohua";
            this.checkBox_hum_yohua.Size = new System.Drawing.Size(158, 26);
            this.checkBox_hum_yohua.TabIndex = 216;
            this.checkBox_hum_yohua.Text = "Hum. Optimize";
            this.checkBox_hum_yohua.UseVisualStyleBackColor = true;
            // 
            // checkBox_n2_adjust
            // 
            this.checkBox_n2_adjust.AutoSize = true;
            this.checkBox_n2_adjust.Location = new System.Drawing.Point(300, 328);
            this.checkBox_n2_adjust.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_n2_adjust.Name = "checkBox_n2_adjust";
            this.checkBox_n2_adjust.Size = new System.Drawing.Size(48, 26);
            this.checkBox_n2_adjust.TabIndex = 217;
            this.checkBox_n2_adjust.Text = "N2";
            this.checkBox_n2_adjust.UseVisualStyleBackColor = true;
            // 
            // textBox_n2_adjust
            // 
            this.textBox_n2_adjust.Location = new System.Drawing.Point(370, 326);
            this.textBox_n2_adjust.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_n2_adjust.Name = "textBox_n2_adjust";
            this.textBox_n2_adjust.Size = new System.Drawing.Size(100, 28);
            this.textBox_n2_adjust.TabIndex = 218;
            this.textBox_n2_adjust.Text = "0";
            this.textBox_n2_adjust.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_n2_adjust_KeyPress);
            this.textBox_n2_adjust.Leave += new System.EventHandler(this.textBox_n2_adjust_Leave);
            // 
            // label_operate
            // 
            this.label_operate.AutoSize = true;
            this.label_operate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_operate.Location = new System.Drawing.Point(12, 8);
            this.label_operate.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_operate.Name = "label_operate";
            this.label_operate.Size = new System.Drawing.Size(110, 27);
            this.label_operate.TabIndex = 200;
            this.label_operate.Text = "OPERATE";
            // 
            // checkBox_format
            // 
            this.checkBox_format.AutoSize = true;
            this.checkBox_format.Location = new System.Drawing.Point(270, 50);
            this.checkBox_format.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_format.Name = "checkBox_format";
            this.checkBox_format.Size = new System.Drawing.Size(88, 26);
            this.checkBox_format.TabIndex = 201;
            this.checkBox_format.Text = "Format";
            this.checkBox_format.UseVisualStyleBackColor = true;
            this.checkBox_format.CheckedChanged += new System.EventHandler(this.checkBox_format_CheckedChanged);
            // 
            // checkBox_sound
            // 
            this.checkBox_sound.AutoSize = true;
            this.checkBox_sound.Location = new System.Drawing.Point(270, 94);
            this.checkBox_sound.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_sound.Name = "checkBox_sound";
            this.checkBox_sound.Size = new System.Drawing.Size(78, 26);
            this.checkBox_sound.TabIndex = 202;
            this.checkBox_sound.Text = "Sound";
            this.checkBox_sound.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 32);
            this.label20.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(54, 22);
            this.label20.TabIndex = 200;
            this.label20.Text = "模式:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 72);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 22);
            this.label3.TabIndex = 201;
            this.label3.Text = "序列号自动加1:";
            // 
            // checkBox_serial_auto_add
            // 
            this.checkBox_serial_auto_add.AutoSize = true;
            this.checkBox_serial_auto_add.Location = new System.Drawing.Point(170, 70);
            this.checkBox_serial_auto_add.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_serial_auto_add.Name = "checkBox_serial_auto_add";
            this.checkBox_serial_auto_add.Size = new System.Drawing.Size(28, 26);
            this.checkBox_serial_auto_add.TabIndex = 202;
            this.checkBox_serial_auto_add.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(290, 72);
            this.label27.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(84, 22);
            this.label27.TabIndex = 203;
            this.label27.Text = "MCU版本:";
            // 
            // checkBox_customer
            // 
            this.checkBox_customer.AutoSize = true;
            this.checkBox_customer.Location = new System.Drawing.Point(470, 70);
            this.checkBox_customer.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_customer.Name = "checkBox_customer";
            this.checkBox_customer.Size = new System.Drawing.Size(108, 26);
            this.checkBox_customer.TabIndex = 204;
            this.checkBox_customer.Text = "客户模式";
            this.checkBox_customer.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(12, 108);
            this.label29.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(134, 22);
            this.label29.TabIndex = 205;
            this.label29.Text = "出厂检测范围:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 144);
            this.label9.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 22);
            this.label9.TabIndex = 206;
            this.label9.Text = "温度下限:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(192, 144);
            this.label11.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 22);
            this.label11.TabIndex = 207;
            this.label11.Text = "温度上限:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(370, 144);
            this.label15.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(24, 22);
            this.label15.TabIndex = 208;
            this.label15.Text = "℃";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 184);
            this.label10.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 22);
            this.label10.TabIndex = 209;
            this.label10.Text = "湿度下限:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(192, 184);
            this.label12.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 22);
            this.label12.TabIndex = 210;
            this.label12.Text = "湿度上限:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(370, 184);
            this.label14.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 22);
            this.label14.TabIndex = 211;
            this.label14.Text = "%RH";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 224);
            this.label18.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(94, 22);
            this.label18.TabIndex = 212;
            this.label18.Text = "电压下限:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(192, 224);
            this.label17.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(94, 22);
            this.label17.TabIndex = 213;
            this.label17.Text = "电压上限:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(370, 224);
            this.label13.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 22);
            this.label13.TabIndex = 214;
            this.label13.Text = "V";
            // 
            // checkBox_timecontrol
            // 
            this.checkBox_timecontrol.AutoSize = true;
            this.checkBox_timecontrol.Checked = true;
            this.checkBox_timecontrol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_timecontrol.Location = new System.Drawing.Point(12, 298);
            this.checkBox_timecontrol.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_timecontrol.Name = "checkBox_timecontrol";
            this.checkBox_timecontrol.Size = new System.Drawing.Size(108, 26);
            this.checkBox_timecontrol.TabIndex = 215;
            this.checkBox_timecontrol.Text = "时间控制";
            this.checkBox_timecontrol.UseVisualStyleBackColor = true;
            // 
            // checkBox_first_cn
            // 
            this.checkBox_first_cn.AutoSize = true;
            this.checkBox_first_cn.Location = new System.Drawing.Point(150, 298);
            this.checkBox_first_cn.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_first_cn.Name = "checkBox_first_cn";
            this.checkBox_first_cn.Size = new System.Drawing.Size(108, 26);
            this.checkBox_first_cn.TabIndex = 216;
            this.checkBox_first_cn.Text = "首次中文";
            this.checkBox_first_cn.UseVisualStyleBackColor = true;
            // 
            // checkBox_no_change
            // 
            this.checkBox_no_change.AutoSize = true;
            this.checkBox_no_change.Location = new System.Drawing.Point(290, 298);
            this.checkBox_no_change.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_no_change.Name = "checkBox_no_change";
            this.checkBox_no_change.Size = new System.Drawing.Size(108, 26);
            this.checkBox_no_change.TabIndex = 217;
            this.checkBox_no_change.Text = "禁止修改";
            this.checkBox_no_change.UseVisualStyleBackColor = true;
            this.checkBox_no_change.CheckedChanged += new System.EventHandler(this.checkBox_no_change_CheckedChanged);
            // 
            // textBox_sercty
            // 
            this.textBox_sercty.Location = new System.Drawing.Point(430, 296);
            this.textBox_sercty.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_sercty.Name = "textBox_sercty";
            this.textBox_sercty.Size = new System.Drawing.Size(160, 28);
            this.textBox_sercty.TabIndex = 218;
            // 
            // label_new_notice
            // 
            this.label_new_notice.Location = new System.Drawing.Point(140, 1254);
            this.label_new_notice.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_new_notice.Name = "label_new_notice";
            this.label_new_notice.Size = new System.Drawing.Size(1768, 30);
            this.label_new_notice.TabIndex = 211;
            this.label_new_notice.Text = "";
            // 
            // timer_check
            // 
            this.timer_check.Enabled = true;
            this.timer_check.Interval = 500;
            this.timer_check.Tick += new System.EventHandler(this.timer_check_Tick);
            // 
            // timer_hardcheck
            // 
            this.timer_hardcheck.Interval = 1000;
            this.timer_hardcheck.Tick += new System.EventHandler(this.timer_hardcheck_Tick);
            // 
            // main_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1920, 1292);
            this.Controls.Add(this.panel_device_info);
            this.Controls.Add(this.panel_userConfig);
            this.Controls.Add(this.panel_trip_info);
            this.Controls.Add(this.panel_alarm);
            this.Controls.Add(this.panel_humidity_alarm);
            this.Controls.Add(this.groupBox_certificate);
            this.Controls.Add(this.groupBox_tools);
            this.Controls.Add(this.panel_device_status);
            this.Controls.Add(this.panel_features);
            this.Controls.Add(this.panel_operate);
            this.Controls.Add(this.groupBox_factory);
            this.Controls.Add(this.label_new_notice);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.label_notice);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.ForeColor = System.Drawing.Color.Teal;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.Name = "main_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "N11-TH数据记录仪";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.main_form_FormClosed);
            this.Load += new System.EventHandler(this.main_form_Load);
            this.Shown += new System.EventHandler(this.main_form_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel_device_info.ResumeLayout(false);
            this.panel_device_info.PerformLayout();
            this.panel_userConfig.ResumeLayout(false);
            this.panel_userConfig.PerformLayout();
            this.panel_trip_info.ResumeLayout(false);
            this.panel_trip_info.PerformLayout();
            this.panel_alarm.ResumeLayout(false);
            this.panel_alarm.PerformLayout();
            this.panel_humidity_alarm.ResumeLayout(false);
            this.panel_humidity_alarm.PerformLayout();
            this.groupBox_certificate.ResumeLayout(false);
            this.groupBox_certificate.PerformLayout();
            this.groupBox_tools.ResumeLayout(false);
            this.groupBox_tools.PerformLayout();
            this.panel_device_status.ResumeLayout(false);
            this.panel_device_status.PerformLayout();
            this.panel_features.ResumeLayout(false);
            this.panel_features.PerformLayout();
            this.panel_operate.ResumeLayout(false);
            this.panel_operate.PerformLayout();
            this.groupBox_factory.ResumeLayout(false);
            this.groupBox_factory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_device_info_shuoming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_temp_start_shuoming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_device_status_shuoming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_features_shuoming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_full_power)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_middle_power)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_no_power)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_write;
        private System.Windows.Forms.TextBox textBox_barcode;
        private System.Windows.Forms.RadioButton radioButton_c;
        private System.Windows.Forms.Timer timer_hardware;
        private System.Windows.Forms.Button button_hardware_check_status;
        private System.Windows.Forms.Label label_hardware_status;
        private System.Windows.Forms.CheckBox checkBox_serial_number;
        private System.Windows.Forms.Label label_utcx;
        private System.Windows.Forms.ComboBox comboBox_start_mode_temp_l;
        private System.Windows.Forms.PictureBox pictureBox_full_power;
        private System.Windows.Forms.PictureBox pictureBox_middle_power;
        private System.Windows.Forms.PictureBox pictureBox_no_power;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label_notice;
        private System.Windows.Forms.TextBox textBox_device_temp_low;
        private System.Windows.Forms.TextBox textBox_device_temp_high;
        private System.Windows.Forms.TextBox textBox_device_hum_high;
        private System.Windows.Forms.TextBox textBox_device_hum_low;
        private System.Windows.Forms.TextBox textBox_device_voltage_high;
        private System.Windows.Forms.TextBox textBox_device_voltage_low;
        private System.Windows.Forms.Label label_device_temp;
        private System.Windows.Forms.Label label_device_hum;
        private System.Windows.Forms.Label label_device_voltage;
        private System.Windows.Forms.Label label_device_flash;
        private System.Windows.Forms.Label label_device_crystal;
        private System.Windows.Forms.Button button_device_status;
        private System.Windows.Forms.Button roundButtonhardware_check_status;
        private System.Windows.Forms.Label label_device_time;
        private System.Windows.Forms.CheckBox checkBox_allow_config;
        private System.Windows.Forms.Label label_device_light;
        private System.Windows.Forms.CheckBox checkBox_scan_code_gun;
        private System.Windows.Forms.TextBox textBox_mcu_software;
        private System.Windows.Forms.Label label_temp_now;
        private System.Windows.Forms.Label label_hum_now;
        private System.Windows.Forms.CheckBox checkBox_disable_on;
        private System.Windows.Forms.Label label_disable_on;
        private System.Windows.Forms.CheckBox checkBox_adjust_keep;
        private System.Windows.Forms.Label label_adjustKeep;
        private System.Windows.Forms.ComboBox comboBox_start_mode_temp_h;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem languagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 中文ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem howToUseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutZallaVanToolStripMenuItem;
        private System.Windows.Forms.Panel panel_device_info;
        private System.Windows.Forms.Panel panel_userConfig;
        private System.Windows.Forms.Panel panel_trip_info;
        private System.Windows.Forms.Panel panel_alarm;
        private System.Windows.Forms.Panel panel_humidity_alarm;
        private System.Windows.Forms.GroupBox groupBox_certificate;
        private System.Windows.Forms.GroupBox groupBox_tools;
        private System.Windows.Forms.Panel panel_device_status;
        private System.Windows.Forms.Panel panel_features;
        private System.Windows.Forms.Panel panel_operate;
        private System.Windows.Forms.GroupBox groupBox_factory;
        private System.Windows.Forms.Label label_device_info;
        private System.Windows.Forms.PictureBox pictureBox_device_info_shuoming;
        private System.Windows.Forms.Label label_sn;
        private System.Windows.Forms.Label label_temp_type;
        private System.Windows.Forms.RadioButton radioButton_f;
        private System.Windows.Forms.Label label_start_type;
        private System.Windows.Forms.ComboBox comboBox_start_mode;
        private System.Windows.Forms.Label label_start_mode;
        private System.Windows.Forms.ComboBox comboBox_start_type;
        private System.Windows.Forms.Label label_start_delay;
        private System.Windows.Forms.ComboBox comboBox_start_delay;
        private System.Windows.Forms.Label label_startdelay_unit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_temp_start;
        private System.Windows.Forms.CheckBox checkBox_tempStartDelay;
        private System.Windows.Forms.PictureBox pictureBox_temp_start_shuoming;
        private System.Windows.Forms.Label label_time_out;
        private System.Windows.Forms.CheckBox checkBox_time_out;
        private System.Windows.Forms.Label label_start_time;
        private System.Windows.Forms.DateTimePicker dateTimePicker_t;
        private System.Windows.Forms.Label label_utc;
        private System.Windows.Forms.Label label_time_zone;
        private System.Windows.Forms.ComboBox comboBox_time_zone;
        private System.Windows.Forms.Label label_log_interval;
        private System.Windows.Forms.ComboBox comboBox_interval;
        private System.Windows.Forms.Label label_interval_unit;
        private System.Windows.Forms.ComboBox comboBox_interval_unit;
        private System.Windows.Forms.Label label_log_cycle;
        private System.Windows.Forms.ComboBox comboBox_cycle_day;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox comboBox_cycle_hour;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox comboBox_cycle_minu;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label_loop;
        private System.Windows.Forms.CheckBox checkBox_loop;
        private System.Windows.Forms.Label label_points1;
        private System.Windows.Forms.Label label_points;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_wakeup_sec;
        private System.Windows.Forms.Label label_userConfig;
        private System.Windows.Forms.Label label_deviceType;
        private System.Windows.Forms.TextBox textBox_companyDeviceType;
        private System.Windows.Forms.Label label_companyName;
        private System.Windows.Forms.TextBox textBox_companyName;
        private System.Windows.Forms.Label label_url;
        private System.Windows.Forms.TextBox textBox_companyUrl;
        private System.Windows.Forms.Label label_heading;
        private System.Windows.Forms.TextBox textBox_heading;
        private System.Windows.Forms.Label label_password;
        private System.Windows.Forms.TextBox textBox_password;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_devicePassword;
        private System.Windows.Forms.Label label_reportLan;
        private System.Windows.Forms.ComboBox comboBox_reportLan;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_csv;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBox_dataFormat;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBox_pdfType;
        private System.Windows.Forms.CheckBox checkBox_pdfFirst;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_deviceType;
        private System.Windows.Forms.CheckBox checkBox_pdf_logo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_ble_name;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox_adv;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox comboBox_logo;
        private System.Windows.Forms.Label label_trip_info;
        private System.Windows.Forms.TextBox textBox_message;
        private System.Windows.Forms.Label label_trip_max_char_nums;
        private System.Windows.Forms.Label label_message_len;
        private System.Windows.Forms.Label label_temp_alarm1;
        private System.Windows.Forms.Label label_temp_alarm_type;
        private System.Windows.Forms.Label label_temp_alarm_delay;
        private System.Windows.Forms.Label label_temp_alarm_value;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable1;
        private System.Windows.Forms.Label label_alarm_1;
        private System.Windows.Forms.ComboBox comboBox_alarm_type1;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay1;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit1;
        private System.Windows.Forms.ComboBox comboBox_low_high1;
        private System.Windows.Forms.ComboBox comboBox_alarm_temp1;
        private System.Windows.Forms.Label label_alarm_temp_c_f1;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable2;
        private System.Windows.Forms.Label label_alarm_2;
        private System.Windows.Forms.Label label_temp_alarm_type2;
        private System.Windows.Forms.ComboBox comboBox_alarm_type2;
        private System.Windows.Forms.Label label_temp_alarm_delay2;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay2;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit2;
        private System.Windows.Forms.ComboBox comboBox_low_high2;
        private System.Windows.Forms.ComboBox comboBox_alarm_temp2;
        private System.Windows.Forms.Label label_alarm_temp_c_f2;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable3;
        private System.Windows.Forms.Label label_alarm_3;
        private System.Windows.Forms.Label label_temp_alarm_type3;
        private System.Windows.Forms.ComboBox comboBox_alarm_type3;
        private System.Windows.Forms.Label label_temp_alarm_delay3;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay3;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit3;
        private System.Windows.Forms.ComboBox comboBox_low_high3;
        private System.Windows.Forms.ComboBox comboBox_alarm_temp3;
        private System.Windows.Forms.Label label_alarm_temp_c_f3;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable4;
        private System.Windows.Forms.Label label_alarm_4;
        private System.Windows.Forms.Label label_temp_alarm_type4;
        private System.Windows.Forms.ComboBox comboBox_alarm_type4;
        private System.Windows.Forms.Label label_temp_alarm_delay4;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay4;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit4;
        private System.Windows.Forms.ComboBox comboBox_low_high4;
        private System.Windows.Forms.ComboBox comboBox_alarm_temp4;
        private System.Windows.Forms.Label label_alarm_temp_c_f4;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable5;
        private System.Windows.Forms.Label label_alarm_5;
        private System.Windows.Forms.ComboBox comboBox_alarm_type5;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay5;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit5;
        private System.Windows.Forms.ComboBox comboBox_low_high5;
        private System.Windows.Forms.ComboBox comboBox_alarm_temp5;
        private System.Windows.Forms.Label label_alarm_temp_c_f5;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable6;
        private System.Windows.Forms.Label label_alarm_6;
        private System.Windows.Forms.ComboBox comboBox_alarm_type6;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay6;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit6;
        private System.Windows.Forms.ComboBox comboBox_low_high6;
        private System.Windows.Forms.ComboBox comboBox_alarm_temp6;
        private System.Windows.Forms.Label label_alarm_temp_c_f6;
        private System.Windows.Forms.Label label_temp_alarm_low;
        private System.Windows.Forms.ComboBox comboBox_alarm_low;
        private System.Windows.Forms.Label label_temp_alarm_high;
        private System.Windows.Forms.ComboBox comboBox_alarm_high;
        private System.Windows.Forms.Label label_alarm_high_c_f;
        private System.Windows.Forms.Label label_humidity_alarm;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable_hum;
        private System.Windows.Forms.Label label_hum_alarm_type;
        private System.Windows.Forms.ComboBox comboBox_alarm_type_hum;
        private System.Windows.Forms.Label label_hum_alarm_delay;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_hum;
        private System.Windows.Forms.ComboBox comboBox_alarm_delay_unit_hum;
        private System.Windows.Forms.Label label_hum_alarm_low;
        private System.Windows.Forms.ComboBox comboBox_alarm_low_hum;
        private System.Windows.Forms.Label label_alarm_low_c_f_hum;
        private System.Windows.Forms.Label label_hum_alarm_high;
        private System.Windows.Forms.ComboBox comboBox_alarm_high_hum;
        private System.Windows.Forms.Label label_alarm_high_c_f_hum;
        private System.Windows.Forms.CheckBox checkBox_zhengShu_write;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox_jiaozhun_date;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox_youxiao_date;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox_jiaozhun_temp;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox_jiaozhun_hum;
        private System.Windows.Forms.Button button_getDeviceConfigMsg;
        private System.Windows.Forms.Button button_get_config;
        private System.Windows.Forms.Button button_save_config;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.RadioButton radioButton_temp;
        private System.Windows.Forms.RadioButton radioButton_hum;
        private System.Windows.Forms.Button button_read;
        private System.Windows.Forms.Button button_reset;
        private System.Windows.Forms.Button button_toDfu;
        private System.Windows.Forms.TextBox textBox_russian;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox_russian_0x;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label_device_status;
        private System.Windows.Forms.PictureBox pictureBox_device_status_shuoming;
        private System.Windows.Forms.Label label_device_connect;
        private System.Windows.Forms.Button roundButton_device_connect_status;
        private System.Windows.Forms.Button button_device_connect_status;
        private System.Windows.Forms.Label label_hard_check;
        private System.Windows.Forms.Label label_device_type;
        private System.Windows.Forms.Label label_features;
        private System.Windows.Forms.PictureBox pictureBox_features_shuoming;
        private System.Windows.Forms.Label label_manual_stop;
        private System.Windows.Forms.CheckBox checkBox_manual_stop_enable;
        private System.Windows.Forms.Label label_restart;
        private System.Windows.Forms.CheckBox checkBox_restart_enable;
        private System.Windows.Forms.Label label_auto_config;
        private System.Windows.Forms.CheckBox checkBox_auto_config;
        private System.Windows.Forms.Label label_open_detect;
        private System.Windows.Forms.CheckBox checkBox_open_detect;
        private System.Windows.Forms.CheckBox checkBox_adjust_enable;
        private System.Windows.Forms.Label label_temp_adjust;
        private System.Windows.Forms.ComboBox comboBox_temp_adjust;
        private System.Windows.Forms.Label label_temp_adjust_type;
        private System.Windows.Forms.Label label_hum_adjust;
        private System.Windows.Forms.ComboBox comboBox_hum_adjust;
        private System.Windows.Forms.CheckBox checkBox_hum_yohua;
        private System.Windows.Forms.CheckBox checkBox_n2_adjust;
        private System.Windows.Forms.TextBox textBox_n2_adjust;
        private System.Windows.Forms.Label label_operate;
        private System.Windows.Forms.CheckBox checkBox_format;
        private System.Windows.Forms.CheckBox checkBox_sound;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox_serial_auto_add;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox checkBox_customer;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBox_timecontrol;
        private System.Windows.Forms.CheckBox checkBox_first_cn;
        private System.Windows.Forms.CheckBox checkBox_no_change;
        private System.Windows.Forms.TextBox textBox_sercty;
        private System.Windows.Forms.Label label_new_notice;
        private System.Windows.Forms.Timer timer_check;
        private System.Windows.Forms.Timer timer_hardcheck;
    }
}
