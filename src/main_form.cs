/*
 * Main window of the logger configuration tool. It holds every user-facing message as a
 * Chinese/English pair, along with the report label tables and default certificate text. The
 * constructor hooks assembly resolution before the designer code runs, so referenced libraries can
 * be loaded from the embedded resource table. main_form_Load gives each combo box its allowed
 * range and default, writes the record.csv header if the file is absent, picks the language from
 * lang.bin or a check box, and then opens the USB link and starts the hardware timer. Toggling the
 * Celsius radio button converts the current thresholds and rebuilds the unit-dependent lists, and
 * closing the form disposes the USB object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
namespace datalogger
{
    public partial class main_form : Form
    {
        /// <summary>
        /// Counted in whole days, so 780 is 50 days more than the 730 held in HW_2_years_days.
        /// </summary>
        public UInt32 HW_validity_period = 780;            //验证期，单位1天

        /// <summary>
        /// Two years taken as 365 * 2 = 730 days, with no leap day added.
        /// </summary>
        public UInt32 HW_2_years_days = 365 * 2;
        /// <summary>
        /// This is only the field default; main_form_Load assigns a new string before copying it
        /// into the window title.
        /// </summary>
        public string version_str = "Software V3.07";

        /// <summary>
        /// Created together with the form. main_form_Load calls usb_connect on it and
        /// main_form_FormClosed disposes it, so it lives as long as the window.
        /// </summary>
        usb usb_class = new usb();

        /// <summary>
        /// Starts as English; main_form_Load later passes the chosen code to set_worldwide.
        /// </summary>
        public string worldwide = "en";
        /// <summary>
        /// The dialogs are constructed once, when the form itself is constructed.
        /// </summary>
        private about about_dialog = new about();

        private about_cn about_cn_dialog = new about_cn();

        private sercty log_dialog = new sercty();

        //警告语言
        public string notice_device_msg = "Notice: Device message.";//设备状态
        public System.Drawing.Color notice_device_color = Color.Black;//设备状态


        public string notice_config_msg = "Notice: Config message.";////状态栏信息
        public System.Drawing.Color notice_config_color = Color.Black;////状态栏信息颜色


        public string notice_other_msg = "Notice: Other message.";//其他信息
        public System.Drawing.Color notice_other_color = Color.Black;//其他信息颜色



        /// <summary>
        /// Every array in this block keeps the Chinese text at index 0 and the English text at
        /// index 1. That is the same order worldwide_index takes in main_form_Load (0 for "cn", 1
        /// otherwise), so new entries must follow it.
        /// </summary>
        public string[] warning_device_get_device_msg_str = new string[] { "警告: 获取硬件设备信息异常!", "Warning: hardware msg error!" };

        public string[] warning_device_check_str = new string[] { "警告: 硬件设备校验出现异常!", "Warning: hardware check error!" };
        public string[] warning_device_check_battery_low_str = new string[] { "警告: 电池电量低，无法进行配置!", "Warning: battery low, unable to config!" };



        public string[] ok_device_state_str = new string[] { "通知: 设备状态正常!", "Notice: device state OK!" };
        public string[] notice_device_flash_erasing_str = new string[] { "通知: 存储器擦擦除中......", "Notice: device flash erasing…" };
        public string[] notice_device_config_str = new string[] { "通知: 配置中,请稍后......", "Notice: Waiting for configuration…" };
        public string[] notice_device_flash_erase_ok_str = new string[] { "通知: 存储器擦擦除成功.", "Notice: device flash erase completed." };

        public string[] warning_device_msg_too_long_str = new string[] { "用户信息太长，保持在100个字符以内（包含空格）!", " Trip info too long, please keep within 100 characters (include space)!" };
        public string[] ok_device_config_str = new string[] { "通知: 配置成功!", "Notice: config successfully!" };
        public string[] warning_device_config_param_str = new string[] { "警告: 配置参数错误", "Warning: configuration param error!" };

        public string[] warning_device_null_str = new string[] { "未发现记录仪设备!", "No device found!" };

        /// <summary>
        /// The \" escapes put quotation marks around the button names inside the message; the array
        /// that follows holds the text for a do-not-remind option.
        /// </summary>
        public string[] Notice_device_format_flash_str = new string[] { "配置设备会格式化之前的数据，点击\"是\"继续配置，点击\"否\"取消配置!",
                                                                        "To start a new configuration, the current data will be formatted, click \"YES\" to continue, click \"NO\" to cancel!" };
        public string[] Notice_device_format_flash_select_str = new string[] { "不再显示", "No remind" };

        public string[] Notice_device_auto_config_format_flash_str = new string[] { "自动配置已开启!配置设备会格式化之前的数据，点击\"是\"继续配置，点击\"否\"取消配置!",
                                                                                    "Automatic configuration has been enabled! To start a new configuration, the current data will be formatted, click \"YES\" to continue, click \"NO\" to cancel!" };

        /// <summary>
        /// Ends with a colon so that an error code can be appended directly after it.
        /// </summary>
        public string[] warning_device_error_back_data_str = new string[] { "设备返回数据异常，异常编码:", "Device back data error, error code:" };
        public string[] warning_device_error_read_data_str = new string[] { "设备读取异常!", "Device read error!" };
        public string[] warning_device_error_write_data_str = new string[] { "设备写入异常!", "Device write error!" };

        public string[] warning_device_error_read_config_data_str = new string[] { "设备配置信息读取异常!", "Configuration information read error!" };
        public string[] warning_device_error_read_config_no_config_str = new string[] { "警告:设备未配置!", "Waring:device is not configured!" };
        public string[] ok_device_get_device_msg_str = new string[] { "通知: 获取设备配置信息成功!", "Notice: configuration information read successfully!" };

        public string[] warning_device_connect_str = new string[] { "通知: 设备已连接!", "Notice: device connected!" };
        public string[] warning_device_no_connect_str = new string[] { "通知: 设备未连接!", "Notice: device not connected!" };



        /// <summary>
        /// Both languages require the barcode to be exactly nine characters.
        /// </summary>
        public string[] warning_barcode_len_str = new string[] { "警告: 条形码必须为9个字符!", "Warning: barcode must in 9 digits!" };

        public string[] warning_record_interval_null_str = new string[] { "警告: 记录间隔不能为空!", "Warning: log interval required!" };
        public string[] warning_record_cycle_null_str = new string[] { "警告: 记录周期不能为空!", "Warning: log cycle required!" };
        public string[] warning_record_interval_zero_str = new string[] { "警告:\u00A0记录间隔不能为0!", "Warning: log interval cannot be 0!" };
        public string[] warning_record_cycle_zero_str = new string[] { "警告: 记录周期不能为0!", "Warning: log cycle cannot be 0!" };
        public string[] warning_interval_more_than_cycle_str = new string[] { "警告: 记录周期小于记录间隔,请重新设置!", "Warning: log cycle less than log interval, please reset!" };

        /// <summary>
        /// Both languages give the same ceiling of 54000 points for temperature-only and
        /// temperature-and-humidity devices.
        /// </summary>
        public string[] warning_more_than_max_points_str = new string[] { "警告: 总记录点数上限，温度(54000)，温湿度(54000)", "Warning: total points,temperature (54000),temperature and humidity (54000)" };

        /// <summary>
        /// Meant to be joined around a number as str1 + limit + str2. With a limit of 54000 the
        /// English text reads "Warning: total recording points maximum is 54000,try shorter log
        /// cycle or increase log interval!".
        /// </summary>
        public string[] warning_more_than_max_points_str1 = new string[] { "警告: 总记录点数上限为", "Warning: total recording points maximum is " };
        public string[] warning_more_than_max_points_str2 = new string[] { ",可通过减小记录周期或增加记录间隔来修正!", ",try shorter log cycle or increase log interval!" };

        public string[] warning_start_delay_null_str = new string[] { "警告: 启动延时不能为空!", "Warning: start delay required!" };

        public string[] warning_alarm_delay_null_str = new string[] { "警告: 报警延时不能为空!", "Warning: alarm delay required!" };

        public string[] warning_start_mode_temp_null_str = new string[] { "警告: 启动温度不能为空!", "Warning: temp required!" };
        public string[] warning_start_mode_temp_high_low_str = new string[] { "警告: 启动温度高温需要大于低温!", "Warning: right temp value should higher than left temp value!" };

        public string[] warning_alarm_null_str = new string[] { "警告: 温度温报警线不能为空!", "Warning: temp alarm required!" };
        public string[] warning_alarm_low_null_str = new string[] { "警告: 温度报警线不能为空!", "Warning: temp alarm required!" };
        public string[] warning_alarm_high_low_null_str = new string[] { "警告: 温度报警线异常!", "Warning: temp alarm error!" };
        public string[] warning_hum_alarm_high_null_str = new string[] { "警告: 湿度高温报警线不能为空!", "Warning: humidity alarm high required!" };
        public string[] warning_hum_alarm_low_null_str = new string[] { "警告: 湿度低温报警线不能为空!", "Warning: humidity alarm low required!" };

        public string[] warning_alarm_low_more_than_high_str = new string[] { "警告: 温度低温报警线不能大于或等于高温报警线!", "Warning: temp alarm low should below alarm high!" };
        public string[] warning_hum_alarm_low_more_than_high_str = new string[] { "警告: 湿度低温报警线不能大于或等于高温报警线!", "Warning: humidity alarm low should below alarm high!" };

        public string[] warning_message_line_more_than_4_str = new string[] { "警告: 用户信息不能超过4行!", "Warning: Trip info cannot exceed 4 lines!" };

        public string[] warning_chinese_is_not_allow_str = new string[] { "警告: 输入语言请和pdf设置的语言保持一致!", "Warning:Please keep the input language consistent with the language set in the PDF." };

        /// <summary>
        /// A scheduled start must be at least one minute after the current time in the selected
        /// zone; the next entry caps it at 30 days ahead.
        /// </summary>
        public string[] warning_timing_must_big_one_min_str = new string[] { "定时时间应大于当前设置的时区时间至少1分钟!", "Timing must later at least 1 minute than the current time!" };

        public string[] warning_timing_big_30_days_str = new string[] { "最大定时时间为30天，请重新设置。", "The maximum timing is 30 days, please reconfigure." };

        public string[] warning_message_wrong_str = new string[] { "信息输入有误!", "Input message not correct!" };
        public string[] warning_str = new string[] { "警告", "Warning" };
        public string[] notice_str = new string[] { "注意", "Notice" };
        public string[] error_str = new string[] { "错误", "Error" };
        public string[] sure_str = new string[] { "确定", "OK" };
        public string[] yes_str = new string[] { "是", "YES" };

        /// <summary>
        /// record.csv is the file main_form_Load creates with a header row. These two warnings
        /// cover record.csv or last.csv being held open by another program during configuration.
        /// </summary>
        public string[] warning_csv_error_str = new string[] { "record.csv文件被打开了，请关闭后再配置!", "\"record.csv\" is opened, please close it to config!" };
        public string[] warning_csv_last_error_str = new string[] { "last.csv文件被打开了，请关闭后再配置!", "\"last.csv\" is opened, please close it to config!" };


        public string[] warning_single_use_str = new string[] { "当前设备为一次性使用产品，无法进行连接配置!", "Current device is a single use product and cannot be configured!" };

        public string[] HW_suggest_use_time_len_str = new string[] { " 常温或冷藏,参考使用时长(天): ", "Room temperature or refrigerated, reference usage time(days): " };
        public string[] HW_longer_than_2Years_str = new string[] { " >2 年", " >2 years" };

        public string[] HW_suggest_use_time_len_single_can_use_str = new string[] { " 可使用次数: 1", " Usable times: 1" };
        public string[] HW_suggest_use_time_len_single_can_not_use_str = new string[] { " 使用次数: 0", " Usable times: 0" };
        public string[] HW_single_str = new string[] { "(单次性使用)", "(Single)" };
        public string[] HW_multi_str = new string[] { "", "" };

        public string[] HW_single_can_use_days = new string[] { "天", " days remaining" };

        /// <summary>
        /// Year-month-day order with a 24-hour clock (HH), so times after noon show as 13 to 23.
        /// </summary>
        public string zone_clock_dateFormat = "yyyy/MM/dd HH:mm:ss";

        public string[] no_font_notice_error = new string[] { "系统缺少simhei.ttf字体", "No simhei.ttf font." };

        #region 各种参数
        /// <summary>
        /// Default certificate and calibration details are held as display strings, not parsed
        /// values. main_form_Load fills the calibration date text boxes separately from today's
        /// date.
        /// </summary>
        public string certNO = "TT0090925";
        public string certDate = "15/11/2022";
        public string certValidDate = "15/11/2024";
        public string product = "Data Logger";
        public string serialNo = "TR0090925 ";
        public string quantity = "1PC";
        public string temp = "22.5";
        public string humidity = "52.0";
        private DateTime barcode_lastKeyTime = DateTime.Now;
        public bool scanner_reentryFlag = false;
        /// <summary>
        /// Of these three buffers, only Message_buf is allocated in main_form_Load, at 255 bytes;
        /// the other two stay null until assigned.
        /// </summary>
        public byte[] Message_buf;
        public byte[] Company_buf;
        public byte[] certificate_buf;
        /// <summary>
        /// Used by main_form_Load only to create record.csv and write its header row.
        /// </summary>
        private StreamWriter recordWriter;
        private detail_data detail_data_form = new detail_data();
        /// <summary>
        /// Forty report labels. russian_lan holds the same 40 labels in the same order, so index i
        /// names the same field in either language; entries must be added to both arrays at the
        /// same position.
        /// </summary>
        public string[] english_lan = new string[] { "Report", "Creation Time", "Device Information", "Serial", "Cycle", "Interval", "Start Mode", "Start Delay", "Type",
                                                    "Logging Summary", "Highest", "Lowest", "Average","First Log", "Last Log", "Duration Time", "Data Points","Stop Mode",
                                                    "Alarm Summary", "Alarm","Threshold","Events","First Triggered","Status",
                                                    "Trip Information","Temp","Date","Time", "Manual","Auto","Delay", "Timing","time out", "(Sin)","(Cum)",
                                                    "Note:All times shown are based on UTC"," and 24-Hour clock ",
                                                    "[DD/MM/YY HH:MM:SS]","[MM/DD/YY HH:MM:SS]","[YY/MM/DD HH:MM:SS]" };
        public string[] russian_lan = new string[] { "Отчет","Время создания ","Информация об устройстве","Нумерация","Цикл","Интервал",
                                                     "запускать","Задерживать","Тип","Сводка регистрации","Наибольший","Самый низкий","Средний","Первый","хвост","общее время",
                                                     "Точки данных","остановка","Сводка сигналов тревоги","Тревога","Порог","События","Первый запуск",
                                                     "Статус","Информация о поездке","Температура","Свидание","Время",
                                                     "Руководство","Авто","Задерживать","Сроки","тайм-аут","(Грех)","(А также)",
                                                     "Примечание:Все время показано в формате UTC"," и 24-часовой формат",
                                                    "[ДД/ММ/ГГ ЧЧ:ММ:СС]","[ММ/ДД/ГГ ЧЧ:ММ:СС]","[ГГ/ММ/ДД ЧЧ:ММ:СС]" };
        #endregion

        /// <summary>
        /// Hooking AssemblyResolve before InitializeComponent means any library that fails to load
        /// during designer setup is already routed to the embedded-resource lookup.
        /// </summary>
        public main_form()
        {
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the runtime cannot find an assembly. It maps the requested name to a key in
        /// the project's resource table and loads the assembly from that embedded byte array.
        /// </summary>
        private System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            string resource_name = args.Name.Contains(",") ? args.Name.Substring(0, args.Name.IndexOf(',')) : args.Name.Replace(".dll", "");
            // Continuing the example, "Foo.Bar" becomes the key "Foo_Bar".
            resource_name = resource_name.Replace(".", "_");
            // Satellite requests such as "datalogger.resources" become "datalogger_resources" and
            // return null at once. This also stops the ResourceManager's own satellite lookups
            // from re-entering this handler.
            if (resource_name.EndsWith("_resources")) { return null; }//忽略
            // The table name is built from the form's namespace, so here it is
            // "datalogger.Properties.Resources" inside the running executable.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(this.GetType().Namespace + ".Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            // GetObject returns null for a key with no entry, and that null is handled below.
            byte[] bytes = (byte[])resources.GetObject(resource_name);
            // A name with no embedded resource is left to the runtime.
            return bytes == null ? null : System.Reflection.Assembly.Load(bytes);
        }

        // 主窗口加载函数
        private void main_form_Load(object sender, EventArgs e)
        {
            // Replaces the field default before the value is shown in the title bar.
            version_str = "Software V3.14";
            // The time zone starts at UTC+8, and the CSV, report language and date format boxes
            // all start on their first entry.
            comboBox_time_zone.Text = "UTC+8";
            comboBox_csv.SelectedIndex = 0;
            comboBox_reportLan.SelectedIndex = 0;  // 汉语
            comboBox_dataFormat.SelectedIndex = 0;
            this.Text = version_str;
            #region 界面初始化

            // When this check box is ticked, the current clock time is compared with a fixed
            // cutoff and Application.Exit is called once it is reached.
            if (checkBox_timecontrol.Checked)
            {
                DateTime dt2 = DateTime.Now;
                if (dt2 >= new DateTime(2023, 12, 1))
                {
                    Application.Exit();

                }
            }

            // The shared message length is reset to zero together with allocating a fresh 255-byte
            // message buffer, so the two start out consistent.
            s_all.message_len = 0;
            Message_buf = new Byte[255];//消息数组

            //启动方式
            comboBox_start_mode.Text = "Manual";

            //启动方式
            comboBox_start_type.Text = "Delay";


            //启动延时
            for (int i = 0; i <= 180; i++)
            {
                // Offers 181 entries, 0 to 180 inclusive, so a start delay of zero is selectable.
                // The default is 1, with the unit label set to minutes.
                comboBox_start_delay.Items.Add(i.ToString());
            }
            comboBox_start_delay.Text = "1";
            //启动延时单位
            label_startdelay_unit.Text = "Min";


            dateTimePicker_t.Text = DateTime.Now.ToLongTimeString();
            //记录间隔
            for (int i = 1; i <= 120; i++)
            {
                // Offers 1 to 120; zero is not listed as an interval, though the separate
                // zero-interval warning covers typed text.
                comboBox_interval.Items.Add(i.ToString());
            }
            comboBox_interval.Text = "1";
            //记录单位
            label_interval_unit.Text = "Min";
            //记录周期
            for (int i = 1; i <= 255; i++)
            {
                // The cycle is split into days (1 to 255), hours (0 to 23) and minutes (0 to 59).
                // The defaults 1 / 0 / 0 give a one-day cycle of 1440 minutes.
                comboBox_cycle_day.Items.Add(i.ToString());
            }
            comboBox_cycle_day.Text = "1";
            for (int i = 0; i < 24; i++)
            {
                comboBox_cycle_hour.Items.Add(i.ToString());
            }
            comboBox_cycle_hour.Text = "0";
            for (int i = 0; i < 60; i++)
            {
                comboBox_cycle_minu.Items.Add(i.ToString());
            }
            comboBox_cycle_minu.Text = "0";
            //温度报警


            label_alarm_1.Text = "H2:";
            // Labels pair with threshold boxes by position: H2, H1, L1 and L2 sit beside temp1 to
            // temp4, while H and L sit beside temp5 and temp6.
            label_alarm_2.Text = "H1:";
            label_alarm_3.Text = "L1:";
            label_alarm_4.Text = "L2:";
            label_alarm_5.Text = "H:";
            label_alarm_6.Text = "L:";
            //报警线类型
            comboBox_alarm_type1.Text = "Single";
            comboBox_alarm_type2.Text = "Single";
            comboBox_alarm_type3.Text = "Single";
            comboBox_alarm_type4.Text = "Single";
            comboBox_alarm_type5.Text = "Single";
            comboBox_alarm_type6.Text = "Single";
            //报警线延时
            for (int i = 0; i < 100; i++)
            {
                // Each of the six alarm delay boxes offers 0 to 99, and every one defaults to 5
                // minutes.
                comboBox_alarm_delay1.Items.Add(i.ToString());
                comboBox_alarm_delay2.Items.Add(i.ToString());
                comboBox_alarm_delay3.Items.Add(i.ToString());
                comboBox_alarm_delay4.Items.Add(i.ToString());
                comboBox_alarm_delay5.Items.Add(i.ToString());
                comboBox_alarm_delay6.Items.Add(i.ToString());
            }
            comboBox_alarm_delay1.Text = "5";
            comboBox_alarm_delay2.Text = "5";
            comboBox_alarm_delay3.Text = "5";
            comboBox_alarm_delay4.Text = "5";
            comboBox_alarm_delay5.Text = "5";
            comboBox_alarm_delay6.Text = "5";
            //延时单位
            comboBox_alarm_delay_unit1.Text = "Min";
            comboBox_alarm_delay_unit2.Text = "Min";
            comboBox_alarm_delay_unit3.Text = "Min";
            comboBox_alarm_delay_unit4.Text = "Min";
            comboBox_alarm_delay_unit5.Text = "Min";
            comboBox_alarm_delay_unit6.Text = "Min";
            //报警温度
            for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
            {
                // comboBox_alarm_high is given whole numbers such as "25", while the four
                // threshold boxes below are given one-decimal text such as "25.0". Both lists use
                // the Celsius range limits.
                comboBox_alarm_high.Items.Add(i.ToString());
            }
            for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
            {
                comboBox_alarm_temp1.Items.Add(i.ToString("0.0"));
                comboBox_alarm_temp2.Items.Add(i.ToString("0.0"));
                comboBox_alarm_temp3.Items.Add(i.ToString("0.0"));
                comboBox_alarm_temp4.Items.Add(i.ToString("0.0"));
            }
            comboBox_alarm_temp1.Text = "25.0";
            comboBox_alarm_temp2.Text = "8.0";
            comboBox_alarm_temp3.Text = "2.0";
            comboBox_alarm_temp4.Text = "15.0";
            for (int i = 0; i <= 100; i++)
            {
                // These two boxes offer 101 values, 0.0 to 100.0, and are not tied to the
                // temperature unit range.
                comboBox_alarm_temp5.Items.Add(i.ToString("0.0"));
                comboBox_alarm_temp6.Items.Add(i.ToString("0.0"));
            }
            comboBox_alarm_temp5.Text = "70.0";
            comboBox_alarm_temp6.Text = "30.0";
            //湿度
            comboBox_alarm_type_hum.Text = "Single";
            for (int i = 0; i < 100; i++)
            {
                // The humidity delay box offers 0 to 99. The high and low humidity lists below
                // offer 1 to 99 and are not given a default text here.
                comboBox_alarm_delay_hum.Items.Add(i.ToString());
            }
            comboBox_alarm_delay_hum.Text = "5";
            comboBox_alarm_delay_unit_hum.Text = "Min";
            for (int i = 1; i < 100; i++)
            {
                comboBox_alarm_high_hum.Items.Add(i.ToString());
            }
            for (int i = 1; i < 100; i++)
            {
                comboBox_alarm_low_hum.Items.Add(i.ToString());
            }


            for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
            {
                // The low start temperature list uses the Celsius range with a default of 20.0;
                // the high start temperature box is not filled here.
                comboBox_start_mode_temp_l.Items.Add(i.ToString("0.0"));
            }
            comboBox_start_mode_temp_l.Text = "20.0";

            label_hardware_status.Text = "";
            // SelectedIndex 0 picks the first entry, whatever its text is.
            comboBox_temp_start.SelectedIndex = 0;

            // The header row is written only when record.csv does not yet exist, so an existing
            // file keeps its rows and never gets a second header.
            if (File.Exists("record.csv") == false)
            {
                // AppendText creates the file when it is missing, and the new file starts with the
                // header line below.
                recordWriter = File.AppendText("record.csv");

                recordWriter.WriteLine("Serial Number,Wake Up," +
                    "Record Interval,Record Cycle,Start Delay,TimeZone,Time,Language,csv,Start Type,Manual Stop,USB Stop,Restart,Temp Unit," +
                    "Alarm1 Type,Alarm1 Delay,Alarm1 HL,Alarm1 Temp.,Alarm2 Type,Alarm2 Delay,Alarm2 HL,Alarm2 Temp.,Alarm3 Type,Alarm3 Delay,Alarm3 HL,Alarm3 Temp.,Alarm4 Type,Alarm4 Delay,Alarm4 HL,Alarm4 Temp.,Secret,Adj,temp. Adj,hum. Adj,pdf one page,Trip Info.,Device Type,Hardware Check,Serial Number,Vol,Temp. Now,Low,High,Back");
                // Closing straight away releases the file handle, so another writer can open
                // record.csv later.
                recordWriter.Close();
            }

            // Tooltip text is set once in English, and the Chinese-only tooltips on the two check
            // boxes at the end are set the same way. The device-status tooltip is set twice, and
            // the second text is the one that stays.
            toolTip.SetToolTip(pictureBox_temp_start_shuoming, "Once enable \"Time Out\", user could set start delay time also;\r\nEven temperature not meet requirements the device will still start after start delay time arrived.");
            toolTip.SetToolTip(pictureBox_device_info_shuoming, "");
            toolTip.SetToolTip(pictureBox_device_status_shuoming, "");
            toolTip.SetToolTip(pictureBox_features_shuoming, "1.Once enable \"Forbid Manual Stop\" function, device cannot be stopped by pressing the button.\r\n2.Once enable \"Auto Config\", the device will finish configuration automatically once connect to PC.\r\n"
                + "3.Once enable \"Restart\", device can be started without reconfiguration.\r\n4.Once enable \"Display always on\",device screen will no longer turn off.");
            toolTip.SetToolTip(pictureBox_device_status_shuoming, "Click \"Device Connect\" button to connect logger manually.");
            toolTip.SetToolTip(checkBox_no_change, "解禁时需要在右侧框体内输入秘钥!");
            toolTip.SetToolTip(checkBox_customer, "使能时，表示进入客户端模式，目前是：1、不显示可使用时长。");

            #endregion

            try
            {
                if (File.Exists("lang.bin"))
                {
                    // The whole file is compared as-is. Only the exact text "cn" selects index 0;
                    // any other content, including "cn" followed by a newline, selects index 1. In
                    // every case the raw text is passed on to set_worldwide.
                    string language_str = File.ReadAllText("lang.bin");

                    if (language_str == "cn")
                    {
                        worldwide_index = 0;
                    }
                    else
                    {
                        worldwide_index = 1;
                    }
                    set_worldwide(language_str);
                }
                else
                {
                    // Without lang.bin, the designer state of checkBox_first_cn decides between
                    // Chinese and English.
                    if (checkBox_first_cn.Checked)
                    {
                        set_worldwide("cn");
                    }
                    else
                    {
                        set_worldwide("en");
                    }
                }
            }
            catch (Exception exception)
            { }

            // Before any device data arrives, only the empty-battery icon is visible.
            pictureBox_full_power.Visible = false;
            pictureBox_middle_power.Visible = false;
            pictureBox_no_power.Visible = true;

            // Taken after the title has been set to the version string, so title_str holds that
            // text.
            title_str = this.Text;










            // Each feature label is enabled or disabled to match its check box at start-up. The
            // open-detect pair is then hidden entirely.
            label_manual_stop.Enabled = checkBox_manual_stop_enable.Checked;
            label_restart.Enabled = checkBox_restart_enable.Checked;
            label_auto_config.Enabled = checkBox_auto_config.Checked;
            label_open_detect.Enabled = checkBox_open_detect.Checked;
            label_open_detect.Visible = false;
            checkBox_open_detect.Visible = false;
            // The first USB connection attempt is made before timer_hardware is switched on.
            usb_class.usb_connect();
            timer_hardware.Enabled = true;
            // With the IME disabled, these four company and heading boxes take direct keyboard
            // input and allow no input-method composition.
            textBox_companyDeviceType.ImeMode = ImeMode.Disable;
            textBox_companyName.ImeMode = ImeMode.Disable;
            textBox_companyUrl.ImeMode = ImeMode.Disable;
            textBox_heading.ImeMode = ImeMode.Disable;

            logo_text();

            set_message_ime_by_report_lan();

            // The Celsius calibration offset offers -15.0 to 15.0 in 0.1 steps, 301 values in all.
            // For example, i = -150 gives "-15.0" and i = 5 gives "0.5".
            for (int i = -150; i <= 150; i++)
            {
                comboBox_temp_adjust.Items.Add(((float)i / 10).ToString("0.0"));
            }
            comboBox_temp_adjust.Text = "0.0";

            // The humidity offset offers -25.0 to 25.0 in 0.1 steps, 501 values in all.
            for (int i = -250; i <= 250; i++)
            {
                comboBox_hum_adjust.Items.Add(((float)i / 10).ToString("0.0"));
            }
            comboBox_hum_adjust.Text = "0.0";

            // Calibration and validity dates are built by hand as dd/MM/yyyy text from today. The
            // validity date is the same day and month with the year plus two.
            textBox_jiaozhun_date.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000");
            textBox_youxiao_date.Text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + (DateTime.Now.Year + 2).ToString("0000");
            textBox_jiaozhun_temp.Text = "24.8";
            textBox_jiaozhun_hum.Text = "46.6";
            comboBox_adv.Items.Clear();
            comboBox_adv.Items.Add("ON");
            // "ON" comes first, followed by 289 numbers from 0 to 1440 in steps of 5 (288 * 5 =
            // 1440).
            for (int i = 0; i <= 288; i++)
            {
                comboBox_adv.Items.Add((i * 5).ToString());
            }
            comboBox_adv.Text = "ON";
            // Each list is cleared before it is filled, and the two device types and two PDF types
            // are both set to their first-listed value.
            comboBox_deviceType.Items.Clear();
            comboBox_deviceType.Items.Add("T");
            comboBox_deviceType.Items.Add("T & H");
            comboBox_deviceType.Text = "T & H";
            comboBox_pdfType.Items.Clear();
            comboBox_pdfType.Items.Add("COMPLEX");
            comboBox_pdfType.Items.Add("SIMPLE");
            comboBox_pdfType.Text = "COMPLEX";
        }



        public void logo_text()
        {

        }

        /// <summary>
        /// Disposes the USB object created with the form once the window has closed.
        /// </summary>
        private void main_form_FormClosed(object sender, FormClosedEventArgs e)
        {
            usb_class.Dispose();
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so this handler runs on every unit
        /// switch. radioButton_c.Checked tells which way the switch went.
        /// </summary>
        private void radioButton_c_CheckedChanged(object sender, EventArgs e)
        {
            // The unit labels take the radio button's own text.
            label_alarm_high_c_f.Text = radioButton_c.Text;
            label_alarm_temp_c_f1.Text = radioButton_c.Text;
            label_alarm_temp_c_f2.Text = radioButton_c.Text;
            label_alarm_temp_c_f3.Text = radioButton_c.Text;
            label_alarm_temp_c_f4.Text = radioButton_c.Text;

            // When switching to Celsius, the current threshold and start temperatures are
            // converted from Fahrenheit with (t - 32) * 5 / 9; for example 77 becomes (77 - 32) *
            // 5 / 9 = 25.
            if (radioButton_c.Checked)
            {
                comboBox_alarm_high.Text = unit_text(comboBox_alarm_high.Text, t => (t - 32) * 5 / 9);
                comboBox_alarm_temp1.Text = unit_text(comboBox_alarm_temp1.Text, t => (t - 32) * 5 / 9);
                comboBox_alarm_temp2.Text = unit_text(comboBox_alarm_temp2.Text, t => (t - 32) * 5 / 9);
                comboBox_alarm_temp3.Text = unit_text(comboBox_alarm_temp3.Text, t => (t - 32) * 5 / 9);
                comboBox_alarm_temp4.Text = unit_text(comboBox_alarm_temp4.Text, t => (t - 32) * 5 / 9);

                comboBox_start_mode_temp_l.Text = unit_text(comboBox_start_mode_temp_l.Text, t => (t - 32) * 5 / 9);
                comboBox_start_mode_temp_h.Text = unit_text(comboBox_start_mode_temp_h.Text, t => (t - 32) * 5 / 9);
            }

            // The four threshold texts are saved before their item lists are cleared and restored
            // afterwards, so a rebuilt list does not lose the value already chosen.
            string temp_alarm_temp1 = comboBox_alarm_temp1.Text;
            string temp_alarm_temp2 = comboBox_alarm_temp2.Text;
            string temp_alarm_temp3 = comboBox_alarm_temp3.Text;
            string temp_alarm_temp4 = comboBox_alarm_temp4.Text;


            comboBox_alarm_temp1.Items.Clear();
            comboBox_alarm_temp2.Items.Clear();
            comboBox_alarm_temp3.Items.Clear();
            comboBox_alarm_temp4.Items.Clear();



            if (radioButton_c.Checked)
            {
                // The lists are refilled with whole degrees in one-decimal text across the Celsius
                // range limits.
                for (int i = HW_min_temp_level_C; i <= HW_max_temp_level_C; i++)
                {
                    comboBox_alarm_temp1.Items.Add(i.ToString("0.0"));
                    comboBox_alarm_temp2.Items.Add(i.ToString("0.0"));
                    comboBox_alarm_temp3.Items.Add(i.ToString("0.0"));
                    comboBox_alarm_temp4.Items.Add(i.ToString("0.0"));
                }


                // The identity function only passes the saved text back through unit_text and
                // applies no conversion.
                comboBox_alarm_temp1.Text = unit_text(temp_alarm_temp1, t => t);
                comboBox_alarm_temp2.Text = unit_text(temp_alarm_temp2, t => t);
                comboBox_alarm_temp3.Text = unit_text(temp_alarm_temp3, t => t);
                comboBox_alarm_temp4.Text = unit_text(temp_alarm_temp4, t => t);

                // On every unit switch the calibration offset list is rebuilt and its value reset
                // to 0.0, so an earlier offset is not carried over between units.
                comboBox_temp_adjust.Items.Clear();//温度调整

                for (int i = -150; i <= 150; i++)
                {
                    comboBox_temp_adjust.Items.Add(((float)i / 10).ToString("0.0"));
                }
                comboBox_temp_adjust.Text = "0.0";



                label_temp_adjust_type.Text = "℃";
            }
            else
            {
                // The Fahrenheit range limits are used here. The saved texts are restored
                // unchanged, because this handler converts nothing in the Fahrenheit direction.
                for (int i = HW_min_temp_level_F; i <= HW_max_temp_level_F; i++)
                {
                    comboBox_alarm_temp1.Items.Add(i.ToString("0.0"));
                    comboBox_alarm_temp2.Items.Add(i.ToString("0.0"));
                    comboBox_alarm_temp3.Items.Add(i.ToString("0.0"));
                    comboBox_alarm_temp4.Items.Add(i.ToString("0.0"));
                }


                comboBox_alarm_temp1.Text = unit_text(temp_alarm_temp1, t => t);
                comboBox_alarm_temp2.Text = unit_text(temp_alarm_temp2, t => t);
                comboBox_alarm_temp3.Text = unit_text(temp_alarm_temp3, t => t);
                comboBox_alarm_temp4.Text = unit_text(temp_alarm_temp4, t => t);



                comboBox_temp_adjust.Items.Clear();//温度调整

                // The Fahrenheit offset spans -27.0 to 27.0, which is 15 °C scaled by 1.8, giving
                // 541 values in 0.1 steps.
                for (int i = -270; i <= 270; i++)
                {
                    comboBox_temp_adjust.Items.Add(((float)i / 10).ToString("0.0"));
                }
                comboBox_temp_adjust.Text = "0.0";




                label_temp_adjust_type.Text = "℉";
            }

        }
    }
}
