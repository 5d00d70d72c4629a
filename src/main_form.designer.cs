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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_full_power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_middle_power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_no_power)).BeginInit();
            this.SuspendLayout();
            // 
            // button_write
            // 
            this.button_write.Location = new System.Drawing.Point(403, 157);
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
            this.textBox_barcode.Location = new System.Drawing.Point(378, 22);
            this.textBox_barcode.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_barcode.Multiline = true;
            this.textBox_barcode.Name = "textBox_barcode";
            this.textBox_barcode.Size = new System.Drawing.Size(298, 53);
            this.textBox_barcode.TabIndex = 1;
            this.textBox_barcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_barcode_KeyDown);
            this.textBox_barcode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_barcode_MouseDoubleClick);
            this.textBox_barcode.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox_barcode_PreviewKeyDown);
            // 
            // comboBox_start_mode_temp_l
            // 
            this.comboBox_start_mode_temp_l.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(172)))), ((int)(((byte)(158)))));
            this.comboBox_start_mode_temp_l.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_start_mode_temp_l.Font = new System.Drawing.Font("Times New Roman", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point);
            this.comboBox_start_mode_temp_l.FormattingEnabled = true;
            this.comboBox_start_mode_temp_l.ItemHeight = 27;
            this.comboBox_start_mode_temp_l.Location = new System.Drawing.Point(44, 101);
            this.comboBox_start_mode_temp_l.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_start_mode_temp_l.Name = "comboBox_start_mode_temp_l";
            this.comboBox_start_mode_temp_l.Size = new System.Drawing.Size(140, 35);
            this.comboBox_start_mode_temp_l.TabIndex = 3;
            // 
            // radioButton_c
            // 
            this.radioButton_c.AutoSize = true;
            this.radioButton_c.Checked = true;
            this.radioButton_c.Location = new System.Drawing.Point(44, 34);
            this.radioButton_c.Margin = new System.Windows.Forms.Padding(6);
            this.radioButton_c.Name = "radioButton_c";
            this.radioButton_c.Size = new System.Drawing.Size(96, 29);
            this.radioButton_c.TabIndex = 0;
            this.radioButton_c.TabStop = true;
            this.radioButton_c.Text = "摄氏度";
            this.radioButton_c.UseVisualStyleBackColor = true;
            this.radioButton_c.Click += new System.EventHandler(this.radioButton_F_Click);
            // 
            // timer_hardware
            // 
            this.timer_hardware.Tick += new System.EventHandler(this.timer_hardware_Tick);
            // 
            // button_hardware_check_status
            // 
            this.button_hardware_check_status.Location = new System.Drawing.Point(174, 157);
            this.button_hardware_check_status.Margin = new System.Windows.Forms.Padding(6);
            this.button_hardware_check_status.Name = "button_hardware_check_status";
            this.button_hardware_check_status.Size = new System.Drawing.Size(205, 106);
            this.button_hardware_check_status.TabIndex = 6;
            this.button_hardware_check_status.Text = "硬件状态";
            this.button_hardware_check_status.UseVisualStyleBackColor = true;
            this.button_hardware_check_status.Click += new System.EventHandler(this.button_hardware_check_status_Click);
            // 
            // checkBox_serial_number
            // 
            this.checkBox_serial_number.AutoSize = true;
            this.checkBox_serial_number.Location = new System.Drawing.Point(194, 29);
            this.checkBox_serial_number.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_serial_number.Name = "checkBox_serial_number";
            this.checkBox_serial_number.Size = new System.Drawing.Size(129, 29);
            this.checkBox_serial_number.TabIndex = 0;
            this.checkBox_serial_number.Text = "厂家模式";
            this.checkBox_serial_number.UseVisualStyleBackColor = true;
            this.checkBox_serial_number.Click += new System.EventHandler(this.checkBox_serial_number_Click);
            // 
            // label_utcx
            // 
            this.label_utcx.AutoSize = true;
            this.label_utcx.Location = new System.Drawing.Point(336, 276);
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
            this.pictureBox_full_power.Location = new System.Drawing.Point(379, 92);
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
            this.pictureBox_middle_power.Location = new System.Drawing.Point(379, 92);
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
            this.pictureBox_no_power.Location = new System.Drawing.Point(379, 92);
            this.pictureBox_no_power.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBox_no_power.Name = "pictureBox_no_power";
            this.pictureBox_no_power.Size = new System.Drawing.Size(221, 48);
            this.pictureBox_no_power.TabIndex = 29;
            this.pictureBox_no_power.TabStop = false;
            this.pictureBox_no_power.Visible = false;
            // 
            // label_hardware_status
            // 
            this.label_hardware_status.Location = new System.Drawing.Point(67, 276);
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
            this.label_notice.Location = new System.Drawing.Point(29, 334);
            this.label_notice.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_notice.Name = "label_notice";
            this.label_notice.Size = new System.Drawing.Size(109, 22);
            this.label_notice.TabIndex = 33;
            this.label_notice.Text = "数据记录仪";
            // 
            // textBox_device_temp_low
            // 
            this.textBox_device_temp_low.Location = new System.Drawing.Point(278, 33);
            this.textBox_device_temp_low.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_device_temp_low.Name = "textBox_device_temp_low";
            this.textBox_device_temp_low.Size = new System.Drawing.Size(30, 28);
            this.textBox_device_temp_low.TabIndex = 0;
            this.textBox_device_temp_low.TabStop = false;
            // 
            // textBox_device_temp_high
            // 
            this.textBox_device_temp_high.Location = new System.Drawing.Point(278, 100);
            this.textBox_device_temp_high.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_device_temp_high.Name = "textBox_device_temp_high";
            this.textBox_device_temp_high.Size = new System.Drawing.Size(30, 28);
            this.textBox_device_temp_high.TabIndex = 1;
            this.textBox_device_temp_high.TabStop = false;
            // 
            // textBox_device_hum_high
            // 
            this.textBox_device_hum_high.Location = new System.Drawing.Point(344, 100);
            this.textBox_device_hum_high.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_device_hum_high.Name = "textBox_device_hum_high";
            this.textBox_device_hum_high.Size = new System.Drawing.Size(30, 28);
            this.textBox_device_hum_high.TabIndex = 34;
            // 
            // textBox_device_hum_low
            // 
            this.textBox_device_hum_low.Location = new System.Drawing.Point(344, 33);
            this.textBox_device_hum_low.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_device_hum_low.Name = "textBox_device_hum_low";
            this.textBox_device_hum_low.Size = new System.Drawing.Size(30, 28);
            this.textBox_device_hum_low.TabIndex = 35;
            // 
            // textBox_device_voltage_high
            // 
            this.textBox_device_voltage_high.Location = new System.Drawing.Point(413, 100);
            this.textBox_device_voltage_high.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_device_voltage_high.Name = "textBox_device_voltage_high";
            this.textBox_device_voltage_high.Size = new System.Drawing.Size(30, 28);
            this.textBox_device_voltage_high.TabIndex = 36;
            // 
            // textBox_device_voltage_low
            // 
            this.textBox_device_voltage_low.Location = new System.Drawing.Point(413, 33);
            this.textBox_device_voltage_low.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_device_voltage_low.Name = "textBox_device_voltage_low";
            this.textBox_device_voltage_low.Size = new System.Drawing.Size(30, 28);
            this.textBox_device_voltage_low.TabIndex = 37;
            // 
            // label_device_temp
            // 
            this.label_device_temp.Font = new System.Drawing.Font("新宋体", 12F);
            this.label_device_temp.Location = new System.Drawing.Point(271, 139);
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
            this.label_device_hum.Location = new System.Drawing.Point(336, 139);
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
            this.label_device_voltage.Location = new System.Drawing.Point(406, 139);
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
            this.label_device_flash.Location = new System.Drawing.Point(336, 178);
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
            this.label_device_crystal.Location = new System.Drawing.Point(451, 139);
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
            this.button_device_status.Location = new System.Drawing.Point(84, 157);
            this.button_device_status.Margin = new System.Windows.Forms.Padding(6);
            this.button_device_status.Name = "button_device_status";
            this.button_device_status.Size = new System.Drawing.Size(87, 106);
            this.button_device_status.TabIndex = 5;
            this.button_device_status.Text = "检测";
            this.button_device_status.UseVisualStyleBackColor = true;
            this.button_device_status.Click += new System.EventHandler(this.button_device_status_Click);
            // 
            // roundButtonhardware_check_status
            // 
            this.roundButtonhardware_check_status.Location = new System.Drawing.Point(278, 157);
            this.roundButtonhardware_check_status.Margin = new System.Windows.Forms.Padding(6);
            this.roundButtonhardware_check_status.Name = "roundButtonhardware_check_status";
            this.roundButtonhardware_check_status.Size = new System.Drawing.Size(216, 106);
            this.roundButtonhardware_check_status.TabIndex = 47;
            this.roundButtonhardware_check_status.Text = "硬件状态";
            this.roundButtonhardware_check_status.UseVisualStyleBackColor = true;
            // 
            // label_device_time
            // 
            this.label_device_time.Font = new System.Drawing.Font("新宋体", 12F);
            this.label_device_time.Location = new System.Drawing.Point(542, 139);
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
            this.checkBox_allow_config.Location = new System.Drawing.Point(20, 29);
            this.checkBox_allow_config.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox_allow_config.Name = "checkBox_allow_config";
            this.checkBox_allow_config.Size = new System.Drawing.Size(65, 29);
            this.checkBox_allow_config.TabIndex = 0;
            this.checkBox_allow_config.Text = "设置";
            this.checkBox_allow_config.UseVisualStyleBackColor = true;
            this.checkBox_allow_config.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label_device_light
            // 
            this.label_device_light.Font = new System.Drawing.Font("新宋体", 12F);
            this.label_device_light.Location = new System.Drawing.Point(611, 178);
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
            this.checkBox_scan_code_gun.Location = new System.Drawing.Point(380, 28);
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
            this.textBox_mcu_software.Location = new System.Drawing.Point(662, 30);
            this.textBox_mcu_software.Margin = new System.Windows.Forms.Padding(6);
            this.textBox_mcu_software.Name = "textBox_mcu_software";
            this.textBox_mcu_software.Size = new System.Drawing.Size(30, 28);
            this.textBox_mcu_software.TabIndex = 56;
            this.textBox_mcu_software.Text = "1";
            // 
            // label_temp_now
            // 
            this.label_temp_now.BackColor = System.Drawing.Color.White;
            this.label_temp_now.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold) 
            | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_temp_now.Location = new System.Drawing.Point(621, 92);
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
            this.label_hum_now.Location = new System.Drawing.Point(740, 92);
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
            this.checkBox_disable_on.Location = new System.Drawing.Point(404, 64);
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
            this.label_disable_on.Location = new System.Drawing.Point(195, 68);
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
            this.checkBox_adjust_keep.Location = new System.Drawing.Point(233, 64);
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
            this.label_adjustKeep.Location = new System.Drawing.Point(44, 68);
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
            this.comboBox_start_mode_temp_h.Location = new System.Drawing.Point(238, 101);
            this.comboBox_start_mode_temp_h.Margin = new System.Windows.Forms.Padding(6);
            this.comboBox_start_mode_temp_h.Name = "comboBox_start_mode_temp_h";
            this.comboBox_start_mode_temp_h.Size = new System.Drawing.Size(140, 35);
            this.comboBox_start_mode_temp_h.TabIndex = 62;
            // 
            // main_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 372);
            this.Controls.Add(this.checkBox_disable_on);
            this.Controls.Add(this.label_disable_on);
            this.Controls.Add(this.checkBox_adjust_keep);
            this.Controls.Add(this.label_adjustKeep);
            this.Controls.Add(this.label_hum_now);
            this.Controls.Add(this.label_temp_now);
            this.Controls.Add(this.comboBox_start_mode_temp_h);
            this.Controls.Add(this.comboBox_start_mode_temp_l);
            this.Controls.Add(this.textBox_mcu_software);
            this.Controls.Add(this.checkBox_scan_code_gun);
            this.Controls.Add(this.label_device_light);
            this.Controls.Add(this.checkBox_allow_config);
            this.Controls.Add(this.label_device_time);
            this.Controls.Add(this.roundButtonhardware_check_status);
            this.Controls.Add(this.button_device_status);
            this.Controls.Add(this.label_device_crystal);
            this.Controls.Add(this.label_device_flash);
            this.Controls.Add(this.label_device_voltage);
            this.Controls.Add(this.label_device_hum);
            this.Controls.Add(this.label_device_temp);
            this.Controls.Add(this.textBox_device_voltage_low);
            this.Controls.Add(this.textBox_device_voltage_high);
            this.Controls.Add(this.textBox_device_hum_low);
            this.Controls.Add(this.textBox_device_hum_high);
            this.Controls.Add(this.textBox_device_temp_low);
            this.Controls.Add(this.textBox_device_temp_high);
            this.Controls.Add(this.label_notice);
            this.Controls.Add(this.label_hardware_status);
            this.Controls.Add(this.pictureBox_no_power);
            this.Controls.Add(this.pictureBox_middle_power);
            this.Controls.Add(this.pictureBox_full_power);
            this.Controls.Add(this.label_utcx);
            this.Controls.Add(this.checkBox_serial_number);
            this.Controls.Add(this.button_hardware_check_status);
            this.Controls.Add(this.radioButton_c);
            this.Controls.Add(this.textBox_barcode);
            this.Controls.Add(this.button_write);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.ForeColor = System.Drawing.Color.Teal;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.Name = "main_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "N11-TH数据记录仪";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.main_form_FormClosing);
            this.Load += new System.EventHandler(this.main_form_Load);
            this.Shown += new System.EventHandler(this.main_form_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.main_form_KeyDown);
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
    }
}
